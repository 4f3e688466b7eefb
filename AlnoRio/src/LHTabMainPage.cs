/*
 * Hosts the four main tabs and drives startup. The constructor restores the saved user, builds the
 * tabs, and either logs in with the stored token or opens the login screen; it then subscribes to
 * relogin and refresh messages. A token login continues through autoLoginFinish to homeCheck, and
 * an interactive login continues to InitForeground; both paths make sure a primary home exists
 * before RefreshView rebuilds the tab bar and reloads page data. Several methods call mainPage
 * without a null check, so they depend on addChildrenPage having run in the constructor.
 */
using LHAbstractLogic;
using LorlaRia;
using CynoRen;
using LHFastLink;
using LHIFTCOM;
using LHPositionCOM;
using BelroTor;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace AlnoRio
{
	public class LHTabMainPage : TabbedPage
    {
		public LHMainPage mainPage;
        public LHDeviceListPage deviceListPage;
		public Action BackAction;
		public Action RequestLayoutAction_Android;
		public Action AddOrRemoveBlurViewOnTabbarAction; //add or remove BlurView On TabbarPage

		public readonly List<string> itemsOff = new List<string> { "tab_off_1.png", "tab_off_2.png", "tab_off_3.png", "tab_off_4.png" };
		public readonly List<string> itemsOn = new List<string> { "tab_on_1.png", "tab_on_2.png", "tab_on_3.png", "tab_on_4.png" };
		public readonly List<string> itemsBgOnOff = new List<string> { "tab_bg_on_1.png", "tab_bg_off_2.png", "tab_bg_off_3.png", "tab_bg_off_4.png" };
		public readonly List<string> itemsThemeOff = new List<string> { "tab_off_1@2x", "tab_off_2@2x", "tab_off_3@2x", "tab_off_4@2x" };
		public readonly List<string> itemsBgThemeOnOff = new List<string> { "tab_bg_on_1@2x", "tab_bg_off_2@2x", "tab_bg_off_3@2x", "tab_bg_off_4@2x" };
		public readonly List<string> itemsThemeOn = new List<string> { "tab_on_1@2x", "tab_on_2@2x", "tab_on_3@2x", "tab_on_4@2x" };

		public Action BuildItems;
		public Action BuildTabBarItem;
		public Action ShowToastAction;

        public List<LHBaseToolBarItem> BarItems = new List<LHBaseToolBarItem>();
		public LHHome primaryHome;
        public LHRoom primaryRoom;
        public LHLinkageListPage linkageListPage;
        public LHUserAccountPage userCenter;
		public Action<int> BarItemRefresh { get; set; }
		public Action ChangeTabAction;
		public object lastPopPage;

        //provides for mainpage
		public Action DisAppeared { get; set; }
		public Action MainPageAppeared { get; set; }

		//构造函数
        public LHTabMainPage()
        {
            // Restores the saved user before autoLogin, which reads its Token to choose between
            // token login and the login page.
            LHUser.instance.Restore();
            if (Device.RuntimePlatform == Device.iOS)
            {
				// On iOS the token check runs on the calling thread before the tabs exist;
				// elsewhere it runs on the same thread after the tabs are built.
				autoLogin();
                addChildrenPage();
            }
            else
            {
                addChildrenPage();
                autoLogin();
            }
			// On relogin, InitForeground is handed to LHThread2UIHandler and the favorites panel
			// is reloaded directly.
			LHMessagingCenterManager.SubRelogin(this, () =>
			{
				LHThread2UIHandler.HandleAction(InitForeground);
			    mainPage.ReloadFavoritePanel();
			});
			LHMessagingCenterManager.SubMainPageRefresh(this, () =>
			{
				if (mainPage != null) mainPage.PullDownRefresh();
				ChangeTitle();
			});
			LHMessagingCenterManager.SubGatewayPageRefresh(this, () =>
            {
                if (mainPage != null) mainPage.PullDownRefresh();
            });
			LHMessagingCenterManager.SubDeviceAdd(this);
        }

		public event EventHandler OnPageAppear;
		/// <summary>
		/// Lets platform code run this page's OnAppearing logic on demand.
		/// </summary>
		public void CallOnAppearingForAndroid()
		{
			OnAppearing();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			DisAppeared?.Invoke();
		}

		/// <summary>
		/// On Android this also runs OnCurrentPageChanged, so OnPageAppear fires twice and any edit
		/// mode is exited on every appearance. The base call comes last.
		/// </summary>
		protected override void OnAppearing()
		{
			//Tabbar可能会显隐.
			OnPageAppear?.Invoke(this, null);
			ChangeTitle();
			BarItemRefresh?.Invoke(0);
			if (Device.RuntimePlatform == Device.Android)
			{
				OnCurrentPageChanged();
			}
			base.OnAppearing();
		}

		protected override void OnCurrentPageChanged()
		{
			ChangeTitle();
            // Switching tabs ends any edit mode on the home page before the blur overlay is
            // toggled.
            mainPage.ExitEditModeIfNeeded();
			AddOrRemoveBlurViewOnTabbarAction?.Invoke();
            base.OnCurrentPageChanged();

			// just for invoke LHMiscellaneousTipPage 
			OnPageAppear?.Invoke(this, null);
		}

		public void ChangeTitle()
		{
			mainPage.ReloadTitle();
		}

        //添加4个子页面
		void addChildrenPage()
        {
            // Tab order follows the Add calls below, and both flags are set on all four pages
            // before any of them is added.
            mainPage = new LHMainPage(false);
			mainPage.OnPageDisappear += (s, e) => DisAppeared?.Invoke();
			mainPage.Appearing += (s, e) => MainPageAppeared?.Invoke();
            deviceListPage = new LHDeviceListPage("info");
            linkageListPage = new LHLinkageListPage(null);
            userCenter = new LHUserAccountPage();//LHUserAccountPage
            mainPage.IsUseOtherBar = deviceListPage.IsUseOtherBar = linkageListPage.IsUseOtherBar = userCenter.IsUseOtherBar = true;
			mainPage.IsTabItemPage = deviceListPage.IsTabItemPage = linkageListPage.IsTabItemPage = userCenter.IsTabItemPage = true;
			Children.Add(mainPage);//首页（用的老式下拉面板）
            Children.Add(deviceListPage);//设备
            Children.Add(linkageListPage);//联动列表
			Children.Add(userCenter);//用户信息
		}

		void autoLogin()
		{
			// An empty or missing token opens the login page. Otherwise token login starts and
			// reports to autoLoginFinish, and account data is sent to the watch, and on iOS to the
			// today extension, without waiting for that result.
			if (string.IsNullOrEmpty(LHUser.instance.Token))
			{
				OnLogin();
			}
			else
			{
				LHUser.instance.LoginWithToken(autoLoginFinish);
				//发帐号信息给watch
				if (Device.RuntimePlatform == Device.iOS) DependencyService.Get<ILHTodayExtensionDataManager>().SetUserAuthInfo();
				DependencyService.Get<ILHWatchSupport>().SendUserInfoToWatch();
			}
		}

		/// <summary>
		/// On success, post-login data is loaded, the theme is refreshed only if that load reports
		/// true, and then a primary home is checked. An error whose Source is "412" reopens login;
		/// any other error is left without a retry.
		/// </summary>
		void autoLoginFinish(Exception err = null)
		{
			if (err == null)
			{
				LHStartUpManager.instance.InitDataAfterLogin(result =>
				{
					if (result) mainPage?.RefreshMainPageAllTheme();
					homeCheck();
				});
			}
			else if (err.Source == "412")
			{
                OnLogin();
			}
		}

        public async void OnLogin()
        {
            // Navigation is captured so that LoginSuccess pops one page from this page's stack
            // without animation before handing InitForeground to the UI handler. On iOS, account
            // data goes to the extension and the watch first.
            INavigation tmpNav = Navigation;

            var navPage = new LHBaseNavigationPage(new LHUserLoginMainPage() { lastPopPage = this, LoginSuccess = async () =>
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DependencyService.Get<ILHTodayExtensionDataManager>().SetUserAuthInfo();
                    DependencyService.Get<ILHWatchSupport>().SendUserInfoToWatch();
                }
                await tmpNav.PopAsync(false);
                LHThread2UIHandler.HandleAction(InitForeground);
            } });
            await this.Navigation.PushModalAsync(navPage);
        }

		//必要等初次设备列表数据到达后再显示启动蒙层
		async void InitForeground()
		{
			// Read once, before ShowStartupPage sets the flag. On a first launch it is false, so
			// no loading tip appears and the startup page is shown instead. On later launches the
			// tip shows and closes after the foreground data loads.
			bool isShow = LHStartUpManager.instance.HasShowStartupTips;
			if (isShow && Device.RuntimePlatform == Device.Android)//延缓一点弹出，是为了保证首页已经有对应的动画要素，否则提示和首页会同时加载出现，影响体验。
			{
				await LHTips.instance.ShowLoading(PrisalinResources.Home_Sync, true);
			}
			// Android starts the timer with 0, so only its loading tip comes before the work;
			// other platforms pass 0.4 and show the tip inside the callback.
			LHSystemTimer.StartTimerWithOutRepeat(Device.RuntimePlatform == Device.Android ? 0 : 0.4, async () =>
			{
				if (isShow && Device.RuntimePlatform == Device.iOS) await LHTips.instance.ShowLoading(PrisalinResources.Home_Sync, true);

				ShowStartupPage();
				//iOS: Query group info for roomlist cache && android for queryOrSyncNextPackageByPlatformMessage
				LHStartUpManager.instance.InitDataForegroundAfterFirstLogin(async obj =>
				{
					if (obj)//这里的主题刷新，是为了先展示一版默认cell的UI，满足快速上屏，后面拿到数据，再刷新
						mainPage?.RefreshMainPageAllTheme();
					homeCheck();
					if (isShow)
						await LHTips.instance.OnClose();
				});
			});
		}

		void ShowStartupPage()
		{
			//具有硬性前后逻辑,登录页，点亮页，规则引导蒙层
			//1初次登录启动
			if (!LHStartUpManager.instance.HasShowStartupTips)
			{
				// The startup page's callback pushes the add-gateway page for the production
				// gateway model.
				LHStartupPage startupTips = new LHStartupPage(StartupType.InitApp, async () => //作为连续操作放在第一位，避免ipad机型出现各种奇怪BUG
				{
					//添加网关
					//不管是弹首页的, 还是插件进来的, 都算做新用户, 直接加网关, 省得做各种判断
					await this.Navigation.PushAsync(new LHAddGatewayPage(LHDeviceModelInfo.GetTypeNameByModel(LHDeviceModelInfo.LHACpartnerModel), LHGatewayType.Production));
				});
				startupTips.OnShow();
				// The flag is set on mainPage, on the manager and in preferences, so the check
				// above fails on later calls and the value is persisted under StartupTipsKey.
				mainPage.HasShowStartupTips = true;
				LHStartUpManager.instance.HasShowStartupTips = true;
				LHPreferencesHelper.SetBoolValue(LHStartUpManager.instance.StartupTipsKey, true);
			}
		}

		/// <summary>
		/// Rebuilds the tab bar through BuildTabBarItem, if set, then reloads home, user and scene
		/// data.
		/// </summary>
		public void RefreshView()
		{
            BuildTabBarItem?.Invoke();
			RefreshAllData();
		}

		public void RefreshAllData()
		{
            mainPage.RefreshMainPage(false, true);//Do not sync positionlist 防止iOS上拉收起
            userCenter.RefreshUserData();
			FetchPositionSceneList();
		}

		void FetchPositionSceneList()
		{
			var positionType = LHPositionCache.GetPrimaryPositionType();
			var positionId = LHPositionCache.GetPrimaryPostionId();
			LHIFTSceneRequestManager.FetchSceneListForUIByPosition(positionType, positionId, null, (result, ex) =>
			{
				// Only a successful fetch replaces the cached scene list for the primary position;
				// on error the previous cache stays.
				if (ex == null)
				{
					LHIFTSceneCache.SetPositionSceneListCache(positionId, result);
				}
			});
		}

		void fetchHomeListUI()
		{
            LHHome.FetchHomesForUI(async (homes, error) =>
            {
				if (homes != null && homes.Count > 0) //Error==nil, Insert to datasourceList
				{
					LHPositionCache.GetPrimaryPostion((arg1, arg2) =>
					{
                        primaryHome = arg1;
                        primaryRoom = arg2;
					});
					RefreshView();
				}
				else
				{
					// With no homes, the add-home page is pushed without a back button, and it
					// calls RefreshView once a home is added.
					var page = new LHHomeAddNewPage();
					page.AddHomeFinish = RefreshView;
					page.NoBackButton = true;
					await this.Navigation.PushAsync(page);
				}
			}
				                  , "");
                                      }

		void homeCheck()
		{
            LHPositionCache.GetPrimaryPostion((arg1, arg2) =>
            {
				// If no primary home is cached, the home list is fetched; otherwise the home and
				// room are stored and the view is refreshed.
				if (arg1 == null)
                {
					fetchHomeListUI();
				}
				else
				{
					primaryHome = arg1;
					primaryRoom = arg2;
					RefreshView();
				}
			});
		}
        protected override bool OnBackButtonPressed() {
            BackAction?.Invoke();
            // Returning true stops the platform's default back handling, so BackAction alone
            // decides what back does.
            return true;
        }
	}
}
