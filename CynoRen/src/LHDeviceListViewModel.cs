/*
 * Builds the grouped device list a device screen binds to, from either cached devices or a fresh
 * fetch for a home or room. Cached data goes GetCacheDeviceList → updateDeviceList →
 * RefleshListByUiThread → buildGroupDeviceList. The refresh command instead fetches from the
 * service, filters by the view's model strings, resolves position devices, then reads voltages
 * into lowPowerList before grouping. That order matters because buildGroupDeviceList reads
 * low-power flags from the shared lowPowerList. SubscribeAllDeviceIam hooks per-device callbacks
 * that highlight and centre one cell, and UnSubscribeAllDeviceIam removes them; the refresh
 * command calls the pair in that order while the view is shown.
 */
using LHAbstractLogic;
using Xamarin.Forms;
using System.Collections.Generic;
using System;
using BelroTor;
using LorlaRia;
using MvvmHelpers;
using Newtonsoft.Json.Linq;

namespace CynoRen
{
	public class LHDeviceListViewModel : LHViewModelBase
	{
		/// <summary>
		/// Its curParam (position, home, models) decides what is shown; several methods dereference
		/// it directly, so it must be set.
		/// </summary>
		LHDeviceListView currentView;
		/// <summary>
		/// After each build, section 0 is the virtual-position section whose Title carries the
		/// counts.
		/// </summary>
		public ObservableRangeCollection<LHHomeShowDevice> DeviceList{ get; set; }
		List<LHPositionDevice> currentAllDevice;
		Command getDevicesCommand;
		/// <summary>
		/// Dids whose voltage read below 2800 in the last successful batch fetch; it is cleared
		/// only on success, so a failed fetch keeps the previous flags.
		/// </summary>
		List<string> lowPowerList = new List<string>();
		/// <summary>
		/// Kept so that UnSubscribeAllDeviceIam releases exactly the devices and dicAttrs that were
		/// subscribed.
		/// </summary>
		List<LHDeviceBase> subscribeDeviceBases;
		List<Dictionary<string, object>> dicAttrs = new List<Dictionary<string, object>>();

		/// <summary>
		/// No page is passed to the base class; the view is held in currentView instead.
		/// </summary>
		public LHDeviceListViewModel (LHDeviceListView deviceList) : base(null)
		{
			this.DeviceList = new ObservableRangeCollection<LHHomeShowDevice> ();
			this.currentView = deviceList;
		}


		/// <summary>
		/// Shows the cached device list, or starts a refresh when there is none.
		/// </summary>
		public void GetCacheDeviceList ()
		{
			// get position and home for get specific cache
			var position = currentView?.curParam?.position;
			var home = currentView?.curParam?.home;
			List<string> models = currentView.curParam?.models;

			if (!LHUser.instance.IsLogin) {
				// do nothing cause it is not login
				return;
			}

			var cacheDeviceList = LHDeviceCache.FetchDeviceListCache (position, home);

			// The null-lifted comparison is false for both a null and an empty cache, so either
			// case falls through to a refresh.
			if (cacheDeviceList?.Count > 0) {
				// good, there has cache list, just show it.
				updateDeviceList (cacheDeviceList, position, models);
			} else {
				// show empty page and show refreshing
				LHThread2UIHandler.HandleAction (() => {
					currentView.OnRefresh();
				});
			}
		}

		/// <summary>
		/// Keeps devices whose model contains any of the model strings; null or empty models pass
		/// the list through unchanged. Models are the outer loop, so with models ["a","b"] a device
		/// of model "ab" is added twice.
		/// </summary>
		void updateDeviceList (List<LHDeviceBase> cacheDeviceList, LHPosition position, List<string> models)
		{
			List<LHDeviceBase> tempDevLists;
			if (models?.Count > 0) {
				tempDevLists = new List<LHDeviceBase> ();
				foreach (var model in models) {
					foreach (LHDeviceBase sDevice in cacheDeviceList) {
						var temp = sDevice.model;
						// The cache filter asks whether the device model contains the model
						// string, as the refresh filter does, so both paths keep the same devices.
						if (temp.Contains (model)) {
							tempDevLists.Add (sDevice);
						}
					}
				}
			} else {
				tempDevLists = cacheDeviceList;
			}

			RefleshListByUiThread (position, tempDevLists);
		}

