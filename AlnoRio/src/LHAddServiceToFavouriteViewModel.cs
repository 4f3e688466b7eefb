/*
 * Builds the selectable service list for adding entries to a favourites panel, in either an info
 * mode (read-access services) or a control mode (non-read services). The constructor loads the
 * cached services of the primary position and calls ProcessServices. ProcessServices wraps each
 * service in an LHEditService row and preselects the ones that already have a block. The Add and
 * Remove cell handlers edit the shared block list and the list of services added in this session,
 * then flip the row's selection. UpdateFavouritePageDataList hands both lists to the page, and
 * FetchCurrentServices reloads services from the server and rebuilds the rows.
 */
using System;
using System.Collections.Generic;

using LHAbstractLogic;
using BelroTor;

using Newtonsoft.Json;
using Xamarin.Forms;

using MvvmHelpers;
using Rg.Plugins.Popup.Services;

namespace AlnoRio
{
	public class LHAddServiceToFavouriteViewModel:LHViewModelBase
	{
		LHAddServicesToFavouritePage currentPage;
		public string panelId;
		/// <summary>
		/// currentServices holds every service of the position; newServiceList holds only services
		/// added while this page is open, and removals take them out again.
		/// </summary>
		public List<LHBaseService> currentServices, newServiceList;
		/// <summary>
		/// Blocks on the panel; when the constructor gets a non-null list it keeps that same list,
		/// so adds, removals and renumbering here change the caller's list.
		/// </summary>
		public List<LHServiceBlock> currentAllBlocks = new List<LHServiceBlock> ();
		public ObservableRangeCollection<LHEditService> FavouriteServiceList { get; set; }
		/// <summary>
		/// Unfiltered base rows from the last ProcessServices run; SearchService filters from this
		/// list, while FavouriteServiceList is what is displayed.
		/// </summary>
		public ObservableRangeCollection<LHEditService> curServiceList { get; set; }
        private bool isAddInfo;
		/// <summary>
		/// Strings tested with Contains against each service's AppType, so a filter entry matches
		/// when the AppType is a substring of it.
		/// </summary>
		public List<string> FilterTypes;
		public LHServiceInfoFilterType InfoFilterType;
		/// <summary>
		/// ArraySceneControl services found in control mode; they get no rows of their own and are
		/// shown through one linkage row instead.
		/// </summary>
		public List<LHEditService> LinkageServices = new List<LHEditService> ();
		private bool isAllService;

		public LHAddServiceToFavouriteViewModel (LHAddServicesToFavouritePage detailPage,bool isInfo, string panelId,List<LHServiceBlock> blocks,bool isAll):base(detailPage)
		{
            isAddInfo = isInfo;
			this.panelId = panelId??"favTemp";
			currentPage = detailPage;
			isAllService = isAll;
			if (isInfo) {
				Title = PrisalinResources.MainPage_Add_Info;
			} else {
				Title = PrisalinResources.MainPage_Add_Ctrl;
			}
			FilterTypes = new List<string> ();
			FavouriteServiceList = new ObservableRangeCollection<LHEditService> ();
			// A null block list becomes an empty one, so the later Exists and Add calls on it
			// never see null.
			currentAllBlocks = blocks == null?new List<LHServiceBlock>():blocks;
			newServiceList = new List<LHBaseService> ();
			buildCacheData ();
		}

		void buildCacheData ()
		{
			// With no primary position the id is null and is still passed to the cache lookup.
			LHPosition position =LHPositionCache.GetPrimaryPostion(null);
            var positionId = position?.PositionId;
            currentServices = LHServiceCache.FetchServicesCache(positionId);
			// If the cache has nothing, no rows are built until FetchCurrentServices succeeds.
			if (currentServices != null&& currentAllBlocks != null) {
				ProcessServices ();
			}
		}

