/*
 * Builds the grouped option list shown when configuring a linkage. Each Add method wraps one kind
 * of source in LHIFTVirtualDevice items: the current device, a timer, a delay, an app message,
 * virtual devices, a position's linkages or scenes, or home and room devices. It collects them
 * into one titled LHIFTPositionVirtualDevice group, stamps each item's CellRank and appends the
 * group to the shared static DeviceList. The static currentPage and DeviceList must be set before
 * any Add method runs, and groups appear in the order the methods are called.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using MvvmHelpers;

namespace LHIFTCOM
{
	public class LHLinkageConfigAddManager
	{
		/// <summary>
		/// Its currentDevice decides which device is singled out or excluded, and its selectIsRoom,
		/// choose and selectHome pick the position whose scenes are read.
		/// </summary>
		public static LHLinkageAdapterApplicationPage currentPage;
		/// <summary>
		/// The Add methods only append groups here; nothing in this class clears or reorders it.
		/// </summary>
		public static ObservableRangeCollection<LHIFTPositionVirtualDevice> DeviceList;
		public static void AddCurrentDevice (List<LHDeviceBase> cacheDevices)
		{
			var title = LHLinkageAdapterManager.Title_CurrentDevice;
			// Matches the page's current device by did among the cached devices; if it is not
			// cached, no current-device group is added.
			var d = cacheDevices.Find(obj => currentPage.currentDevice.did.Equals(obj.did));
			if (d == null) {
				return;
			}
			var v = new LHIFTPositionVirtualDevice (title, LHLinkageAdapterManager.VirtualDeviceType_CurrentDevice, null);
			v.Add (new LHIFTVirtualDevice (d));
			SetCellRankByBaseDataList (v);
			DeviceList.Add (v);
		}

		/// <summary>
		/// Timer, delay and app-message groups are added unconditionally, each holding one new
		/// item.
		/// </summary>
		public static void AddTimer(){
			var v = new LHIFTPositionVirtualDevice (LHLinkageAdapterManager.Title_Timer, LHLinkageAdapterManager.VirtualDeviceType_Timer, null);
			var di = new LHIFTVirtualDevice (new LHDataTimer ());
			v.Add (di);
			SetCellRankByBaseDataList (v);
			DeviceList.Add (v);
		}
		public static void AddDelayTimer(){
			var v = new LHIFTPositionVirtualDevice (LHLinkageAdapterManager.Title_Delay, LHLinkageAdapterManager.VirtualDeviceType_Delay, null);
			var di = new LHIFTVirtualDevice (new LHDelayTimer(0, 1, 1));
			v.Add (di);
			SetCellRankByBaseDataList (v);
			DeviceList.Add (v);
		}
		public static void AddAppPushMessage(){
			var v = new LHIFTPositionVirtualDevice (LHLinkageAdapterManager.Title_SystemSetting, LHLinkageAdapterManager.VirtualDeviceType_AppMessage, null);
			var di = new LHIFTVirtualDevice (new LHAppMessage());
			v.Add (di);
			SetCellRankByBaseDataList (v);
			DeviceList.Add (v);
		}
		public static void AddVirtualDevice(List<LHVirtualPositionDevice> positionDevices, LHPosition currentPosition)
		{
			var v = new LHIFTPositionVirtualDevice (LHLinkageAdapterManager.Title_VirtualDevice, LHLinkageAdapterManager.VirtualDeviceType_VirtualDevice, null);
			List<LHVirtualPositionDevice> virtualPositionDevices;
			// With no position every virtual device is offered; otherwise only those whose did
			// equals the position's id, or for a home any of its rooms' ids (not the home's own
			// id).
			if (currentPosition != null) {
				var positionIds = new List<string> ();
				if (currentPosition.PositionType == LHPosition.PType.Position_Home) {
					foreach (var s in ((LHHome)currentPosition).Rooms) {
						positionIds.Add (s.RoomId);
					}
				} else {
					positionIds.Add (currentPosition?.PositionId);
				}
				virtualPositionDevices = positionDevices.FindAll (obj => positionIds.Contains (obj.did));
			} else {
				virtualPositionDevices = positionDevices;
			}

			foreach (var by in virtualPositionDevices) {
				var l = new LHIFTVirtualDevice (by);
				v.Add (l);
			}
			// An empty virtual-device group is not added.
			if (v.Count > 0) {
				SetCellRankByBaseDataList (v);
				DeviceList.Add (v);
			}
		}
		public static void AddPositionLinkages(LHLinkageAdapterApplicationPage currentPage){
			// Because ?? binds tighter than ?:, a selected room uses choose as is, while otherwise
			// selectHome is used, falling back to the primary home when it is null; this reads the
			// passed page, not the static field.
			LHPosition p = currentPage.selectIsRoom ? currentPage.choose : currentPage.selectHome ?? LHPositionCache.GetPrimaryHome ();
			var positionId = p?.PositionId;
			var list = LHIFTLinkageCache.GetPositionLinakgeListCache (positionId);
			if (list?.Count > 0) {
				var v = new LHIFTPositionVirtualDevice (LHLinkageAdapterManager.Title_Linkage, LHLinkageAdapterManager.VirtualDeviceType_Linkage,positionId);
				foreach (var lhiftLinkageGroup in list) {
					// Linkage groups with blank names are left out, so the group may end up with
					// fewer items than the cache list, or none, and is still added.
					if (!string.IsNullOrWhiteSpace (lhiftLinkageGroup.name)) {
						v.Add (new LHIFTVirtualDevice (lhiftLinkageGroup));
					}
				}

				SetCellRankByBaseDataList (v);
				DeviceList.Add (v);
			}
		}
		public static void AddPositionScenes(){
			LHPosition p = currentPage.selectIsRoom ? currentPage.choose : currentPage.selectHome ?? LHPositionCache.GetPrimaryHome ();
			var positionId = p?.PositionId;
			var list = LHIFTSceneCache.GetPositionSceneListCache (positionId);
			if (list != null && list.Count > 0) {
				var v = new LHIFTPositionVirtualDevice (LHLinkageAdapterManager.Title_Scene, LHLinkageAdapterManager.VirtualDeviceType_Scene,positionId);
				foreach (var lhiftScene in list) {
					if (!string.IsNullOrWhiteSpace (lhiftScene.Name)) {
						v.Add (new LHIFTVirtualDevice (lhiftScene));
					}
				}
				SetCellRankByBaseDataList (v);
				DeviceList.Add (v);
			}
		}
		/// <summary>
		/// The home group is added before the room groups, so it precedes them in DeviceList.
		/// </summary>
		public static void AddCurrentHomeDevices(List<LHDeviceBase> cacheDevices, List<LHDeviceBase> currentAppDevices, LHHome currentHome){
			AddHomeDevices (cacheDevices, currentAppDevices, currentHome);
			AddRoomDevices (cacheDevices, currentAppDevices, currentHome);
		}
		public static void AddHomeDevices(List<LHDeviceBase> cacheDevices, List<LHDeviceBase> currentAppDevices, LHHome currentHome){
			if(currentHome.DeviceCount > 0)
			{ 
				List<LHDeviceBase> arr = new List<LHDeviceBase> ();
				arr = cacheDevices.FindAll (obj => currentHome.DeviceIds.Contains (obj.did));
				if(arr.Count > 0)
				{
					var v = new LHIFTPositionVirtualDevice(currentHome.Name, LHLinkageAdapterManager.VirtualDeviceType_Home , currentHome.HomeId);
					foreach (var da in arr) {
						// Every matched device, the current one included, is recorded in
						// currentAppDevices, but the current device is not shown in the home
						// group.
						currentAppDevices.Add (da);
						if (currentPage.currentDevice == null || !da.did.Equals (currentPage.currentDevice.did)) {
							var l = new LHIFTVirtualDevice (da);
							v.Add (l);
						}
					}
					SetCellRankByBaseDataList (v);
					DeviceList.Add (v);
				}
			}
		}
		public static void AddRoomDevices(List<LHDeviceBase> cacheDevices, List<LHDeviceBase> currentAppDevices, LHHome currentHome){
			foreach (var room in currentHome.Rooms)
			{
				List<LHDeviceBase> arr = new List<LHDeviceBase> ();
				arr = cacheDevices.FindAll (obj => room.DeviceIds.Contains (obj.did));
				AddCurrentRoomDevices (room, arr, currentAppDevices);
			}
		}
		public static void AddCurrentRoomDevices(LHPosition room, List<LHDeviceBase> cacheDevices, List<LHDeviceBase> currentAppDevices){
			if(cacheDevices?.Count > 0)
			{
				var v = new LHIFTPositionVirtualDevice(room.Name, LHLinkageAdapterManager.VirtualDeviceType_Room, room.PositionId);
				foreach (var d in cacheDevices) {
					// Unlike the home case, the current device is also kept out of
					// currentAppDevices here.
					if (currentPage.currentDevice == null || !d.did.Equals (currentPage.currentDevice.did)) {
						var l = new LHIFTVirtualDevice (d);
						v.Add (l);
						currentAppDevices.Add (d);
					}
				}
				SetCellRankByBaseDataList (v);
				DeviceList.Add (v);
			}
		}

		/// <summary>
		/// Ranks items by position so the list can style a lone, first, middle or last cell. A
		/// single item gets "13"; otherwise the first gets "1", the last "3" and the rest "2", so
		/// four items get "1","2","2","3". An empty group is left untouched. The argument must
		/// enumerate LHBaseData, or the cast throws InvalidCastException.
		/// </summary>
		public static void SetCellRankByBaseDataList (Object obj){
			var items = (IEnumerable<LHBaseData>)obj;
			var objList = new List<LHBaseData> ();
			foreach (var item in items) {
				objList.Add (item);
			}
			if(objList != null && objList.Count > 0)
			{
				for (int i = 0; i < objList.Count; i++) {
					var baseData = objList [i];
					if (objList.Count == 1) {
						baseData.CellRank = "13";
						return;
					}
					if (i == 0) {
						baseData.CellRank = "1";
						continue;
					}
					if (i == objList.Count - 1) {
						baseData.CellRank = "3";
						continue;
					}

					baseData.CellRank = "2";
				}
			}
		}
	}
}