		/// <summary>
		/// get device list command.
		/// </summary>
		/// <value>Command.</value>
		public Command GetDevicesCommand {
			get {
				// Created once on first access; canExecute is !IsBusy, re-evaluated by each
				// ChangeCanExecute call.
				return getDevicesCommand ?? (getDevicesCommand = new Command (ExecuteGetDevicesCommand, () => !IsBusy));
			}
		}

		/// <summary>
		/// get devices list from Iot service
		/// </summary>
		void ExecuteGetDevicesCommand ()
		{
			if (!LHUser.instance.IsLogin) {
				return;
			}
			if (IsBusy) {
				return;
			}

			// type 1 means the fetch targeted the view's home, 0 the primary home; IsPosValid
			// compares it and the captured position with the view when results arrive.
			int type = 0;
			LHPosition position;
			if (currentView.curParam.home != null) {
				type = 1;
				position = currentView.curParam.home;
			} else {
				position =LHPositionCache.GetPrimaryHome ();
			}
			if (GetDevicesCommand != null) {
				GetDevicesCommand.ChangeCanExecute ();
			}
			// Each callback stage re-checks IsPosValid, so results for a position the view has
			// left are discarded and only the refresh indicator is stopped.
			LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome (position, async (List<LHDeviceBase> deviceList, Exception error) => {

				if(!IsPosValid(type, position)){
					currentView.StopRefresh ();
				} else if (error != null) {
					currentView.StopRefresh ();
					await LHTips.instance.ShowFailed (BelroTorLangCode.Instance.get_failed);
				} else {
					// Grouping uses the view's position, falling back to the primary position,
					// which can differ from the position fetched above.
					var posi = currentView.curParam.position;
					if (posi == null) {
						posi = LHPositionCache.GetPrimaryPostion ();
					}
					if (posi != null && deviceList != null) {

						List<LHDeviceBase> tempDevLists;
						var models = currentView.curParam.models;
						// Same substring filter as the cache path; a device matching several
						// models is added once per match.
						if (models?.Count > 0) {
							tempDevLists = new List<LHDeviceBase> ();
							foreach (var model in models ) {
								var temp = deviceList.FindAll (delegate(LHDeviceBase obj) {
									return obj.model.Contains(model);
								});
								tempDevLists.AddRange (temp);
							}
						} else {
							tempDevLists = deviceList;
						}
						LHPositionDevice.FetchPositionDevices (posi.PositionId, tempDevLists, async (List<LHPositionDevice> pdevices, Exception err) => {

							if(!IsPosValid(type, position)){
								currentView.StopRefresh ();
								return;
							}
							if (err != null) {
								await LHTips.instance.ShowFailed (BelroTorLangCode.Instance.get_failed);
								currentView.StopRefresh ();
							} else {
								// The exception passed here is not checked, so grouping still runs
								// after a failed voltage fetch, using whatever lowPowerList
								// already held.
								fetchDevicePowerList (tempDevLists, delegate(Exception exp) {
									if(!IsPosValid(type, position)){
										currentView.StopRefresh ();
										return;
									}
									currentAllDevice = pdevices;
									buildGroupDeviceList (posi, currentAllDevice);
									currentView.StopRefresh ();
								});
							}
						}, "");
					}
				}

				if (GetDevicesCommand != null) {
					GetDevicesCommand.ChangeCanExecute ();
				}
			});

			// refresh the device subscriptions
			if (currentView.isShow) {
				UnSubscribeAllDeviceIam ();
				SubscribeAllDeviceIam ();
			}
			LHHome.FetchHomesForUI ((List<LHHome> home, Exception exp) => {
			},  "");
		}

		/// <summary>
		/// With type 0 the view must still have no home and the position must equal the current
		/// primary home; with type 1 the view's home must still equal the captured one. Example: a
		/// refresh of home A finishes after the view switched to home B, so type is 1, A differs
		/// from B, and false is returned.
		/// </summary>
		private bool IsPosValid(int type, LHPosition position){
			if (type == 0 && currentView.curParam.home==null) {
				if (position == LHPositionCache.GetPrimaryHome ()) {
					return true;
				}
				if (position == currentView.curParam.home) {
					return true;
				}
			} else {
				if (position == currentView.curParam.home) {
					return true;
				}
			}
			return false;
		}

		// build the virtual position device, it will be added in grouped cell list first.
		LHPositionDevice GetPositionDevice(LHPosition position)
		{
			var ldevice = new LHVirtualPositionDevice (position);
			var isHome = (position != null && (position.PositionType == LHPosition.PType.Position_Home)) ? "home" : "room";

			var posiD = new LHPositionDevice (ldevice) {
				PositionId = position?.PositionId,
				PositionName = position?.Name, // position type : home or room
				PositionType = isHome,
				IsHead = true
			};

			return posiD;
		}

