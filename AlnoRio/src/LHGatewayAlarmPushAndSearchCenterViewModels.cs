/*
 * Turns gateway alarm pushes into a time-sorted log and lets the user clear them, and runs the
 * service search screen. For alarms, each push dictionary becomes a log entry in DataList, and the
 * newest-first copy is pushed into DataSource. Device ids are gathered in DidList, which later
 * becomes one multi-command request that sets "Alarming" to 0 per device. For search, the text
 * goes to the search endpoint, the returned services get their status in one batch, and they are
 * wrapped as LHSearchService rows in a single list group. Switching, executing and opening details
 * all find their row again in serviceResults.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Linq;
using Xamarin.Forms.Xaml;
using LorlaRia;
using BelroTor;
using MvvmHelpers;
using LHAbstractLogic;
using System.Threading.Tasks;
using System.Collections;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using System.Reflection;
using System.Resources;
using CynoRen;
using WelveTro;
using Plugin.Media.Abstractions;
using Plugin.Media;
using LHIFTCOM;
using LHFastLink;
using LHPositionCOM;

namespace AlnoRio
{
	/// <summary>
	/// Keeps alarm state across calls: DataList and DidList only grow here, as nothing in this
	/// class clears them, so cancelling targets every device seen since construction.
	/// </summary>
	public class LHGatewayAlarmPushViewModel : LHViewModelBase
	{
		public LHGatewayAlarmPushPage currentPage;

		public List<string> DidList;

		public ObservableRangeCollection<LHGatewayAlarmPushLogData> DataSource {
			get;
			set;
		}


		public List<LHGatewayAlarmPushLogData> DataList; 

		private readonly string Api = "/res/submit/command/multi";

		public LHGatewayAlarmPushViewModel(LHGatewayAlarmPushPage page) : base(page)
		{
			currentPage = page;
			DataSource = new ObservableRangeCollection<LHGatewayAlarmPushLogData>();
			DidList = new List<string>();
			DataList = new List<LHGatewayAlarmPushLogData>();
		}

		/// <summary>
		/// Each call adds at most one entry and rebuilds the whole view. With stored times 100 and
		/// 300 and a new push at 200, DataSource becomes 300, 200, 100 and the alarm sound plays.
		/// </summary>
		public void ReloadDataSource(Dictionary<string, object> dataDic)
		{
			ObservableRangeCollection<LHGatewayAlarmPushLogData> tempDataSource = new ObservableRangeCollection<LHGatewayAlarmPushLogData>();
			LHGatewayAlarmPushLogData alarmData = new LHGatewayAlarmPushLogData(dataDic);
			// Only on Android is a push with the same time and did as a stored entry dropped, with
			// no view update and no sound; on other platforms the duplicate is added.
			if (Device.RuntimePlatform == Device.Android)
			{
				foreach (LHGatewayAlarmPushLogData temp in DataList)
				{
					if (temp.longIntTime == alarmData.longIntTime && temp.Did.Equals(alarmData.Did))
					{
						return;

					}
				}

			}

			DataList.Add(alarmData);
			// The sort runs on a copy, so DataList keeps arrival order while the view gets
			// descending time.
			foreach (LHGatewayAlarmPushLogData item in DataList.OrderByDescending(x => x.longIntTime).ToList())
			{
				tempDataSource.Add(item);
				// Entries with a null or empty did are shown but never queued for cancellation,
				// and duplicate ids are skipped, so each device appears once in the payload.
				if (!string.IsNullOrEmpty(item?.Did) && !DidList.Contains(item.Did))
				{
					DidList.Add(item.Did);
				}
			}
			// ReplaceRange swaps the whole contents in one call instead of adding items one by
			// one.
			this.DataSource.ReplaceRange(tempDataSource);
			this.currentPage?.PlayAlarmSound();
		}



		/// <summary>
		/// The payload is built when this is called, from the DidList at that moment; the response
		/// dictionary and error are passed through to the caller unchanged.
		/// </summary>
		public void CancelAlarms(Action<Dictionary<string, object>, Exception> CompletionHandeler)
		{
			LHNetworkManager.SendRequestUI(new LHRPCRemoteRequest(Api, this.BuildCommandsPayload()), (arg1, arg2) =>
			 {
				 CompletionHandeler(arg1, arg2);
			 });
		}

		/// <summary>
		/// Result shape is {userId, data:[{did, attrs}, ...]}; with DidList ["a","b"], data holds
		/// two entries with equal attrs, and an empty DidList gives an empty data list.
		/// </summary>
		private Dictionary<string, object> BuildCommandsPayload()
		{
			Dictionary<string, object> allCommands = new Dictionary<string, object>();
			allCommands.Add("userId", LHUser.instance.UserId);
			List<Dictionary<string, object>> dataList = new List<Dictionary<string, object>>();
			foreach (string did in DidList)
			{
				Dictionary<string, object> temp = new Dictionary<string, object>();

				temp.Add("did", did);
				// A new attrs dictionary is built for each device, so no two entries share one
				// instance.
				Dictionary<string, object> attrs = new LHAlarmDevice().BuildCommandPayload("Alarming", 0);
				temp.Add("attrs", attrs);
				dataList.Add(temp);

			}
			allCommands.Add("data", dataList);
			return allCommands;
		}

	}
	public class LHGatewatAlarmPushLogDataList : List<LHGatewayAlarmPushLogData>
	{
		public LHGatewatAlarmPushLogDataList()
		{
		}

		public string Title { get; set; }

		public static IList<LHGatewatAlarmPushLogDataList> All { get; private set; }
	}
	public class LHGatewayAlarmPushLogData : LHBaseData
	{
		public string Title { get; set; }

		public string Time { get; set; }

		public string Did { get; set; }

		public long longIntTime { get; set; }

		/// <summary>
		/// Reads the nested "result" dictionary: did, the numeric time and message.body. The raw
		/// time is kept in longIntTime for sorting and duplicate checks. Title joins the short
		/// time, formatted with "t" in the current culture, a run of spaces and the body.
		/// </summary>
		public LHGatewayAlarmPushLogData(Dictionary<string, object> dic)
		{
			Dictionary<string, object> resultDic = LHValidation.toDic(dic, "result");
			this.Did = LHValidation.ToString(resultDic, "did");
			var body = LHValidation.ToString(LHValidation.toDic(resultDic, "message"), "body");
			longIntTime = LHValidation.ToLongInt(resultDic, "time");
			Time = LHTimeUtils.JavaTimeMills2DateTime(LHValidation.ToLongInt(resultDic, "time")).ToString("t");
			this.Title = Time + "          " + body;
		}
	}
	public class LHSearchCenterViewModel : LHViewModelBase
	{
		private LHSearchCenterPage currentPage;

		public ObservableRangeCollection<LHSearchServiceList> ServiceList { get; set; }

		/// <summary>
		/// The rows behind ServiceList; SwitchItem and ServiceExcute look rows up here by
		/// ServiceId, so it must be filled by a search before they are called.
		/// </summary>
		public List<LHSearchService> serviceResults = new List<LHSearchService>();

		private static string SearchApi = "/service/service/search";

		public LHSearchCenterViewModel(LHSearchCenterPage page) : base(page)
		{
			currentPage = page;
			ServiceList = new ObservableRangeCollection<LHSearchServiceList>();
		}
		/// <summary>
		/// An empty query returns at once with no request. Otherwise the search result is parsed
		/// into services, which get their status in one batch and are filtered into rows.
		/// ServiceList is replaced with one group, and the page background is set. StopRefresh is
		/// called on the success path and on both error paths.
		/// </summary>
		public async Task SearchResultProcessAsync(string result, bool isSpeech = false)
		{
			if (string.IsNullOrEmpty(result))
			{
				return;
			}
			// Speech-driven searches skip the loading overlay and the failure tips, but still stop
			// refreshing.
			if (!isSpeech)
			{
				await LHTips.instance.ShowLoading();
			}
			Dictionary<string, object> payload = new Dictionary<string, object>();
			payload.Add("userId", LHUser.instance.UserId);
			payload.Add("match", result);
			LHNetworkManager.SendRequestUI(new LHCommonRequest(SearchApi, payload), async delegate (Dictionary<string, object> resultObj, Exception error)
			{
				if (!isSpeech)
				{
					await LHTips.instance.OnClose();
				}
				if (error == null)
				{
					List<LHBaseService> serviceList = new List<LHBaseService>();
					var jlist = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
					foreach (Dictionary<string, object> item in jlist)
					{
						LHBaseService service = new LHBaseService(item);
						serviceList.Add(service);
					}


					LHBaseService.BatchServicesFetchStatus(serviceList, async (List<LHBaseService> services, Exception err) =>
					{
						if (err == null)
						{
							// A fresh list replaces the old rows, so lookups after this point only
							// see the latest search.
							this.serviceResults = new List<LHSearchService>();
							foreach (LHBaseService service in services)
							{
								// THP sensor services whose AppId contains "home" are left out of
								// the results.
								if (service.ServiceType?.type == LHServiceType.SType.THPSensorServiceType && service.AppId.Contains("home"))
								{
									continue;
								}
								LHSearchService searchService = new LHSearchService(service);
								this.serviceResults.Add(searchService);
							}
							// Called before the rows are copied into the group, so the group is
							// built from serviceResults after this call.
							this.SetCellRankByBaseDataList(this.serviceResults);
							var cellRanked = new LHSearchServiceList();
							cellRanked.AddRange(this.serviceResults);
							// ServiceList always ends up holding exactly one group, even when it
							// is empty.
							this.ServiceList.ReplaceRange(
								new List<LHSearchServiceList>
								(from i in new List<LHSearchServiceList>
								 {
									 cellRanked
								 } select i)
							);
							// An empty group selects the empty-state background.
							if (cellRanked?.Count == 0)
							{
								currentPage.SetEmptyBackground();
							}
							else
							{
								currentPage.SetHasDataBackground();
							}
						}
						else
						{
							if (!isSpeech)
							{
								await LHTips.instance.ShowFailed(err.Message);
							}
						}
						currentPage?.StopRefresh();
					});

				}
				else
				{
					if (!isSpeech)
					{
						await LHTips.instance.ShowFailed(error.Message);
					}
					currentPage?.StopRefresh();
				}
			});
		}
		/// <summary>
		/// 快速控制设备
		/// </summary>
		/// <param name="serviceId"></param>
		/// <param name="isOpen"></param>
		/// <param name="completion"></param>
		public void SwitchItem(string serviceId, bool isOpen, Action<bool> completion = null, Action<string> warningTip = null)
		{
			// The row is looked up by ServiceId among the latest search results.
			LHSearchService selectedService = this.serviceResults.Find(obj => obj.ServiceId == serviceId);
			selectedService.ControlSearchedService(isOpen, (flag) =>
			 {
				 // The caller hears the outcome before any rollback happens.
				 completion?.Invoke(flag);
				 if (!flag)//失败的时候撤销cell的选择状态
							 {
					 // On failure the row's switch is set back to the opposite of the request, and
					 // the group is rebuilt so the list shows the previous state; on success
					 // ServiceList is left as it is.
					 selectedService.SwitchisOn = !isOpen;
					 this.SetCellRankByBaseDataList(this.serviceResults);
					 var cellRanked = new LHSearchServiceList();
					 cellRanked.AddRange(this.serviceResults);
					 this.ServiceList.ReplaceRange(new List<LHSearchServiceList> { cellRanked });

				 }
			 }, warningTip);
		}
		/// <summary>
		/// 快速执行设备
		/// </summary>
		/// <param name="serviceId"></param>
		/// <param name="completion"></param>
		public void ServiceExcute(string serviceId, Action<bool> completion = null, Action<string> warningTip = null)
		{
			// Executing reuses the switch path with isOpen true, so the value sent is "1", or the
			// AC toggle if the service has one.
			LHSearchService selectedService = this.serviceResults.Find(obj => obj.ServiceId == serviceId);
			selectedService.ControlSearchedService(true, completion, warningTip);
		}
		/// <summary>
		/// 跳转到详情
		/// </summary>
		/// <param name="searchService"></param>
		public void ItemDetailSelected(LHSearchService searchService)
		{
			LHBaseService service = searchService.service;
			// Checks run in a fixed order and the first match wins: scene edit page, then linkage
			// page for alarm or IFTTT types, then the virtual position page, then a device page
			// found by reflection.
			if (service.ServiceType.type == LHServiceType.SType.SceneServiceType)
			{
				LHIFTSceneEditPage page = new LHIFTSceneEditPage(null, service.AppId);
				currentPage.Navigation.PushAsync(page);
				return;
			}

			if (service.AppType.Contains(LHDeviceModelInfo.LHAlarmDevice) ||
				   service.AppType.Contains(LHDeviceModelInfo.LHIFTttDevice))
			{
				//linkage cell
				LHLinkagePage page = new LHLinkagePage("", null, null, service.AppId, false);
				currentPage.Navigation.PushAsync(page);
				return;
			}

			if (service.AppType.Contains(LHDeviceModelInfo.LHVirtualPositionDevice))
			{
				LHVirtualPositionDevice device = new LHVirtualPositionDevice()
				{
					name = service.Name,
					did = service.AppId,
					model = service.AppType
				};
				// The second argument is true when the did contains "room".
				LHPositionDevicePage controlp = new LHPositionDevicePage(device, device.did.Contains("room"));
				currentPage.Navigation.PushAsync(controlp);
				return;
			}
			LHDeviceBase baseD = LHFactory.CreateDeviceByModel(service.AppType);
			baseD.did = service.AppId;
			baseD.IsOnline = service.IsOnline;
			baseD.name = service.AppName;

			// Defaults to the primary home and switches to the first cached home whose DeviceIds
			// include this device.
			List<LHHome> homelist = LHPositionCache.GetHomeListCache();
			LHHome currentHome = LHPositionCache.GetPrimaryHome();
			foreach (LHHome home in homelist)
			{
				if (home.DeviceIds.Contains(baseD.did))
				{
					currentHome = home;
					break;
				}
			}
			//反射拼接字符
			string pageNameString = baseD.GetDevicePageNameString();
			// The page class is found by name in CynoRen and must have a constructor taking
			// (device, home), in that order, to match param below. If no type by that name exists,
			// nothing is pushed.
			string nameSpace = "CynoRen." + $"{pageNameString}";//类的命名空间
			Type type = Assembly.Load(new AssemblyName("CynoRen.dll")).GetType(nameSpace);//反射创建实例
			object[] param = new object[] { baseD, currentHome };
			if (type != null && param != null)
			{
				// Activator picks the constructor matching the runtime types of the device and
				// home arguments.
				object obj = Activator.CreateInstance(type, param);
				currentPage.Navigation.PushAsync(obj as Page);
			}
		}
	}
	/// <summary>
	/// One search result row that copies display fields from its service and sends control commands
	/// for it.
	/// </summary>
	public class LHSearchService : LHBaseData
	{
		public LHBaseService service;
		public LHSearchService(LHBaseService service)
		{
			this.service = service;
			this.ServiceId = service.ServiceId;
			this.Name = service.Name;
			this.ShowIconName = LHServiceIconManager.GetFullPath(service.IconId);
			this.IsOnline = service.IsOnline;
			// Any access value other than "r" gives the row a switch; only scene services get the
			// execute button.
			this.HasSwitch = service.ServiceType.Access != "r";
			// Must run after this.service is set, because it reads the wrapped service.
			this.FetchServiceDetailInfo();
			this.HasExceuteBtn = service.ServiceType.type == LHServiceType.SType.SceneServiceType;
			if (this.HasExceuteBtn == true)
			{
				this.ExceuteBtnTitle = PrisalinResources.SpeechRecognizer_ExcuteOnce;
			}
		}
		public string ServiceId { get; set; }
		public string Name { get; set; }
		public string ShowIconName { get; set; }
		public string Detail { get; set; }
		public bool HasSwitch { get; set; }
		public bool HasExceuteBtn { get; set; }
		public string ExceuteBtnTitle { get; set; }
		public bool SwitchisOn { get; set; }
		public bool IsOnline { get; set; }
		public override string ToString()
		{
			return string.Format("[LHSearchService ServiceId={0}, Name={1}, ShowIconName={2}]", ServiceId, Name, ShowIconName);
		}
		/// <summary>
		/// Detail comes from the rebuilt service info. The switch shows on when ShowLevel is
		/// Level1, except for box services, where Level3 means on.
		/// </summary>
		public void FetchServiceDetailInfo()
		{
			LHBaseService newService = LHServiceInfo.ReBuildServiceInfo(this.service);
			this.Detail = newService.ShowTitle;
			this.SwitchisOn = service.ShowLevel == LHServiceInfoLevel.Level1;
			if (service.ServiceType.type == LHServiceType.SType.BoxServiceType)
			{
				this.SwitchisOn = service.ShowLevel == LHServiceInfoLevel.Level3;
			}
		}

		/// <summary>
		/// Attribute checks run in a fixed order, and a later match overwrites an earlier one. With
		/// both OnOff and IFTAlarmSwitch present, IFTAlarmSwitch is sent. If ACState is present,
		/// the checks stop there and an AC toggle is sent regardless of isOpen.
		/// </summary>
		public void ControlSearchedService(bool isOpen, Action<bool> completion = null,
			Action<string> warningTipCallBack = null)
		{
			// onOff is always "1" or "0", so the empty check further down only fires when no known
			// attribute was found.
			string onOff = isOpen ? "1" : "0";
			List<LHAttributeType> attributes = service.ServiceType.Attrs;

			string attrName = "";
			if (attributes?.Find((at) => at.type == LHAttributeType.AType.OnOff) != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.OnOff];
			}

			if (attributes.Find((at) => at.type == LHAttributeType.AType.OpenAll) != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.OpenAll];
			}

			if (attributes.Find((at) => at.type == LHAttributeType.AType.ACState) != null)
			{
				LHDeviceBase baseD = LHFactory.CreateDeviceByModel(service.AppType);
				baseD.did = service.AppId;
				baseD.name = service.AppName;
				baseD.IsOnline = service.IsOnline;
				LHACState currentState = new LHACState(baseD.did, baseD.model);
				// The command is sent inside the fetch callback, so it is built from the fetched
				// state rlt.
				currentState.FetchState(baseD, (rlt, err) =>
				{
					currentState = rlt;
					currentState.SendCmd(baseD, LHACState.ACState_CMDType.OnOff, -1, delegate (Exception error)
					{
						if (completion != null)
						{
							completion(error == null);
						}
					}, false);
				});


				return;

			}
			if (attributes.Find((at) => at.type == LHAttributeType.AType.LightScene) != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.LightScene];
			}
			if (attributes.Find((at) => at.type == LHAttributeType.AType.LightMute) != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.LightMute];
			}
			if (attributes.Find((at) => at.type == LHAttributeType.AType.LightChargingLink) != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.LightChargingLink];
			}
			// Kept in a variable so the completion can tell whether to send a main page refresh.
			LHAttributeType iftAttr = attributes.Find((at) => at.type == LHAttributeType.AType.IFTSceneLight);
			if (iftAttr != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.IFTSceneLight];
			}
			if (attributes.Find((at) => at.type == LHAttributeType.AType.IFTAlarmSwitch) != null)
			{
				attrName = LHAttributeType.AttributeName[(int)LHAttributeType.AType.IFTAlarmSwitch];
			}
			if (string.IsNullOrEmpty(onOff) || string.IsNullOrEmpty(attrName))//无操作属性或值
			{
				if (completion != null)
				{
					completion(false);
				}
				return;
			}
			// Success means a null error. The refresh message goes out whenever an IFTSceneLight
			// attribute exists, even if a later check picked IFTAlarmSwitch as the attribute to
			// send.
			service.ServiceControl(attrName, onOff, (error) =>
			 {
				 if (completion != null)
				 {
					 completion(error == null);
				 }
				 if (iftAttr != null)
				 {
					 MessagingCenter.Send<object>(this, LHSystemMessageManager.MainPageRefresh);
				 }

			 }, warningTipCallBack, 1200);
		}
	}
	/// <summary>
	/// A list group whose Title defaults to a single space when no title, or an empty one, is
	/// given.
	/// </summary>
	public class LHSearchServiceList : List<LHSearchService>
	{
		public LHSearchServiceList(string title = null)
		{
			this.Title = title;
			if (string.IsNullOrEmpty(title))
			{
				this.Title = " ";
			}
		}

		public string Title { get; set; }

		public static IList<LHSearchServiceList> All { get; private set; }
	}
}
