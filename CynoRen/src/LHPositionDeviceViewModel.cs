/*
 * Drives a page that configures a virtual position device from one door magnet plus a set of other
 * devices in the same home or room. The constructor resolves the position from cached homes and
 * keeps the cached devices that belong to it. FetchSettingInfo loads the saved choices.
 * FetchCurrentPositionManget and FetchCurrentPositionOthers open a chooser page, and the chooser's
 * callbacks store the picks in selectedMangetDid and selectedDids and hand the matching devices to
 * the page. SetInfo saves the choices and refuses to proceed until a magnet is chosen.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;
using System.Linq;

namespace CynoRen
{
    public class LHPositionDeviceViewModel : LHViewModelBase
    {
        LHPositionDevicePage currentPage;
        public LHVirtualPositionDevice currentDevice;
        public LHPosition currentPosition;
        List<LHDeviceBase> currentDevices;
        /// <summary>
        /// This is the did of the chosen magnet; while it is null or empty, SetInfo only shows a
        /// tip.
        /// </summary>
        string selectedMangetDid;
        List<string> selectedDids;
        List<LHDeviceBase> cacheDevices;
        public LHPositionDeviceViewModel(LHPositionDevicePage page, LHVirtualPositionDevice device) : base(page)
        {
            currentPage = page;
            currentDevice = device;
            selectedDids = new List<string>();
            fetchCurrentPositionDevices(device.did);
        }

        public async void FetchSettingInfo()
        {
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.loading, true);
            // The callback parameter selectedDids shadows the field. The saved list is passed to
            // processedSelectedDevice, which with isReload false assigns it to the field.
            currentDevice.FetchSettingInfo(async (doorDids, selectedDids, err) =>
            {
                await LHTips.instance.OnClose();
                if (err != null)
                {
                    await LHTips.instance.ShowFailed(err.Message, 2);
                }
                else
                {
                    if (doorDids != null && doorDids.Count > 0)
                    {
                        processedSelectedManget(doorDids, false);
                    }
                    if (selectedDids != null && selectedDids.Count > 0)
                    {
                        processedSelectedDevice(selectedDids, false);
                    }
                }
            });
        }

        public async void SetInfo(bool isRoom = false)
        {
            if (string.IsNullOrEmpty(selectedMangetDid))
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(LHDeviceResources.Device_Virtual_Position_ChooseOne);
                return;
            }
            List<string> dids = new List<string> { selectedMangetDid };
            // The others are the position's devices that are neither the magnet nor selected.
            // Example: devices {M, A, B}, magnet M and selection {A} give [B]. The list is sent
            // only when isRoom is true.
            List<string> othersDidList = currentDevices?.Where(obj => !dids.Contains(obj.did) && !selectedDids.Contains(obj.did)).ToList()?.Select(device => device.did).ToList();
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.loading, true);
            currentDevice.SettingInfo(dids, selectedDids, isRoom ? othersDidList : null, async err =>
            {
                await LHTips.instance.OnClose();
                if(err != null)
                {
                    await LHTips.instance.ShowFailed(err.Message, 2);
                }
                else
                {
					// After a successful save the page navigates back.
					currentPage.OnBack();
                }
            });
        }


        void fetchCurrentPositionDevices(string positionId)
        {
            currentPosition = fetchCurrentPosition(positionId);
            cacheDevices = LHDeviceCache.FetchDeviceListCache(currentPosition);
            // Only cached devices whose did appears in the position's DeviceIds are kept.
            currentDevices = cacheDevices.FindAll(obj => currentPosition.DeviceIds.Contains(obj.did));
        }

        /// <summary>
        /// Checks each home id and then that home's room ids, returning the home or room that
        /// matches. Otherwise it falls back to the primary position.
        /// </summary>
        LHPosition fetchCurrentPosition(string positionId)
        {
            List<LHHome> cacheHomes = LHPositionCache.GetHomeListCache();
            foreach (LHHome home in cacheHomes)
            {
                if (home.HomeId == positionId)
                {
                    return home;
                }
                foreach (LHRoom room in home.Rooms)
                {
                    if (room.RoomId == positionId)
                    {
                        return room;
                    }
                }
            }
            return LHPositionCache.GetPrimaryPostion();
        }
        public void FetchCurrentPositionManget(string positionId)
        {
            List<LHDeviceBase> magnets = currentDevices.FindAll(obj => currentPosition.DeviceIds.Contains(obj.did) && obj.model.Contains("prisalin.sensor_magnet"));
            // Sets the cell position markers. One magnet gets "13"; three get "1", "2", "3"; two
            // get "1", "3". Every other entry stays at "2".
            for (int i = 0; i < magnets.Count; i++)
            {
                magnets[i].CellRank = "2";
                if (i == 0)
                {
                    magnets[i].CellRank = "1";
                }
                if (i == 0 && magnets.Count == 1)
                {
                    magnets[i].CellRank = "13";
                }
                if (i == magnets.Count - 1 && i != 0)
                {
                    magnets[i].CellRank = "3";
                }
            }
            // false opens the chooser in single-select mode, preselecting the current magnet when
            // one is set.
            LHPositionDeviceChooseSensorsPage multiPage = new LHPositionDeviceChooseSensorsPage(false, magnets, currentPosition);
            multiPage.SelectedDidsAction = processedSelectedManget;
            if (!string.IsNullOrEmpty(selectedMangetDid))
            {
                multiPage.viewModel.SelectedDids = new List<string> { selectedMangetDid };
            }
            currentPage.Navigation.PushAsync(multiPage);
        }

        public void FetchCurrentPositionOthers(string positionId)
        {
            List<LHDeviceBase> others = new List<LHDeviceBase>(cacheDevices);
            // Starts from a copy of the whole cache and removes devices outside the position and
            // all magnets, leaving the same devices as currentDevices minus magnets.
            others.RemoveAll(obj => !currentPosition.DeviceIds.Contains(obj.did) || obj.model.Contains("prisalin.sensor_magnet"));
            LHPositionDeviceChooseSensorsPage multiPage = new LHPositionDeviceChooseSensorsPage(true, others, currentPosition);
            multiPage.SelectedDidsAction = processedSelectedDevice;
            // The chooser receives this list instance itself, so its CheckedSensor toggles change
            // selectedDids directly as the user taps.
            multiPage.viewModel.SelectedDids = selectedDids ?? new List<string>();
            currentPage.Navigation.PushAsync(multiPage);
        }

        void processedSelectedManget(List<string> mangetDids, bool isReload = false)
        {
            // Only the first did is used. A null list gives a null did, and an empty list throws
            // on the index.
            selectedMangetDid = mangetDids?[0];
            LHDeviceBase checkedMagnet = currentDevices.Find(obj => obj.did == mangetDids?[0]);
            currentPage.ProcessedSelectedManget(checkedMagnet);
        }

        void processedSelectedDevice(List<string> dids, bool isReload = false)
        {
            // A reload rereads cached devices and appends the new dids, which can leave
            // duplicates; otherwise the incoming list replaces the selection.
            if (isReload)
            {
                fetchCurrentPositionDevices(currentDevice.did);
                selectedDids.AddRange(dids);
            }
            else
            {
                selectedDids = dids;
            }
            if (dids != null && dids.Count > 0)
            {
                // Magnets are left out of the devices handed to the page; a null or empty
                // selection passes null.
                List<LHDeviceBase> devices = currentDevices.FindAll(obj => dids.Contains(obj.did) && !obj.model.Contains("prisalin.sensor_magnet"));
                currentPage.ProcessedSelectedDevice(devices);
            }
            else
            {
                currentPage.ProcessedSelectedDevice(null);
            }
        }
    }
}