		/// <summary>
		/// A home yields one header per room, or an empty section when Rooms is null; any other
		/// position, null included, yields a single header for itself.
		/// </summary>
		LHHomeShowDevice buildVirtualDevice(LHPosition position){

			List<LHPositionDevice> devices = new List<LHPositionDevice> ();
			// for home type, append all the rooms virtual cell
			if (position != null && (position.PositionType == LHPosition.PType.Position_Home)) {
				LHHome home = (LHHome)position;
				if (home.Rooms != null) {
					foreach (LHRoom lRoom in home.Rooms) {
						devices.Add (GetPositionDevice (lRoom));
					}
				}
			} else {
				devices.Add (GetPositionDevice (position));
			}

			var cList = new LHHomeShowDevice ("", true);
			cList.AddRange (devices);
			return cList;
		}

		/// <summary>
		/// Asks for device_voltage of every device; the reply is read as {did: {device_voltage:
		/// {value: ...}}} from the first result entry holding that did. A value of "2750" flags the
		/// device, while "2800" or a non-integer text does not. completion runs whether or not the
		/// fetch failed.
		/// </summary>
		void fetchDevicePowerList (List<LHDeviceBase> deviceList, Action<Exception> completion)
		{
			// [device_id : [device_voltage, ...]]
			var temp = new Dictionary<string, object> ();
			var attrName = "device_voltage";
			foreach (var device in deviceList) {
				temp [device.did] = new List<string> (){ attrName };
			}

			LHDeviceBase.BatchFetchStatus (deviceList, temp,
				delegate(List<Dictionary<string,object>> rst, Exception exp) {
					if (exp == null && rst != null) {
						lowPowerList.Clear ();

						foreach (var device in deviceList) {
							var tempResult = rst.FindAll (delegate(Dictionary<string, object> rlt) {
								return rlt.ContainsKey (device.did);
							});
							if (tempResult.Count > 0) {
								object attrValue = null;
								(tempResult [0] [device.did] as Dictionary<string, object>)?.TryGetValue (attrName, out attrValue);
								var tempValue = attrValue as Dictionary<string, object>;
								int voltage;
								if (tempValue != null && tempValue.ContainsKey ("value") && int.TryParse (tempValue ["value"]?.ToString (), out voltage) && voltage < 2800) {
									lowPowerList.Add (device.did);
								}
							}
						}
					}
					completion ((exp));
				});
		}