		public void ProcessServices()
		{
			ObservableRangeCollection<LHEditService> arrayEdits = new ObservableRangeCollection<LHEditService>();
            // Services that already own a block; their rows start selected.
            List<LHBaseService> findNewServices = currentServices.FindAll (obj => currentAllBlocks.Exists (blk => blk.ServiceId == obj.ServiceId)); 
            if (isAddInfo) {
				List<LHBaseService> allInfoServices;
				if (isAllService) {
					allInfoServices = new List<LHBaseService> (currentServices);
				} else {
					allInfoServices = currentServices.FindAll (objS => objS.ServiceType!=null&&objS.ServiceType.Access=="r");
				}
				// The type and category filters restart from currentServices, so they replace the
				// read-access narrowing done just above.
				if (InfoFilterType == LHServiceInfoFilterType.type) {
					allInfoServices = currentServices.FindAll (objS => objS.ServiceType?.type == LHServiceType.SType.S_HomeSwitchDevice);
				} else if (InfoFilterType == LHServiceInfoFilterType.category && FilterTypes!=null) {
					allInfoServices = currentServices.FindAll (objS => FilterTypes.Exists (obj => obj.Contains (objS.AppType)));
				}
				// Only the first home switch service whose AppId contains "home" is removed.
				LHBaseService homeSwitchService = allInfoServices.Find (obj => obj.ServiceType?.type == LHServiceType.SType.S_HomeSwitchDevice&&obj.AppId.Contains("home"));
				if (homeSwitchService != null) {
					allInfoServices.Remove (homeSwitchService);
				}
				if (isAllService) {
					// In all-service mode a service stays if it is read-access, or if it is none
					// of the array scene, simple scene, scan button or JJ curtain types.
					allInfoServices = allInfoServices?.FindAll (objS => objS.ServiceType != null&&(objS.ServiceType.Access=="r"||(objS.ServiceType.type!=LHServiceType.SType.S_ArraySceneControl
						&&objS.ServiceType.type!=LHServiceType.SType.S_SimpleSceneControl
						&&objS.ServiceType.type!=LHServiceType.SType.S_ScanButton&&objS.ServiceType.type != LHServiceType.SType.T_CurtainJJ)));
				}
				foreach (LHBaseService orgS in allInfoServices) {
					LHEditService editS = new LHEditService (orgS);
					editS.isSelected = findNewServices.Exists (s => s.ServiceId == orgS.ServiceId);
					arrayEdits.Add (editS);
				}
			} else {
				List<LHBaseService> allControlServices = currentServices.FindAll (objS => objS.ServiceType != null&&objS.ServiceType.Access!="r");
				// Cleared on every run so the linkage set is rebuilt rather than appended to.
				LinkageServices?.Clear ();
				foreach (LHBaseService orgS in allControlServices) {
					LHEditService editS = new LHEditService (orgS);
					editS.isSelected = findNewServices.Exists (s => s.ServiceId == orgS.ServiceId);
					// Linkage services bypass the page filters below and are collected before any
					// filter can skip them.
					if (orgS.ServiceType.type == LHServiceType.SType.S_ArraySceneControl) {
						LinkageServices.Add (editS);
						continue;
					}
                    // SpecifyType keeps services whose AppType matches a filter, type keeps only
                    // scan buttons, category keeps only simple scenes; any other filter value
                    // keeps every row.
                    if (currentPage.filterType == LHCommonFilterType.SpecifyType && FilterTypes?.Count > 0)
                    {
                        if (!FilterTypes.Exists(obj => obj.Contains(orgS.AppType)))
                        {
                            continue;
                        }
                    }
                    else if (currentPage.filterType == LHCommonFilterType.type) {
						if (orgS.ServiceType.type != LHServiceType.SType.S_ScanButton) {
							continue;
						}
					}
					else if (currentPage.filterType == LHCommonFilterType.category) {
						if (orgS.ServiceType.type != LHServiceType.SType.S_SimpleSceneControl) {
							continue;
						}
					}
					arrayEdits.Add (editS);
				}
                if (LinkageServices.Count > 0)
                {
                    if (currentPage.filterType == LHCommonFilterType.category||
                        currentPage.filterType == LHCommonFilterType.all)
                    {
                        // The linkage row wraps no service; its title, icon and indicator are set
                        // by hand and it is added after all service rows.
                        LHEditService linkEdit = new LHEditService(null);
                        linkEdit.title = PrisalinResources.Linkage;
                        linkEdit.icon = new LHIFTTTDevice().GetDeviceIconFileName(1);
                        linkEdit.indicator = true;
                        arrayEdits.Add(linkEdit);
                    }
                }
			}
			FavouriteServiceList.ReplaceRange (arrayEdits);
			curServiceList = arrayEdits;
		}

		/// <summary>
		/// Syncs the linkage choice: each linkage service whose id is in linkageIds gets a block if
		/// it has none, and every other one loses its block and its newServiceList entry. With 3
		/// blocks, a newly chosen id gets serial 3.
		/// </summary>
		public void ProcessLinkageIds(List<string> linkageIds)
		{
			foreach (LHEditService ls in LinkageServices) {
				string sid = ls.Identify;
				if (linkageIds.Contains (sid)) {
					bool isExit = currentAllBlocks.Exists (obj => obj.ServiceId == sid);
					if (!isExit) {
						LHBaseService orgS = currentServices.Find (obj => obj.ServiceId == ls.Identify);
						newServiceList.Add (orgS);
						LHServiceBlock block = new LHServiceBlock (orgS,currentAllBlocks.Count);
						currentAllBlocks.Add (block);
					}
				} else {
					currentAllBlocks.RemoveAll (obj => obj.ServiceId == sid);
					newServiceList.RemoveAll (obj => obj.ServiceId == sid);
				}
			}
		}

