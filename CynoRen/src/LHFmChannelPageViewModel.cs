/*
 * Drives the FM channel page of a gateway device. The constructor starts two independent requests.
 * The first loads the device's collected radios into the shared LHBaseFmPage.CollRadioDatas and
 * rebuilds the list on the main thread. The second refreshes fmStatus and, when a station is set,
 * fills in its name, image and stream URLs before asking the page to redraw. updateDataSource
 * builds a single section: an add row first, then the collected stations, with the one now playing
 * marked.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using MvvmHelpers;
using System.Collections.Generic;
using LHAbstractLogic;

namespace CynoRen
{
    public class LHFmChannelPageViewModel : LHViewModelBase
    {

        LHDeviceBase gatewayDevice;
        LHFmStaus fmStatus;

        public ObservableRangeCollection<LHRadioCollDataList> DataSource { get; set; }
        public LHFmChannelPageViewModel(LHFmChannelPage page,LHDeviceBase device,LHFmStaus status) : base(page)
        {
            gatewayDevice = device;
            fmStatus = status;
            LHFmRadioCache.CurrentDeviceID = device.did;
            DataSource = new ObservableRangeCollection<LHRadioCollDataList>();
            LHTellavioFmLibManager.Instance.GetCollRadios(device.did,rst=>
            {
                LHBaseFmPage.CollRadioDatas=rst;
                Device.BeginInvokeOnMainThread(()=>{
                    updateDataSource();
                });
            });
            // If the status fetch reports an error, the page is not redrawn from this path.
            fmStatus.FetchStatus(gatewayDevice, (err) =>
           {
               if (err == null)
               {
                   // An nFmId of zero or less means no current station, so the page redraws
                   // without a station lookup.
                   if (fmStatus.nFmId > 0)
                   {
                        LHTellavioFmLibManager.Instance.GetRadiosByIds(new List<long> { fmStatus.nFmId }, (rst) =>
                       {
                           // An empty lookup result still redraws the page, with fmStatus left as
                           // fetched.
                           if (rst.Count > 0)
                           {
                               var radioItem = rst[0];
                               fmStatus.ImgUrl = radioItem.ImgUrlLarge;
                               fmStatus.RadioName = radioItem.RadioName;
                               fmStatus.ProgramName = radioItem.ProgramName;
                               fmStatus.FmRate64Url = radioItem.Rate64Url;
                               fmStatus.FmRate24Url=radioItem.Rate24Url;
                           }
                           page.UpdateUI();
                       });
                   }
                   else
                       page.UpdateUI();
               }

           });
        }

        /// <summary>
        /// Rebuilds only from the already-cached LHBaseFmPage.CollRadioDatas and sends no request;
        /// pass false to skip the loading tip.
        /// </summary>
        public async void GetCollData(bool hasLoading=true)
        {
            if (hasLoading)
                await LHTips.instance.ShowLoading("",true);
            updateDataSource();
                if(hasLoading)
                    await LHTips.instance.OnClose();
        }

        void updateDataSource()
        {
            var dataSourceList = new ObservableRangeCollection<LHRadioCollDataList>();
            var favList = new LHRadioCollDataList(LHDeviceResources.Fm_My_Collection);

            // The add row carries IsAdd and RadioId "0" so it can be told apart from real
            // stations; it is present even when nothing is collected.
            var addRadio = new LHRadioCollectionData {Title=LHDeviceResources.Fm_Add, RadioIcon = "fm_add.png",CollectIcon="login_4.png", IsAdd = true, RadioId = "0" };
            favList.Add(addRadio);
            if (LHBaseFmPage.CollRadioDatas != null && LHBaseFmPage.CollRadioDatas.Count > 0)
            {
                foreach (var i in LHBaseFmPage.CollRadioDatas)
                {
                    var singleS = new LHRadioCollectionData
                    {
                        Title = i.RadioName,
                        RadioIcon = i.ImgUrlLarge,
                        RadioId = i.RadioId.ToString(),
                        RadioRate64Url = i.Rate64Url,
                        RadioRate24Url=i.Rate24Url
                    };
                    // PlayState is 1 when this favourite is the current station and playing, 2
                    // when it is current but stopped.
                    if (singleS.RadioId.ToString() == fmStatus.FmId)
                        singleS.PlayState = fmStatus.IsPlaying ? 1 : 2;
                    favList.Add(singleS);
                }
            }
            dataSourceList.Add(favList);
            // The whole section is swapped at once so the list view redraws in one step.
            DataSource?.ReplaceRange(dataSourceList);
        }
    }
}