		/// <summary>
		/// build the show devices list in groups.
		/// </summary>
		/// <param name="position">Position.</param>
		/// <param name="originalList">Original list.</param>
		void buildGroupDeviceList (LHPosition position, List<LHPositionDevice> originalList)
		{
			// A null position leaves DeviceList untouched.
			if (position == null) {
				return;
			}
			try {
				// first step : collected all kinds of devices
				ObservableRangeCollection<LHHomeShowDevice> dList = new ObservableRangeCollection<LHHomeShowDevice> ();

				int virtualCnt = 0;
				var virtualDevice = buildVirtualDevice (position);
				virtualCnt = virtualDevice.Count;
				dList.Add (virtualDevice);

				LHHomeShowDevice gateWayList = new LHHomeShowDevice ("", true);
				LHHomeShowDevice otherList = new LHHomeShowDevice ("", true);


				List<LHPositionDevice> tempXiaomis = new List<LHPositionDevice> ();
				List<LHPositionDevice> tempOthers = new List<LHPositionDevice> ();

				var newAddDids = LHNewDeviceInfo.getNewAddDeviceDid ();
				// Gateways go to tempXiaomis and everything else to tempOthers; the new-device tag
				// is set on all, the low-power flag only on non-gateways and only ever to true.
				foreach (var sensor in originalList) {
					
					sensor.IsNewAdd = newAddDids.Contains (sensor.did);
					
					if (sensor.DeviceData is LHDeviceGateway) {
						tempXiaomis.Add (sensor);
					} else {
						if (lowPowerList.Contains (sensor.did)) {
							sensor.IsShowLowPower = true;
						}
						tempOthers.Add (sensor);
					}
				}

				gateWayList.AddRange (tempXiaomis);
				otherList.AddRange (tempOthers);

				// others
				int bratelixCnt = 0;
				int offlineCnt = 0;
				bratelixCnt = tempXiaomis.Count;
				// Each gateway gets its own section titled by its name, holding the gateway then
				// its children (parentId equal to its did). Removing them afterwards keeps
				// children out of the trailing section.
				foreach (var gateway in tempXiaomis) {
					if (!gateway.DeviceData.IsOnline) {
						offlineCnt++;
					}
					var tempOneGroup = new LHHomeShowDevice (gateway.name, true);
					// gateway header
					tempOneGroup.Add (gateway);

					var gateway1 = gateway;
					tempOthers.FindAll (delegate(LHPositionDevice obj) {
						return obj.parentId == gateway1.did;
					}).ForEach (delegate(LHPositionDevice obj) {
						bratelixCnt++;
						if (!obj.DeviceData.IsOnline) {
							offlineCnt++;
						}
						tempOneGroup.Add (obj);
					});
					dList.Add (tempOneGroup);

					tempOthers.RemoveAll (delegate(LHPositionDevice obj) {
						return obj.parentId == gateway1.did;
					});

				}

				// normal others
				var tempOtherOne = new LHHomeShowDevice ("", true);
				tempOtherOne.AddRange (tempOthers);
				if (tempOtherOne.Count > 0) {
					bratelixCnt += tempOtherOne.Count;
					foreach (var g in tempOtherOne) {
						if (!g.DeviceData.IsOnline) {
							offlineCnt++;
						}
					}
					dList.Add (tempOtherOne);
				}

				// Always true, since the virtual section was added first. Example: 3 rooms, 2
				// gateways with 4 children and 1 other device, 2 offline, gives counts 3, 7 and 2
				// in the title.
				if (dList.Count > 0) {
					// count the text
					var title = countDeviceList (virtualCnt, bratelixCnt, offlineCnt);
					var firstOptions = dList [0];
					firstOptions.Title = title;
					dList.RemoveAt (0);
					dList.Insert (0, firstOptions);
				}

				foreach (var second in dList) {
					SetCellRankByBaseDataList (second);
				}

				if (Device.RuntimePlatform == "Android") {
					// on Android clear first and then add instead of replacing
					DeviceList.Clear ();
					DeviceList.AddRange (dList);
				} else {
					DeviceList.ReplaceRange (dList);
				}
			} catch (Exception e) {
				LHLog.Log (LHLog.Error, " LHDeviceListViewModel buildGroupDeviceList " + e.Message);
			}


		}

		/// <summary>
		/// Each part is "label:count" followed by two spaces, so the title ends with two spaces.
		/// </summary>
		string countDeviceList (int virtualCnt, int realCnt, int offlineCnt)
		{
			var title = "";
			title += LHDeviceResources.Device_Virtual + ":" + virtualCnt + "  ";
			title += LHDeviceResources.Device_Real + ":" + realCnt + "  ";
			title += LHDeviceResources.Device_Offline + ":" + offlineCnt + "  ";
			return title;
		}

		public void SubscribeAllDeviceIam ()
		{
			// get position and home for get specific cache
			var position = currentView?.curParam?.position;
            var home = currentView?.curParam?.home;
			List<string> models = currentView.curParam?.models;

			// When the cache lookup reports a home, the callback writes it into both the view's
			// position and home and into the locals used below.
			this.subscribeDeviceBases = LHDeviceCache.FetchDeviceListCache(position, home, (curHome) => { 
				if (this.currentView != null && this.currentView.curParam != null) {
					this.currentView.curParam.position = curHome;
					this.currentView.curParam.home = curHome;
				}
				position = curHome;
				home = curHome;
			});
			// With no cache, subscribeDeviceBases stays null and UnSubscribeAllDeviceIam then does
			// nothing.
			if (this.subscribeDeviceBases == null) {
				return;
			}
			updateDeviceList (this.subscribeDeviceBases, position, models);

			// One request dictionary per device, each asking for i_am_property.
			this.dicAttrs = new List<Dictionary<string, object>> ();
			foreach (var deviceBase in this.subscribeDeviceBases) {

				var dicTemp = new Dictionary<string,object>{ { deviceBase.did, new List<string>{ "i_am_property" } } };
				this.dicAttrs.Add (dicTemp);
				
				// The payload rst is not read; any callback marks this device's cell IsIam and
				// clears the flag on every other cell. If no cell matches, the view's FreshAction
				// runs instead. On iOS the list is replaced before centring, and on other
				// platforms centring comes first.
				Action<Dictionary<string, object>> actionTemp = delegate(Dictionary<string, object> rst) {

					var tempList = new ObservableRangeCollection<LHHomeShowDevice> ();
					var gotValue = false;
					LHPositionDevice tempView = null;
					foreach (LHHomeShowDevice host in this.DeviceList) {
						foreach (LHPositionDevice host1 in host) {
							if (host1.did.Equals (deviceBase.did)) {
								host1.IsIam = true;
								gotValue = true;
								tempView = host1;
							} else {
								host1.IsIam = false;
							}
						}
						tempList.Add (host);
					}
					if (gotValue) {
						if (Device.RuntimePlatform == "iOS") {
							this.DeviceList.ReplaceRange (tempList);
							currentView.SetDeviceToCenter (tempView);
						} else {
							currentView.SetDeviceToCenter (tempView);
							this.DeviceList.ReplaceRange (tempList);
						}
					} else {
						currentView.FreshAction?.Invoke ();
					}
				};

				// UnSubscribeAllDeviceIam clears this whole list, including callbacks added by
				// other code.
				deviceBase.BatchServiceCallbackList.Add (actionTemp);

			}
			LHDeviceBase.DeviceListSubscribe (this.subscribeDeviceBases, this.dicAttrs);
		}

