/*
 * Loads the main page's services and their layout blocks, for either the current position or a
 * favourite panel, from the caches or the network, and pushes them into the page's grids. Two
 * shared lists, currentAllServices and currentAllBlocks, hold the state; every load path replaces
 * them and then calls ProcessServices, which pairs them by ServiceId. Live values come from
 * GetAllServiceState, which fetches status and the show levels and units of read-only services,
 * and from SubscribeAll, which registers per-service push callbacks. StartLoopServiceState repeats
 * the status fetch on a timer until EndPollServiceState asks it to stop. Each time a service list
 * is loaded, door user data is refreshed for its smart-lock services.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using Plugin.Settings;
using Xamarin.Forms;
using System.Linq;

namespace AlnoRio
{
    public class LHMainViewModel : LHViewModelBase
    {
		private LHMainPage mainPage;
		public LHPosition currentPosition;
		// 设置 刷新头部的消息
		public Action<string, string, string, bool> RefreshTopMessageAction;

		// Logic
		public List<LHServiceBlock> currentAllBlocks = new List<LHServiceBlock>();
		public List<LHBaseService> currentAllServices = new List<LHBaseService>();

		/// <summary>
		/// Set by EndPollServiceState to ask the polling loop to stop; StartLoopServiceState clears
		/// it again.
		/// </summary>
		private bool _canStoperLooper = false;
		/// <summary>
		/// True while a polling timer is running, so repeated StartLoopServiceState calls never
		/// start a second timer.
		/// </summary>
		private bool _isLoopInvalidate = false;

		public bool isAddFavourite = false;
        /// <summary>
        /// The constructor.
        /// </summary>
        public LHMainViewModel(LHMainPage page, bool isAddFavourite)
			:base(page)
		{
			mainPage = page;
			this.isAddFavourite = isAddFavourite;
			Title = PrisalinResources.MainPageTitle;
			// The cache may return null; the methods below either check for null or fall back to
			// the cached primary position again.
			currentPosition = LHPositionCache.GetPrimaryPostion();
			if (isAddFavourite)
			{
				InitFavourite();
			}
        }

		#region

		// TAB进入刷新数据
		public void InitState(LHPosition position, bool isNeedClose = false){
			this.currentPosition = position;
			UpdateBackground(isNeedClose);
			mainPage.ReloadTitle();
		}

		// 编辑界面的时间点上传
		public void CompleteEditUploadBlock(List<LHServiceBlock> blocks){
			
			// A favourite panel stores blocks under its panel id, and a normal page stores them
			// under its position id. With no id, the new blocks replace currentAllBlocks in memory
			// but are neither cached nor uploaded.
			string pid = mainPage.isFavoritePanel ? mainPage.favoritePanelId : currentPosition?.PositionId;
			// Milliseconds divided by 1000 give seconds. The same timestamp goes to the cache and
			// to the upload.
			long time = LHTimeUtils.CurrentTimeMills () / 1000;

			mainPage.IsRefresh = true;
			currentAllBlocks = blocks;
			if (pid != null) {
				LHBlockCache.SetBlockCache (pid, blocks, time);
				// IsRefresh is cleared when the upload callback runs, whatever the result flag.
				LHBlockUpdateManager.UploadBlocks (pid, blocks, time, (flag) => {
					mainPage.IsRefresh = false;
				});
			}
		}

		// Favourite
		public async void FetchFavoritePanel(string panelId){

			// ui
			await LHTips.instance.ShowLoading ();

			// 获取服务s
			LHFavoriteBlockManager.FetchServicesByPanelId(panelId,  async (services, err) => {
				// On a fetch error the loading tip is closed and the existing lists stay as they
				// were.
				if(err == null)
				{
					foreach(var service in services) {
						if (service.ServiceType.type == LHServiceType.SType.smartlock) {
							LHDoorLockManage.UpdateDoorUserData (service.AppId);
						}
					}
					
					this.currentAllServices = services;
					// Polling and subscribing start from the services alone, before the blocks
					// arrive; the tiles are laid out again once the blocks are in.
					FetchAllStatus();

                    //获取blocks
                    LHServiceBlock.FetchServiceBlocks (panelId, async(blocks, time, error) => {
                        if(error == null){
							this.currentAllBlocks = blocks;
							//update cache
							LHBlockCache.SetBlockCache(panelId, blocks);
							ProcessServices();
						}
						// The loading tip is closed whether or not the block fetch succeeded; on
						// failure the services are kept without a new layout.
						await LHTips.instance.OnClose();
                    });
                }
                else
                {
                    await LHTips.instance.OnClose();
				}
			});
		}

		public void InitFavourite(){
			if (currentPosition == null) return;
			
			// Blocks are emptied, so ProcessServices would find no match and show an empty grid
			// until blocks are loaded.
			currentAllServices = LHServiceCache.FetchServicesCache (this.currentPosition.PositionId);
			currentAllBlocks = new List<LHServiceBlock> ();
			mainPage.EndDownRefresh ();
		}
		/// <summary>
		/// 保存到我的收藏的点击事件
		/// </summary>
		public async void ShowNameFavouriteTips(){
			// Nothing is offered for saving when the page has no selected favourite blocks.
			if (mainPage.currentFavoirteBlocks == null || mainPage.currentFavoirteBlocks?.Count < 1) return;
			// NameFavourite receives the name entered in the dialog.
			await LHTipsWithAction.instance.ShowTipsWithInput(PrisalinResources.Favourite_Name, PrisalinResources.Favourite_NameTips, NameFavourite,null,mainPage.CancelFavoriteAction);
		}
		/// <summary>
		/// 确认命名回调
		/// </summary>
		/// <param name="name">Name.</param>
		async void NameFavourite (string name)
		{
			// An empty name only shows the naming hint again; nothing is saved.
			if (string.IsNullOrEmpty (name)) {
				await LHTipsWithAction.instance.ShowTipsWithOneButton(PrisalinResources.Favourite_NameTips,mainPage.CancelFavoriteAction);
			} else {
				await LHTips.instance.ShowLoading(PrisalinResources.saving);
				// After a successful save, the new panel's blocks are fetched and cached, and the
				// page goes back even if that fetch fails. If the save fails, a failure message is
				// shown and the page stays open.
				LHFavoriteBlockManager.AddFavoriteBlock (name, mainPage.currentFavoirteBlocks, async(panelId, error) => {
					if (error == null) {
						LHServiceBlock.FetchServiceBlocks (panelId, async(blocks, time, ex) => {
							if (ex == null) {
								LHBlockCache.SetBlockCache (panelId, blocks, time);
								mainPage.CompleteAddFavoriteAction?.Invoke();
							}
							await LHTips.instance.OnClose();
							mainPage.Back();
						});
					} else {
						await LHTips.instance.OnClose();
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.request_failed,2,true);
					}
				});
			}
		}
		public bool HasCacheData(){

			// This reloads both lists from the caches and reports whether anything can be shown.
			// The favourite branch has no fallback for missing blocks, so a null block cache there
			// returns false. With no position and no favourite panel, the lists keep their current
			// contents.
			if (mainPage.isFavoritePanel) {
				var panelId = LHFavoriteCache.GetFavoritePanelId ();
				currentAllServices = LHServiceCache.FetchServicesCache (panelId);
				currentAllBlocks = LHBlockCache.FetchBlocksCache (panelId);
			}else if (currentPosition != null){
				// 获取
				currentAllServices = LHServiceCache.FetchServicesCache(currentPosition.PositionId);
				currentAllBlocks = LHBlockCache.FetchBlocksCache (this.currentPosition.PositionId) ?? new List<LHServiceBlock>();
			}
					if (currentAllServices != null && currentAllBlocks != null && currentAllServices.Count > 0) {
						foreach(var service in currentAllServices) {
							if (service != null) {
								if (service.ServiceType?.type == LHServiceType.SType.smartlock) {
									LHDoorLockManage.UpdateDoorUserData (service.AppId);
								}
							}
						}
						ProcessServices ();
						return true;
					}
					return false;
        }
        // 本地
		public void UpdateBackground(bool isNeedClose = false){

			// The guard applies to favourite panels too, even though they read by panel id rather
			// than position.
			if (currentPosition == null) return;
			if (mainPage == null) return;

			if (mainPage.isFavoritePanel) {
				var panelId = LHFavoriteCache.GetFavoritePanelId ();
				currentAllServices = LHServiceCache.FetchServicesCache (panelId);
				currentAllBlocks = LHBlockCache.FetchBlocksCache (panelId);
			}else{
				// 获取
				currentAllServices = LHServiceCache.FetchServicesCache(currentPosition.PositionId);
				currentAllBlocks = LHBlockCache.FetchBlocksCache (this.currentPosition.PositionId) ?? new List<LHServiceBlock>();
			}
			
            if(currentAllServices != null && currentAllBlocks != null && currentAllServices.Count > 0){
				foreach(var service in currentAllServices) {
					if (service != null) {
						if (service.ServiceType?.type == LHServiceType.SType.smartlock) {
							LHDoorLockManage.UpdateDoorUserData (service.AppId);
						}
					}
				}
				
				ProcessServices ();
				// With isNeedClose, the cached layout is shown and the loading tip closed, without
				// fetching live state.
				if (isNeedClose) {
					LHTips.instance.OnClose ();
				} else {
					GetAllServiceState ();
				}
            }else{
				// When the cache lacks services or blocks, the page's pull-down refresh runs
				// instead, through LHThread2UIHandler.
				LHThread2UIHandler.HandleAction (() => {
					if (mainPage != null) {
						mainPage.PullDownRefresh ();
					}
				});
			}
        }
        // reqeust
        public void RefreshRequest()
        {
			// The services are copied into a new list. Blocks are then updated for the position,
			// and FetchAllStatus runs only if blocks came back. EndDownRefresh is called on every
			// path so the refresh indicator always ends.
			Action<List<LHBaseService>, Exception> fetchCallback = (List<LHBaseService> services, Exception err) =>
			{
				if (err == null && services != null)
				{
					foreach(var service in services) {
						if (service != null) {
							if (service.ServiceType?.type == LHServiceType.SType.smartlock) {
								LHDoorLockManage.UpdateDoorUserData (service.AppId);
							}
						}
					}
					
					this.currentAllServices = new List<LHBaseService>(services);

					if (currentPosition == null) {
						currentPosition = LHPositionCache.GetPrimaryPostion();
					}

					LHBlockUpdateManager.UpdateBlocks (currentPosition?.PositionId, (updateBlock, blocks) => {
						if(blocks != null){
							this.currentAllBlocks = new List<LHServiceBlock>(blocks);
							FetchAllStatus();
                        }

						mainPage.EndDownRefresh();
					});
				}
				else
				{
					mainPage.EndDownRefresh();
				}
			};
			// PTypeString is indexed by the integer value of PositionType; without a position,
			// both the id and the type are sent as null.
			string positionType = currentPosition == null ? null : currentPosition.PTypeString[(int)currentPosition.PositionType];
			LHServiceRequestManager.FetchServicesByPositionUI(fetchCallback,currentPosition?.PositionId,positionType);

			// 检查用户主题
			LHAppThemeManager.Instance.CheckUserThemeIsNeedRefresh (obj => {
				if (obj) {
					mainPage?.RefreshMainPageAllTheme ();
				}
			});

		}
		public void RefreshFavoritePanel(){
			// 获取updateBlocks
			LHFavoriteBlockManager.FetchServicesByPanelId (mainPage.favoritePanelId, (services, err) => {
				if (err == null && services != null) {
					foreach(var service in services) {
						if (service.ServiceType.type == LHServiceType.SType.smartlock) {
							LHDoorLockManage.UpdateDoorUserData (service.AppId);
						}
					}
                    this.currentAllServices = services;
                    this.FetchAllStatus();
                    // 获取blocks
                    LHBlockUpdateManager.UpdateBlocks(mainPage.favoritePanelId, (updateBlock, blocks) => {
                        if (blocks != null)
                        {
							this.currentAllBlocks = new List<LHServiceBlock>(blocks);
                        }

                        // 刷新缓存
                        mainPage.EndDownRefresh();
                    });

				} else {
					mainPage.EndDownRefresh();
				}
			});
		}

		public void ProcessServices(){

			// This is an inner join: with services A, B and C and blocks for A and C, the grid
			// gets A and C carrying their block's SerialNum, ShowLevel and Unit, and B is dropped.
			// The result is then sorted by the services' own comparison.
			List<LHBaseService> temp = new List<LHBaseService>();
			if (currentAllServices != null)
			{
				foreach (var service in currentAllServices)
				{
					var index = currentAllBlocks.FindIndex(obj => obj.ServiceId == service.ServiceId);
					if (index != -1)
					{
						service.SerialNum = currentAllBlocks[index].SerialNum;
						service.ShowLevel = (LHServiceInfoLevel)currentAllBlocks[index].ShowLevel;
						service.Unit = currentAllBlocks[index].Unit;
						temp.Add(service);
					}
				}
				temp.Sort();
			}
			// UpdateGridList returns info items and control items separately, and each set
			// refreshes its own grid; IsEdit is passed along with them.
			mainPage.gridDataManager.UpdateGridList (temp,
				(List<LHGridItemData> infoGridItems,List<LHGridItemData> ctrlGridItems) => {
					mainPage.RefreshGridDataSource (infoGridItems, LHGridItemDataType.LHGridItemDataType_Info);
					mainPage.RefreshGridDataSource (ctrlGridItems, LHGridItemDataType.LHGridItemDataType_Ctrl);
					
				},
				mainPage.IsEdit);
		}

		public void FetchAllStatus()
		{
			// The state fetch is started before the subscriptions are made.
			GetAllServiceState ();
			SubscribeAll ();
		}

		public void StartLoopServiceState() {
			int gapTime = 10;
			//stop looper
			_canStoperLooper = false;
			//init looper
			if (!_isLoopInvalidate) {
				_isLoopInvalidate = true;
				// The callback sets _isLoopInvalidate to false once a stop is requested, so the
				// next StartLoopServiceState can create a new timer. A start call made before that
				// tick clears the stop request, and the running loop carries on.
				LHSystemTimer.StartTimer (gapTime, () => {
					// Ticks are skipped while the page is in edit mode or has no services, but the
					// timer keeps running.
					if (currentAllServices != null && currentAllServices.Count > 0 && !mainPage.IsEdit && !_canStoperLooper) {
						LHLog.Log ("==== Looper Looper Looper ====");
						GetAllServiceState ();
					}

					if (_canStoperLooper) {
						_isLoopInvalidate = false;
						LHLog.Log ("==== Looper Stopped ====");
					}

					return _isLoopInvalidate;
				});
			}
		}

		public void EndPollServiceState() {
			// This only sets a flag; the loop notices it on its next tick.
			_canStoperLooper = true;
		}

		public void GetAllServiceState() {
			
			if (currentAllServices != null && currentAllServices.Count > 0)
			{
				//读取数据，过滤只读数据
				List<LHBaseService> oldServices = new List<LHBaseService> (currentAllServices);

                // Show levels and units are polled only for services whose access is "r".
                var readOnlyServices = currentAllServices?.Where(service => service?.ServiceType?.Access == "r")?.ToList();
                var serviceIds = readOnlyServices?.Select(service =>
                {
                    if (service == null) return null;
                    return service.ServiceId;
                })?.ToList();

				//获取callback
				LHBaseService.BatchServicesFetchStatus(oldServices, (services, err) => {
					
					if (err == null && services != null) {

                        //增加ShowLevel的轮询
                        LHServiceBlock.FetchServiceBlocksLevels(serviceIds, (dic, exp) =>{
                            if (exp == null && dic != null)
                            {
                                // The service list is replaced only when both the status fetch and
                                // the level fetch succeed; otherwise the old values stay on
                                // screen.
                                this.currentAllServices = new List<LHBaseService>(services);

                                foreach (var block in currentAllBlocks)
                                {
                                    // The result must contain both "showLevel" and "valueUnit"
                                    // entries. Blocks whose id is absent from an entry keep their
                                    // old level or unit.
                                    var levels = dic["showLevel"];
                                    if (block.ServiceId != null)
                                    {
                                        if (levels.ContainsKey(block.ServiceId)) {
                                            block.ShowLevel = LHValidation.ToInt(levels, block.ServiceId);
                                        }

                                        var units = dic["valueUnit"];
                                        if (units.ContainsKey(block.ServiceId))
                                        {
                                            block.Unit = LHValidation.ToString(units, block.ServiceId);
                                        }
                                        
                                    }
                                }

                                ProcessServices();
                            }
						});
					}
				});
			}
		}
		public void SubscribeAll() {
			if (currentAllServices == null || currentAllServices.Count == 0) {return;}
			// The earlier batch registration is cleared before the new callbacks are set and the
			// list is subscribed.
			LHBaseService.BatchServicesUnsubscribeClearRegister ();
			foreach (LHBaseService service in currentAllServices) {
				service.SubscribeCallBack = (obj) => {
					// Each push refreshes only the cell of the service that sent it.
					mainPage.RefreshServiceCell(obj);
				};
			}
			if (currentAllServices.Count > 0) {
				LHBaseService.BatchServicesSubscribe (currentAllServices);
			}
		}
		public void UnSubscibeAll(){
			// An empty or missing list makes this do nothing.
			if (currentAllServices == null || currentAllServices.Count == 0) {return;}
			LHBaseService.BatchServicesUnSubscribe (currentAllServices);
		}
		#endregion
    }
}
