/*
 * Lets the user pick devices from a position's cached list and move them to the page's current
 * position. RebuildData fills SensorList with unchecked entries, and CheckedSensor toggles entries
 * while keeping selectedDids in step. ConfirmData asks for confirmation naming PositionName.
 * ConfirmTransfer then sends one position change per selected did, and reloads homes and closes
 * pages once every request has answered.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;
using MvvmHelpers;

namespace CynoRen
{
    public class LHPositionOtherRoomViewModel : LHViewModelBase
    {
        List<LHVirtualDeviceChecked> virtualSensors;
        public ObservableRangeCollection<LHVirtualDeviceChecked> SensorList{ get; set;}
        List<string> selectedDids;
        public string PositionName;
        LHPositionOtherRoomPage curPage;
        public LHPositionOtherRoomViewModel(Page page) : base(page)
        {
            selectedDids = new List<string>();
            curPage = (LHPositionOtherRoomPage)page;
            virtualSensors = new List<LHVirtualDeviceChecked>();
            this.SensorList = new ObservableRangeCollection<LHVirtualDeviceChecked>();
            LHPosition position = LHPositionCache.GetPrimaryPostion(null);
            // Taken from the primary position once; RebuildData does not update it.
            PositionName = position?.Name;
        }

        public void RebuildData(LHPosition curPosi)
        {
            var sensors = LHDeviceCache.FetchDeviceListCache(curPosi,null,null);
            virtualSensors.Clear();
            selectedDids.Clear();
            // Keeps only devices listed in curPosi.DeviceIds whose model does not contain
            // "prisalin.sensor_magnet".
            sensors.RemoveAll(delegate (LHDeviceBase obj) {
                return !curPosi.DeviceIds.Contains(obj.did) || obj.model.Contains("prisalin.sensor_magnet");
            });
            foreach (var device in sensors)
            {
                var sensor = new LHVirtualDeviceChecked(device, false);
                virtualSensors.Add(sensor);
            }
            this.SensorList.ReplaceRange(virtualSensors);
        }

        public async void ConfirmData()
        {
            if (selectedDids.Count <= 0)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(LHDeviceResources.Device_Virtual_Position_ChooseOne);
                return;
            }
            await LHTipsWithAction.instance.ShowTipsWithTwoButton(string.Format("{0}“{1}”", LHDeviceResources.Device_Virtual_Position_Whether_Transfer, this.PositionName), ConfirmTransfer);
        }

        public async void ConfirmTransfer()
        {
            // The type string is looked up in PTypeString by the enum's integer value.
            var posiType = curPage.currentPosition.PTypeString[(int)(curPage.currentPosition?.PositionType)];
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.loading);
            // Counts answered requests, failed ones included (a failure only shows a tip). When
            // the count reaches selectedDids.Count, homes are refetched and cached, a main-page
            // refresh is sent, two pages are popped and SelectedDidsAction receives the selection.
            var temindex = 0;
            foreach (string did in selectedDids)
            {
                LHPositionRequestManager.ChangeDevicePosition(did, curPage.currentPosition?.PositionId, posiType, async delegate(Exception error) {
                    if(!Object.Equals(error,null))
                    {
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.setting_failed);
                    }
                    temindex += 1;
                    if (temindex == selectedDids.Count)
                    {
                        LHPositionRequestManager.FetchHomeListUI(async (List<LHHome> homes, Exception exp) => {
                            MessagingCenter.Send<Object>(this, LHSystemMessageManager.MainPageRefresh);
                            LHPositionCache.SetHomeListCache(homes);
                            await LHTips.instance.OnClose();
                            curPage.OnBack();
                            curPage.OnBack();
                            curPage.SelectedDidsAction?.Invoke(this.selectedDids, true);
                        }, "");
                    }
                });
            }
        }

        /// <summary>
        /// Toggles the first entry with the given Identify and ignores unknown ones. selectedDids
        /// mirrors the checked state, and ReplaceRange republishes the list so the checkboxes
        /// redraw.
        /// </summary>
        public void CheckedSensor(string identify)
        {
            LHVirtualDeviceChecked posiDevice = null;
            foreach (var device in virtualSensors)
            {
                if(device.Identify.Equals(identify))
                {
                    posiDevice = device;
                    break;
                }
            }
            if(Object.Equals(posiDevice,null))
            {
                return;
            }
            posiDevice.Checked = !posiDevice.Checked;
            if (posiDevice.Checked)
            {
                selectedDids.Add(posiDevice.Identify);
            }
            else
            {
                selectedDids.Remove(posiDevice.Identify);
            }
            this.SensorList.ReplaceRange(virtualSensors);
        }
    }
}
