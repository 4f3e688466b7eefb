/*
 * Builds the grouped, searchable list of devices and options a user picks from when setting up a
 * linkage trigger or action, and passes a picked entry on to the configuration flow. The
 * constructor loads cached application templates, and ProcessPositions fills DeviceList only if
 * some are found. The fill goes through the static LHLinkageConfigAddManager and
 * LHLinkageConfigFilterManager, which write into DeviceList by reference. RefreshApplications
 * fetches fresh data and then repeats the same steps. Selections go to LHLinkageConfigPushManager,
 * whose callbacks route edits to LHLinkageAdapterManager.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using MvvmHelpers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace LHIFTCOM
{
	public class LHLinkageAdapterApplicationViewModel:LHViewModelBase
	{		
		/// <summary>
		/// Snapshot of DeviceList taken at the end of ProcessPositions, so each search filters the
		/// full list and a blank search restores it.
		/// </summary>
		private ObservableRangeCollection<LHIFTPositionVirtualDevice> 	tempSearchDevicesList = new ObservableRangeCollection<LHIFTPositionVirtualDevice>();
		/// <summary>
		/// Devices of the current position whose model matches an application type, refilled on
		/// every ProcessPositions run and then used by the filter pass.
		/// </summary>
		public List<LHDeviceBase> currentAppDevices = new List<LHDeviceBase>();

		public LHIFTLinkage 			EditedLinkage; //传入的配置联动对象

		/// <summary>
		/// Trigger or action mode. It sets the title, which template cache is read, which extra
		/// options are added and whether the scene fetch must succeed during refresh.
		/// </summary>
		private LHIFTApplication.AppDetailType 	applicationDetailType;
		private List<LHIFTApplication>		applications;
		public  LHHome 						currentHome;	
		private LHLinkageAdapterApplicationPage currentPage;
		private LHPosition					currentPosition;

		public ObservableRangeCollection<LHIFTPositionVirtualDevice> DeviceList{ get; set; }

		public LHLinkageAdapterApplicationViewModel (LHLinkageAdapterApplicationPage page, LHIFTApplication.AppDetailType appDetailType, LHIFTLinkage temEditLingage = null):base(page)
		{
			this.EditedLinkage = temEditLingage;
			this.applicationDetailType = appDetailType;
			this.currentHome = LHPositionCache.GetPrimaryHome ();
			this.currentPage = page;
			this.Title = this.applicationDetailType == LHIFTApplication.AppDetailType.AppDetailTrigger ? LHIFTResources.Linkage_Trigger : LHIFTResources.Linkage_Action;
			this.applications = new List<LHIFTApplication>();
			this.DeviceList = new ObservableRangeCollection<LHIFTPositionVirtualDevice>();
			this.ProcessApplication(()=>this.ProcessPositions());
		}

		/// <summary>
		/// The current list is passed to the cache call. Only a non-null, non-empty result replaces
		/// applications and runs the completion; otherwise nothing changes.
		/// </summary>
		void ProcessApplication(Action completion = null)
		{
			//Fetch linkage application templates
			var result = this.applicationDetailType == LHIFTApplication.AppDetailType.AppDetailTrigger ? LHIFTApplicationCache.FetchLinkageTriggerTemplate(this.applications) :  LHIFTApplicationCache.FetchLinkageActionTemplate(this.applications);
			if (result != null && result.Count > 0) {
				this.applications = result;
				if (completion!=null) {
					completion ();
				}
			}
		}

		/// <summary>
		/// Fetches in a fixed chain: templates, then the selected position's linkages, then its
		/// devices, then its scenes. Each step runs only if the previous one returned data without
		/// error, and any failure stops the page's refresh indicator. On success the fetched
		/// templates become applications, ProcessApplication runs, and the completion receives the
		/// resulting list.
		/// </summary>
		public void RefreshApplications(Action<List<LHIFTApplication>> completion)
		{
			LHIFTApplication.FetchTemplatesForUI ((apps, error) => {
				if (apps != null && error == null) {
					// A room selection uses the page's chosen room; otherwise the selected home is
					// used, falling back to the primary position. A null position gives a null id
					// and the type string "room".
					LHPosition curPosition = !this.currentPage.selectIsRoom ? this.currentPage.selectHome ?? LHPositionCache.GetPrimaryPostion() : this.currentPage.choose;
					var positionId = curPosition?.PositionId;
					var positionType = curPosition?.PositionType == LHPosition.PType.Position_Home ? "home" : "room";
					LHLinkageAdapterManager.FetchPositionLinkageList(curPosition, (linkages, err) => {

						if (linkages != null && err == null) {
							LHIFTLinkageCache.SetPositionLinkageListCache(curPosition?.PositionId, linkages);

							LHDevicesListManager.FetchAllDeviceListByPositionUI((positionDevices, ex) => {
								if (positionDevices != null && ex == null) {
									LHIFTSceneRequestManager.FetchSceneListForUIByPosition(positionType, positionId, null, (positionScenes, exc) => {

										// Only action mode adds scenes (AddPositionScenes), so
										// only it needs the scene fetch to succeed; trigger mode
										// ignores that result.
										if (this.applicationDetailType == LHIFTApplication.AppDetailType.AppDetailAction) {
											if (positionScenes != null && exc == null) {
												LHIFTSceneCache.SetPositionSceneListCache(positionId, positionScenes);
												this.applications = new List<LHIFTApplication>(apps);
												this.ProcessApplication(() => completion?.Invoke(this.applications));
												return;
											}
										} else {  
											this.applications = new List<LHIFTApplication>(apps);
											this.ProcessApplication(() => completion?.Invoke(this.applications));
											return;
										}
										this.currentPage?.StopRefresh();
									});

								} else {
									this.currentPage?.StopRefresh();

								}							
							}, positionId, positionType);			
						} else {
							this.currentPage?.StopRefresh();
						} 
					});	
				} else {
					this.currentPage?.StopRefresh();
				}
			});		

		}

		/// <summary>
		/// Uses the given home or room, or the primary position if both are null. Cached devices
		/// are kept only if their model equals some application's AppType: with types A and B, a
		/// device of model C is dropped. Entries are appended in order: current device,
		/// mode-specific options, position devices, then linkages. The filter pass runs after that,
		/// and the result is snapshotted for search.
		/// </summary>
		public void ProcessPositions(LHHome targetHome = null, LHRoom targetRoom = null,LHMenuData selectMenuData = null)
		{
			this.currentPosition = targetHome ?? (LHPosition)targetRoom;
			if (this.currentPosition == null)
				this.currentPosition = LHPositionCache.GetPrimaryPostion ();
			
			List<LHVirtualPositionDevice> virtualDevices = LHPosition.FetchVirtualDevices(LHPosition.FetchAllPlacesFromCache());
			var appTypes = new List<String>();
			foreach (var app in this.applications) {
				appTypes.Add(app.AppType);
			}
			var allDevices = LHDeviceCache.FetchDeviceListCache(this.currentPosition).FindAll((LHDeviceBase obj) =>
				{
					return appTypes.Contains(obj.model);
				}
			);
			this.DeviceList.Clear();

			// These static fields must be set before any Add call below, because the manager
			// appends straight into this DeviceList.
			LHLinkageConfigAddManager.currentPage = currentPage;
			LHLinkageConfigAddManager.DeviceList = DeviceList;

			//添加当前设备
			if (this.currentPage.currentDevice != null)
			{
				LHLinkageConfigAddManager.AddCurrentDevice(allDevices);
			}

			if (this.applicationDetailType == LHIFTApplication.AppDetailType.AppDetailAction)
			{
				LHLinkageConfigAddManager.AddAppPushMessage();
				LHLinkageConfigAddManager.AddDelayTimer();
				LHLinkageConfigAddManager.AddPositionScenes();
			} else
			{
				//添加虚拟设备(触发器条件)
				LHLinkageConfigAddManager.AddTimer();
				LHLinkageConfigAddManager.AddVirtualDevice(virtualDevices, this.currentPosition);
			}

			this.currentAppDevices.Clear();
			if (this.currentPosition.PositionType == LHPosition.PType.Position_Home)
			{
				LHLinkageConfigAddManager.AddCurrentHomeDevices(allDevices, this.currentAppDevices, this.currentHome);
			} 
			else
			{
				LHLinkageConfigAddManager.AddCurrentRoomDevices(this.currentPosition, allDevices, this.currentAppDevices);
			}


			//添加状态联动
			LHLinkageConfigAddManager.AddPositionLinkages(this.currentPage);

			//属性筛选
			LHLinkageConfigFilterManager.DeviceList = DeviceList;
			LHLinkageConfigFilterManager.FilterLinkageOptionByType(currentAppDevices, selectMenuData);

			//缓存好搜索设备列表
			this.tempSearchDevicesList = new ObservableRangeCollection <LHIFTPositionVirtualDevice>();
			this.tempSearchDevicesList.AddRange (DeviceList);

		}

		/// <summary>
		/// The push manager holds static state, so it is re-initialised with this view model's
		/// values before every selection. The three Edit methods are passed in as its callbacks.
		/// </summary>
		public void DeviceItemSelected(LHIFTVirtualDevice deviceSelected)
		{
			LHLinkageConfigPushManager.InitLinkageConfigPushManager(this.currentPage, this.DeviceList, this.applications, this.applicationDetailType, this.EditedLinkage);
			LHLinkageConfigPushManager.DeviceSelected (deviceSelected, this.EditCondition, this.EditAction, this.EditMessageAction);
		}

		public void ProcessActionPushMessage(LHIFTVirtualDevice virtualDevice)
		{
			LHLinkageConfigPushManager.InitLinkageConfigPushManager(this.currentPage, this.DeviceList, this.applications, this.applicationDetailType, this.EditedLinkage);
			LHLinkageConfigPushManager.PushMessageConfigPage (virtualDevice, this.EditAction, this.EditMessageAction);
		}

		/// <summary>
		/// Each Edit callback first points the static adapter manager at this DeviceList. It then
		/// applies the edit to EditedLinkage and reports back through the page callback.
		/// </summary>
		void EditCondition(LHIFTCondition condition)
		{
			LHLinkageAdapterManager.DeviceList = DeviceList;
			LHLinkageAdapterManager.EditLinkageCondition (condition, this.EditedLinkage, this.currentPage.LinkageAdapterCallBack);
		}

		void EditMessageAction(LHIFTAction action)
		{
			LHLinkageAdapterManager.DeviceList = DeviceList;
			LHLinkageAdapterManager.EditMessageAction (action, this.EditedLinkage, this.currentPage.LinkageAdapterCallBack);
		}


		void EditAction(LHIFTAction action)
		{
			LHLinkageAdapterManager.DeviceList = DeviceList;
			LHLinkageAdapterManager.EditLinkageAction (action, this.EditedLinkage, this.currentPage.LinkageAdapterCallBack);
		}

		/// <summary>
		/// Matches from every group are merged into one unnamed group using a case-sensitive
		/// substring test on the trimmed text. For example, "lamp" matches "Desk lamp" but not
		/// "Lamp". When nothing matches, the list still holds one empty group.
		/// </summary>
		public void SearchVirtualDevice(string str)
		{
			//搜索框为空时，还原
			if(string.IsNullOrWhiteSpace(str?.Trim()))
			{
				// Restores the cached snapshot (empty until ProcessPositions has run).
				this.DeviceList.ReplaceRange(tempSearchDevicesList);
				return;
			}

			var outPut = new ObservableRangeCollection <LHIFTPositionVirtualDevice>();
			var posdev = new LHIFTPositionVirtualDevice("","");
			var temdevs = new List<LHIFTVirtualDevice>();

			foreach (var posDevs in this.tempSearchDevicesList)
			{
				foreach (var device in posDevs)
				{
					if (device.Name.Contains(str.Trim()))
					{
						temdevs.Add(device);
					}
				}
			}

			posdev.AddRange(temdevs);
			outPut.Add(posdev);
			this.DeviceList.ReplaceRange(outPut);
		}

	}
}