		public void UpdateFavouritePageDataList()
		{
			if (currentAllBlocks == null) {
				return;
			}
			// The page's callback receives the whole block list and only the services added in
			// this session.
			currentPage.ChooseBlockAction?.Invoke (currentAllBlocks, newServiceList);
		}

		public void SearchService(string str)
		{
			// An empty query restores every base row.
			if (string.IsNullOrEmpty (str)) {
				SetCellRankByBaseDataList (curServiceList);
				FavouriteServiceList.ReplaceRange (curServiceList);
				return;
			}
			ObservableRangeCollection<LHEditService> editArray = new ObservableRangeCollection<LHEditService> ();
			foreach (LHEditService edits in curServiceList) {
				// Keeps rows whose title contains the query, using the case-sensitive
				// string.Contains.
				if (edits.title.Contains (str)) {
					editArray.Add (edits);
				}
			}
			SetCellRankByBaseDataList (editArray);
			FavouriteServiceList.ReplaceRange (editArray);
		}

		/// <summary>
		/// Works on the displayed rows, so a filtered search result stays filtered; the row is
		/// reinserted at the same index to keep its place, and an unknown id still republishes the
		/// unchanged list.
		/// </summary>
		void replaceListData(string selectedId, bool flag)
		{
			List<LHEditService>listArray = new List<LHEditService>(FavouriteServiceList);
			int index = listArray.FindIndex (obj => obj.Identify == selectedId);
			if (index != -1) {
				LHEditService block = listArray [index];
				block.isSelected = flag;
				listArray.RemoveAt (index);
				listArray.Insert (index, block);
			}
			FavouriteServiceList.ReplaceRange (listArray);
		}

		/// <summary>
		/// 每个服务类型占用的个数,colorpicker比较特殊，它占两个小格子
		/// </summary>
		/// <returns>The current blocks count.</returns>
		/// <param name="serviceId">Service identifier.</param>
		public int GetCurrentBlocksCount(string serviceId)
		{
			int blockCount = 0;
			LHBaseService service = currentServices?.Find(obj=>obj.ServiceId==serviceId);
			// Cells after adding: e.g. blocks [RGBCW, switch] count 2+1, and adding an RGBCW
			// service gives 3+2 = 5; an unknown id counts as 1.
			int count = service?.ServiceType.type == LHServiceType.SType.S_RGBCW ? 2 : 1;
			if (currentAllBlocks != null) {
				foreach (var blk in currentAllBlocks) {
					if (blk?.ServiceType?.type == LHServiceType.SType.S_RGBCW) {
						blockCount+=2;
						continue;
					}
					blockCount++;
				}
			}
			return blockCount + count;
		}

		public void AddCellClicked(string addIdentify)
		{
			// Ids not among the current services are ignored; there is no duplicate check, so a
			// second add makes a second block.
			var service = currentServices.Find (obj => obj.ServiceId == addIdentify);
			if (service==null) {
				return;
			}
            // The new block's serial is the current count, placing it at the end.
            var serviceBlock = new LHServiceBlock(service,currentAllBlocks.Count);

			currentAllBlocks.Add (serviceBlock);
			newServiceList.Add (service);
            replaceListData(addIdentify,true);
		}

		public void RemoveCellClicked(string deleteIdentify)
		{
			newServiceList.RemoveAll (obj=>obj.ServiceId== deleteIdentify);
            currentAllBlocks.RemoveAll (obj=>obj.ServiceId== deleteIdentify);
            int count = 0;
            foreach (var item in currentAllBlocks)
            {
                // Renumbers serials from 0 so they stay contiguous, e.g. 0,1,2 with the middle
                // removed becomes 0,1.
                item.SerialNum = count;
                count++;
            }
            replaceListData (deleteIdentify, false);
		}

		public void FetchCurrentServices(LHPosition position, List<string> appIds = null, List<string> types = null, bool isBackgound = false)
		{
			// On success the service list is replaced; if neither appIds nor types were given,
			// rows are rebuilt even in background mode and the position's devices are loaded into
			// the page. Otherwise refresh runs only when not in background.
			LHServiceRequestManager.FetchServicesByPositionUI ((services, err) => {
				if (err == null) {
					currentServices = new List<LHBaseService> (services);
					if (currentAllBlocks == null) {
						currentAllBlocks = new List<LHServiceBlock> ();
					}
					if (appIds == null || appIds.Count < 1) {
						if (types == null || types.Count < 1) {
							refreshFinished (true);
							FetchDeviceListByPosition(position,(devices,ex)=>{
								if(ex==null)
								{
									currentPage.currentDevices=devices;
								}else
								{
									currentPage.currentDevices = new List<LHDeviceBase>();
								}
							});
							return;
						}
					}
					if(!isBackgound)refreshFinished (true);
				} else {
					if(!isBackgound)refreshFinished (false);
				}
			}, position?.PositionId, position?.PTypeString[(int)position.PositionType], appIds, types, 0, true);
		}

