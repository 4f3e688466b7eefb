/*
 * Runs the data loading that follows login as one chain of callbacks on a worker thread: service
 * types, then homes, then the theme check, whose result goes to the caller. The first-login path
 * loads from the network, and the ordinary path loads from caches. Five seconds later, templates
 * and favorite panel infos are fetched. Each template fetch subscribes to push segments whose
 * changes trigger another template fetch. instance is the shared object.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

using LorlaRia;
using LHAbstractLogic;

namespace AlnoRio
{
	public class LHStartUpManager
	{
		public LHStartUpManager ()
		{
		}
		public static readonly LHStartUpManager instance = new LHStartUpManager();
		public bool HasShowStartupTips = false;
		public bool HasShowGatewayTips = false;
		public string StartupTipsKey = "StartupTipsKey";
		public string AddGatewayTipsKey = "AddGatewayTipsKey";
        public static void InitStartUp()
        {
            LHPushManager.Init();
            LHLoginManager.Init();
        }

		/// <summary>
		/// completion runs inside the theme-check callback, and the delayed work is scheduled right
		/// after it, once per call.
		/// </summary>
		public void InitDataForegroundAfterFirstLogin(Action<Boolean> completion=null)
		{
			Task.Run (() => { 
				LHServiceRequestManager.FetchServiceTypesUI ((types, typesError) => {

					LHPositionRequestManager.FetchHomeListUI ((homes, err) => {
						LHAppThemeManager.Instance.CheckUserThemeIsNeedRefresh ((obj) => {

							completion?.Invoke (obj);
							LHSystemTimer.StartTimerWithOutRepeat (5.0, () => {
								LHIFTApplication.FetchTemplates (() => {
									NotifyTemplateChange ();
								});

								LHFavoriteBlockManager.FetchFavoritePanelInfos((panelInfos, exp) => { 
									// Favorite panel infos are stored only when the fetch
									// succeeded and returned a list.
									if (exp == null && panelInfos != null)
                                    {  
                                        LHFavoritePanelInfo.SetFavoritePanelInfo(panelInfos);
									}
								});

							});
						});
					});
				});
			});
		}

		public void InitDataAfterLogin(Action<Boolean> completion)
		{
			Task.Run (() => { 
				LHServiceRequestManager.FetchServiceTypesCache (() => {
					LHPositionCache.FetchHomesForCache ((homes) => {
						// Here the theme check and the delayed timer start side by side after
						// homes load, so completion neither waits for nor gates the later fetches.
						LHAppThemeManager.Instance.CheckUserThemeIsNeedRefresh ((response) => {

							completion?.Invoke(response);
						});

						LHSystemTimer.StartTimerWithOutRepeat (5.0, () => {
					                    
							// The background service-type fetch ignores its result.
							LHServiceRequestManager.FetchServiceTypesBackground ((types, exp) => {
					                        
							});

							LHIFTApplication.FetchTemplates (() => {
								NotifyTemplateChange ();
							});

							LHFavoriteBlockManager.FetchFavoritePanelInfos((panelInfos, exp) => { 
								if (exp == null && panelInfos != null)
                                {  
                                    LHFavoritePanelInfo.SetFavoritePanelInfo(panelInfos);
								}
							});

						});

					});
				});
			});
		}

		private void NotifyTemplateChange()
		{
			List<string> wifiSegment = new List<string> ();
			wifiSegment.Add (LHPushManager.fetchSegment(LHPushManager.SegmentType.ModelId));
			// The LAN list is the same list object as the Wi-Fi one, holding the single model-id
			// segment.
			List<string> lanSegment = wifiSegment;
            LHPushManager.SubscribeAttr(LHPushManager.SegmentType.ModelId, lanSegment, (obj) =>
            {
                JustReloadCache();
            });
			LHPushManager.SubscribeAttr (LHPushManager.SegmentType.Uid, new List<string> (), async (obj) => {
				// On iOS a Uid push always reloads; on other platforms it reloads only when a
				// connection exists and the reachability check passes.
				if (Device.RuntimePlatform == Device.iOS)
                {
                    JustReloadCache();
                }  
                else
                {
                    if (LHConnectivityCheck.Instance.IsConnect && (await LHConnectivityCheck.Instance.IsReachable()))
                    {
                        JustReloadCache();
                    } 
                }    
			});
            LHPushManager.SubscribeAttr(LHPushManager.SegmentType.Lang, new List<string>(), (obj) =>
            {
                JustReloadCache();
            });
		}

        private void JustReloadCache()
        {
            // The reload runs on a worker thread with no completion, so it does not subscribe to
            // the segments again.
            Task.Run(() =>
            {
                LHIFTApplication.FetchTemplates(null);
            });
        }
	}
}
