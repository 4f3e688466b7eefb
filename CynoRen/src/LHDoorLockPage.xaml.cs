/*
 * Door-lock settings page: it shows five tappable cells. Three of them open management pages for
 * the current lock. The volume and language cells open a selection popup, send the chosen level to
 * the device, then refresh the cell details from a fresh status fetch. The device stores levels
 * starting at 1 and the description lists start at 0, so values are shifted by one in each
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LHAbstractLogic;
using BelroTor;
using MR.Gestures;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHDoorLockPage : LHDevicePage {
        private LHDeviceDoor curDevice;
        private LHTextCell volCell;
        private LHTextCell langCell;
        /// <summary>
        /// Position in this list plus one is the volume value sent to the device, e.g. picking
        /// position 1 sends "2".
        /// </summary>
        private List<string> volDescs = new List<string>(){
		LHDeviceResources.Device_High_Vol, 
		LHDeviceResources.Device_Mid_Vol, 
		LHDeviceResources.Device_Low_Vol,
		LHDeviceResources.Device_No_Vol
        };
        /// <summary>
        /// Position 0 is sent as language value "1" and position 1 as "2".
        /// </summary>
        private List<string> langDescs = new List<string>(){
		LHDeviceResources.Device_Language_Chinese, 
		LHDeviceResources.Device_Language_English
        };
		public LHDoorLockPage (LHDeviceBase device, LHHome home):base(device,home) {
			InitializeComponent ();
            // The cast throws if the page is given a device that is not an LHDeviceDoor.
            curDevice = (LHDeviceDoor)device;
            curDevice.UpdateUsers();
            UpdateStatus();
        }

        protected override void AddSubView()
        {
            var openManageCell = new BelroTor.LHTextCell() { Title = LHDeviceResources.Unlock_Open_Manage, Height = 60 };
            openManageCell.Indicator = true;
            openManageCell.Tapped += async (s, e) =>
            {
                await Navigation.PushAsync(new LHUnlockWayManagePage(curDevice));
            };

            var pwdManageCell = new BelroTor.LHTextCell() { Title = LHDeviceResources.Unlock_Stress_Manage, Height = 60 };
            pwdManageCell.Indicator = true;
            pwdManageCell.Tapped += async (s, e) =>
            {
                await Navigation.PushAsync(new LHUnlockStressMangagePage(curDevice));
            };

            var authUnlockCell = new BelroTor.LHTextCell() { Title = LHDeviceResources.Authorized_Unlock, Height = 60 };
            authUnlockCell.Indicator = true;
            authUnlockCell.Tapped += async (s, e) =>
            {
                await Navigation.PushAsync(new LHAuthUnlockPage(curDevice));
            };

            volCell = new BelroTor.LHTextCell() { Title = LHDeviceResources.Device_Volume, Height = 60 };
            volCell.Indicator = true;
            volCell.Tapped += async (s, e) =>
            {
                // The last argument preselects the current volume: nSpkVol 3 preselects position
                // 2, and a value of 0 or less falls back to position 0.
                await LHTipsWithAction.instance.ShowSelectPopup(LHDeviceResources.Device_Volume,volDescs,async (int index)=>{
                        // The selection popup is closed before the loading indicator is shown in
                        // its place.
                        await LHTipsWithAction.instance.OnClose(true);
                        await LHTips.instance.ShowLoading(null,true);
                        // The callback does not inspect its result or error arguments. It waits
                        // two seconds before re-reading status, then hides the loading indicator.
                        curDevice.SendCommand(curDevice.spkVol,(index+1)+"", async (rst,exp)=>{
                                await Task.Delay(2000);
                                UpdateStatus();
                                await LHTips.instance.OnClose();
                                },null);

                        },((curDevice.nSpkVol-1)<0)?0:(curDevice.nSpkVol-1));
            };
            langCell = new BelroTor.LHTextCell() { Title = LHDeviceResources.Device_Language, Height = 60 };
            langCell.Indicator = true;
            langCell.Tapped += async (s, e) =>
            {
                await LHTipsWithAction.instance.ShowSelectPopup(LHDeviceResources.Device_Language,langDescs,async (int index)=>{
                        await LHTipsWithAction.instance.OnClose(true);
                        await LHTips.instance.ShowLoading(null,true);
                        // Same flow as the volume cell, but it sends the chosen language value.
                        curDevice.SendCommand(curDevice.spkLang,(index+1)+"",async (rst,exp)=>{
                                await Task.Delay(2000);
                                UpdateStatus();
                                await LHTips.instance.OnClose();
                                },null);

                        },((curDevice.nSpkLang-1)<0)?0:(curDevice.nSpkLang-1));
            };

            ContentSection.Add(openManageCell);
            ContentSection.Add(pwdManageCell);
            ContentSection.Add(authUnlockCell);            
            ContentSection.Add(volCell);
            ContentSection.Add(langCell);
            // Runs only after all five cells have been added, so every cell is included.
            base.SettingCellRankByTableSection(ContentSection);
        }

        private void UpdateStatus(){
            // Details are written inside the fetch callback. Out-of-range values leave the old
            // text unchanged: nSpkVol 5 gives index 4, which is not below the list count of 4.
            curDevice.FetchSpkStatus(() => {

                var idx = curDevice.nSpkVol-1;
                if(idx < 0){
                    idx = 0;
                }
                if(idx < volDescs.Count){
                    volCell.Detail = volDescs[idx];
                }
                idx = curDevice.nSpkLang-1;
                if(idx < 0){
                    idx = 0;
                }
                if(idx < langDescs.Count){
                    langCell.Detail = langDescs[idx];
                }
                // The table redraws only when a reload handler is assigned.
                ContentTable.ReloadTable?.Invoke();
            });
        }

    }
}
