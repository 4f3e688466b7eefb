/*
 * Backs the linkage list screen by building the home, room, device-type, device and linkage-type
 * filter menus from cached data, turning the checked menu entries back into request arguments, and
 * loading the linkage groups that match them. A filter request goes from FetchFilterLinkageList to
 * the request manager, and its callback stores the first page in the position or global cache
 * through SetLinkageCache. DealResultData then merges or replaces LinkageList and tells the page
 * to redraw. The page passed to the constructor is kept in currentPage, and every refresh, paging
 * signal and navigation goes through it. Switch taps and detail-page saves update the same
 * LinkageList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using System.Threading.Tasks;
using BelroTor.PopupView;
using MvvmHelpers;
using LorlaRia;

namespace LHIFTCOM
{
    public class LHLinkageListViewModel : LHViewModelBase
    {
        /// <summary>
        /// Page given to the constructor; used to redraw the table, stop the pull-to-refresh
        /// indicator, signal paging state and push the detail page.
        /// </summary>
        private LHLinkageListPage currentPage;
        /// <summary>
        /// Collection bound to the list view; it is replaced or extended in place through
        /// ReplaceRange, so the binding keeps the same instance.
        /// </summary>
        public ObservableRangeCollection<LHIFTLinkageGroup> LinkageList { set; get; }
        /// <summary>
        /// Set while an enable or disable request is in flight, so further switch taps are ignored
        /// until its callback runs.
        /// </summary>
        private bool isSwitching = false;
        /// <summary>
        /// Copy of the most recent server result, rebuilt on every DealResultData call before it is
        /// merged into LinkageList.
        /// </summary>
        public ObservableRangeCollection<LHIFTLinkageGroup> tempLinkageList;
        /// <summary>
        /// Device the list was opened for, or null; only its model string is used, and it is passed
        /// to the detail page.
        /// </summary>
        public LHDeviceBase currentDevice { get; set; } = null;
        /// <summary>
        /// Gets the size of LinkageList appended after each successful fetch, so it grows by one
        /// entry per response.
        /// </summary>
        public List<int> linkageCounts = new List<int>();

        public LHLinkageListViewModel(LHLinkageListPage page, LHDeviceBase device) : base(page)
        {
            // Title text comes from the shared language pack instance, not from LHIFTResources
            // like the menu texts.
            Title = BelroTorLangCode.Instance.Linkage_Simplify;
            currentDevice = device;
            currentPage = page;
            // Created empty here so LoadCache and the fetch callbacks can call ReplaceRange on it
            // before any data arrives.
            LinkageList = new ObservableRangeCollection<LHIFTLinkageGroup>();
        }

        #region 筛选

        /// <summary>
        /// Returns the cached devices for a whole home or for one room; an empty list comes back
        /// when no home is given or the id matches neither the home nor any of its rooms.
        /// </summary>
        public List<LHDeviceBase> GetDevicesByID(LHHome selectHome = null, string selectId = null)
        {
            List<LHDeviceBase> devices = new List<LHDeviceBase>();
            if (selectHome == null)
            {
                return devices;
            }

            // A missing device cache becomes an empty list, so the lookups below find nothing
            // instead of throwing.
            List<LHDeviceBase> allDeviceList = LHDeviceCache.FetchDeviceListCache(selectHome) ??
                                               new List<LHDeviceBase>();

            var homeList = LHPositionCache.GetHomeListCache();

            // When the selected id is the home's own id, devices attached directly to the home and
            // those in every room are collected together.
            if (selectHome.HomeId.Equals(selectId)) // 家或者房间的选中时  的操作
            {
                // Copies the home's id list so the room ids added next do not change
                // selectHome.DeviceIds itself.
                List<string> devIds = new List<string>(selectHome.DeviceIds);
                foreach (var room in selectHome.Rooms)
                {
                    devIds.AddRange(room.DeviceIds);
                }
                foreach (string deviceID in devIds)
                {
                    // Ids without a matching cached device are skipped, so the result can be
                    // shorter than the id list.
                    LHDeviceBase device = allDeviceList.Find(obj => obj.did.Equals(deviceID));
                    if (device != null)
                    {
                        devices.Add(device);
                    }
                }
            }
            else
            {
                // Any other id is looked up as a room of this home; an unknown id leaves the list
                // empty.
                LHRoom selectPositionItem = selectHome.Rooms.Find(obj => obj.RoomId.Equals(selectId));
                if (selectPositionItem != null)
                {
                    foreach (string deviceID in selectPositionItem.DeviceIds)
                    {
                        var model = allDeviceList.Find(obj => obj.did.Equals(deviceID));
                        if (model != null)
                        {
                            devices.Add(model);
                        }
                    }
                }
            }
            return devices;
        }


        /// <summary>
        /// 组织筛选后的设备 这些设备的类型及设备ID列表
        /// </summary>
        /// <returns>The device type and device list.</returns>
        /// <param name="deviceList">Device list.</param>
        public Dictionary<string, Dictionary<string, string>> GetDeviceTypeAndDeviceList(List<LHDeviceBase> deviceList)
        {
            List<string> typeList = new List<string>();
            foreach (LHDeviceBase lhDevice in deviceList)
            {
                // Only the first two dot-separated parts of the model form the type key: "x.y.z"
                // gives "x.y". A model with no dot leaves spString with one element, and
                // spString[1] then throws.
                string[] spString = lhDevice.model.Split('.');
                string model = spString[0] + "." + spString[1];
                // After the two-part key is formed, three exceptions replace it: the weather key
                // becomes the HT key, and any model containing the plug-gateway or roll-curtain
                // marker becomes that marker itself.
                if (model.Equals(LHDeviceModelInfo.LHWeatherModel))
                {  // {"7015": "HT210(温湿度计)"}, 温湿度使用同一个标识
                    model = LHDeviceModelInfo.LHHTModel;
                }
                else if (lhDevice.model.Contains(LHDeviceModelInfo.LHPlugGateway))
                { // 灡魔洲网关
                    model = LHDeviceModelInfo.LHPlugGateway;
                }
                else if (lhDevice.model.Contains(LHDeviceModelInfo.LHRollCurtainModel))
                {
                    model = LHDeviceModelInfo.LHRollCurtainModel;
                }
                // typeList keeps the first-seen order of distinct keys, which later becomes the
                // order of the type menu.
                if (!typeList.Contains(model))
                {
                    typeList.Add(model);
                }
            }
            // Result maps a display type name to a dictionary of device id to device name for
            // every device matched to that type.
            Dictionary<string, Dictionary<string, string>> dics = new Dictionary<string, Dictionary<string, string>>();
            foreach (string type in typeList)
            {
                Dictionary<string, string> deviceItem = new Dictionary<string, string>();
                // Every device is tested against every type, so one device can appear under more
                // than one type when its model contains several type keys.
                foreach (LHDeviceBase device in deviceList)
                {
                    var model = device.model;
                    // Under the plug type, models containing the plug-gateway marker are skipped
                    // so gateways do not show up as plugs.
                    if (type == LHDeviceModelInfo.LHPlugModel) //插座特殊处理
                    {
                        // 将网关类型的设备过滤掉
                        if (model.Contains(LHDeviceModelInfo.LHPlugGateway))
                        {
                            continue;
                        }
                    }
                    bool model_IsRollCurtain = model.Contains(LHDeviceModelInfo.LHRollCurtainModel);
                    bool type_IsRollCurtain = type.Contains(LHDeviceModelInfo.LHRollCurtainModel);

                    // A roll-curtain model is only allowed under a type that contains the
                    // roll-curtain marker; under any other type it is skipped.
                    if (model_IsRollCurtain && !type_IsRollCurtain)
                    {
                        continue;
                    }

                    // The weather model is matched as the HT key here as well, so weather devices
                    // land in the same group as the first loop put them.
                    if (model.Contains(LHDeviceModelInfo.LHWeatherModel))
                    { // {"7015": "HT210(温湿度计)"}, 温湿度使用同一个标识
                        model = LHDeviceModelInfo.LHHTModel;
                    }
                    if (model.Contains(type))
                    {
                        // A repeated device id keeps the first name; Add would throw on the
                        // duplicate key otherwise.
                        if (!deviceItem.ContainsKey(device.did))
                        {
                            deviceItem.Add(device.did, device.name);
                        }
                    }
                }
                string typeName = LHDeviceModelInfo.GetTypeNameByModel(type);
                // Types with no display name are dropped, and when two keys map to the same name
                // only the first key's devices are kept.
                if (!string.IsNullOrEmpty(typeName) && !dics.ContainsKey(typeName))
                {
                    dics.Add(typeName, deviceItem);
                }
            }

            return dics;
        }

        /// <summary>
        /// 获取所有家的列表
        /// </summary>
        /// <returns>The home list.</returns>
        public List<LHMenuData> GetHomeList(string homeID)
        {
            List<LHMenuData> menuList = new List<LHMenuData>();
            List<LHHome> homeList = LHPositionCache.GetHomeListCache();
            if (homeList == null)
            {
                return menuList;
            }
            LHHome primaryHome = LHPositionCache.GetPrimaryHome();
            foreach (LHHome home in homeList)
            {

                LHMenuData data = new LHMenuData();
                data.Title = home.Name;
                // The primary home gets a fixed icon file; every other home uses its own icon
                // name.
                if (primaryHome?.HomeId == home.HomeId)
                {
                    data.IconName = "filtrate_home_lc.png";
                }
                else
                {
                    data.IconName = home.IconName;
                }
                // The new item's starting IsChecked is ORed with the id match, so the home whose
                // id equals homeID is marked checked.
                data.IsChecked = homeID == home.HomeId || data.IsChecked;
                data.Identify = home.HomeId;
                menuList.Add(data);
            }
            return menuList;
        }

        /// <summary>
        /// 获取所有房间的列表
        /// </summary>
        /// <returns>The room list.</returns>
        /// 房间只有"全部"和具体房间两种情况
        public List<LHMenuData> GetRoomList(LHHome currentHome, string selectID)
        {
            // Result always starts with one "all" entry for the whole home, followed by one entry
            // per room; currentHome must not be null.
            List<LHMenuData> menuList = new List<LHMenuData>();
            LHMenuData dataAll = new LHMenuData();
            dataAll.Title = LHIFTResources.Home_All;
            dataAll.IsChecked = currentHome.HomeId == selectID || dataAll.IsChecked;
            // The "all" entry uses the home id as its identity and DataType "home", which GetRooms
            // and GetDescLocationSelect rely on to tell it apart from rooms.
            dataAll.Identify = currentHome.HomeId;
            dataAll.DataType = "home";
            dataAll.IconName = currentHome.IconName;
            menuList.Add(dataAll);

            foreach (LHRoom room in currentHome.Rooms)
            {

                LHMenuData data = new LHMenuData();
                data.Title = room.Name;
                data.IconName = room.IconName;
                data.IsChecked = room.RoomId == selectID || data.IsChecked;
                data.Identify = room.RoomId;
                data.DataType = "room";
                menuList.Add(data);
            }
            return menuList;
        }

        /// <summary>
        /// 获取设备类型列表
        /// </summary>
        /// <returns>The device type list.</returns>
        public void GetDeviceTypeList(string typeName,
                                      out List<LHMenuData> deviceTypeMenuItems,
                                      out List<LHMenuData> deviceMenuItems,
                                      LHHome selectHome = null, string selectId = null)
        {

            //先获取所有的设备
            List<LHDeviceBase> deviceList = GetDevicesByID(selectHome, selectId);

            //生成设备类型和设备列表
            Dictionary<string, Dictionary<string, string>> dic = GetDeviceTypeAndDeviceList(deviceList);
            // Type menu order follows the dictionary's key enumeration, with the "all types" entry
            // inserted first.
            List<string> deviceTypeList = new List<string>();
            deviceTypeList.AddRange(dic.Keys);
            deviceTypeMenuItems = new List<LHMenuData>();
            LHMenuData dataAllType = new LHMenuData();
            dataAllType.Title = LHIFTResources.Filter_AllType;
            // typeName must not be null: it is compared here and its Equals is called further
            // down.
            dataAllType.IsChecked = typeName == dataAllType.Title;
            dataAllType.Identify = LHIFTResources.Filter_AllType;

            deviceTypeMenuItems.Add(dataAllType);
            for (int i = 0; i < deviceTypeList.Count; i++)
            {
                var key = deviceTypeList[i];
                LHMenuData data = new LHMenuData();
                data.Title = key;
                data.IsChecked = key == typeName || data.IsChecked;
                data.Identify = key;
                deviceTypeMenuItems.Add(data);
            }

            deviceMenuItems = new List<LHMenuData>();

            // With "all types" chosen, every matched device is listed and checked; a device
            // matched to several types appears once per type.
            if (typeName.Equals(LHIFTResources.Filter_AllType))
            {
                deviceMenuItems.Clear();
                foreach (var dev in dic.Values)
                {
                    foreach (var item in dev)
                    {
                        LHMenuData md = new LHMenuData();
                        md.Title = item.Value;
                        md.IsChecked = true;
                        md.Identify = item.Key;
                        deviceMenuItems.Add(md);
                    }

                }

            }
            else
            {

                List<string> remove = new List<string>();
                List<string> add = new List<string>();

                // A type name no longer among the keys returns at once, leaving deviceMenuItems
                // empty while the type menu is still filled.
                string selectedKey = deviceTypeList.Find(obj => obj.Equals(typeName));
                if (selectedKey == null)
                {
                    return;
                }

                foreach (var item in dic[selectedKey])
                {
                    LHMenuData md = new LHMenuData();
                    md.Title = item.Value;
                    md.IsChecked = true;
                    md.Identify = item.Key;
                    deviceMenuItems.Add(md);
                }
            }
        }

        /// <summary>
        /// 联动类型筛选 应用同步加载
        /// </summary>
        /// <returns>The then type list.</returns>
        /// <param name="selectThenTypeId">Select then type identifier.</param>
        public List<LHMenuData> GetTypeList(string selectThenTypeId)
        {
            List<LHMenuData> thenTypeMenuItems = new List<LHMenuData>();
            // Builds five fixed entries whose Identify is "0" to "4"; the DataType strings are
            // what GetCategorys sends as categories.
            for (int i = 0; i < 5; i++)
            {
                LHMenuData data = new LHMenuData();
                data.Identify = i + "";
                // Matching is done on the index string, so selectThenTypeId "3" checks the push
                // entry.
                data.IsChecked = selectThenTypeId == data.Identify || data.IsChecked;

                switch (i)
                {
                    case 0:
                        data.Title = LHIFTResources.Filter_AllType;
                        data.IconName = "";
                        data.DataType = "app.all";
                        break;
                    case 1:
                        data.Title = LHIFTResources.Timer_Name;
                        data.DataType = "app.timer";
                        break;
                    case 2:
                        data.Title = LHIFTResources.Timer_Delay_Name;
                        data.DataType = "app.delay";
                        break;
                    case 3:
                        data.Title = LHIFTResources.Push_Push;
                        data.DataType = "app.mobilepush";
                        break;
                    case 4:
                        data.Title = LHIFTResources.Linkage_Arming;
                        data.DataType = "channel";
                        break;
                }
                thenTypeMenuItems.Add(data);
            }
            return thenTypeMenuItems;
        }

        /// <summary>
        /// 将带选中状态的data 转化成BOSS需要的列表。
        /// </summary>
        /// <returns>The rooms.</returns>
        /// <param name="roomMenuItems">Room menu items.</param>
        public List<LHPositionItem> GetRooms(List<LHMenuData> roomMenuItems)
        {
            List<LHPositionItem> items = new List<LHPositionItem>();
            if (roomMenuItems == null)
            {
                return items;
            }
            foreach (LHMenuData data in roomMenuItems)
            {
                // Only checked entries are converted; DataType must be set, because a null
                // DataType makes Equals throw.
                if (data.IsChecked)
                {
                    if (data.DataType.Equals("room"))
                    {
                        // Entries marked "room" become room positions; every other checked entry,
                        // including the "all" entry from GetRoomList, becomes a home position.
                        LHPositionItem item = new LHPositionItem("room", data.Identify);
                        items.Add(item);
                    }
                    else
                    {
                        LHPositionItem item = new LHPositionItem("home", data.Identify);
                        items.Add(item);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Gets the did.
        /// </summary>
        /// <returns>The did.</returns>
        /// <param name="deviceMenuItems">Device menu items.</param>
        public List<string> GetDids(List<LHMenuData> deviceMenuItems)
        {
            List<string> items = new List<string>();
            if (deviceMenuItems == null)
            {
                return items;
            }
            foreach (LHMenuData data in deviceMenuItems)
            {
                if (data.IsChecked)
                {
                    // Returns the identities of the checked device entries, which are device ids
                    // as set in GetDeviceTypeList.
                    items.Add(data.Identify);
                }
            }
            return items;

        }

        /// <summary>
        /// 获取选中的联动类型
        /// </summary>
        /// <returns>The categorys.</returns>
        /// <param name="thenTypeMenuItems">Then type menu items.</param>
        public List<string> GetCategorys(List<LHMenuData> thenTypeMenuItems)
        {
            List<string> items = new List<string>();
            if (thenTypeMenuItems == null)
            {
                return items;
            }
            foreach (LHMenuData data in thenTypeMenuItems)
            {
                // The "all" entry (Identify "0") is never sent, so choosing it alone yields an
                // empty category list, which SetLinkageCache treats as no category chosen.
                if (data.IsChecked && !data.Identify.Equals("0"))
                {
                    items.Add(data.DataType);
                }
            }
            return items;
        }

        /// <summary>
        /// 返回菜单标题显示的设置内容
        /// </summary>
        /// <returns>The desc location select.</returns>
        /// <param name="roomMenuItems">Room menu items.</param>
        public string GetDescLocationSelect(List<LHMenuData> roomMenuItems)
        {

            // When several entries are checked, the last one in the list decides the title.
            string title = "";
            if (roomMenuItems == null)
            {
                return "";
            }
            foreach (LHMenuData md in roomMenuItems)
            {
                if (md.IsChecked)
                {
                    if (md.DataType.Equals("room"))
                    {
                        title = md.Title;
                    }
                    else
                    {
                        // For the home entry the name comes from the cached home list; an unknown
                        // id or a missing cache leaves title null.
                        LHHome home = LHPositionCache.GetHomeListCache()?.Find(obj => obj.HomeId.Equals(md.Identify));
                        title = home?.Name;
                    }
                }
            }
            // Titles longer than 5 characters are cut to their first 4 plus "···": "abcdef"
            // becomes "abcd···"; a null title skips the test and is returned as null.
            if (title?.Length > 5)
            {
                title = title.Substring(0, 4);
                title = title + "···";
            }
            return title;
        }

        /// <summary>
        /// Gets the default select.
        /// </summary>
        /// <returns>The default select.</returns>
        /// <param name="data">Data.</param>
        public string GetDefaultSelect(LHMenuData data)
        {
            // Same truncation rule as the location title, applied to a single menu item; a null
            // item gives null.
            string title = data?.Title;
            if (title?.Length > 5)
            {
                title = title.Substring(0, 4);
                title = title + "···";
            }
            return title;
        }

        /// <summary>
        /// String overload with the same rule: up to 5 characters pass unchanged, longer ones
        /// become the first 4 plus "···".
        /// </summary>
        public string GetDefaultSelect(string title)
        {
            if (title?.Length > 5)
            {
                title = title.Substring(0, 4);
                title = title + "···";
            }
            return title;
        }
        /// <summary>
        /// 设备选择菜单返回设置内容
        /// </summary>
        /// <returns>The desc device select.</returns>
        /// <param name="deviceMenuItems">Device menu items.</param>
        public string GetDescDeviceSelect(List<LHMenuData> deviceMenuItems)
        {
            // With nothing checked, the "all types" text is returned untruncated; deviceMenuItems
            // must not be null.
            string title = LHIFTResources.Filter_AllType;
            int selectNums = 0;
            foreach (LHMenuData md in deviceMenuItems)
            {
                if (md.IsChecked)
                {
                    selectNums = selectNums + 1;
                    // Only the first checked entry's title is kept; the count decides which
                    // truncation applies below.
                    if (selectNums == 1)
                    {
                        title = md.Title;
                    }
                }
            }
            if (selectNums == 1)
            {
                if (title.Length > 5)
                {
                    title = title.Substring(0, 4);
                    title = title + "···";
                }
            }
            else if (selectNums > 1)
            {
                // With several devices checked the limit is tighter, first 3 characters plus
                // "···", then the language pack's moreValue text is appended. For "Kitchen" and
                // "Lamp" both checked this gives "Kit···" followed by moreValue.
                if (title.Length > 4)
                {
                    title = title.Substring(0, 3);
                    title = title + "···";
                }
                title += BelroTorLangCode.Instance.moreValue;
            }
            return title;

        }

        /// <summary>
        /// 返回getDescTypeSelect
        /// </summary>
        /// <returns>The desc type select.</returns>
        /// <param name="thenTypeMenuItems">Then type menu items.</param>
        public string GetDescTypeSelect(List<LHMenuData> thenTypeMenuItems)
        {
            // Returns the title of the last checked type entry, or an empty string when none is
            // checked.
            string title = "";
            foreach (LHMenuData md in thenTypeMenuItems)
            {
                if (md.IsChecked)
                {
                    title = md.Title;
                }
            }
            return title;
        }
        #endregion


        /// <summary>
        /// Sets the title desc.
        /// </summary>
        /// <param name="desc">Desc.</param>
        /// <param name="titleMenu">Title menu.</param>
        public void SetTitleDesc(string desc, LHTabView titleMenu)
        {
            // Blank or null text leaves tab 0 unchanged, so a null from GetDescLocationSelect
            // keeps the previous title.
            if (!string.IsNullOrWhiteSpace(desc))
            {
                titleMenu.RedrawIndex(0, desc);
            }
        }

        /// <summary>
        /// 跳转联动详情界面
        /// </summary>
        /// <param name="linkage">Linkage.</param>
        public void pushLinkagePage(LHIFTLinkageGroup linkage)
        {
            try
            {
                // The detail page gets an empty model string when the list was not opened for a
                // device.
                string model = "";
                if (currentDevice != null)
                {
                    model = currentDevice.model;
                }

                // The position is captured before the page opens, so the failure callback writes
                // back into the slot the linkage held at that time.
                int index = LinkageList.IndexOf(linkage);
                LHLinkagePage page = new LHLinkagePage(model, linkage);
                page.LinkageSaveFailedCallBack = (oldLinkage) =>
                {
                    // On a failed save the detail page hands back the earlier linkage, and a clone
                    // of it replaces the list entry, undoing edits made on the shared object.
                    LinkageList[index] = oldLinkage.Clone();
                };

                page.LinkageSaveSuccessCallBack = () =>
                {
                    // A successful save reloads the list through the page's refresh with false as
                    // its argument.
                    currentPage.OnRefresh(false);
                };

                // The push route depends on the page's own currentDevice: CustomPushAsync when it
                // is null, the standard navigation stack otherwise.
                if (currentPage.currentDevice == null)
                {
                    currentPage.CustomPushAsync(page);
                }
                else
                {
                    currentPage.Navigation.PushAsync(page);
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or pushing the page is logged and swallowed, so the
                // list stays where it was.
                LHLog.Log(LHLog.Error, "LHLinkageListViewModel pushLinkagePage " + ex.Message);
            }

        }

        /// <summary>
        /// 点击switch
        /// </summary>
        /// <returns>The switch changed.</returns>
        /// <param name="data">Data.</param>
        public async Task LinakgeSwitchChanged(string linakgeId, bool isOn)
        {
            if (!isSwitching)
            {
                // The flag is raised before the loading tip is shown, so a second tap during the
                // await is already ignored.
                isSwitching = true;
                await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.saving);
                // A fresh group holding only the id is enough to send the enable state; the object
                // shown in the list is not the one sent.
                LHIFTLinkageGroup linkageGroup = new LHIFTLinkageGroup();
                linkageGroup.linkageGroupId = linakgeId;
                linkageGroup.EnableLinkage(isOn ? 1 : 0, async (flag, warningTips) =>
                {
                    // The flag is cleared first, on success and on failure alike, so the switch
                    // accepts taps again as soon as the server answers.
                    isSwitching = false;
                    if (flag)
                    {
                        foreach (LHIFTLinkageGroup devLinkageGroup in LinkageList)
                        {
                            // Every list entry with the same id is updated, and entries with an
                            // empty id are skipped before Equals is called.
                            if (!string.IsNullOrEmpty(devLinkageGroup.linkageGroupId) && devLinkageGroup.linkageGroupId.Equals(linakgeId))
                            {
                                devLinkageGroup.enable = isOn ? 1 : 0;
                            }
                        }
                        await LHTips.instance.OnClose();

                        // A non-empty warning from the server is shown after the loading tip
                        // closes, even though the change succeeded.
                        if (!string.IsNullOrEmpty(warningTips))
                        {
                            await LHTipsWithAction.instance.ShowTipsWithClose(warningTips);
                        }
                    }
                    else
                    {
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.send_failed);
                    }
                });
            }
        }

        /// <summary>
        /// 获取缓存中此家庭或房间下的联动列表
        /// </summary>
        /// <returns>The load cache.</returns>
        /// <param name="positionId">Position identifier.</param>
        public void LoadCache(string positionId)
        {
            // Cached linkages for the given home or room id, as stored by SetLinkageCache.
            List<LHIFTLinkageGroup> linakgeListCache = LHIFTLinkageCache.GetPositionLinakgeListCache(positionId);
            // Only a non-empty cache replaces the list; a missing or empty cache leaves whatever
            // is already shown.
            if (linakgeListCache?.Count > 0)
            {
                SetCellRankByBaseDataList(linakgeListCache);
                LinkageList.ReplaceRange(linakgeListCache);
                currentPage.RefreshTable();
            }
        }

        /// <summary>
        /// 带筛选的获取联动列表
        /// </summary>
        /// <returns>The filter linkage list.</returns>
        /// <param name="homeId">Home identifier.</param>
        /// <param name="rooms">Rooms.</param>
        /// <param name="categorys">Categorys.</param>
        /// <param name="appIds">App identifiers.</param>
        /// <param name="option">Option.</param>
        /// <param name="startCount">Start count.</param>
        /// <param name="endCount">End count.</param>
        /// <param name="isLoadMore">If set to <c>true</c> is load more.</param>
        public void FetchFilterLinkageList(string homeId,
                                                             List<LHPositionItem> rooms = null,
                                                             List<string> categorys = null,
                                                             List<string> appIds = null,
                                                             string option = "",
                                                             int startCount = 0,
                                                             int endCount = 0,
                                                             bool isLoadMore = false)
        {
            // Without a logged-in user no request is sent; the busy flag and the refresh indicator
            // are still reset so the page does not stay loading.
            if (!LHUser.instance.IsLogin)
            {
                IsBusy = false;
                currentPage.StopRefresh();
                return;
            }
            // Paging arguments are kept only when homeId is blank and rooms is an empty list; a
            // null rooms list also takes this branch, because null == 0 is false.
            if (!string.IsNullOrWhiteSpace(homeId) || !(rooms?.Count == 0))
            {   // 全部和选择了家或房间的时候 请求全部！
                startCount = 0;
                // The fixed range 0 to 100000 asks for the whole list in one response and turns
                // off load-more for this call.
                endCount = 100000;
                isLoadMore = false;
            }

            LHIFTTTRequestManager.QueryFilterLinkageList(homeId, rooms, categorys, appIds, option,
                                                         startCount, endCount,
                                                         async (result, err) =>
                                                         {
                                                             if (err != null)
                                                             {
                                                                 await LHTips.instance.ShowFailed(err.Message);
                                                             }
                                                             else
                                                             {
                                                                 // Caching runs before merging, using the same
                                                                 // arguments and the range possibly widened above.
                                                                 SetLinkageCache(result, homeId, rooms, categorys,
                                                                                 appIds, option, startCount, endCount, isLoadMore);
                                                                 DealResultData(result, isLoadMore);
                                                                 // Recorded only on success, after the merge, so each
                                                                 // entry is the list length following one response.
                                                                 linkageCounts.Add(LinkageList.Count);
                                                             }
                                                             // Runs after both branches, so an error also ends
                                                             // the busy state and the refresh indicator.
                                                             IsBusy = false;
                                                             currentPage.StopRefresh();
                                                         });
        }

        /// <summary>
        /// Sets the linkage cache.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <param name="homeId">Home identifier.</param>
        /// <param name="rooms">Rooms.</param>
        /// <param name="categorys">Categorys.</param>
        /// <param name="appIds">App identifiers.</param>
        /// <param name="option">Option.</param>
        /// <param name="startCount">Start count.</param>
        /// <param name="endCount">End count.</param>
        /// <param name="isLoadMore">If set to <c>true</c> is load more.</param>
        void SetLinkageCache(List<LHIFTLinkageGroup> result, string homeId, List<LHPositionItem> rooms,
                                             List<string> categorys, List<string> appIds, string option,
                                            int startCount, int endCount, bool isLoadMore)
        {
            // Only a first page fetched without load-more is cached; later pages would overwrite
            // the cache with a partial list.
            if (startCount == 0 && !isLoadMore)
            {
                // A home with no rooms is cached under the home id; this case and the room case do
                // not look at categorys or appIds.
                if (!string.IsNullOrEmpty(homeId) && (rooms == null || rooms.Count <= 0)) // 选中了家，没有选房间
                {
                    LHIFTLinkageCache.SetPositionLinkageListCache(homeId, result);
                }
                else if (string.IsNullOrEmpty(homeId) && rooms != null && rooms.Count == 1) // 选中了房间
                {
                    // Exactly one room with a blank homeId is cached under that room's positionId;
                    // several rooms are not cached at all.
                    LHIFTLinkageCache.SetPositionLinkageListCache(rooms[0].positionId, result);
                }
                else if (string.IsNullOrEmpty(homeId) && (rooms == null || rooms.Count <= 0) &&
                         (categorys == null || categorys.Count <= 0) && (appIds == null || appIds.Count <= 0))
                {
                    // 所有的都没有选中
                    LHIFTLinkageCache.SetAllIFTLinkageListCache(result);
                }
            }
        }

        /// <summary>
        /// Deals the result data.
        /// </summary>
        /// <param name="result">Result.</param>
        /// <param name="isLoadMore">If set to <c>true</c> is load more.</param>
        void DealResultData(List<LHIFTLinkageGroup> result, bool isLoadMore)
        {
            // result is copied into a new collection, so later changes to LinkageList do not touch
            // the list the caller passed.
            tempLinkageList = new ObservableRangeCollection<LHIFTLinkageGroup>();
            tempLinkageList.AddRange(result);
            if (tempLinkageList.Count > 0)
            {
                if (isLoadMore)
                {    // 加载更多情况 只取没有加载的数据
                    // A non-empty result is appended to the current list on load-more and replaces
                    // it otherwise.
                    SetLoadMoreData(tempLinkageList);
                }
                else
                {
                    SetCommonData(tempLinkageList);
                }
            }
            else
            {
                if (isLoadMore)
                {
                    // An empty load-more page only sets the page's load-more state to true and
                    // keeps the list as it is.
                    currentPage.SetLoadMoreOk(true);
                }
                else
                {
                    // An empty normal refresh empties LinkageList, so a filter with no matches
                    // shows an empty table.
                    SetCellRankByBaseDataList(tempLinkageList);
                    LinkageList.ReplaceRange(tempLinkageList);
                }
                currentPage.RefreshTable();
            }
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        /// <param name="tempLinkages">Temp linkages.</param>
        void SetLoadMoreData(ObservableRangeCollection<LHIFTLinkageGroup> tempLinkages)
        {   // 刷新数据
            ObservableRangeCollection<LHIFTLinkageGroup> oldLinkages = new ObservableRangeCollection<LHIFTLinkageGroup>();
            // LinkageList is copied first because Union is lazy: ReplaceRange clears LinkageList
            // before reading data, and reading from LinkageList directly would then yield only the
            // new page.
            oldLinkages.AddRange(LinkageList);
            // Union keeps the old items first, then adds new items not already present under the
            // type's equality, so a repeated group from the server is not shown twice.
            IEnumerable<LHIFTLinkageGroup> data = oldLinkages.Union(tempLinkages);
            // data is enumerated twice, once for the rank and once for ReplaceRange; both pass
            // over the same copied and new items.
            SetCellRankByBaseDataList(data);
            LinkageList.ReplaceRange(data);
            currentPage.RefreshTable();
        }

        /// <summary>
        /// 除加载更多外的其他刷新情况
        /// </summary>
        /// <param name="tempLinkages">Temp linkages.</param>
        void SetCommonData(ObservableRangeCollection<LHIFTLinkageGroup> tempLinkages)
        {
            // Ranks the new items and replaces the whole list with them, then redraws the table.
            SetCellRankByBaseDataList(tempLinkages);
            LinkageList.ReplaceRange(tempLinkages);
            currentPage.RefreshTable();
        }
    }
}
