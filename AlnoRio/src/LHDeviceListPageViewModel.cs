/*
 * Builds the three filter menus of the device list page: homes, the rooms of the chosen home, and
 * device types. Each menu is returned through an out list of LHMenuData, with Identify holding the
 * id to filter by and IsChecked marking the current choice. Home data comes from LHPositionCache
 * and devices from LHDeviceCache, so the menus show cached data only. The device type step also
 * keeps its type map in DicCurrentTypes for later use.
 */
using Xamarin.Forms;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;
using System.Collections.Generic;

namespace AlnoRio
{
	public class LHDeviceListPageViewModel : LHViewModelBase
	{
        public Dictionary<string, List<string>> DicCurrentTypes;
        /// <summary>
        /// Kept so GetDeviceTypeList can read the page's selected home.
        /// </summary>
        public LHDeviceListPage currPage;
		public LHDeviceListPageViewModel(LHDeviceListPage detailPage,string type) : base(detailPage)
		{
            Title  = PrisalinResources.Device_DeviceList;
            currPage = detailPage;
		}
        /// <summary>
        /// The out list is always assigned, and stays empty when there is no cached home list;
        /// selectHome must not be null.
        /// </summary>
        public void GetHoomList(LHHome selectHome, out List<LHMenuData> homeMenuItems)
        {
            var homes = LHPositionCache.GetHomeListCache();
            homeMenuItems = new List<LHMenuData>();
            if (homes == null) { return; }
            var primayHome = LHPositionCache.GetPrimaryHome();
            foreach (var home in homes)
            {
                var item = new LHMenuData();
                item.Title = home.Name;
                item.IsChecked |= selectHome.HomeId == home.HomeId;
                item.Identify = home.HomeId;
                // The primary home always gets the fixed home icon instead of its own, so
                // GetPrimaryHome must return a home whenever the list is not empty.
                if (primayHome.HomeId == home.HomeId)
                {
                    item.IconName = "filtrate_home_lc.png";
                }
                else { 
                    item.IconName = home.IconName;
                }
                homeMenuItems.Add(item);
            }
        }
        public void GetRoomList(LHHome selectHome, string selectId, out List<LHMenuData> roomMenuItems)
        {
            roomMenuItems = new List<LHMenuData>();
            // The "all rooms" entry uses the home id as its Identify, so passing the home id as
            // selectId checks it and no room.
            var everyone = new LHMenuData();
            everyone.Title = PrisalinResources.Home_All;
            everyone.IsChecked = selectHome.HomeId == selectId;
            everyone.Identify = selectHome.HomeId;
            everyone.IconName = selectHome.IconName;
            roomMenuItems.Add(everyone);
            var rooms = selectHome.Rooms;
            foreach (var room in rooms)
            {
                var item = new LHMenuData();
                item.Title = room.Name;
                item.IsChecked = selectId == room.RoomId;
                item.IconName = room.IconName;
                item.Identify = room.RoomId;
                roomMenuItems.Add(item);
            }
        }
        public void GetDeviceTypeList(string typeName, out List<LHMenuData> deviceTypeMenuItems, LHPosition position, bool isCtrl = false)
        {
            var allDevices = LHDeviceCache.FetchDeviceListCache(position, currPage.selectLHHome, null);
            var deviceList = LHDeviceFilterManager.GetCtrlDeviceList(allDevices);
            // With isCtrl the types come only from devices kept by GetCtrlDeviceList, otherwise
            // from every cached device.
            var dicCurrentTypes = LHDeviceFilterManager.GetDeviceTypeAndDeviceModelList(isCtrl ? deviceList : allDevices);
            DicCurrentTypes = dicCurrentTypes;
            var listTypes = new List<string>();
            listTypes.AddRange(dicCurrentTypes.Keys);
            deviceTypeMenuItems = new List<LHMenuData>();
            var all = new LHMenuData();
            all.Title = PrisalinResources.Filter_AllType;
            // The "all types" entry is checked when typeName equals the localized Filter_AllType
            // text, so callers must pass that same string.
            all.IsChecked = typeName == all.Title;
            all.Identify = PrisalinResources.Filter_AllType;
            deviceTypeMenuItems.Add(all);
            for (int i = 0; i < listTypes.Count; i++)
            {
                var name = listTypes[i];
                var item = new LHMenuData();
                item.Title = name;
                item.IsChecked |= name == typeName;
                item.Identify = name;
                deviceTypeMenuItems.Add(item);
            }
        }
	}
}
