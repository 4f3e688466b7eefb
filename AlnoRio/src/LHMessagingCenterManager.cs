/*
 * Wires static MessagingCenter subscriptions that turn app-wide messages into navigation or
 * callbacks. Each Sub method registers one handler for one LHSystemMessageManager key under the
 * given subscriber, so a message acts only after some caller has run the matching Sub. The
 * device-log and scene-icon handlers first fetch services for an id, then push a page built from
 * the result. The scene settings page in turn sends SceneChangeIconSuccess, which
 * SubSceneChangeIconSuccess relays to its caller, and the refresh handlers reach the tab pages
 * through App.TabMainPage.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LHAbstractLogic;
using LorlaRia;
using CynoRen;
using WelveTro;
using BelroTor;

namespace AlnoRio
{
    public class LHMessagingCenterManager
    {
        public LHMessagingCenterManager()
        {
        }

        //LHSystemMessageManager.ShowMainPageSetting
        public static void SubShowMainPageSetting(Object subscriber)
		{
			// The message payload is the device whose settings page is pushed onto the current
			// main page's navigation stack.
			MessagingCenter.Subscribe<Object, LHDeviceBase>(subscriber, LHSystemMessageManager.ShowMainPageSetting, async (sender, device) =>
			{
				await Application.Current.MainPage.Navigation.PushAsync(new LHServiceShowSettingPage(device));
			});
		}

        //LHSystemMessageManager.ShowDeviceLog
		public static void SubShowDeviceLog(Object subscriber)
		{
			MessagingCenter.Subscribe<Object, LHDeviceBase>(subscriber, LHSystemMessageManager.ShowDeviceLog, (sender, device) =>
			{
				List<string> deviceIDs = new List<string>
				{
					device?.did
				};
				LHServiceRequestManager.FetchServicesByPositionUI((List<LHBaseService> services, Exception ex) =>
				{
					// Exactly one service opens the log page for that service alone; an error, or
					// an empty or null list, falls through both branches and nothing is shown.
					if (ex == null && services?.Count == 1)
					{
						LHBaseService log_service = services[0];
						string strDate = DateTime.Now.ToString("yyyy-MM-dd");

						LHWebViewPage page = new LHWebViewPage(device.name,
															   LHBaseAIOTURL.AIOT_URLType.AIOT_JREnergy,
															   true, false, false, log_service, false);

						page.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(log_service.ServiceType.type,
                                                                                          log_service.AppType);
                        Application.Current.MainPage.Navigation.PushAsync(page);
						page.SetServiceLogParams(log_service);
					}
					else if (services?.Count > 1)
					{
						// With several services the first one still drives the page, while the
						// whole list goes to the page and the path lookup gets the extra arguments
						// 1 and true.
						LHBaseService log_service = services[0];
						string strDate = DateTime.Now.ToString("yyyy-MM-dd");

						LHWebViewPage page = new LHWebViewPage(device.name,
															   LHBaseAIOTURL.AIOT_URLType.AIOT_JREnergy,
															   true, false, false, log_service, false, services);

						page.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(log_service.ServiceType.type,
																						log_service.AppType, 1, true);
						Application.Current.MainPage.Navigation.PushAsync(page);
						page.SetServiceLogParams(log_service);
					}
				},
																		  null, null, deviceIDs, null, 1, true);
			});
		}

		//LHSystemMessageManager.SubDeviceAddSuccess
		public static void SubDeviceAdd(Object subscriber)
		{
			MessagingCenter.Subscribe<Object,KeyValuePair<bool, LHDeviceBase>>(subscriber, LHSystemMessageManager.SubDeviceAddSuccess, async (sender, pair) =>
			{
				// Looks for an offline cached device at the primary position with the new device's
				// model and parent but a different id; finding one clears flag. Example: a new
				// device of model M under parent G, with an offline cached M under G, leads to the
				// replace page. A null cache leaves flag true.
				List<LHDeviceBase> list = LHDeviceCache.FetchDeviceListCache(LHPositionCache.GetPrimaryPostion());
				bool flag = true;
				if (list!=null)
				{
					LHDeviceBase newD = pair.Value;
					foreach (var d in list)
					{
						if (!newD.did.Equals(d.did) && newD.model.Equals(d.model) && newD.parentId.Equals(d.parentId) && !d.IsOnline)
						{
							flag = false;
							break;
						}
					}
				}
				// The replace page opens when the pair's key is true or such an offline match
				// exists; its callback writes the chosen id into the new device's did.
				if (pair.Key||!flag)
				{
					LHReplaceDevicePage page = new LHReplaceDevicePage(pair.Value,(string newID)=> {
						pair.Value.did = newID;
					},1);
					page.setPopToRoot(true);
					await Application.Current.MainPage.Navigation.PushAsync(page);
				}
				else
				{
					LHDeviceChangeName page;
					// Otherwise the rename page opens, with extra arguments for devices the filter
					// classes as smart Bluetooth.
					if (LHDeviceFilterManager.GetFilterTypeByDevice(pair.Value) == LHFilterDeviceType.LHFilterSmartBluetooth)
					{
						page = new LHDeviceChangeName(pair.Value, true, 0, true);
					}
					else
					{
						page = new LHDeviceChangeName(pair.Value, true);
					}
					await Application.Current.MainPage.Navigation.PushAsync(page);
				}
			});
		}

		//LHSystemMessageManager.GatewayPageRefresh
		public static void SubGatewayPageRefresh(Object subscriber, Action mainPageRefreshAction = null)
		{
			MessagingCenter.Subscribe<Object>(subscriber, LHSystemMessageManager.GatewayPageRefresh, (sender) =>
			{
				// Unlike MainPageRefresh, this also flags a gateway add on the main page and,
				// after the refreshes and the optional action, calls QueryAllFirmware.
				App.TabMainPage.mainPage.AddGatewaySuccess = true;
				App.TabMainPage.deviceListPage.OnRefresh();
				App.TabMainPage.linkageListPage.OnRefresh(false);
				mainPageRefreshAction?.Invoke();

				LHFirmwareUpgradeManager.QueryAllFirmware();
			});
		}

		//LHSystemMessageManager.MainPageRefresh
		public static void SubMainPageRefresh(Object subscriber, Action mainPageRefreshAction = null)
		{
			MessagingCenter.Subscribe<Object>(subscriber, LHSystemMessageManager.MainPageRefresh, (sender) =>
			{
				App.TabMainPage.deviceListPage.OnRefresh();
				App.TabMainPage.linkageListPage.OnRefresh(false);
				mainPageRefreshAction?.Invoke();
			});
		}
        
        //LHSystemMessageManager.ReLogin
        public static void SubRelogin(Object subscriber, Action ReloginAction = null)
        {
			MessagingCenter.Subscribe<Object>(subscriber, LHSystemMessageManager.ReLogin, (sender) =>
			{
				ReloginAction?.Invoke();
			});
        }

        public static void SubSceneChangeIcon(Object subscriber)
        {
            MessagingCenter.Subscribe<Object, LHIFTScene>(subscriber, LHSystemMessageManager.SceneChangeIcon, (sender, scene) =>
            {
                // Blank or missing scene ids are ignored; otherwise services are fetched for the
                // scene id with trailing arguments 0 and true.
                if (!string.IsNullOrWhiteSpace(scene?.SceneId))
                {
					LHServiceRequestManager.FetchServicesByPositionUI(async (List<LHBaseService> services, Exception ex) =>
					{
						if (ex == null)
						{
							// Only a single returned service opens its settings page; other counts
							// do nothing.
							if (services?.Count == 1)
							{
								LHBaseService service = services[0];
								WelveTro.LHServiceSettingPage page = new WelveTro.LHServiceSettingPage(service);
								// When the settings page hands back a service, its icon id is sent
								// as SceneChangeIconSuccess with the page as sender, which reaches
								// the handlers registered by SubSceneChangeIconSuccess.
								page.ServiceCallBack = (obj) =>
								{
									service = obj;
									if (page != null && service != null)
									{
										MessagingCenter.Send<Object,string>(page,LHSystemMessageManager.SceneChangeIconSuccess, service.IconId);
									}
								};
								await Application.Current.MainPage.Navigation.PushAsync(page);
							}
						}
					},
                                                                    null, null, new List<string>
                                                                    {
																		scene?.SceneId
                                                                    },
                                                                    null, 0, true
					);
                }
            });
        }

		public static void SubSceneChangeIconSuccess(Object subscriber, Action<string> SceneChangeIconSuccessAction)
		{
			MessagingCenter.Subscribe<Object, string>(subscriber, LHSystemMessageManager.SceneChangeIconSuccess, (sender, iconId) =>
			{
				// This callback and the other forwarded actions are invoked with ?., so a null
				// action turns the message into a no-op.
				SceneChangeIconSuccessAction?.Invoke(iconId);
			});
		}

        public static void SubReplaceDeviceSuccess(Object subscriber,Action ReplaceDeviceSuccessAction)
		{
			MessagingCenter.Subscribe<Object>(subscriber, LHSystemMessageManager.ReplaceDeviceSuccess, (sender) =>
			{
				ReplaceDeviceSuccessAction?.Invoke();
			});
		}
	}
}
