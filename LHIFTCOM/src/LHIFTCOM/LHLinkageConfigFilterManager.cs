/*
 * Narrows the shared grouped option list to one filter choice. FilterLinkageOptionByType picks a
 * helper by the menu item's DataType. Each helper reads the current DeviceList and either selects
 * whole groups or gathers matching items into one new untitled group, and the result then replaces
 * DeviceList's contents. Because the helpers read the same list that gets replaced, a later filter
 * works on what an earlier one left. Linkage filters look only at the first linkage of each
 * linkage group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using MvvmHelpers;

namespace LHIFTCOM
{
	public class LHLinkageConfigFilterManager
	{
		/// <summary>
		/// Must be set before filtering; it is both the source every helper reads and the target
		/// the dispatcher overwrites.
		/// </summary>
		public static ObservableRangeCollection<LHIFTPositionVirtualDevice> DeviceList;
		public static void FilterLinkageOptionByType(List<LHDeviceBase> currentAppDevices, LHMenuData selectMenuData=null)
		{
			// Without a menu item, a default is built with Title FilterAllType and DataType
			// FilterAll.
			if (selectMenuData == null) {
				selectMenuData = new LHMenuData {
					Title = LHLinkageAdapterManager.FilterAllType,
					DataType = LHLinkageAdapterManager.FilterAll};
			}
			// A DataType matching none of the five branches leaves DeviceList unchanged.
			if (selectMenuData.DataType == LHLinkageAdapterManager.FilterAllType) {
				// The groups are copied out first so ReplaceRange, which clears before adding, is
				// not handed the collection it clears; the same groups come back in order.
				List<LHIFTPositionVirtualDevice> copyList = new List<LHIFTPositionVirtualDevice> ();
				copyList.AddRange (DeviceList);

				DeviceList.ReplaceRange (copyList);
			}else if (selectMenuData.DataType == LHLinkageAdapterManager.FilterLinkage) {
				List<LHIFTPositionVirtualDevice> copyList = FilterLinkagesByType (selectMenuData);

				DeviceList.ReplaceRange (copyList);
			}else if(selectMenuData.DataType == LHLinkageAdapterManager.FilterDevice){
				List<LHIFTPositionVirtualDevice> copyList = FilterDevicesByType (selectMenuData,currentAppDevices);

				DeviceList.ReplaceRange (copyList);

			}else if(selectMenuData.DataType == LHLinkageAdapterManager.FilterScene){
				List<LHIFTPositionVirtualDevice> copyList = FilterScenesByType (selectMenuData);

				DeviceList.ReplaceRange (copyList);
			}else if (selectMenuData.DataType == LHLinkageAdapterManager.FilterOther) {
				List<LHIFTPositionVirtualDevice> copyList = FilterOtherByType (selectMenuData);
				DeviceList.ReplaceRange (copyList);
			}
		}

		/// <summary>
		/// With Title FilterAll, returns the first linkage-titled group followed by an empty group.
		/// Otherwise it returns one group holding the items from all linkage-titled groups that
		/// pass the chosen sub-filter: alarm, push, delay, timer or other.
		/// </summary>
		public static List<LHIFTPositionVirtualDevice> FilterLinkagesByType(LHMenuData selectMenuData){
			var list = new List<LHIFTPositionVirtualDevice> ();
			var alarmList = new LHIFTPositionVirtualDevice ();
			foreach(var positionVirtual in DeviceList)
			{
				if (positionVirtual?.Title == LHLinkageAdapterManager.Title_Linkage) {
					if (selectMenuData.Title == LHLinkageAdapterManager.FilterAll) {
						list.Add (positionVirtual);
						// break leaves the outer loop, so only the first linkage-titled group is
						// returned.
						break;
					}
					
					foreach (var device in positionVirtual) {
						if (device?.RealDevice != null) {
							var group = device.RealDevice as LHIFTLinkageGroup;
							if (selectMenuData.Title == LHLinkageAdapterManager.FilterLinkageAlarm) {
								if (group?.option == "alarm") {
									alarmList.Add (device);
									continue;
								}
							}
							if(selectMenuData.Title == LHLinkageAdapterManager.FilterLinkagePush){
								// Push matches when notifyMethod contains "p", or else when an
								// action of the first linkage has "app.mobilepush" in its appType
								// or appId; the inner break keeps one add per item.
								if (!string.IsNullOrWhiteSpace (group.notifyMethod) && group.notifyMethod.Contains ("p")) {
									alarmList.Add (device);
									continue;
								}
								var actionList = group?.linkages?.FirstOrDefault()?.actionList;
								if (actionList == null || actionList.Count < 1) {
									continue;
								}
								foreach (var lhiftAction in actionList) {
									if (lhiftAction.appType.Contains ("app.mobilepush") || lhiftAction.appId.Contains ("app.mobilepush")) {
										alarmList.Add (device);
										break;
									}
								}
							}
							if(selectMenuData.Title == LHLinkageAdapterManager.FilterLinkageDelay){
								bool hasDelay = false;
								var actionSceneList = group?.linkages?.FirstOrDefault()?.actionScenes;
								// Delay matches when any action scene has delayTime above zero; a
								// linkage without action scenes is skipped.
								if(actionSceneList == null || actionSceneList.Count < 1){
									continue;
								}
								foreach(var lhiftActionScene in actionSceneList){
									if(lhiftActionScene.delayTime > 0){
										alarmList.Add (device);
										hasDelay = true;
										break;
									}
								}
								if (hasDelay) {
									continue;
								}
							}
							if(selectMenuData.Title == LHLinkageAdapterManager.FilterLinkageTimer){
								bool hasTimer = false;
								var conditionList = group?.linkages?.FirstOrDefault()?.conditionList;
								if (conditionList == null || conditionList.Count < 1) {
									continue;
								}
								foreach (var lhiftCondition in conditionList) {
									// Timer matches a condition whose appType or appId contains
									// "app.timer".
									if (lhiftCondition.appType.Contains ("app.timer") || lhiftCondition.appId.Contains ("app.timer")) {
										alarmList.Add (device);
										hasTimer = true;
										break;
									}
								}
								if (hasTimer) {
									continue;
								}
							}
							// Other keeps an item only if it is not an alarm, has no "p" notify
							// method, no timer condition, no push action and no delayed scene;
							// missing or empty lists count as no match.
							if(selectMenuData.Title == LHLinkageAdapterManager.FilterOther){
								var conditionList = group?.linkages?.FirstOrDefault()?.conditionList;
								var actionList = group?.linkages?.FirstOrDefault()?.actionList;
								var actionSceneList = group?.linkages?.FirstOrDefault()?.actionScenes;

								if (group?.option == "alarm") {
									continue;
								}
								if(!string.IsNullOrWhiteSpace (group.notifyMethod) && group.notifyMethod.Contains ("p")) {
									continue;
								}
								
								if (conditionList?.Count > 0) {
									bool hasTimer = false;
									foreach (var lhiftCondition in conditionList) {
										if (lhiftCondition.appType.Contains ("app.timer") || lhiftCondition.appId.Contains ("app.timer")) {
											hasTimer = true;
											break;
										}
									}
									if(hasTimer)
									{
										continue;
									}
								}
								if (actionList?.Count > 0) {
									bool hasPush = false;
									foreach (var lhiftAction in actionList) {
										if (lhiftAction.appType.Contains ("app.mobilepush") || lhiftAction.appId.Contains ("app.mobilepush")) {
											hasPush = true;
											break;
										}
									}
									if(hasPush)
									{
										continue;
									}
								}
								if (actionSceneList?.Count > 0) {
									bool hasDelay = false;
									foreach (var lhiftActionScene in actionSceneList) {
										if (lhiftActionScene.delayTime > 0) {
											hasDelay = true;
											break;
										}
									}
									if(hasDelay)
									{
										continue;
									}
								}
								alarmList.Add (device);
							}
						}
					}
				}
			}
			// This group is added even when nothing matched.
			list.Add (alarmList);
			return list;
		}

		/// <summary>
		/// Title FilterAll keeps whole virtual-device, home and room groups, and
		/// FilterVirtualDevice keeps only virtual-device groups. Any other Title selects an entry
		/// of the dictionary built from currentAppDevices. Items of home, room and current-device
		/// groups whose did equals one of that entry's keys are then merged into one group.
		/// </summary>
		public static List<LHIFTPositionVirtualDevice> FilterDevicesByType(LHMenuData selectMenuData, List<LHDeviceBase> currentAppDevices){
			var list = new List<LHIFTPositionVirtualDevice> ();
			var alarmList = new LHIFTPositionVirtualDevice ();
			if(selectMenuData.Title == LHLinkageAdapterManager.FilterAll){
				foreach(var v in DeviceList)
				{
					if (v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_VirtualDevice || 
						v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_Home || 
						v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_Room) {
						list.Add (v);
					}
				}
			}else if(selectMenuData.Title == LHLinkageAdapterManager.FilterVirtualDevice){
				foreach(var v in DeviceList)
				{
					if (v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_VirtualDevice) {
						list.Add (v);
					}
				}
			}else{
				foreach(var v in DeviceList)
				{
					if (v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_Home || 
						v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_Room ||
						v?.VirtualDeviceType == LHLinkageAdapterManager.VirtualDeviceType_CurrentDevice) {
						// The dictionary is rebuilt for each qualifying group.
						var dict = LHDeviceFilterManager.GetDeviceListDic (currentAppDevices)?[selectMenuData.Title];
						foreach (var device in v) {
							if (device?.RealDevice != null) {
								
								var realDevice = device.RealDevice as LHDeviceBase;
								foreach (var kv in dict) {
									if (kv.Key != null) {
										if (realDevice?.did == kv.Key) {
											alarmList.Add (device);
										}
									}
								}
							}
						}
					}
				}
				// Only this branch returns a merged group; the other two return the original
				// groups.
				list.Add (alarmList);
			}
			return list;
		}

		/// <summary>
		/// Only Title FilterAll yields anything, namely the Title_Scene groups; any other Title
		/// returns an empty list, which then empties DeviceList.
		/// </summary>
		public static List<LHIFTPositionVirtualDevice> FilterScenesByType(LHMenuData selectMenuData){
			var list = new List<LHIFTPositionVirtualDevice> ();
			var alarmList = new LHIFTPositionVirtualDevice ();
			if(selectMenuData.Title == LHLinkageAdapterManager.FilterAll){
				foreach(var v in DeviceList)
				{
					if (v?.Title == LHLinkageAdapterManager.Title_Scene) {
						list.Add (v);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Only Title FilterAll yields anything: the system setting, timer and delay groups,
		/// matched by title.
		/// </summary>
		public static List<LHIFTPositionVirtualDevice> FilterOtherByType(LHMenuData selectMenuData){
			var list = new List<LHIFTPositionVirtualDevice> ();
			var alarmList = new LHIFTPositionVirtualDevice ();
			if(selectMenuData.Title == LHLinkageAdapterManager.FilterAll){
				foreach(var v in DeviceList)
				{
					if (v?.Title == LHLinkageAdapterManager.Title_SystemSetting || 
						v?.Title == LHLinkageAdapterManager.Title_Timer || 
						v?.Title == LHLinkageAdapterManager.Title_Delay) {
						list.Add (v);
					}
				}
			}
			return list;
		}


	}
}