		void refreshFinished(bool isSuccess)
		{
			// Rows are rebuilt only on success, but the page's refresh indicator is stopped in
			// both cases.
			if (isSuccess) {
				ProcessServices ();
			}
			currentPage.StopRefresh ();
		}

		public void FetchDeviceListByPosition(LHPosition position,Action<List<LHDeviceBase>,Exception>completionHandler)
		{
			string type;
            // A null position falls back to "room".
            if (position != null && position.PositionType == LHPosition.PType.Position_Home)
            {
                type = "home";
            }else
			{
				type = "room";
			}
			// completionHandler is invoked only when the request returns no error.
			LHDevicesListManager.FetchAllDeviceListByPositionUI((result,err)=>{
				if(err==null)
				{
					completionHandler?.Invoke(result,null);
				}
			},position?.PositionId,type);
		}

		/// <summary>
		/// Groups devices as type name to (did to device name). The first pass takes the first two
		/// dot segments of each model, with plug gateway and roll curtain models mapped to their
		/// constants, and keeps a model type only if some accessible service's AppType contains it.
		/// </summary>
		public Dictionary<string,Dictionary<string,string>> GetDeviceTypeAndDeviceList(List<LHDeviceBase>deviceList)
		{
			Dictionary<string, Dictionary<string, string>>typeDeviceHash = new Dictionary<string, Dictionary<string, string>> ();
			if (deviceList == null) {
				return typeDeviceHash;
			}
			var tempDicts = new List<string> ();
			foreach (var device in deviceList) {
				var arrs = device.model.Split (new char[]{ '.' });
				string modelType = arrs [0] + "." + arrs [1];
				if (device.model.Contains (LHDeviceModelInfo.LHPlugGateway)) {
					modelType = LHDeviceModelInfo.LHPlugGateway;
				} else if (device.model.Contains (LHDeviceModelInfo.LHRollCurtainModel)) {
					modelType = LHDeviceModelInfo.LHRollCurtainModel;
				}
				if (!tempDicts.Contains (modelType) && CheckServiceTypeByMode (modelType)) {
					tempDicts.Add (modelType);
				}
			}

			foreach (var str in tempDicts) {
				Dictionary<string, string> didNameHash = new Dictionary<string, string> ();
				foreach (var device in deviceList) {
					var model = device.model;
					// Weather models are matched as the HT model, and roll curtain devices are
					// counted only under the roll curtain type.
					if (model.Contains (LHDeviceModelInfo.LHWeatherModel)) {
						model = LHDeviceModelInfo.LHHTModel;
					} else if (model.Contains (LHDeviceModelInfo.LHRollCurtainModel)&&!str.Contains(LHDeviceModelInfo.LHRollCurtainModel)) {
						continue;
					}
                    // Each did is added once per type; for type names, the first model type that
                    // maps to a name wins and empty names are dropped.
                    if (model.Contains(str) && !didNameHash.ContainsKey(device.did))
                    {
                        didNameHash.Add(device.did, device.name);
                    }
                }
				string typeName = LHDeviceModelInfo.GetTypeNameByModel (str);
				if (!string.IsNullOrEmpty (typeName) && !typeDeviceHash.ContainsKey (typeName)) {
					typeDeviceHash.Add (typeName, didNameHash);
				}
			}
			return typeDeviceHash;
		}

		public bool CheckServiceTypeByMode(string model)
		{
			// True when any accessible service's AppType contains the model; with no services
			// loaded the result is false.
			if(GetAccessService()?.Find(obj=>obj.AppType.Contains(model))==null)
			{
				return false;
			}
			return true;
		}

		public List<LHBaseService>GetAccessService ()
		{
			// Mode comes from the page's isInfo; the info filters match ProcessServices, while
			// control mode here keeps only Access exactly "rw".
			if (currentPage.isInfo) {
				if (isAllService) {
					return currentServices?.FindAll (objS => objS.ServiceType != null&&(objS.ServiceType.Access=="r"||(objS.ServiceType.type!=LHServiceType.SType.S_ArraySceneControl
						&&objS.ServiceType.type!=LHServiceType.SType.S_SimpleSceneControl
						&&objS.ServiceType.type!=LHServiceType.SType.S_ScanButton&&objS.ServiceType.type != LHServiceType.SType.T_CurtainJJ)));
				}
				return currentServices?.FindAll (obj => obj.ServiceType.Access=="r");
			}
			return currentServices?.FindAll (obj => obj.ServiceType.Access == "rw");
		}
	}
}
