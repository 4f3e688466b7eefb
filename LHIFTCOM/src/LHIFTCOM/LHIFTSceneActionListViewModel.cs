/*
 * Lists the sources a scene action can come from, grouped in this order: one delay timer, devices
 * attached to the home, devices of each room, then the position's linkages. Devices are listed
 * only when their model matches the AppType of a loaded application template. The full list is
 * copied for search, which shows matches in a single group. The refresh command fetches templates
 * first, then rooms, and rebuilds the list. A selection opens a page by entry type; a picked
 * action goes to the page's LHIFTActionCallBack.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MvvmHelpers;
using LHAbstractLogic;
using BelroTor;
using System.Linq;

namespace LHIFTCOM
{
    public class LHIFTSceneActionListViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHIFTPositionVirtualDevice> DeviceList { get; set; }
        public LHIFTRecomScene currentRecomScene;

        private LHIFTSceneActionListPage currentPage;
        private ObservableRangeCollection<LHIFTPositionVirtualDevice> tempSearchDevicesList;
        /// <summary>
        /// Templates that decide which devices are listed and which template an action page
        /// receives; filled from the cache, and replaced by FetchSceneTemplates only when it
        /// returns at least one action-capable template.
        /// </summary>
        private List<LHIFTApplication> applications;
        private LHHome currentHome;

        public LHIFTSceneActionListViewModel(LHIFTSceneActionListPage page) : base(page)
        {
            currentPage = page;
            Title = LHIFTResources.Scene_Add_Actions;
            currentHome = LHPositionCache.GetPrimaryHome();
            applications = new List<LHIFTApplication>();

            DeviceList = new ObservableRangeCollection<LHIFTPositionVirtualDevice>();
            var appTemplates = LHIFTApplicationCache.FetchSceneApplicationTemplate();
            // With no cached templates the list stays empty, so AddDevices lists no devices: only
            // the delay timer and the linkages appear until a refresh loads templates.
            if (appTemplates != null && appTemplates.Count > 0)
            {
                applications.AddRange(appTemplates);
            }
            BuildDeviceList();
        }

        private void BuildDeviceList()
        {
            // Clearing first makes a refresh rebuild the list instead of appending to it; the
            // order of the calls below sets the order of the groups.
            DeviceList.Clear();
            AddDelayTimer();
            AddDevices();
            AddPositionLinkages();
            //搜索列表
            tempSearchDevicesList = new ObservableRangeCollection<LHIFTPositionVirtualDevice>();
            // DeviceList itself is overwritten by search results, so the unfiltered groups are
            // kept here; the copy is taken again on every rebuild.
            tempSearchDevicesList.AddRange(DeviceList);
        }

        private void AddDelayTimer()
        {
            LHIFTPositionVirtualDevice vitualDevices = new LHIFTPositionVirtualDevice(LHIFTResources.Timer_Delay_Name, LHLinkageAdapterManager.VirtualDeviceType_Delay);
            LHIFTVirtualDevice device = new LHIFTVirtualDevice(new LHDelayTimer(0, 1, 1));
            vitualDevices.Add(device);
            SetCellRankByBaseDataList(vitualDevices);
            DeviceList.Add(vitualDevices);
        }

        private void AddDevices()
        {
            var home = LHPositionCache.GetPrimaryHome();
            var cacheDevices = LHDeviceCache.FetchDeviceListCache(
                LHPositionCache.GetPrimaryPostion(),
                null,
                null
            );
            var appTypes = new List<string>();
            foreach (var app in applications)
            {
                appTypes.Add(app.AppType);
            }
            // Filters by template, e.g. templates with AppType "a" and "b" keep devices of model
            // "a" or "b" and drop a device of model "c" from every group.
            var originDevice = cacheDevices.FindAll(obj => appTypes.Contains(obj.model));
            // A home group is considered only when the home has devices of its own; room devices
            // come from each room's DeviceIds below.
            if (home.DeviceCount > 0)
            {
                AddHomeDevices(originDevice);
            }
            foreach (var room in home.Rooms)
            {
                AddRoomDevices(room, originDevice);
            }
        }

        private void AddHomeDevices(List<LHDeviceBase> cacheDevices)
        {
            LHHome home = LHPositionCache.GetPrimaryHome();
            var homeDevices = new List<LHDeviceBase>();
            homeDevices = cacheDevices.FindAll(obj => home.DeviceIds.Contains(obj.did));
            if (homeDevices.Count > 0)
            {
                
                LHIFTPositionVirtualDevice vitualDevices = new LHIFTPositionVirtualDevice(home.Name,"home",home.HomeId);
                foreach (var device in homeDevices)
                {
                    LHIFTVirtualDevice virtualDevice = new LHIFTVirtualDevice(device);
                    vitualDevices.Add(virtualDevice);
                }
                SetCellRankByBaseDataList(vitualDevices);
                DeviceList.Add(vitualDevices);
            }
        }

        private void AddRoomDevices(LHRoom room, List<LHDeviceBase> cacheDevices)
        {
            //房间设备
            var roomDevices = new List<LHDeviceBase>();
            roomDevices = cacheDevices.FindAll(obj => room.DeviceIds.Contains(obj.did));
            // A room with no matching devices adds no group.
            if (roomDevices.Count > 0)
            {
                LHIFTPositionVirtualDevice vitualDevices = new LHIFTPositionVirtualDevice(room.Name,"room",room.RoomId);
                foreach (var device in roomDevices)
                {
                    LHIFTVirtualDevice virtualDevice = new LHIFTVirtualDevice(device);
                    vitualDevices.Add(virtualDevice);
                }
                SetCellRankByBaseDataList(vitualDevices);
                DeviceList.Add(vitualDevices);
            }
        }

        private void AddPositionLinkages()
        {
            // With no primary position the id is null, and that null is passed on to the linkage
            // cache lookup.
            var positionId = LHPositionCache.GetPrimaryPostion()?.PositionId;
            var links = LHIFTLinkageCache.GetPositionLinakgeListCache(positionId);
            // True only for a non-null, non-empty list; otherwise no linkage group is added.
            if (links?.Count > 0)
            {
                LHIFTPositionVirtualDevice vitualDevices = new LHIFTPositionVirtualDevice(LHLinkageAdapterManager.Title_Linkage, LHLinkageAdapterManager.VirtualDeviceType_Linkage , positionId);
                foreach (var link in links)
                {
                    // Linkages with blank names are left out, yet the group is still added even
                    // when every linkage was left out.
                    if (!string.IsNullOrWhiteSpace(link.name))
                    {
                        vitualDevices.Add(new LHIFTVirtualDevice(link));
                    }
                }
                SetCellRankByBaseDataList(vitualDevices);
                DeviceList.Add(vitualDevices);
            }
        }

        Command getDevicesCommand;
        public Command GetDevicesCommand
        {
            // Created once on first access; CanExecute is false while IsBusy, so a second refresh
            // can't start before the first has finished.
            get { return getDevicesCommand ?? (getDevicesCommand = new Command(ExecuteGetDevicesCommand, () => { return !IsBusy; })); }
        }

        void ExecuteGetDevicesCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;
            // Makes bound controls query CanExecute again, so they are disabled while the fetch
            // runs.
            GetDevicesCommand.ChangeCanExecute();

            // Templates are fetched before rooms, so BuildDeviceList filters with the new
            // templates. The busy state and the page's refresh spinner are reset even if the room
            // fetch fails, leaving the old list.
            FetchSceneTemplates(() => 
            {
                LHRoom.FetchRoomsForUI(currentHome,(roomList,error) => 
                {
                    if (error == null)
                    {
                        BuildDeviceList();
                    }
                    IsBusy = false;
                    GetDevicesCommand.ChangeCanExecute();
                    currentPage.StopRefresh();
                });
            });
        }

        private void FetchSceneTemplates(Action completion = null)
        {
            LHIFTApplication.FetchTemplatesForUI(async (apps,error) => 
            {
                if (apps != null)
                {
                    await LHTips.instance.OnClose();
                    // Only templates usable as actions are kept (detail type Action or All).
                    var manulApps = apps.FindAll(app => app.DetailType == LHIFTApplication.AppDetailType.AppDetailAction || app.DetailType == LHIFTApplication.AppDetailType.AppDetailAll);
                    // If none qualify, the previous templates are kept.
                    if (manulApps?.Count>0)
                    {
                        this.applications.Clear();
                        this.applications.AddRange(manulApps);
                    }
                }
                else
                {
                    // A null result shows a failure tip; completion still runs below, so the room
                    // fetch goes ahead either way.
                    await LHTips.instance.ShowFailed(LHIFTResources.Application_NoActions, 1.5, true);
                }
                completion?.Invoke();
            });
        }

        public void DeviceSelected(LHIFTVirtualDevice deviceSelected)
        {
            // Other entry types do nothing on selection.
            if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_Device)
            {
                PushDeviceDetailPage(deviceSelected);
            }
            else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_DelayTimer)
            {
                PushTimerDelayPage(deviceSelected);
            }
            else if (deviceSelected.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_Linkage)
            {
                PushLinkageActionPage(deviceSelected);
            }
        }

        private void PushLinkageActionPage(LHIFTVirtualDevice deviceSelected)
        {
            // Linkage entries wrap an LHIFTLinkageGroup; the "alarm" option is wrapped as
            // LHAlarmDevice and any other option as LHIFTTTDevice. The wrapper's model then
            // selects the template.
            var linkGroup = (LHIFTLinkageGroup)deviceSelected.RealDevice;
            LHDeviceBase virtualDevice;
            if (linkGroup.option == "alarm")
            {
                virtualDevice = new LHAlarmDevice(linkGroup);
            }
            else
            {
                virtualDevice = new LHIFTTTDevice(linkGroup);
            }
            var application = applications.Find(obj => virtualDevice.model == obj.AppType);
            // With no matching template, no page is opened.
            if (application == null)
            {
                return;
            }
            // The shared template object itself is changed, so it keeps the id and name of the
            // last linkage selected.
            application.AppId = virtualDevice.did;
            application.Name = virtualDevice.name;
            LHLinkageActionPage page = new LHLinkageActionPage(null, true, virtualDevice);
            page.Application = application;
            page.OnSelected += (obj) =>
            {
                currentPage.LHIFTActionCallBack?.Invoke(obj);
                // The first pop has no animation and the second is animated, so the action page
                // and the page beneath it close with a single visible transition.
                currentPage.Navigation.PopAsync(false);
                currentPage.Navigation.PopAsync();
            };
            currentPage.Navigation.PushAsync(page);
        }

        private void PushDeviceDetailPage(LHIFTVirtualDevice virtualDevice)
        {
            LHDeviceBase device = (LHDeviceBase)virtualDevice.RealDevice;
            var application = applications.Find(obj => device.model == obj.AppType);
            application.AppId = device.did;
            LHLinkageActionPage actionPage = new LHLinkageActionPage(null, true, device);
            actionPage.Application = application;
            actionPage.OnSelected += (obj) => 
            {
                currentPage.LHIFTActionCallBack?.Invoke(obj);
                page.Navigation.PopAsync(false);
                page.Navigation.PopAsync();
            };
            page.Navigation.PushAsync(actionPage);
        }

        private void PushTimerDelayPage(LHIFTVirtualDevice virtualDevice)
        {
            LHDelayTimePage timerPage = new LHDelayTimePage();
            LHIFTAction result = new LHIFTAction();
            timerPage.TimerSelectd = (obj) => 
            {
                if (result != null)
                {
                    obj.modifyAction(result);
                    currentPage.LHIFTActionCallBack?.Invoke(result);
                    page.Navigation.PopAsync(false);
                }
            };
        }

        public void SearchVirtualDevice(string str)
        {
            // A null, empty or whitespace query restores the full, grouped list.
            if (string.IsNullOrWhiteSpace(str?.Trim()))
            {
                DeviceList.ReplaceRange(tempSearchDevicesList);
                return;
            }
            ObservableRangeCollection<LHIFTPositionVirtualDevice> searchList = new ObservableRangeCollection<LHIFTPositionVirtualDevice>();
            // All matches go into one unnamed group, so the home and room grouping is lost, e.g.
            // "Lamp" found in two rooms gives a single group holding both.
            LHIFTPositionVirtualDevice vitualDevices = new LHIFTPositionVirtualDevice("","");
            var list = new List<LHIFTVirtualDevice>();

            //搜索后插入列表
            foreach (var vitualDevice in tempSearchDevicesList)
            {
                foreach (var device in vitualDevice)
                {
                    // The match is case-sensitive and ordinal, so "lamp" does not find "Lamp".
                    if (device.Name.Contains(str?.Trim()))
                    {
                        list.Add(device);
                    }
                }
            }
            vitualDevices.AddRange(list);
            searchList.Add(vitualDevices);

            // The whole contents are swapped at once; tempSearchDevicesList is left untouched, so
            // clearing the query brings the full list back.
            DeviceList.ReplaceRange(searchList);
        }
    }

}
