/*
 * Backs the radio detail page: the current station's header, its schedule with the airing
 * programme highlighted, and controls for volume, play/pause, favourite, previous and next.
 * FmStatus is the player state that these actions read and write. UpdateSourceData builds two
 * rows, a header from FmStatus and an empty schedule list, and UpdateSchedules fills the second
 * row when the schedule arrives. Station changes go through PlayFmRadio, which on success rebuilds
 * both rows. After each add or remove, CollRadioDatas is kept in step with the cache and with
 * LHBaseFmPage.CollRadioDatas.
 */
using System;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using MvvmHelpers;
using LHAbstractLogic;
using System.Collections.Generic;
using System.Globalization;

namespace CynoRen
{
    /// <summary>
    /// One row of the detail page: either the station header (image and names) or, when IsList is
    /// true, the schedule list.
    /// </summary>
    public class LHProgramDetailViewModel : BaseViewModel
    {
        public bool IsList { get; set; }
        public ImageSource RadioImage { get; set; }
        public String RadioName { get; set; }
        public string ProgramName { get; set; }
        public ObservableRangeCollection<LHRadioDetailData> RadioDetailList { get; set; }

        public LHProgramDetailViewModel():base()
        {

        }
    }

    public class LHFmRadioDetailPageViewModel : LHViewModelBase
    {
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// detailList is the schedule row that the UpdateSchedules callback fills; UpdateSourceData
        /// replaces it each time it runs.
        /// </summary>
        LHProgramDetailViewModel detailList;
        LHProgramDetailViewModel detailData;
        public LHFmStaus FmStatus;
        public LHDeviceBase FmDevice;
        public LHFmRadioDetailPage currentPage;
        public List<LHFmRadioItemData> CollRadioDatas;
        public ObservableRangeCollection<LHProgramDetailViewModel> ProgramDetailList { get; set; }
        public LHFmRadioDetailPageViewModel(LHFmRadioDetailPage page,LHFmStaus status,LHDeviceBase device) : base(page)
        {
            FmStatus = status;
            FmDevice = device;
            currentPage = page;
            // Taken from the cache and possibly null; FavChange creates the list when the first
            // favourite is added.
            CollRadioDatas=LHFmRadioCache.FetchCollList();
            this.Title = LHDeviceResources.Fm_Radio;
            ProgramDetailList = new ObservableRangeCollection<LHProgramDetailViewModel>();
            UpdateSourceData();
        }

        void UpdateSourceData()
        {
           
            var dataSource = new ObservableRangeCollection<LHProgramDetailViewModel>();
            if (FmStatus != null)
            {
                // IsFav is recomputed from the cache by matching nFmId; with no cached list it
                // keeps whatever value it had.
                var favList = LHFmRadioCache.FetchCollList();
                if (favList != null)
                {
                    if (favList.Exists((obj) =>
                    {
                        return obj != null && obj.RadioId == FmStatus.nFmId;
                    }))
                        FmStatus.IsFav = true;
                    else
                        FmStatus.IsFav = false;
                }
                detailData = new LHProgramDetailViewModel
                {
                    RadioName = FmStatus.RadioName,
                    ProgramName = FmStatus.ProgramName
                };
                // Without an image URL the header row has no picture.
                if (!string.IsNullOrEmpty(FmStatus.ImgUrl))
                    detailData.RadioImage = ImageSource.FromUri(new Uri(FmStatus.ImgUrl));
                dataSource.Add(detailData);
            }
            detailList = new LHProgramDetailViewModel();
            detailList.RadioDetailList = new ObservableRangeCollection<LHRadioDetailData>();
            detailList.IsList = true;
            dataSource.Add(detailList);
            ProgramDetailList?.ReplaceRange(dataSource);
            // The schedule is requested only after the empty list row exists, so the callback has
            // a row to fill.
            UpdateSchedules();
        }

