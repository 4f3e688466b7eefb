/*
 * Lets the user choose a ringtone for a linkage parameter and set its volume, previewing both on
 * the page's device. getCustomeMusicListAndUpdateUI requests the gateway's custom music list and
 * fills DataSource with two groups: custom first, led by an add cell, and system second, built
 * from the music parameter's enums, with the cell matching the current value marked. Delete and
 * rename depend on that order, indexing DataSource[0] and DataSource[1]. Selecting a cell or
 * moving the volume slider sends the music index and volume to the device; StopMusic sends a music
 * status of "0".
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;

namespace LHIFTCOM
{
    public class LHLinkageRingTonParamViewModel : LHViewModelBase
    {

        /// <summary>
        /// The selected cell; playMusic sends its Index as the music index.
        /// </summary>
        public LHVirtualMusicParam MusicParam;

        /// <summary>
        /// Assigned only once the music list has loaded, so playMusic does nothing before that.
        /// </summary>
        public LHIFTParams VolumeParam;

        LHLinkageRingTonParamPage currentPage;

        LHDeviceGateway gateWayDevice;

        public ObservableRangeCollection<LHVirtualMusicList> DataSource { get; set; }
        /// <summary>
        /// Slider value; changeVolume copies it into the volume parameter as whole-number text.
        /// </summary>
        public float sliderValue { get; set; }
        public float minValue { get; set; }
        public float maxValue { get; set; }

        LHIFTParams paramMusic;
        LHIFTParams paramVolume;
        LHDeviceBase device;
        /// <summary>
        /// Command keys that the device's payload builder receives.
        /// </summary>
        readonly string MUSIC_INDEX = "Music_Index";
        readonly string MUSIC_VOLUME = "Music_Volume";
        readonly string MUSIC_STATUS = "Music_Status";

        public LHLinkageRingTonParamViewModel(LHLinkageRingTonParamPage page, LHIFTParams paramMusic, LHIFTParams paramVolume,LHDeviceBase device = null) : base (page)
        {
            Title = paramMusic.paramDesc;

            this.paramMusic = paramMusic;

            this.paramVolume = paramVolume;

            this.device = device;

            // Wraps the device for the custom music list, delete and rename requests and for the
            // recording page.
            gateWayDevice = new LHDeviceGateway(device);
         
            currentPage = page;
            // A non-numeric maximum volume is ignored, leaving maxValue at 0.
            try 
            {
                maxValue = Convert.ToInt16(paramVolume.maxValue);

            } catch (FormatException) 
            {
            }
            DataSource = new ObservableRangeCollection<LHVirtualMusicList>();
        }


       public async void getCustomeMusicListAndUpdateUI()
        {
            Dictionary<String, Object> payload = new Dictionary<String, Object>();
            // With a null device, the payload still goes out with a null did.
            payload.Add("did", device?.did);


            // The loading tip stays up until the gateway callback closes it, whether the request
            // succeeded or failed.
            await LHTips.instance.ShowLoading("", true);
            LHVirtualMusicList customMusicList = new LHVirtualMusicList(LHIFTResources.Linkage_Ring_Custom);
            // The add cell always sits first in the custom group, so custom music entries start at
            // position 1 of DataSource[0].
            LHVirtualMusicParam addCell = new LHVirtualMusicParam 
            {
                Title = LHIFTResources.Linkage_Ring_Add,
                CheckedIcon = "luyin_add.png",
                IsAdd = true,
            };
            customMusicList.Add(addCell);
            gateWayDevice?.SettingGateWayCustomMusic(LHDeviceGateway.GetGateWayCustomMiusicListApi, 
                                                    payload, async (arg1, err) =>
            {
               
                 await LHTips.instance.OnClose();
                 

                // On failure DataSource keeps its earlier contents.
                if (err != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.loading_failed, 2, true);
                    return;
                }

                List<LHVirtualMusicList> DataWithHeaders = new List<LHVirtualMusicList>();

                // The response's "result" is read as a list of objects carrying musicId, musicName
                // and musicLength.
                List<Dictionary<string, object>> customMusicRlt = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(arg1["result"]);
                DataSource.Clear();
                foreach (Dictionary<string, object> x in customMusicRlt)
                {
                    // Each cell gets its own clone of the music parameter, so value and
                    // description differ per cell while everything else is copied from the
                    // original.
                    LHIFTParams newParam = paramMusic?.Clone();
                    newParam.value = LHValidation.ToString(x, "musicId");
                    newParam.paramDesc  = LHValidation.ToString(x, "musicName");

                    LHVirtualMusicParam celly = new LHVirtualMusicParam()
                    {
                        Title = LHValidation.ToString(x, "musicName"),
                        SubTitle = TimeConvert(LHValidation.ToInt(x, "musicLength")),
                        Index = LHValidation.ToString(x, "musicId"),
                         RealParams = newParam,
                        IsNoReuseInAndroid = true,
                    };
                    // The current value is matched first, and defaultValue only when value is
                    // null; because the system pass runs afterwards, MusicParam ends as the last
                    // matching cell across both groups.
                    celly.HasChecked = celly.Index == (this.paramMusic.value ?? this.paramMusic.defaultValue);

                    if (celly.HasChecked)
                    {
                         MusicParam = celly;
                    }
                    customMusicList.Add(celly);

                }
                SetCellRankByBaseDataList(customMusicList);

                DataWithHeaders.Add(customMusicList);




                LHVirtualMusicList systemMusicList = new LHVirtualMusicList(LHIFTResources.Linkage_Ring_System);
                // A null enums throws here.
                foreach (KeyValuePair<string, object> pair in paramMusic.enums)
                {
                    LHIFTParams newParam = paramMusic.Clone();
                    // The enum's value, not its key, becomes the music value compared below.
                    newParam.value = pair.Value.ToString();
                    bool hasSys = newParam.value == (this.paramMusic.value ?? this.paramMusic.defaultValue);
                    

                    LHVirtualMusicParam cellsys = new LHVirtualMusicParam(newParam, false);
                    if (hasSys)
                    {
                       
                        MusicParam = cellsys;
                        cellsys.HasChecked = true;
                                               

                    }
                    systemMusicList.Add(cellsys);
                }
                // Setting VolumeParam here is what lets playMusic send commands from now on.
                VolumeParam = paramVolume;
                SetCellRankByBaseDataList(systemMusicList);


                DataWithHeaders.Add(systemMusicList);

                // Both groups are swapped in with one ReplaceRange, custom first and system
                // second.
                DataSource.ReplaceRange(DataWithHeaders);

                return;

            });

        }

        /// <summary>
        /// Turns a length in seconds into two-digit minutes and seconds: 125 gives 125 / 60 = 2 and
        /// 125 % 60 = 5, so "02:05".
        /// </summary>
        string TimeConvert(int time)
        {
            string seconds = $"{time / 60:D2}";
            string minutes = $"{time % 60:D2}";
            return $"{seconds}:{minutes}";
        }


        public async void SelectedItem(LHVirtualMusicParam selectedItem) 
        {

            // The add cell opens the recording page instead of becoming the selection.
            if (selectedItem.IsAdd)
            {
                LHDeviceRecordingPage recordVM = new LHDeviceRecordingPage(gateWayDevice);
                await currentPage.Navigation.PushAsync(recordVM);
                
                return;
            }
           
            MusicParam = selectedItem;


            // Every group is rebuilt with fresh check flags and swapped in so the list redraws;
            // add cells pass through unchanged, and any cell whose Index equals the selected one
            // is checked.
            List<LHVirtualMusicList> DataWithHeaders = new List<LHVirtualMusicList>();
            foreach (var list in DataSource)
            {
                LHVirtualMusicList customMusicList = new LHVirtualMusicList(list.Title);
                foreach (var cell in list)
                {
                    if (cell.IsAdd)
                    {
                        customMusicList.Add(cell);
                        continue;
                    }
                    cell.HasChecked = cell.Index == selectedItem.Index;
                    customMusicList.Add(cell);
                }
                SetCellRankByBaseDataList(customMusicList);

                DataWithHeaders.Add(customMusicList);

            }
            DataSource.ReplaceRange(DataWithHeaders);


            // Previews the new selection straight away.
            playMusic();

        }


        void playMusic()
        {

            // Uses the page's currentDevice rather than the device given to the constructor.
            if (currentPage.currentDevice == null)
            {
                return;
            }

            if (MusicParam == null || VolumeParam == null)
            {
                return;
            }

            LHDeviceBase device = currentPage.currentDevice;

            // Index and volume go out in one command, so the preview plays at the chosen volume.
            List<string> commands = new List<string> { MUSIC_INDEX, MUSIC_VOLUME };

            Dictionary<string, object> payload = new Dictionary<string, object>();
            payload = device.BuildCommandPayload(MUSIC_INDEX, MusicParam.Index, payload);
            payload = device.BuildCommandPayload(MUSIC_VOLUME, VolumeParam.value, payload);

            device.SendCommand(commands, payload, null);


        }

        public void StopMusic()
        {

            LHDeviceBase device = currentPage.currentDevice;

            if(device == null)
            {
                return;
            }

            List<string> commands = new List<string> { MUSIC_STATUS };

            Dictionary<string, object> payload = new Dictionary<string, object>();

            // Sends Music_Status with the value "0" as a single command.
            payload = device.BuildCommandPayload(MUSIC_STATUS, "0", payload);

            device.SendCommand(commands, payload, null);

        }

        public void changeVolume()
        {
            // The slider's float value is truncated to an int before being stored as text, in the
            // volume parameter that VolumeParam takes once the list has loaded.
            paramVolume.value = Convert.ToString((int)sliderValue);
         }

        public void updateVolume(int progressNum)
        {
            // On Android the progress passed in becomes sliderValue; on other platforms the
            // current sliderValue is used as it is.
            if(Device.RuntimePlatform == Device.Android)
            {
                sliderValue = progressNum;
            }
            
            // Stores the new volume first so the preview below carries it.
            changeVolume();
            playMusic();
        }

        public async void deleteCustomeMusic(int index)
        {
            Dictionary<String, Object> payload = new Dictionary<String, Object>();
            payload.Add("did", gateWayDevice.did);
            // The index counts from the add cell at position 0 of the custom group, so the first
            // custom music is index 1.
            payload.Add("musicId", DataSource?[0][index].Index);
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.deleteing, true);
            gateWayDevice.SettingGateWayCustomMusic(LHDeviceGateway.DeleteGateWayCustomMiusicApi, payload, async (arg1, arg2) =>
            {
                if (arg2 != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.delete_failed, 2, true);
                }
                else
                {

                    LHVirtualMusicList customMusicList = DataSource[0];
                    LHVirtualMusicList systemMusicList = DataSource[1];

                    // Replace leaves DataSource with only the edited custom group, so the system
                    // group is added back after it to keep the custom-then-system order.
                    customMusicList.RemoveAt(index);
                    DataSource.Replace(customMusicList);
                    DataSource.Add(systemMusicList);


                    await LHTips.instance.ShowSuccessed(BelroTorLangCode.Instance.done, 2, true);
                }


                return;
            });

        }

        public async void renameCustomeMusic(int index, String newName)
        {

            // A name that is empty or only whitespace returns before any loading tip or request.
            if (newName != null && newName.Trim().Equals(""))
            {
                return;
            }
            await LHTips.instance.ShowLoading("", false);
            Dictionary<String, Object> payload = new Dictionary<String, Object>();
            payload.Add("did", gateWayDevice.did);
            payload.Add("musicId", DataSource?[0][index].Index);
            payload.Add("newMusicName", newName);

            gateWayDevice.SettingGateWayCustomMusic(LHDeviceGateway.RenameGateWayCustomMiusicApi, 
                                                    payload, async (arg1, arg2) =>
            {
                if (arg2 != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.modify_failed, 2, true);
                }
                else
                {

                    LHVirtualMusicList customMusicList = DataSource[0];
                    LHVirtualMusicList systemMusicList = DataSource[1];

                    // Only the title changes locally; both groups are re-ranked and put back in
                    // the same custom-then-system order as after a delete.
                    customMusicList[index].Title = newName;
                    SetCellRankByBaseDataList(customMusicList);
                    SetCellRankByBaseDataList(systemMusicList);
                    DataSource.Replace(customMusicList);
                    DataSource.Add(systemMusicList);


                    await LHTips.instance.ShowSuccessed(BelroTorLangCode.Instance.modify_successed, 2, true);
                }


                return;
            });

        }

    }
}
