/*
 * Wraps raw devices and scenes into display records for home and room lists. LHPositionDevice
 * copies a device's identity and status fields and tags it with the home or room it is shown
 * under; its static builders apply that tagging to a whole list. FetchPositionDevices resolves a
 * place id against the cached homes, trying it first as a home id and then as a room id in any
 * home. FetchCurrentHomeDevice waits for the home list to load and then uses the cached primary
 * home. LHDeviceShowDesc groups LHPositionDesc entries under a title, and each entry wraps a
 * linkage group or a scene.
 */
using System;

using LHAbstractLogic;
using System.Collections.Generic;
using LorlaRia;

namespace CynoRen
{
    /// <summary>
    /// 显示用设备分类类
    /// </summary>
    public class LHDeviceShowDesc : List<LHPositionDesc>
    {
        public string Title { get; set; }

        public LHDeviceShowDesc(string Title)
        {
            this.Title = Title;
        }

        public static IList<LHDeviceShowDesc> All { get; private set; }
    }

    /// <summary>
    /// 显示用设备子类型类
    /// </summary>
    public class LHPositionDesc : IComparable
    {
        public string IconName { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Keeps the linkage group or scene this entry was built from, so callers can get back to
        /// the source object.
        /// </summary>
        public object obj { get; set; }

        public LHPositionDesc(LHIFTLinkageGroup linkageGroup)
        {
            IconName = linkageGroup.IconName;
            Name = linkageGroup.name;
            Id = linkageGroup.linkageGroupId;
            obj = linkageGroup;
        }

        public LHPositionDesc(LHIFTScene scene)
        {
            
            IconName = scene.IconId;
            Name = scene.Name;
            Id = scene.SceneId;
            obj = scene;
        }
        /// <summary>
        /// Reports every pair as equal, so sorting these entries gives no ordering by any field.
        /// </summary>
        public int CompareTo(object obj)
        {
            return 0;
        }
    }

    /// <summary>
    /// 显示用设备类
    /// </summary>
    public class LHPositionDevice : LHDeviceBase, IComparable
    {
        public bool IsHead = true;
        /// <summary>
        /// 设备数据类
        /// </summary>
        /// <value>The device data.</value>
        public LHDeviceBase DeviceData { get; set; }

        /// <summary>
        /// 设备显示用类型
        /// </summary>
        /// <value>The type of the device.</value>
        public string DeviceType { get; set; }

        /// <summary>
        /// 设备的标题
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// 显示属性状态
        /// </summary>
        /// <value>The editing.</value>
        public int Editing { get; set; }

        /// <summary>
        /// 是否是新增设备
        /// </summary>
        /// <value><c>true</c> if this instance is new add; otherwise, <c>false</c>.</value>
        public bool IsNewAdd { get; set; }

        /// <summary>
        /// 如果是表分享相关的，判断是否是自己的
        /// </summary>
        /// <value><c>true</c> if this instance is iam; otherwise, <c>false</c>.</value>
        public bool IsIam { get; set; }

        /// <summary>
        /// 表示位置类型 home/room
        /// </summary>
        /// <value>The type of the position.</value>
        public string PositionType { get; set; }

        /// <summary>
        /// 表示位置id
        /// </summary>
        /// <value>The position identifier.</value>
        public string PositionId { get; set; }

        /// <summary>
        /// 表示位置名称
        /// </summary>
        /// <value>The name of the position.</value>
        public string PositionName { get; set; }

        /// <summary>
        /// 显示离线黑区
        /// </summary>
        /// <value><c>true</c> if this instance is show offline; otherwise, <c>false</c>.</value>
        public bool IsShowOffline { get; set; }

        /// <summary>
        /// 显示低电量
        /// </summary>
        /// <value><c>true</c> if this instance is show low power; otherwise, <c>false</c>.</value>
        public bool IsShowLowPower { get; set; }

        /// <summary>
        /// Copies the base device fields so this object can stand in for the device itself, while
        /// DeviceData keeps the original. IsShowOffline starts as the inverse of IsOnline, and the
        /// position fields stay null until a builder sets them.
        /// </summary>
        public LHPositionDevice(LHDeviceBase device)
        {
            did = device.did;
            name = device.name;
            model = device.model;
            IsOnline = device.IsOnline;
            parentId = device.parentId;
            AttrUpdateTime = device.AttrUpdateTime;
            iconName = device.iconName;
            icon = device.icon;

            IsShowOffline = !device.IsOnline;
            DeviceData = device;
        }

        /// <summary>
        /// Orders by PositionType, then by PositionName when the types match. When the types
        /// differ, the result depends only on this object's type: "home" returns 1 and anything
        /// else returns -1. So when a home entry is compared with a room entry, the home entry
        /// sorts after it. A failed cast or a null argument is logged and leaves the result at 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            int eq = 0;
            try
            {
                LHPositionDevice that = (LHPositionDevice)obj;
                eq = String.Compare(this.PositionType, that.PositionType);
                if (eq == 0)
                {
                    eq = String.Compare(this.PositionName, that.PositionName);
                }
                else
                {
                    if (PositionType == "home")
                    {
                        eq = 1;
                    }
                    else
                    {
                        eq = -1;
                    }
                }
            }
            catch (Exception exp)
            {
                LHLog.Log(LHLog.Error, "LHPositionDevice CompareTo line64 " + exp.Message);
            }