        void UpdateSchedules()
        {
            LHTellavioFmLibManager.Instance.GetRadioSchedules(FmStatus.FmId, (rst, currProgram) =>
             {
                 detailList.RadioDetailList.Clear();
                 var programSource = new ObservableRangeCollection<LHRadioDetailData>();
                 foreach (var program in rst)
                 {
                     // The highlight needs the library's current programme id plus the current
                     // minute falling between start and end, e.g. at 14:20 a 14:00–15:00 slot
                     // gives 840 <= 860 <= 900. An end of "00:00" counts as 1440, so a slot
                     // running to midnight still matches late in the evening.
                     if ((currProgram?.ProgramId == program.ProgramId)
                          && GetMinutes(program.StartTime) <= GetMinutes(GetCurrentTime())
                           && GetMinutes(program.EndTime, true) >= GetMinutes(GetCurrentTime()))//当前正在播放节目
                     {
                         program.ShowColor = BelroTorConstants.BackgroundBlueColor;
                         // StartTime and EndTime are set on the UI thread together with the time
                         // refresh, because GetProgress reads them.
                         LHThread2UIHandler.HandleAction(() =>
                         {
                             StartTime = program.StartTime;
                             EndTime = program.EndTime;
                             currentPage.UpdateTime();
                         });

                     }
                     else
                         program.ShowColor = BelroTorConstants.LHMiddleUpBlackColor;
                     programSource.Add(program);
                 }
                 detailList.RadioDetailList.ReplaceRange(programSource);
             });
        }


        string GetCurrentTime()
        {
            // Invariant culture keeps the "HH:mm" shape that GetMinutes splits on the colon.
            return string.Format(CultureInfo.InvariantCulture, "{0:HH:mm}", DateTime.Now);
        }

        /// <summary>
        /// Converts "HH:mm" to minutes after midnight, e.g. "09:30" gives 570. Text without a colon
        /// gives 0, and an unparsable part counts as 0. With isEnd, "00:00" gives 1440, so a
        /// programme ending at midnight comes after its start.
        /// </summary>
        int GetMinutes(string time, bool isEnd = false)
        {
            int hour = 0;
            int min = 0;
            var strTime = time.Split(':');
            if (strTime.Length > 1)
            {
                int.TryParse(strTime[0], out hour);
                int.TryParse(strTime[1], out min);
                if (isEnd && (hour == 0 && min == 0))
                    return 1440;
                return hour * 60 + min;
            }
            return 0;
        }

        /// <summary>
        /// Fraction of the highlighted programme already aired, using the StartTime and EndTime set
        /// by UpdateSchedules, e.g. 14:20 within 14:00–15:00 gives (860-840)/(900-840) ≈ 0.33.
        /// </summary>
        public double GetProgress()
        {
            double currTime = GetMinutes(GetCurrentTime());
            double start = GetMinutes(StartTime);
            double end = GetMinutes(EndTime, true);
            return (currTime - start) / ((end - start) * 1.0);  
        }

        public void ChangeFmVolume()
        {
            var changeVolume = new LHGatewayPageVolumSettingPopup("", FmDevice, null, "Fm_Volume");
            // The level chosen in the popup is stored in FmStatus.Volume and then sent with the
            // volume command.
            changeVolume.callBackAction += (e) =>
            {
                FmStatus.Volume = (uint)e;
                FmStatus.SendCmd(FmDevice, LHFmStaus.FmStuscmdType.Play_Volmue);
            };
            changeVolume.Show();
        }

        public void ChangePlayStatus()
        {
            FmStatus.SendCmd(FmDevice, LHFmStaus.FmStuscmdType.Play_Toggle,null, rst =>
            {
                // IsPlaying is flipped locally only when the toggle reports no error, so a failed
                // toggle leaves the shown state unchanged.
                if (rst == null)
                {
                    FmStatus.IsPlaying = !FmStatus.IsPlaying;
                    currentPage.UpdateFmInfo();
                }
            });
        }

        public async void FavChange()
        {
            if (FmStatus.IsFav)
            {
                // Removal matches on the RadioId string against FmId. Only after the server
                // confirms are the local list, the cache and the shared LHBaseFmPage copy updated,
                // so other pages see the same favourites.
                LHTellavioFmLibManager.Instance.RemoveCollRadio(FmDevice.did, FmStatus.FmId, (error) =>
                {//移除
                    if (error == null)
                    {
                        CollRadioDatas.RemoveAll((obj) =>
                           {
                               return obj.RadioId.ToString() == FmStatus.FmId;
                           });
                        LHFmRadioCache.SaveCollList(CollRadioDatas);
                        FmStatus.IsFav = false;
                        LHBaseFmPage.CollRadioDatas = CollRadioDatas;
                        LHThread2UIHandler.HandleAction(() =>
                        {
                            currentPage.UpdateFmInfo();
                        });
                    }
                });
            }
            else
            {//收藏
                if (CollRadioDatas == null)
                    CollRadioDatas = new List<LHFmRadioItemData>();
                // At most 20 favourites are allowed; adding a 21st shows a failure tip and sends
                // nothing.
                if (CollRadioDatas.Count >= 20)
                {
                    await LHTips.instance.ShowFailed(LHDeviceResources.Fm_Coll_Over, 2.0, true);
                    return;
                }
                // The new favourite is built from the station fields currently held in FmStatus.
                var data = new LHFmRadioItemData
                {
                    RadioId = FmStatus.nFmId,
                    ImgUrlLarge = FmStatus.ImgUrl,
                    RadioName = FmStatus.RadioName,
                    Rate64Url = FmStatus.FmRate64Url
                };
                LHTellavioFmLibManager.Instance.AddCollRadio(FmDevice.did, data, (error) =>
                {
                    if (error == null)
                    {
                        // The local list and cache change only after the server accepts the add.
                        CollRadioDatas.Add(data);
                        LHFmRadioCache.SaveCollList(CollRadioDatas);
                        FmStatus.IsFav = true;
                        LHBaseFmPage.CollRadioDatas = CollRadioDatas;
                        LHThread2UIHandler.HandleAction(() =>
                        {
                            currentPage.UpdateFmInfo();
                        });
                    }
                });
               
            }
        }

