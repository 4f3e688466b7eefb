/*
 * Keeps linkage editing in step with the screens that show it: builds the two-level filter menus,
 * adds or replaces actions and conditions on a linkage, and fetches the linkages for a home or
 * room. The add and edit methods change the linkage's actionList, actionScenes or conditionList.
 * Each then calls MatchDevice to copy the action or condition name into the matching entry of the
 * shared DeviceList, and finally hands the linkage to the caller's callback. DeviceList and
 * currentAppDevices are static and shared by all callers, so they must be assigned before the Edit
 * methods or the device submenu are used.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace LHIFTCOM
{ 
    public class LHLinkageAdapterManager
    {
        /// <summary>
        /// Menu items are identified by comparing their Title and DataType with these localized
        /// strings, so every comparison depends on these exact values.
        /// </summary>
        public static readonly string FilterAll = LHIFTResources.LinkageConfig_All;
        public static readonly string FilterAllType = LHIFTResources.LinkageConfig_AllType;
        public static readonly string FilterOther = LHIFTResources.LinkageConfig_Other;
        public static readonly string FilterLinkage = LHIFTResources.LinkageConfig_Linkage;
        public static readonly string FilterLinkageAlarm = LHIFTResources.LinkageConfig_Alarm;
        public static readonly string FilterLinkageTimer = LHIFTResources.LinkageConfig_Timer;
        public static readonly string FilterLinkageDelay = LHIFTResources.LinkageConfig_Delay;
        public static readonly string FilterLinkagePush = LHIFTResources.LinkageConfig_Push;
        public static readonly string FilterDevice = LHIFTResources.LinkageConfig_Device;
        public static readonly string FilterVirtualDevice = LHIFTResources.LinkageConfig_VirtualDevice;
        public static readonly string FilterScene = LHIFTResources.LinkageConfig_Scene;

        public static readonly string Title_CurrentDevice = LHIFTResources.Linkage_Current_Device;
        public static readonly string Title_SystemSetting = LHIFTResources.Linkage_System_Setting;
        public static readonly string Title_Timer = LHIFTResources.Timer_Name;
        public static readonly string Title_Delay = LHIFTResources.Timer_Delay_Name;
        public static readonly string Title_VirtualDevice = LHIFTResources.Linkage_Device_Virtual;
        public static readonly string Title_Linkage = LHIFTResources.Linkage;
        public static readonly string Title_Scene = LHIFTResources.Scene;

        /// <summary>
        /// The type tags for current device, timer, delay, virtual device, linkage and scene are
        /// the same localized strings as the titles above, while home, room and appMessage are
        /// fixed literals.
        /// </summary>
        public static readonly string VirtualDeviceType_CurrentDevice = Title_CurrentDevice;
        public static readonly string VirtualDeviceType_Timer = Title_Timer;
        public static readonly string VirtualDeviceType_Delay = Title_Delay;
        public static readonly string VirtualDeviceType_VirtualDevice = Title_VirtualDevice;
        public static readonly string VirtualDeviceType_Home = "home";
        public static readonly string VirtualDeviceType_Room = "room";
        public static readonly string VirtualDeviceType_AppMessage = "appMessage";
        public static readonly string VirtualDeviceType_Linkage = Title_Linkage;
        public static readonly string VirtualDeviceType_Scene = Title_Scene;

        /// <summary>
        /// Read only when the device submenu is built, where it is grouped into one submenu entry
        /// per key.
        /// </summary>
        public static List<LHDeviceBase> currentAppDevices;

        /// <summary>
        /// Nested collection: each position entry is itself a list of virtual devices, which
        /// MatchDevice searches by VirtualDeviceId.
        /// </summary>
        public static ObservableRangeCollection<LHIFTPositionVirtualDevice> DeviceList;

        /// <summary>
        /// True only when both the title and the data type match; a null md matches only when title
        /// and dataType are also both null.
        /// </summary>
        public static bool CheckData(LHMenuData md, string title, string dataType)
        {
            if (md?.Title == title)
            {
                if (md?.DataType == dataType)
                {
                    return true;
                }
            }

            return false;
        }

        public static LHMenuData GetMenuDataItem(string title, string dataType, bool isChecked)
        {
            return new LHMenuData()
            {
                Title = title,
                DataType = dataType,
                IsChecked = isChecked
            };
        }


        /// <summary>
        /// Builds the submenu for the chosen main filter, each entry carrying the main filter as
        /// its DataType and marked checked when it equals the selected child. For example, with
        /// Linkage chosen and the Timer child selected, six entries are returned and only the Timer
        /// entry is checked.
        /// </summary>
        public static List<LHMenuData> GetChildMenuDataByType(LHMenuData mainMenuData, LHMenuData selectChildTypeMenuData,
            LHIFTApplication.AppDetailType appDetailType)
        {
            var resultList = new List<LHMenuData>();

            if (mainMenuData.Title == FilterAllType)
            {
                var defaultItem = GetMenuDataItem(FilterAll, FilterAllType, CheckData(selectChildTypeMenuData, FilterAll, FilterAllType));

                resultList.Add(defaultItem);
            }
            else if (mainMenuData.Title == FilterScene)
            {
                var defaultItem = GetMenuDataItem(FilterAll, FilterScene, CheckData(selectChildTypeMenuData, FilterAll, FilterAllType));

                resultList.Add(defaultItem);
            }
            else if (mainMenuData.Title == FilterLinkage)
            {
                var defaultItem = GetMenuDataItem(FilterAll, FilterLinkage, CheckData(selectChildTypeMenuData, FilterAll, FilterLinkage));
                resultList.Add(defaultItem);

                var alarmItem = GetMenuDataItem(FilterLinkageAlarm, FilterLinkage, CheckData(selectChildTypeMenuData, FilterLinkageAlarm, FilterLinkage));
                resultList.Add(alarmItem);

                var timerItem = GetMenuDataItem(FilterLinkageTimer, FilterLinkage, CheckData(selectChildTypeMenuData, FilterLinkageTimer, FilterLinkage));
                resultList.Add(timerItem);

                var delayItem = GetMenuDataItem(FilterLinkageDelay, FilterLinkage, CheckData(selectChildTypeMenuData, FilterLinkageDelay, FilterLinkage));
                resultList.Add(delayItem);

                var pushItem = GetMenuDataItem(FilterLinkagePush, FilterLinkage, CheckData(selectChildTypeMenuData, FilterLinkagePush, FilterLinkage));
                resultList.Add(pushItem);

                var otherItem = GetMenuDataItem(FilterOther, FilterLinkage, CheckData(selectChildTypeMenuData, FilterOther, FilterLinkage));
                resultList.Add(otherItem);

            }
            else if (mainMenuData.Title == FilterDevice)
            {
                var defaultItem = GetMenuDataItem(FilterAll, FilterDevice, CheckData(selectChildTypeMenuData, FilterAll, FilterDevice));
                resultList.Add(defaultItem);

                // One submenu entry per group key, in the order the dictionary yields them.
                var keys = LHDeviceFilterManager.GetDeviceListDic(currentAppDevices).Keys;
                foreach (var key in keys)
                {
                    var keyItem = GetMenuDataItem(key, FilterDevice, CheckData(selectChildTypeMenuData, key, FilterDevice));
                    resultList.Add(keyItem);
                }

                //虚拟设备是类型是区分应用的
                if (appDetailType == LHIFTApplication.AppDetailType.AppDetailTrigger)
                {
                    var virtualDeviceItem = GetMenuDataItem(FilterVirtualDevice, FilterDevice, CheckData(selectChildTypeMenuData, FilterVirtualDevice, FilterDevice));
                    resultList.Add(virtualDeviceItem);
                }

            }
            else if (mainMenuData.Title == FilterOther)
            {
                var defaultItem = GetMenuDataItem(FilterAll, FilterOther, CheckData(selectChildTypeMenuData, FilterAll, FilterOther));

                resultList.Add(defaultItem);
            }

            // A main filter title that matches none of the branches yields an empty list.
            return resultList;
        }

        public static void EditLinkageAction(LHIFTAction action, LHIFTLinkage currentLinkage, Action<LHIFTLinkage> LinkageAdapterCallBack)
        {
            // An empty actionId marks a new action: it takes the next scene position as its
            // serialNum. For example, with three scenes it gets 3 and its scene is appended at
            // index 3.
            if (String.IsNullOrEmpty(action.actionId))
            {
                var scount = currentLinkage.actionScenes.Count;
                action.serialNum = scount;
                // Delay-timer actions are recorded only as a scene, not in actionList.
                if (!action.appType.Equals(LHDelayTimer.APPTYPE))
                {
                    currentLinkage.actionList.Add(action);
                }
				currentLinkage.actionScenes.Add(new LHIFTActionScene(action, scount));
            }
            else
            {
                // An edit keeps the action's place in actionList and replaces its scene entry in
                // place; an action not found in actionList changes nothing.
                var index = currentLinkage.actionList.IndexOf(action);
                if (index != -1)
                {
                    var sceneIndex = currentLinkage.actionScenes.FindIndex(obj => obj.ActionSceneId == action.actionId);
                    currentLinkage.actionList.RemoveAt(index);
                    currentLinkage.actionList.Insert(index, action);
                    if (sceneIndex != -1)
                    {
                        // The edited action takes its scene's index as serialNum so the rebuilt
                        // scene keeps the same position.
                        action.serialNum = sceneIndex;
                        currentLinkage.actionScenes.RemoveAt(sceneIndex);
                        currentLinkage.actionScenes.Insert(sceneIndex, new LHIFTActionScene(action, sceneIndex));
                    }
                }
            }

            //匹配虚拟设备
            string deviceId = action.appId;
            string actionName = action.name;

            MatchDevice(deviceId, actionName);

            // The callback receives the same linkage object that was changed in place.
            LinkageAdapterCallBack?.Invoke(currentLinkage);
        }

        public static void EditMessageAction(LHIFTAction action, LHIFTLinkage currentLinkage, Action<LHIFTLinkage> LinkageAdapterCallBack)
        {
            // With no actions yet, the message action is appended and keeps whatever serialNum it
            // already had.
            if (currentLinkage.actionList.Count == 0)
            {
                currentLinkage.actionList.Add(action);

				currentLinkage.actionScenes.Add(new LHIFTActionScene(action, action.serialNum));
                
            }
            else
            {
                //插入动作的第0行
                action.serialNum = 0;

                // Otherwise it goes first in both lists, and CheckSerialNum then renumbers the
                // entries that were shifted down by one.
                currentLinkage.actionList.Insert(0, action);
				currentLinkage.actionScenes.Insert(0, new LHIFTActionScene(action, action.serialNum));

				//将所有的位置信息重新设置一边
				CheckSerialNum(currentLinkage);
            }

            //匹配虚拟设备
            string deviceId = action.appId;
            string actionName = action.name;

            MatchDevice(deviceId, actionName);

            LinkageAdapterCallBack?.Invoke(currentLinkage);
        }

        public static void EditLinkageCondition(LHIFTCondition condition, LHIFTLinkage currentLinkage, Action<LHIFTLinkage> LinkageAdapterCallBack)
        {
            // An empty conditionId marks a new condition, numbered by the current count and
            // appended; an existing one is replaced at its index, and one not found changes
            // nothing.
            if (String.IsNullOrEmpty(condition.conditionId))
            {
                condition.serialNum = currentLinkage.conditionList.Count;
                currentLinkage.conditionList.Add(condition);
            }
            else
            {
                var index = currentLinkage.conditionList.IndexOf(condition);
                if (index != -1)
                {
                    currentLinkage.conditionList.RemoveAt(index);
                    currentLinkage.conditionList.Insert(index, condition);
                }
            }

            //匹配虚拟设备
            string deviceId = condition.appId;
            string actionName = condition.name;

            MatchDevice(deviceId, actionName);

            LinkageAdapterCallBack?.Invoke(currentLinkage);
        }

        /// <summary>
        /// 联动配置，插入动作到第一个的时候，刷新位置
        /// </summary>
        /// <param name="linkage"></param>
        public static void CheckSerialNum(LHIFTLinkage linkage)
        {
            //从第1行开始刷新，第0行是插入的动作行
            for (int i = 1; i < linkage.actionScenes.Count; i++)
            {
                //动作列表serialNum是动作情景所在的位置  
                linkage.actionScenes[i].SerialNum = i;

                var actionSceneId = linkage.actionScenes[i].ActionSceneId;
                // Scenes are matched back to actions by id, so actions without an actionId keep
                // their old serialNum. For example, a scene shifted from index 0 to 1 gets
                // SerialNum 1, and so does its action.
                var sIndex = linkage.actionList.FindIndex(obj => obj.actionId != null && obj.actionId == actionSceneId);

                if (sIndex != -1)
                {
                    linkage.actionList[sIndex].serialNum = i;
                }
            }
        }

        /// <summary>
        /// 匹配界面上的虚拟设备
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="detailInfo"></param>
        public static void MatchDevice(string deviceId, string detailInfo)
        {
            // Both indexes stay -1 when no device in any position has this id, and nothing is
            // changed.
            int mIndex = -1;
            int positionIndex = -1;
            LHIFTVirtualDevice device = null;

            foreach (LHIFTPositionVirtualDevice item in DeviceList)
            {
                foreach (var oidDevice in item)
                {
                    if (oidDevice.VirtualDeviceId == deviceId)
                    {
                        //找到目标
                        positionIndex = DeviceList.IndexOf(item);

                        mIndex = item.IndexOf(oidDevice);

                        device = oidDevice;

                        // The break only leaves the inner loop, so if the id appears under more
                        // than one position, the last one found is the one updated.
                        break;
                    }
                }
            }

            if (positionIndex != -1 && mIndex != -1)
            {
                var position = DeviceList[positionIndex];

                // The device and its position are removed and inserted again at the same indexes,
                // which raises remove and add notifications on both collections for the updated
                // entry.
                position.RemoveAt(mIndex);

                device.DetailInfo = detailInfo;
                position.Insert(mIndex, device);

                DeviceList.RemoveAt(positionIndex);
                DeviceList.Insert(positionIndex, position);
            }
        }


        /// <summary>
        /// 获取位置下所有的联动
        /// </summary>
        /// <param name="currPosition"></param>
        /// <param name="CompletionHandle"></param>
        public static void FetchPositionLinkageList(LHPosition currPosition, Action<List<LHIFTLinkageGroup>, Exception> CompletionHandle)
        {
            // A null position gives a null id, and since its type is not Home it is treated as a
            // room.
            String positionId = currPosition?.PositionId;
            String positionType = currPosition?.PositionType == LHPosition.PType.Position_Home ? "home" : "room";

            // Rooms are queried through a one-item position list with an empty first argument,
            // while homes pass their id directly; both pass the result and error straight to
            // CompletionHandle.
            if (positionType == "room")
            {
                var pItem = new LHPositionItem(positionType, positionId);
                var pItems = new List<LHPositionItem>();
                pItems.Add(pItem);

                LHIFTTTRequestManager.QueryPositionLinkageList("", pItems, null, null, "", 0, 0, (result, err) =>
                {
                    CompletionHandle?.Invoke(result, err);
                });
                return;
            }

            LHIFTTTRequestManager.QueryPositionLinkageList(positionId, null, null, null, "", 0, 0, (result, err) =>
            {
                CompletionHandle?.Invoke(result, err);
            });
        }
    }
}