            return eq;
        }

        /// <summary>
        /// 获取当前家庭设备列表
        /// </summary>
        /// <param name="deviceList">Device list.</param>
        /// <param name="completion">Completion.</param>
        public static void FetchCurrentHomeDevice(
            List<LHDeviceBase> deviceList, 
            Action<List<LHPositionDevice>, Exception> completion)
        {

            LHHome currentHome;

            var posDeviceList = new List<LHPositionDevice>();

            // The homes passed to the callback are only checked for being non-empty; the list is
            // built from LHPositionCache's primary home instead. With no homes, the completion
            // gets a null list and the fetch error.
            LHHome.FetchHomesForUI((homes, error) =>
            {
                if(homes != null && homes.Count > 0){
                    currentHome = LHPositionCache.GetPrimaryHome();
                    posDeviceList = BuildHomeDeviceList(currentHome,deviceList);
                    completion.Invoke(posDeviceList, null);
                } else{
                    completion(null, error);
                }
            }, "");
        }

        /// <summary>
        /// Tags every device in deviceList with the home's name, the home's id and the type "home".
        /// A null home gives an empty list.
        /// </summary>
        public static List<LHPositionDevice> BuildHomeDeviceList(
            LHHome currentHome,
            List<LHDeviceBase> deviceList){

            var posDeviceList = new List<LHPositionDevice>();
            if(currentHome == null){
                return posDeviceList;
            }

            var deviceIds = currentHome.DeviceIds;
            var sceneIds = currentHome.SceneIds;

            foreach (var device in deviceList)
            {
                LHPositionDevice posDevice = new LHPositionDevice(device);
                posDevice.PositionName = currentHome.Name;
                posDevice.PositionId = currentHome.HomeId;
                posDevice.PositionType = "home";

                posDeviceList.Add(posDevice);
            }

            return posDeviceList;
        }

        /// <summary>
        /// Keeps only the devices whose did appears in the room's DeviceIds or SceneIds, and tags
        /// each with the room's name, id and type "room". For example, a room listing ids {a, b}
        /// with devices a and c yields one entry, for a. A null room gives an empty list.
        /// </summary>
        public static List<LHPositionDevice> BuildRoomDeviceList(
            LHRoom currentRoom,
            List<LHDeviceBase> deviceList){
            var posDeviceList = new List<LHPositionDevice>();
            if(currentRoom == null){
                return posDeviceList;
            }

            var deviceIds = currentRoom.DeviceIds;
            var sceneIds = currentRoom.SceneIds;

            foreach (var device in deviceList)
            {
                if (deviceIds.Contains(device.did) || sceneIds.Contains(device.did))
                {
                    LHPositionDevice posDevice = new LHPositionDevice(device);
                    posDevice.PositionName = currentRoom.Name;
                    posDevice.PositionId = currentRoom.RoomId;
                    posDevice.PositionType = "room";

                    posDeviceList.Add(posDevice);
                }
            }
            return posDeviceList;
        }

        /// <summary>
        /// Fetchs the position devices.
        /// </summary>
        /// <param name="placdId">Place identifier.</param>
        /// <param name="deviceList">Device list.</param>
        /// <param name="completion">Completion.</param>
        /// <param name="homeId">Home identifier.</param>
        public static void FetchPositionDevices(
            string placdId, 
            List<LHDeviceBase> deviceList, 
            Action<List<LHPositionDevice>, Exception> completion, string homeId = "")
        {
            var posDeviceList = new List<LHPositionDevice>();

            var homeList = LHPositionCache.GetHomeListCache();
            // With no cached homes the completion gets the empty list.
            if (homeList != null && homeList.Count > 0)
            {
                // A home match takes precedence: devices are tagged with that home, and rooms are
                // not searched.
                LHHome currentHome = homeList.Find((LHHome obj) => { return obj.HomeId.Equals(placdId); });

                if(currentHome!= null){
                    posDeviceList = BuildHomeDeviceList(currentHome,deviceList);
                } else{
                    // Otherwise placdId is looked up as a room id in every cached home. Matches
                    // from each home are appended, so the result combines all homes.
                    foreach (var home in homeList)
                    {
                        var room = home.Rooms.Find((LHRoom obj) => obj.RoomId.Equals(placdId));
                        if(room != null){
                            posDeviceList.AddRange(BuildRoomDeviceList(room,deviceList));
                        }
                    }

                }
            }

            // Completion runs synchronously with a null error on every path. No match, or an empty
            // cache, yields an empty list.
            completion(posDeviceList, null);
        }

        /// <summary>
        /// 打印设备属性
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            return string.Format("[LHPositionDevice: Did={0}, DeviceName={1}, DeviceModel={2}, PositionType={3}, PositionName={4}, offline={5}]", 
                                 did, name, model, PositionType, PositionName,IsShowOffline);
        }

        /// <summary>
        /// The hash depends only on did, so two wrappers of the same device hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return did.GetHashCode();
        }
    }
}