        /// <summary>
        /// Finds the current station among the favourites by nFmId and steps back, wrapping from
        /// first to last, e.g. with 3 favourites and the current one at index 0 the index becomes
        /// 2. If the current station is not a favourite, index stays 0 and the first favourite
        /// plays.
        /// </summary>
        public void PlayPrevious()
        {
            if (CollRadioDatas == null || CollRadioDatas.Count < 1)
                return;
            var index = 0;
            for (var i = 0; i < CollRadioDatas.Count; i++)
            {
                if (FmStatus.nFmId.Equals(CollRadioDatas[i].RadioId))
                {
                    if (i == 0)
                        index = CollRadioDatas.Count - 1;
                    else
                        index = i - 1;
                }
            }
            if (index >= 0)
            {
                if (CollRadioDatas != null && CollRadioDatas.Count > 0)
                {
                        var item = CollRadioDatas?[index];
                        FmStatus.RadioName = item?.RadioName;
                        FmStatus.ProgramName = item?.ProgramName;
                        FmStatus.ImgUrl = item?.ImgUrlLarge;
                        FmStatus.FmId = item?.RadioId.ToString();
                        FmStatus.FmRate24Url = item?.Rate24Url;
                        FmStatus.FmRate64Url = item.Rate64Url;
                        // A station reached this way always comes from the favourites list, hence
                        // IsFav is set.
                        FmStatus.IsFav = true;
                    PlayFmRadio();
                }
            }
        }

        /// <summary>
        /// Steps forward with wrap-around, e.g. with 3 favourites and the current one at index 2
        /// the next index is 0. An unmatched current station plays the first favourite; a null list
        /// leaves index at -1 and an empty list fails the bound check, so nothing plays.
        /// </summary>
        public void PlayNext()
        {
            var index = -1;
            if (CollRadioDatas?.Count >= 0)
                index = 0;
            for (var i = 0; i < (CollRadioDatas?.Count ?? 0); i++)
            {
                if (FmStatus.nFmId.Equals(CollRadioDatas[i].RadioId))
                {
                    if (i + 1 >= CollRadioDatas.Count)
                        index = 0;
                    else
                        index = i + 1;
                }
            }
            if (CollRadioDatas!=null&&index < CollRadioDatas?.Count)
            {
                 var item = CollRadioDatas?[index];
                 FmStatus.RadioName = item?.RadioName;
                 FmStatus.ProgramName = item?.ProgramName;
                 FmStatus.ImgUrl = item?.ImgUrlLarge;
                 FmStatus.FmId = item?.RadioId.ToString();
                 FmStatus.FmRate24Url = item?.Rate24Url;
                 FmStatus.FmRate64Url = item.Rate64Url;
                    PlayFmRadio();
            }
        }

        /// <summary>
        /// Sends the play command for the station now in FmStatus. Only on success is IsPlaying set
        /// and both the header and the schedule rebuilt for that station. The loading tip closes
        /// whether or not the command succeeded.
        /// </summary>
        public async void PlayFmRadio()
        {
            await LHTips.instance.ShowLoading("",true);
            FmStatus.SendCmd(FmDevice, LHFmStaus.FmStuscmdType.Play_Url, null, async rst =>
            {
                if (rst == null)
                {
                    FmStatus.IsPlaying = true;
                    UpdateSourceData();
                    LHThread2UIHandler.HandleAction(() =>
                     {
                         currentPage.UpdateFmInfo();
                     });
                }
                await LHTips.instance.OnClose();
            });
        }
    }
}