		public void UnSubscribeAllDeviceIam ()
		{
			if (this.subscribeDeviceBases == null) {
				return;
			}
			foreach (LHDeviceBase deviceBase in this.subscribeDeviceBases) {
				deviceBase.BatchServiceCallbackList.Clear ();
			}

			LHDeviceBase.DeviceListUnSubscribe (this.subscribeDeviceBases, this.dicAttrs);
		}

		/// <summary>
		/// Room positions use the room builder; every other position, null included, is cast to
		/// LHHome for the home builder.
		/// </summary>
		void RefleshListByUiThread (LHPosition position, List<LHDeviceBase> deviceLists)
		{
            LHThread2UIHandler.HandleAction (() => {
                currentView.StartRefresh();
                if (position != null && position.PositionType == LHPosition.PType.Position_Room) {
                    buildGroupDeviceList (position, LHPositionDevice.BuildRoomDeviceList ((LHRoom)position, deviceLists));
                } else {
                    buildGroupDeviceList (position, LHPositionDevice.BuildHomeDeviceList ((LHHome)position, deviceLists));
                }
                currentView.StopRefresh();
            });
		}


		/// <summary>
		/// Models containing "app.position" open the virtual position page, flagged as a room when
		/// PositionType is "room".
		/// </summary>
		public void PushDevicePage (LHPositionDevice device, LHPosition posi)
		{
			if (device.DeviceData.model.Contains ("app.position")) {
				var Npage = new LHPositionDevicePage((LHVirtualPositionDevice)device.DeviceData,device.PositionType == "room");
				Npage.IsNaviChange = true;
				Application.Current.MainPage.Navigation.PushAsync (Npage);
			} else {
				// remove the new tag if have 
				if (LHNewDeviceInfo.removeNewDeviceByDid (device.did)) {
					MessagingCenter.Send<Object> (this, LHSystemMessageManager.MainPageRefresh);
				}

				// Otherwise the new tag is cleared, with a main-page refresh broadcast if one was
				// removed. The dependency service then returns a page class name, which is
				// resolved as "CynoRen." plus that name and built with (DeviceData, current home).
				// An empty name pushes nothing. A null name or an unknown type throws inside the
				// try and is only logged.
				var spseficDeviceType = LHDeviceBase.GetSpecificDeviceByModel (device.model);

				try {
					var pageName = (String)DependencyService.Get<ILHAdapterTypeGetMethod> ().LHGetMethod (device.DeviceData, spseficDeviceType, "GetDevicePageNameString");

					if (pageName.Length > 0) {
						var type = Type.GetType ("CynoRen." + pageName);
						LHHome curHome = currentView?.curParam?.home;
						LHDevicePage currentPage = (LHDevicePage)Activator.CreateInstance (type, device.DeviceData, curHome);
						currentPage.IsNaviChange = true;
						Application.Current.MainPage.Navigation.PushAsync (currentPage);
					}
				} catch (Exception e) {
					LHLog.Log (LHLog.Error, "LHDeviceListViewModel pushDevicePage " + e.Message);
				}
			}
		}
	}
}
