/*
 * Drives the home screen, which shows two grids of service cards: an info grid and a control grid.
 * The page runs either as the normal home page or, when the constructor flag is set, as an
 * add-favourite editor. The constructor builds the view model, the custom navigation bar and the
 * grids. Appearing and resuming start service-state polling, and disappearing and resigning stop
 * it. Grid contents go through RefreshGridDataSource and RefreshGridItem into MainPageView's
 * InfoDataList and CtrlDataList, and AddAction attaches each card's tap and long-press handlers.
 * The shared flags IsEdit, IsRefresh, isAddFavourite and isFavoritePanel decide whether edits go
 * to a favourite-panel cache, the temporary favourite, or the main grid manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using LorlaRia;
using LHPositionCOM;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BelroTor.LHBaseRootPage;

namespace AlnoRio
{
    using static LHBaseRootPage;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHMainPage : LHCustomNaviBarPage
    {
        /// <summary>
        /// Design sizes scaled to the screen. leftMargin is both the horizontal padding of
        /// MainLayout and the width taken off the screen width for MainPageView, and itemHeight and
        /// titleHeight feed BuildGirdView.
        /// </summary>
        private static double leftMargin = 10 * LHAppConstants.ScaleWidth;
        private static double itemHeight = 98 * LHAppConstants.ScaleHeigth;
        private static double titleHeight = 45 * LHAppConstants.ScaleWidth;

        public Action<object, int, int, List<LHGridItemData>> getCellFor3DTouch;

        /// <summary>
        /// Assigned LHMainPageWidgetManager.PushWebPage in the constructor only on the normal path,
        /// so in add-favourite mode it stays null.
        /// </summary>
        public Action<LHGridItemData> info3DTouchPeekAction;

        /// <summary>
        /// Set in WidgetManagerControl to the card whose widget type is CameraControl when that
        /// widget is opened.
        /// </summary>
        public LHGridItemData cameraItemData;

        /// <summary>
        /// The same instance is also the page's BindingContext, and it holds the current position,
        /// blocks and services that the edit and favourite paths change.
        /// </summary>
        LHMainViewModel viewModel;

        /// <summary>
        /// Stays null until the first card with a known widget type is tapped. It is then replaced
        /// by a new manager on every tap of a different card, and null-checked wherever it is read.
        /// </summary>
        public LHMainPageWidgetManager widgetManager;

        /// <summary>
        /// Its mainInfoGridList and mainCtrlGridList act as the saved layout. ExitEditMode without
        /// saving rebuilds the visible grids from them, and SaveEditData replaces them in favourite
        /// modes.
        /// </summary>
        public LHGridDataManager gridDataManager;

        /// <summary>
        /// While true, RefreshGridDataSource puts a fake add card at index 0 of each grid,
        /// pull-down refresh is refused, and long-press does not open detail pages.
        /// </summary>
        public bool IsEdit = false;

        /// <summary>
        /// Set by PullDownRefresh and cleared by EndDownRefresh. While it is set, the edit toggle,
        /// the title menu, EnterEditMode's edit switch and the plus-card action all do nothing.
        /// </summary>
        public bool IsRefresh = false;

        /// <summary>
        /// Set by SearchItemClick. The next Android OnDisappearing skips restoring the navigation
        /// bar once and resets this flag instead.
        /// </summary>
        public bool IsCustomNaviPage = false;

        // 停止刷新界面
        public Action StopRefreshAction;
        
        // 开始刷新
        public Action BeginRefreshAction;

        // 展示吐司消息
        public Action ShowToastAction;

        /// <summary>
        /// Points at the same view as the XAML-named MainPageView. It is assigned in the
        /// constructor before BuildGirdView fills the grids, which is why later code can use either
        /// name.
        /// </summary>
        public LHMainPageView mainPageView;

        /// <summary>
        /// The theme seen at the last navigation-bar refresh. FetchImageSource reads it to decide
        /// whether icon names go through the theme manager's path lookup.
        /// </summary>
        private ThemeType currentTheme;

        public Action RefreshThemeAction;

        public Action RefreshThemeBgAction;

        public Action RefreshMainViewThemeAction;

        /// <summary>
        /// When AddGatewaySuccess is true and the gateway tips have not been shown yet,
        /// StartupTipShow shows them on the next OnAppearing and records both flags.
        /// </summary>
        public bool AddGatewaySuccess = false;
        public bool HasShowStartupTips = false;

        /// <summary>
        /// Index of the card whose widget is open, as passed to its tap handler. It is -1 until a
        /// widget is first opened for a card that gets highlighted.
        /// </summary>
        public int ClickPos = -1;

        /// <summary>
        /// The card shown as highlighted for the open widget. Both refresh paths swap in the new
        /// item object when its Sid matches, so the highlight survives data reloads.
        /// </summary>
        public LHGridItemData ClickItemData;

        #region NaviAction

        /// <summary>
        /// In a custom theme in add-favourite mode, this back icon replaces the normal one: a white
        /// variant on Android and the plain one elsewhere.
        /// </summary>
        private string themeBackIcon
        {
            get
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    return "dh_fanhui_white.png";
                }
                else
                {
                    return "dh_fanhui.png";
                }
            }
        }

        private string leftNormalIcon = "dh_search.png";

        /// <summary>
        /// The theme icon names in this region are resolved through LHAppThemeManager.GetFullPath
        /// by FetchImageSource. The other names are used as file names, with an "Images/" prefix on
        /// iOS.
        /// </summary>
        private string leftThemeIcon = "dh_search_l";

        private string centerNormalIcon = "nav_1.png";

        private string centerUpIcon = "nav_up.png";

        private string centerThemeIcon = "bz_7";

        private string normalBackIcon = "dh_fanhui_ss.png";

        /// <summary>
        /// Icon cache keyed by icon name alone. Once a name has been resolved, later lookups return
        /// that same source even if the theme or mode has changed since.
        /// </summary>
        private Dictionary<string,ImageSource> dicImageSources; 
        #endregion

        #region AddFavoriteAction

        // 进入添加收藏界面，按下保存时候的的回调
        public Action<string, List<LHServiceBlock>> AddFavoriteAction;

        /// <summary>
        /// Filled by SaveEditData in add-favourite mode with blocks whose SerialNum counts from 0
        /// across the info cards and then the control cards.
        /// </summary>
        public List<LHServiceBlock> currentFavoirteBlocks;

        public Action CompleteAddFavoriteAction;

        /// <summary>
        /// Receives true or false from theme refreshes, the title menu and widget opening. What
        /// each value does is up to the subscriber.
        /// </summary>
        public Action<bool> StatusBarChanged;

        /// <summary>
        /// Chosen by the constructor argument and read by almost every branch. It is cleared by
        /// Back and OnBackButtonPressed before the page is popped.
        /// </summary>
        public bool isAddFavourite = false;

        /// <summary>
        /// Re-read from LHFavoriteCache in the constructor, on appearing and in
        /// ReloadFavoritePanel. It is forced to false in add-favourite mode.
        /// </summary>
        public bool isFavoritePanel = false;

        public string favoritePanelId;

        /// <summary>
        /// These two lists are snapshots of the add-favourite grids taken when saving.
        /// CancelFavoriteAction pushes them back into the grids.
        /// </summary>
        private List<LHGridItemData> favoriteInfoGridItems = new List<LHGridItemData>();

        private List<LHGridItemData> favoriteCtrlGridItems = new List<LHGridItemData>();

        /// <summary>
        /// Static, so it is shared by every instance. When true, OnDisappearing skips
        /// navigation-bar restoration, widget closing and poll stopping. ChangeToCustomBar clears
        /// it on Android.
        /// </summary>
        public static bool isSetPermission;

        #endregion

        public LHMainPage(bool isAddFavorite=false)
        {
            // Stored before InitializeComponent because BuildItem, the view model constructor and
            // BuildGirdView all branch on it.
            this.isAddFavourite = isAddFavorite;

            InitializeComponent();

            dicImageSources = new Dictionary<string, ImageSource>();
            IsUseOwnImage = true;
            _isWillDisappear = false;
            gridDataManager = new LHGridDataManager();

            // The favourite-panel state persists in LHFavoriteCache, so a restarted page reopens
            // on the last chosen panel.
            isFavoritePanel = LHFavoriteCache.GetIsFavoritePanel();
            if (isFavoritePanel)
            {
                favoritePanelId = LHFavoriteCache.GetFavoritePanelId();
            }
            else if (isAddFavourite && Device.RuntimePlatform == Device.iOS)
            {
                leftImageHeight = 25;
            }

            // The view model is created before RebuildSubView and BuildGirdView, because
            // BuildGirdView calls viewModel.HasCacheData.
            BindingContext = this.viewModel = new LHMainViewModel(this, isAddFavourite);
            RebuildSubView();
            
            // The grid view gets a back-reference and empty lists before any RefreshGridDataSource
            // call, so the in-place Clear and AddRange calls always have a list to work on.
            MainPageView.MainPage = this;
            MainPageView.InfoDataList = new List<LHGridItemData>();
            MainPageView.CtrlDataList = new List<LHGridItemData>();
            mainPageView = MainPageView;
            
            if (isAddFavourite)
            {
                // Add-favourite mode ignores any cached favourite panel. This makes SaveEditData
                // and AddMainPageItemAction use the "favTemp" cache name rather than a panel id.
                isFavoritePanel = false;
                IsUseOtherBar = true;
                
                IsEdit = true;
                MainPageView.HeightRequest = LHAppConstants.Max_Y;
                MainPageView.WidthRequest = LHAppConstants.ScreenWidth - leftMargin;
                AbsoluteLayout.SetLayoutBounds(MainPageView, new Rectangle(0,0,LHAppConstants.ScreenWidth, LHAppConstants.ScreenHeight));
                // Resets the temporary favourite block cache to an empty list with timestamp 0, so
                // each add-favourite session starts blank.
                LHBlockCache.SetBlockCache("favTemp", new List<LHServiceBlock>() , 0);
            }
            else
            {
                MainPageView.HeightRequest = LHAppConstants.Max_Y;
                MainPageView.WidthRequest = LHAppConstants.ScreenWidth - leftMargin;
                MainLayout.Padding = new Thickness(leftMargin, 0);

                // Only the normal home page checks for upgrades and subscribes to the
                // messaging-center events for settings, device log and scene icons.
                LHAppVersionManager.CheckUpgrade(autoCheck: true);

                info3DTouchPeekAction = LHMainPageWidgetManager.PushWebPage;
                LHMessagingCenterManager.SubShowMainPageSetting(this);
                LHMessagingCenterManager.SubShowDeviceLog(this);
                LHMessagingCenterManager.SubSceneChangeIcon(this);

            }

            // Runs after the mode branches because it reads isAddFavourite and the view model's
            // cache state to decide whether to show empty placeholder grids.
            BuildGirdView();

            currentTheme = LHAppThemeManager.Instance.AppThemeType;
            
            // On iOS the add-favourite page hides the system navigation bar here, in the
            // constructor. Android does the hiding in ChangeToCustomBar during OnAppearing.
            if (isAddFavourite && Device.iOS == Device.RuntimePlatform)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        /// <summary>
        /// The order matters: BuildItem fills LeftItem, CenterItem and RightItem, AddCustomBar then
        /// builds the bar from them, and the theme pass recolours the result.
        /// </summary>
        public void RebuildSubView()
        {
            BuildItem();
            AddCustomBar(MainRelative);

            RefreshCustomeNaviBarThemes();
        }

        // 一些主界面需要单独处理的按钮主题皮肤
        public void RefreshCustomeNaviBarThemes()
        {
            // The Default theme gives an opaque bar with a shadow and dark text. Any other theme
            // gives a transparent bar and page with light text, and only Android gets the false
            // status-bar signal.
            currentTheme = LHAppThemeManager.Instance.AppThemeType;

            if (currentTheme == ThemeType.Default)
            {
                if (barRelative != null)
                {
                    shadowImg.IsVisible = true;
                    barRelative.BackgroundColor = LHAppConstants.NaviBackgroundColor;
                }
                BackgroundColor = LHAppConstants.PageBackgroundColor;
                LeftItem.IconName = isAddFavourite ? normalBackIcon : leftNormalIcon;
                CenterItem.IconName = isAddFavourite ? "" : centerNormalIcon;
                CenterItem.ItemColor = LHAppConstants.LHHardBlackColor;
                RightItem.ItemColor = LHAppConstants.LHHardBlackColor;

                StatusBarChanged?.Invoke(true);
            }
            else
            {
                if (barRelative != null)
                {
                    barRelative.BackgroundColor = Color.Transparent;
                    shadowImg.IsVisible = false;
                } 
                BackgroundColor = Color.Transparent;
                LeftItem.IconName = isAddFavourite ? themeBackIcon : leftThemeIcon;
                CenterItem.IconName = isAddFavourite ? "" : centerThemeIcon;
                CenterItem.ItemColor = LHAppConstants.PageBackgroundColor;
                RightItem.ItemColor = LHAppConstants.PageBackgroundColor;

                if (Device.Android == Device.RuntimePlatform)
                {
                    StatusBarChanged?.Invoke(false);
                }
                
                ReloadCenterItem?.Invoke();
            }

            // The item properties above are set even before the custom bar exists. The views below
            // are updated only once barRelative has been built.
            if (barRelative == null)
                return;
            ImageSource leftImgSource = FetchImageSource(LeftItem.IconName);
            // Image sources are assigned only when FetchImageSource returns a different object.
            // With the cache this is usually the same instance, so an unchanged icon is not
            // reassigned.
            if(leftImgSource != leftImg.Source)
                leftImg.Source = leftImgSource;
            titleLabel.TextColor = CenterItem.ItemColor;
            titleLabel.Text = CenterItem.Title;
            rightLabel.TextColor = RightItem.ItemColor;
            rightLabel.Text = RightItem.Title;
            var centerImgSource = FetchImageSource(CenterItem.IconName);
            if(centerImgSource != centerImg.Source)
                centerImg.Source = centerImgSource;
        }

        private void BuildItem()
        {
            if (!isAddFavourite)
            {
                // BuildItem checks for CustomTheme, while RefreshCustomeNaviBarThemes checks for
                // Default. The two agree when only those two theme types exist, and the later
                // theme pass overrides these values.
                LeftItem.IconName = LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme ? leftThemeIcon : leftNormalIcon;
                LeftItem.ClickAction = SearchItemClick;

                CenterItem.IconName = LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme ? centerThemeIcon : centerNormalIcon;
                CenterItem.ItemColor = LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme ? Color.White : Color.Black;
                // The title is the favourite panel's cached title, or the primary position's name.
                // It is null if no primary position is cached.
                var title = isFavoritePanel ? LHFavoriteCache.GetFavoritePanelTitle() : LHPositionCache.GetPrimaryPostion()?.Name;
                CenterItem.Title = title;

                CenterItem.ClickAction = showHomeCheck;

                RightItem.Title = BelroTorLangCode.Instance.edit;
                RightItem.ItemColor = LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme ? Color.White : Color.Black;
                // Toggle example: with IsEdit false, a tap sets it true, shows "done" and enters
                // edit mode. A second tap sets it false, strips fake cards, then saves and uploads
                // the layout.
                RightItem.ClickAction = () =>
                {
                    if (IsRefresh)
                    {
                        return;
                    }
                    IsEdit = !IsEdit;
                    RefreshRightBarItem();
                    if (IsEdit)
                    {
                        EnterEditMode();
                    }
                    else
                    {
                        ExitEditMode(isSave: true);
                        SaveEditData();
                    }
                };
            }
            else
            {
                LeftItem.IconName = "dh_fanhui_ss.png";
                LeftItem.Title = "";
                LeftItem.ClickAction = Back;
           
                CenterItem.Title = PrisalinResources.Add_Favourite; 
                CenterItem.IconName = "";
                CenterItem.ClickAction = null;
                CenterItem.ItemColor = LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme ? Color.White : Color.Black;

                // In add-favourite mode the right item is replaced by a new object whose tap only
                // saves. The page stays in edit mode, and SaveEditData then asks for a favourite
                // name.
                RightItem = new LHBaseToolBarItem() { Title = BelroTorLangCode.Instance.save };
                RightItem.ItemColor = LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme ? Color.White : Color.Black;
                RightItem.ClickAction = () =>
                {
                    SaveEditData();
                };
            }
        }

        /// <summary>
        /// Only a custom theme needs the false status-bar signal restored after a menu or widget
        /// closes. The Default theme sends nothing here.
        /// </summary>
        private void RecoverBar()
        {
            if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
            {
                StatusBarChanged?.Invoke(false);
            }
        }

        /// <summary>
        /// Opens the top menu for choosing a position or favourite panel. Any open widget is closed
        /// first, and any unsaved edit is discarded.
        /// </summary>
        private void showHomeCheck()
        {
            if (IsRefresh)
            {
                return;
            }
            
            CloseFloatView();
            ExitEditModeIfNeeded();  
            // The menu gets a 30-unit offset on every platform except iOS, which gets 0.
            int pad = 30;
            if (isFavoritePanel)
            {
                var panelId = LHFavoriteCache.GetFavoritePanelId();
                LHPositionTopMenuDataManager.BuildMenuData(LHPositionCache.GetPrimaryPostionId(), GetPanelDic(), isFavoritePanel, panelId);
            }
            else
            {
                LHPositionTopMenuDataManager.BuildMenuData(LHPositionCache.GetPrimaryPostionId(), GetPanelDic(), false, "");
            }
            if (Device.iOS == Device.RuntimePlatform)
            {
                pad = 0;
            }
            LHPositionTopMenuDataManager.BuildTopMenu(pad);
            LHPositionTopMenuDataManager.Menu.CancelAction = CloseFloatViewNotifyAction;
            LHPositionTopMenuDataManager.Menu.UpdateCenterItem(CenterItem.Title, centerUpIcon);
            // Choosing a position leaves favourite-panel mode and clears that cache. The page then
            // reloads with a loading indicator, passing isSetPosiRemote false so
            // SetCurrentPosition is not called.
            LHPositionTopMenuDataManager.PositionChecked = (title) =>
            {
                isFavoritePanel = false;
                LHFavoriteCache.SetFavoriteCache(false,"","");
                CenterItem.Title = title;
                ReloadCenterItem?.Invoke();
                RecoverBar();
                RefreshMainPage(true, false);
            };
            SetPageStatusBarStyleAction?.Invoke(StatusBarStyle.Black);

            TopMenuFavorite();

            if (LHAppThemeManager.Instance.AppThemeType == ThemeType.CustomTheme)
            {
                StatusBarChanged?.Invoke(true);
            }
        }

        private void TopMenuFavorite()
        {
            // Wires the favourite entries of the top menu: one pushes the management page, and the
            // other switches the page onto a chosen panel.
            LHPositionTopMenuDataManager.FavoriteManageAction = () =>
            {
                CustomPushAsync(new LHFavoriteManagePage());
            };

            LHPositionTopMenuDataManager.FavoritePanelCheckAction = (menuData) =>
            {
                isFavoritePanel = true;

                // Panel switch order: persist the choice, update the title and bar, load the
                // panel's blocks and services from the caches keyed by its Identify, process them,
                // then fetch the panel remotely.
                LHFavoriteCache.SetFavoriteCache(true, menuData.Identify, menuData.Title);

                favoritePanelId = menuData.Identify;
                CenterItem.Title = menuData.Title;

                RefreshCustomeNaviBarThemes();

                viewModel.currentAllBlocks = LHBlockCache.FetchBlocksCache(favoritePanelId);
                viewModel.currentAllServices = LHServiceCache.FetchServicesCache(favoritePanelId);

                viewModel.ProcessServices();
                viewModel.FetchFavoritePanel(menuData.Identify);
            };
        }

        /// <summary>
        /// Unlike RefreshCustomeNaviBarThemes, this reassigns both image sources unconditionally
        /// and does no null check on the bar views.
        /// </summary>
        private void UpdateCustomBar()
        {
            leftImg.Source = FetchImageSource(LeftItem.IconName);
            titleLabel.TextColor = CenterItem.ItemColor;
            titleLabel.Text = CenterItem.Title;
            rightLabel.TextColor = RightItem.ItemColor;
            rightLabel.Text = RightItem.Title;
            centerImg.Source = FetchImageSource(CenterItem.IconName);
        }

        /// <summary>
        /// Example: "nav_1.png" in the Default theme becomes "Images/nav_1.png" on iOS and stays
        /// unchanged on Android. In a custom theme outside add-favourite mode, GetFullPath resolves
        /// it.
        /// </summary>
        ImageSource FetchImageSource(string iconName)
        {
            if (dicImageSources.ContainsKey(iconName))
            {
                return dicImageSources[iconName];
            }
            string imgPath = iconName;
            if (currentTheme == ThemeType.CustomTheme && isAddFavourite == false)
            {
                imgPath = LHAppThemeManager.Instance.GetFullPath(iconName);
            }
            else if (Device.RuntimePlatform == Device.iOS)
            {
                imgPath = "Images/" + iconName;
            }
            // Only non-null sources are cached, so a failed lookup is retried on the next call.
            var img = ImageSource.FromFile(imgPath);
            if (img != null)
            {
                this.dicImageSources[iconName] = img;
            }
            return img;
        }

        void TitleTaped_Tapped(object sender, EventArgs e)
        {
            CenterItem.ClickAction?.Invoke();
        }
        
        /// <summary>
        /// Closes the open card widget with its close flag set to true and also closes the top
        /// message view. Callers use it before opening menus, editing, or leaving the page.
        /// </summary>
        public void CloseFloatView()
        {
            if (widgetManager != null)
            {
                widgetManager.CloseWidget(true);
            }
            CloseTopMessageView();
        }

        /// <summary>
        /// Runs when a widget or menu closes. It does nothing when this page sits in the tab page
        /// but is not the current tab, and it leaves the status-bar style alone while the page is
        /// disappearing.
        /// </summary>
        public void CloseFloatViewNotifyAction()
        {
            if (Parent is LHTabMainPage && App.TabMainPage.CurrentPage != this)
            {
                return;
            }
            RecoverBar();

            if (!_isWillDisappear)
            {
                SetPageStatusBarStyleAction?.Invoke(CurrentStatusBarStyleForThemeType);
            }
        }

        private StatusBarStyle CurrentStatusBarStyleForThemeType
        {
            get
            {
                // Any theme other than CustomTheme uses black status-bar content, and CustomTheme
                // uses white.
                if (LHAppThemeManager.Instance.AppThemeType != ThemeType.CustomTheme)
                {
                    return StatusBarStyle.Black;
                }
                else
                {
                    return StatusBarStyle.White;
                }
            }
        }

        /// <summary>
        /// Takes the title from the favourite cache in panel mode, or else from the primary
        /// position's name, and asks the bar to redraw the centre item.
        /// </summary>
        public void ReloadTitle()
        {
            if (isFavoritePanel)
            {
                CenterItem.Title = LHFavoriteCache.GetFavoritePanelTitle();
                ReloadCenterItem?.Invoke();
            }
            if (!isFavoritePanel)
            {
                LHPosition posi = LHPositionCache.GetPrimaryPostion();
                CenterItem.Title = posi?.Name;
                ReloadCenterItem?.Invoke();
            }
        }

        /// <summary>
        /// Reloads blocks and services from the caches for the stored panel without a remote fetch.
        /// Nothing else changes when the cache says no panel is active.
        /// </summary>
        public void ReloadFavoritePanel()
        {
            isFavoritePanel = LHFavoriteCache.GetIsFavoritePanel();
            if (isFavoritePanel)
            {
                favoritePanelId = LHFavoriteCache.GetFavoritePanelId();
                viewModel.currentAllBlocks = LHBlockCache.FetchBlocksCache(favoritePanelId);
                viewModel.currentAllServices = LHServiceCache.FetchServicesCache(favoritePanelId);
                viewModel.ProcessServices();
            }
        }

        /// <summary>
        /// With no argument it re-saves the cached primary position. Home and room positions map to
        /// their cache types; null or other position types are ignored.
        /// </summary>
        private void SetCurrentPosition(LHPosition position = null)
        {
            LHPosition tmpPosition = position ?? LHPositionCache.GetPrimaryPostion();
            if (tmpPosition != null && tmpPosition.PositionType == LHPosition.PType.Position_Home)
            {
                LHPositionCache.SetPrimaryPostion(tmpPosition?.PositionId, LHPositionCache.PositonHomeType);
            }
            else if (tmpPosition != null && tmpPosition.PositionType == LHPosition.PType.Position_Room)
            {
                LHPositionCache.SetPrimaryPostion(tmpPosition?.PositionId,LHPositionCache.PositonRoomType);
            }
        }

        private bool _isWillDisappear = false;
        /// <summary>
        /// The custom bar is set up before base.OnAppearing. The flag is cleared so that
        /// CloseFloatViewNotifyAction may set status-bar styles again.
        /// </summary>
        protected override void OnAppearing()
        {
            ChangeToCustomBar();

            base.OnAppearing();

            LHLog.Log("LHMainPage OnAppearing");
            _isWillDisappear = false;
            string currPosiId = null;
            currPosiId = viewModel?.currentPosition?.PositionId;
            LHPosition position = LHPositionCache.GetPrimaryPostion();

            isFavoritePanel = LHFavoriteCache.GetIsFavoritePanel();

            // Example: the view model shows position A while the cache now names B, and no
            // favourite panel is active, so InitState(B) reloads. If either id is missing, nothing
            // is reinitialised.
            if (currPosiId != null && position != null && !isFavoritePanel)
            {
                if (!currPosiId.Equals(position?.PositionId))
                {
                    viewModel.InitState(position);
                }
            }
            
            // Polling and the top message view run only on the normal home page and never in
            // add-favourite mode.
            if (!isAddFavourite)
            {
                ShowTopMessageView();
                viewModel.StartLoopServiceState();
            }
            
            StartupTipShow();
        }

        private void StartupTipShow()
        {
            // The key is written to preferences, so the tips are shown at most once, even across
            // page instances.
            if (!LHStartUpManager.instance.HasShowGatewayTips && AddGatewaySuccess)
            {
                LHStartupPage tips = new LHStartupPage(StartupType.AddGatewaySuccess);
                tips.OnShow();
                HasShowStartupTips = true;
                LHStartUpManager.instance.HasShowGatewayTips = true;
                LHPreferencesHelper.SetBoolValue(LHStartUpManager.instance.AddGatewayTipsKey, true);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Read by CloseFloatViewNotifyAction so it does not set a status-bar style for a page
            // that is going away.
            _isWillDisappear = true;

            if (!isSetPermission)
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    // On Android the system navigation bar is restored when leaving, on the tab
                    // page if this page is hosted there, or else on this page. A pending
                    // IsCustomNaviPage is consumed instead.
                    if (LorlaRia.LorlaRia.DontSetNaviBar == false)
                    {
                        if (IsCustomNaviPage == false)
                        {
                            if (this.Parent is LHTabMainPage)
                            {
                                NavigationPage.SetHasNavigationBar(App.TabMainPage, true);
                            }
                            else
                            {
                                NavigationPage.SetHasNavigationBar(this, true);
                            }
                        }
                        else
                        {
                            IsCustomNaviPage = false;
                        }
                    }
                }

                // Open widgets are closed and state polling stops whenever this page disappears,
                // unless isSetPermission is set.
                CloseFloatView();

                viewModel.EndPollServiceState();
            }
        }

        //OnPauseOfApp Called In app switch backgroud mode
        public override void OnResign()
        {
            // On Android, logging out skips everything, including leaving edit mode. Otherwise
            // subscriptions are dropped and unsaved edits are discarded. Polling is not stopped
            // here.
            if (Device.Android == Device.RuntimePlatform)
            {
                if (!LHUser.instance.IsLogin)
                {
                    return;
                }
                viewModel.UnSubscibeAll();
                if (IsEdit && !isAddFavourite)
                {
                    ExitEditMode();
                    RefreshRightBarItem();
                }
            }
            else
            {
                base.OnResign();

                // On other platforms polling stops only if this page is the current tab.
                // Subscriptions drop only when logged in, and unsaved edits revert to the saved
                // layout.
                if (this.Parent is LHTabMainPage && (this.Parent as LHTabMainPage).CurrentPage == this)
                {
                    viewModel.EndPollServiceState();
                }

				if (LHUser.instance.IsLogin)
				{
					viewModel.UnSubscibeAll();
				}

                if (IsEdit && !isAddFavourite)
                {
                    ExitEditMode(isSave:false);
                }

                RefreshRightBarItem();

                // Stops the camera widget's audio and video channel, if one is open, before the
                // float views are closed.
                if (widgetManager?.MainCameraControlView != null)
                {
                    widgetManager.MainCameraControlView.stopAudioAndeVideoChannel();
                }

                CloseFloatView(); 
            }
            
        }

        public override void OnResume()
        {
            // On Android resuming only refetches all statuses, and only for a logged-in user.
            if (Device.Android == Device.RuntimePlatform)
            {
                if (LHUser.instance.IsLogin)
                {
                    viewModel.FetchAllStatus();
                }
            }
            else
            {
                base.OnResume();
                //OnResume is Called, OnResign is called not ensurance. We ensure this method called uneffective when LHMainPage is Invisible.
                if ((this.Parent is LHTabMainPage) && (this.Parent as LHTabMainPage).CurrentPage == this)
                {
                    if (LHUser.instance.IsLogin)
                    {
                        viewModel.StartLoopServiceState();
                    }
                }
                // Statuses are refetched and the top message view reshown even when this page is
                // not the current tab. Only polling depends on the tab check.
                viewModel.FetchAllStatus();
                ShowTopMessageView();
                // Switches the camera widget's audio and video request flag back on.
                if (widgetManager?.MainCameraControlView != null)
                {
                    widgetManager.MainCameraControlView.setVideoAndAudioRequestDataOrNotWithFlag(true);
                } 
            }

        }

        #region Helper

        /// <summary>
        /// Maps each cached favourite panel's id to its name for the top menu. A repeated panelId
        /// would make Dictionary.Add throw.
        /// </summary>
        private Dictionary<string, string> GetPanelDic()
        {
            List<LHFavoritePanelInfo> fpArray = LHFavoritePanelInfo.FetchFacoritePanelInfoCache();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (var item in fpArray)
            {
                dic.Add(item.panelId, item.name);
            }
            return dic;
        }

        public void CloseTopMessageView()
        {
            LHMainPageHappendLogManager.Instance.CloseTopMessageView();
        }

        private void ShowTopMessageView()
        {
            LHMainPageHappendLogManager.Instance.ManageHappenedLogWindow(this, MainRelative);
        }
        #endregion

        #region 数据交互逻辑

        // 按加号的响应函数
        public void AddMainPageItemAction(bool isInfo)
        {
            if (IsRefresh)
            {
                return;
            }

            // 如果是从添加页进入添加服务页面，则保留添加服务的编辑状态；如果是主页面进入添加service，需要主页面跳转到编辑状态
            if (isAddFavourite || isFavoritePanel)
            {
                EnterEditMode();
                var name = isFavoritePanel ? favoritePanelId : "favTemp";
                // When the current grids yield any blocks, they replace the view model's list, so
                // the picker starts from what is on screen.
                var gridList = gridDataManager.UpdateAddServiceGridList(mainPageView.InfoDataList, mainPageView.CtrlDataList);
                if (gridList?.Count > 0)
                {
                    viewModel.currentAllBlocks = gridList;
                }
                LHAddServicesToFavouritePage addFavouriteServicePage = new LHAddServicesToFavouritePage(isInfo, name, viewModel.currentAllBlocks, 0, false);

                addFavouriteServicePage.ChooseBlockAction = (newBlocks, newServices) =>
                {
                    for (int i = 0; i < newBlocks.Count; i++)
                    {
                        // New blocks are appended only if their ServiceId is not present yet.
                        // Example: with 3 blocks, the first new one gets SerialNum 4 and the next
                        // gets 5.
                        if(viewModel.currentAllBlocks.Find(obj => obj.ServiceId == newBlocks[i].ServiceId) == null)
                        {
                            newBlocks[i].SerialNum = viewModel.currentAllBlocks.Count + 1;
                            viewModel.currentAllBlocks.Add(newBlocks[i]);
                        }
                    }

                    foreach (var item in newServices)
                    {
                        if (viewModel.currentAllServices == null)
                        {
                            viewModel.currentAllServices = new List<LHBaseService>();
                        }
                        if (viewModel.currentAllServices.Find(obj => obj?.ServiceId == item.ServiceId) == null)
                        {
                            viewModel.currentAllServices.Add(item);
                        }
                    }

                    // The cache timestamp is in seconds, derived from the millisecond clock.
                    long cur = LHTimeUtils.CurrentTimeMills() / 1000;
                    LHBlockCache.SetBlockCache(name, viewModel.currentAllBlocks, cur);
                    
                    viewModel.ProcessServices();
                };

                addFavouriteServicePage.ExistAddFavouriteServiceAction = (hasBeenEdit) =>
                {
                    // Leaving the picker without changes reloads both grids through
                    // ExitAddServicePage(false).
                    if (!hasBeenEdit)
                    {
                        ExitAddServicePage(false);
                    }
                };
                CustomPushAsync(addFavouriteServicePage);
            }
            else
            {
                // On the normal home page, adding switches into edit mode first. The picker's
                // completion callback then leaves edit mode without saving, restoring the saved
                // layout.
                if (!IsEdit)
                {
                    IsEdit = true;
                    RefreshRightBarItem();
                    EnterEditMode();
                }

                //用本地的数据列表来创建
                var position = LHPositionCache.GetPrimaryPostion();
                // The manager is updated from the visible grids for the primary position's id.
                // This line assumes a cached primary position exists.
                gridDataManager.UpdateAddServiceGridList(mainPageView.InfoDataList, mainPageView.CtrlDataList, position.PositionId);
                LHAddServices2MainPage addServices2MainPage = new LHAddServices2MainPage(position, isInfo, () =>
                {
                    ExitEditMode();
                });
                addServices2MainPage.ExistAddServiceAction = ExitAddServicePage;
                CustomPushAsync(addServices2MainPage);
            }
        }
        #endregion

        #region 覆盖栏&底栏 切换之后需要刷新 仅iOS
        /// <summary>
        /// Restores the add-favourite grids saved by the last SaveEditData and stays in edit mode,
        /// so each grid shows its fake add card first.
        /// </summary>
        public void CancelFavoriteAction()
        {
            IsEdit = true;
            MainPageView.IsRespondEdit = true;
            RefreshRightBarItem();
            RefreshGridDataSource(favoriteInfoGridItems, LHGridItemDataType.LHGridItemDataType_Info);
            RefreshGridDataSource(favoriteCtrlGridItems, LHGridItemDataType.LHGridItemDataType_Ctrl);
        }
        #endregion

        #region 编辑模式
        // 进入编辑模式
        public void EnterEditMode()
        {
            // Widgets close and the status bar is reset even during a refresh. Only the switch
            // into edit mode itself is skipped while IsRefresh is set.
            CloseFloatView();
            SetPageStatusBarStyleAction?.Invoke(CurrentStatusBarStyleForThemeType);
            if (!IsRefresh)
            {
                IsEdit = true;
                MainPageView.IsRespondEdit = true;
                RefreshRightBarItem();
                // IsEdit is already true here, so both refreshes insert a fake add card at index 0
                // of each grid.
                RefreshGridDataSource(mainPageView.CtrlDataList, LHGridItemDataType.LHGridItemDataType_Ctrl);
                RefreshGridDataSource(mainPageView.InfoDataList, LHGridItemDataType.LHGridItemDataType_Info);   
            }
        }

        // 退出编辑模式
        private void ExitEditMode(bool isSave = false)
        {
            IsEdit = false;

            if (isSave)
            {
                // When saving, fake cards are removed only if the list has more than one item. A
                // grid holding just its fake placeholder keeps it.
                if (MainPageView.InfoDataList?.Count > 1)
                {
                    MainPageView.InfoDataList?.RemoveAll(obj => obj.DataType == LHGridItemDataType.LHGridItemDataType_Info_Fake);
                }

                if (MainPageView.CtrlDataList?.Count > 1)
                {
                    MainPageView.CtrlDataList?.RemoveAll(obj => obj.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake);
                }
            }
            else
            {
                // When discarding, both grids are refilled from the manager's saved lists. A grid
                // that ends up empty gets a fake add card, so it can still be tapped.
                if (MainPageView.InfoDataList == null) { MainPageView.InfoDataList = new List<LHGridItemData>(); } else { mainPageView.InfoDataList?.Clear(); }
                if (gridDataManager.mainInfoGridList != null) { mainPageView.InfoDataList?.AddRange(gridDataManager.mainInfoGridList); }

                if (MainPageView.CtrlDataList == null) { MainPageView.CtrlDataList = new List<LHGridItemData>(); } else { mainPageView.CtrlDataList?.Clear(); }
                if (gridDataManager.mainCtrlGridList != null) { mainPageView.CtrlDataList?.AddRange(gridDataManager.mainCtrlGridList); }

                // 编辑模式中，调整某区域后一个都不剩进行取消操作
                if (mainPageView.InfoDataList?.Count == 0)
                {
                    LHGridItemData infoFack = LHGridItemDataBuild.BuildFakeData(isInfo: true);
                    AddAction(infoFack);
                    mainPageView.InfoDataList?.Add(infoFack);
                }

                if (mainPageView.CtrlDataList?.Count == 0)
                {
                    LHGridItemData ctrlFack = LHGridItemDataBuild.BuildFakeData(isInfo: false);
                    AddAction(ctrlFack);
                    mainPageView.CtrlDataList?.Add(ctrlFack);
                }
            }

            MainPageView.IsRespondEdit = false;
        }

        private void SaveEditData()
        {
            // Works on copies so that later changes to the on-screen lists do not affect the saved
            // layout.
            var tmpInfoGrid = new List<LHGridItemData>();
            tmpInfoGrid.AddRange(MainPageView.InfoDataList);
            var tmpCtrlGrid = new List<LHGridItemData>();
            tmpCtrlGrid.AddRange(MainPageView.CtrlDataList);

            if (isAddFavourite || isFavoritePanel)
            {
                gridDataManager.mainInfoGridList = tmpInfoGrid;
                gridDataManager.mainCtrlGridList = tmpCtrlGrid;

                List<LHGridItemData> alllist = new List<LHGridItemData>();
                alllist.AddRange(tmpInfoGrid);
                alllist.AddRange(tmpCtrlGrid);

                // Serial numbers run across info cards, then control cards, skipping fakes.
                // Example: info [fake, A, B] and control [C] give A=0, B=1 and C=2.
                int idx = 0;
                List<LHServiceBlock> arr = new List<LHServiceBlock>();
                foreach (var item in alllist)
                {
                    if (item.DataType == LHGridItemDataType.LHGridItemDataType_Info_Fake || item.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake)
                    {
                        continue;
                    }
                    LHServiceBlock serviceBlock = new LHServiceBlock();
                    serviceBlock.SerialNum = idx;
                    serviceBlock.ServiceId = item.Sid;
                    idx++;
                    arr.Add(serviceBlock);
                }
                if (isAddFavourite)
                {
                    favoriteInfoGridItems = tmpInfoGrid;
                    favoriteCtrlGridItems = tmpCtrlGrid;
                    currentFavoirteBlocks = arr;

                    // The add-favourite path stores snapshots and blocks and then asks for a name.
                    // It does not write any cache or upload here.
                    viewModel.ShowNameFavouriteTips();
                }
                else
                {
                    if (arr != null)
                    {
                        // A favourite panel's layout is cached under the panel id with timestamp 0
                        // and then uploaded.
                        LHBlockCache.SetBlockCache(favoritePanelId, arr, 0);
                        viewModel?.CompleteEditUploadBlock(arr);
                    }
                }
            }
            else
            {
                // On the normal home page the manager works out the block list. The upload is
                // skipped when it returns null.
                var result = gridDataManager.UpdateEditCompeleteGirdList(tmpInfoGrid, tmpCtrlGrid);
                if(result != null)
                    viewModel?.CompleteEditUploadBlock(result);
            }

            // Subscriptions, dropped when resigning, are restored after every save outside
            // add-favourite mode.
            if(!isAddFavourite)
                viewModel.SubscribeAll();
        }

        // 对于有编辑数据，让其退回到编辑之前的状态
        public void ExitEditModeIfNeeded()
        {
            if (IsEdit)
            {
                ExitEditMode();
                RefreshRightBarItem();
            }
        }

        /// <summary>
        /// Without changes, both grids redraw through the view's reload action. With changes, the
        /// view model updates the background instead.
        /// </summary>
        private void ExitAddServicePage(bool hasBeenEdit)
        {
            if (!hasBeenEdit)
            {
                mainPageView?.ReloadDataAction?.Invoke(LHGridItemDataType.LHGridItemDataType_Info, false);
                mainPageView?.ReloadDataAction?.Invoke(LHGridItemDataType.LHGridItemDataType_Ctrl, false);
            }
            else
            {
                viewModel.UpdateBackground(false);
            }
        }

        private void RefreshRightBarItem()
        {
            // 按钮显示
            if (isAddFavourite)
            {
                RightItem.Title = BelroTorLangCode.Instance.save;
            }
            else
            {
                // Add-favourite mode always shows "save". Otherwise the button reads "done" while
                // editing and "edit" otherwise.
                RightItem.Title = IsEdit ? BelroTorLangCode.Instance.done : BelroTorLangCode.Instance.edit;
            }
            ReloadRightItem?.Invoke();
        }

        public void RefreshGridItem(LHGridItemData itemData, int index, bool isForceRefresh = false)
        {
            LHGridItemData oldItemData = new LHGridItemData();
            if (itemData == null)
            {
                return;
            }
            if (itemData.DataType == LHGridItemDataType.LHGridItemDataType_Info)
            {
                // The old item is matched by Identify in the list for its type. Every non-Info
                // type is looked up in the control list.
                oldItemData = MainPageView.InfoDataList.Find(obj => obj.Identify == itemData.Identify);
            }
            else
            {
                oldItemData = MainPageView.CtrlDataList.Find(obj => obj.Identify == itemData.Identify);
            }
            // Only unchanged control cards are skipped. Info cards, forced refreshes and cards not
            // yet in the list always go on to redraw.
            if (oldItemData != null && !isForceRefresh && oldItemData.isEqualData(itemData) && itemData.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl)
            {
                return;
            }

            // Handlers are attached again because the incoming item is a new object that replaces
            // the old one in place.
            AddAction(itemData);

            if (itemData.DataType == LHGridItemDataType.LHGridItemDataType_Info)
            {
                var pos = MainPageView.InfoDataList.FindIndex(obj => obj.Identify == itemData.Identify);
                if (pos >= 0 && pos < MainPageView.InfoDataList.Count)
                {
                    MainPageView.InfoDataList.RemoveAt(pos);
                    MainPageView.InfoDataList.Insert(pos, itemData);
                }
            }
            else
            {
                // The card keeps its highlight when the open widget belongs to its Sid and a card
                // has been clicked. ClickItemData is then moved to the new object.
                if (widgetManager != null && itemData.Sid.Equals(widgetManager.currentDeviceSid) && ClickItemData != null)
                {
                    itemData.IsShowWidget = true;
                    ClickItemData = itemData;
                }
                else
                {
                    itemData.IsShowWidget = false;
                }
                int pos = MainPageView.CtrlDataList.FindIndex(obj => obj.Identify == itemData.Identify);
                if (pos >= 0 && pos < MainPageView.CtrlDataList.Count)
                {
                    MainPageView.CtrlDataList.RemoveAt(pos);
                    MainPageView.CtrlDataList.Insert(pos, itemData);
                    // A change to a scene or linkage card also refreshes the linkage list page in
                    // the background.
                    if (itemData.Service?.ServiceType?.type == LHServiceType.SType.Scene || itemData.Service?.ServiceType?.type == LHServiceType.SType.Linkage)
                    {
                        //当联动卡片或者场景卡片有改变的时候，刷新联动列表页面
                        App.TabMainPage.linkageListPage.RefreshOnBackground();
                    }
                }
            }
           
            // The redraw runs with the caller's index even when no matching item was found in the
            // list.
            MainPageView.ReloadItemAction?.Invoke(itemData, index);
        }

        /// <summary>
        /// Replaces a whole grid. The view's existing list object is cleared and refilled in place
        /// rather than swapped, then the grid for that type is reloaded.
        /// </summary>
        public void RefreshGridDataSource(List<LHGridItemData> dataSource, LHGridItemDataType type)
        {
            if (dataSource == null)
            {
                dataSource = new List<LHGridItemData>();
            }
            if (type == LHGridItemDataType.LHGridItemDataType_Info)
            {
                List<LHGridItemData> infoArray = new List<LHGridItemData>();
                foreach (var item in dataSource)
                {
                    // Widget services whose AppId contains "home" are left out of the info grid,
                    // and only items of exactly the Info type are kept.
                    if (item?.Service?.ServiceType?.type == LHServiceType.SType.Widget)
                    {
                        if (item?.Service?.AppId != null && item.Service.AppId.Contains("home"))
                        {
                            continue;
                        }
                    }
                    if (item?.DataType == LHGridItemDataType.LHGridItemDataType_Info)
                    {
                        AddAction(item);
                        infoArray.Add(item);
                    }
                }
                // Example: an empty source, or any source while editing, yields a fake add card at
                // index 0, so an empty grid shows just that card.
                if (infoArray.Count == 0 || IsEdit)
                {
                    LHGridItemData itemData = LHGridItemDataBuild.BuildFakeData(isInfo:true);
                    AddAction(itemData);
                    infoArray.Insert(0, itemData);
                }
                if (mainPageView != null)
                {
                    if (mainPageView.InfoDataList == null) { mainPageView.InfoDataList = new List<LHGridItemData>(); }
                    else
                    {
                        mainPageView.InfoDataList.Clear();
                    }
                    mainPageView.InfoDataList.AddRange(infoArray);
                    mainPageView.ReloadGridAction?.Invoke(LHGridItemDataType.LHGridItemDataType_Info);
                }
            }
            else if (type == LHGridItemDataType.LHGridItemDataType_Ctrl)
            {
                List<LHGridItemData> ctrlArray = new List<LHGridItemData>();
                foreach (var item in dataSource)
                {
                    // Uses the enum order: the Ctrl type and every type declared after it, such as
                    // camera cards, go into the control grid.
                    if (item != null && item.DataType >= LHGridItemDataType.LHGridItemDataType_Ctrl)
                    {
                        if (ClickItemData != null && ClickItemData.Sid == item.Sid && widgetManager != null && widgetManager.currentView != null)
                        {
                            item.IsShowWidget = true;
                            ClickItemData = item;
                        }
                        AddAction(item);
                        ctrlArray.Add(item);
                    }
                }
                if (ctrlArray.Count == 0 || IsEdit)
                {
                    LHGridItemData itemData = LHGridItemDataBuild.BuildFakeData(isInfo:false);
                    AddAction(itemData);
                    ctrlArray.Insert(0, itemData);
                }
                if (mainPageView != null)
                {
                    if (mainPageView.CtrlDataList == null) { mainPageView.CtrlDataList = new List<LHGridItemData>(); }
                    else
                    {
                        mainPageView.CtrlDataList.Clear();
                    }
                    mainPageView.CtrlDataList.AddRange(ctrlArray);
                    mainPageView.ReloadGridAction?.Invoke(LHGridItemDataType.LHGridItemDataType_Ctrl);
                }
            }
        }
        #endregion

        #region 导航栏 & tabbar 切换界面时
        // 设置改变主界面的导航栏以及底栏的时候
        public override void ChangeToCustomBar()
        {
            //由于触发时机不同，ios隐藏导航栏可以直接在构造函数进行，android需放在加载函数中，但是发现v7.3.6.1的点击通知的方式并不会调用OnAppearing方法，所以交给管理后续的代码
            if (Device.RuntimePlatform == Device.Android)
            {
                // Android hides the system navigation bar on each appearance unless DontSetNaviBar
                // is set. That flag is consumed below, so it suppresses only one appearance.
                if (LorlaRia.LorlaRia.DontSetNaviBar == false)
                {
                    isSetPermission = false;

                    if (Parent is LHTabMainPage)
                    {
                        NavigationPage.SetHasNavigationBar(App.TabMainPage, false);
                        App.TabMainPage.RequestLayoutAction_Android?.Invoke();
                    }
                    else
                    {
                        NavigationPage.SetHasNavigationBar(this, false);
                    }

                    UpdateChildrenLayout();
                }
            }

            // Re-applies theme colours and icons every time the custom bar is switched in, on all
            // platforms.
            RefreshCustomeNaviBarThemes();

            if (LorlaRia.LorlaRia.DontSetNaviBar)
            {
                LorlaRia.LorlaRia.DontSetNaviBar = false;
            }

            base.ChangeToCustomBar();
        }
        #endregion

        #region 刷新接口

        // 下拉刷新
        public void PullDownRefresh()
        {
            // The add-favourite page has no data refresh, so the pull animation is ended at once.
            if (isAddFavourite)
            {
                MainPageView.RenderEndRefreshAction?.Invoke();
                return;
            }
            // Returns without ending the pull animation while editing or while a refresh is
            // already in progress.
            if (IsEdit || IsRefresh)
            {
                return;
            }
            mainPageView.RenderBeginRefreshAction?.Invoke();
            IsRefresh = true;

            // A favourite panel refreshes through the panel request and a position through the
            // general request. Either way IsRefresh stays set until EndDownRefresh.
            if (isFavoritePanel)
            {
                viewModel.RefreshFavoritePanel();
            }
            else
            {
                viewModel.RefreshRequest();
            }
        }

        // 关闭Loading 并且关闭下拉刷新
        public void EndDownRefresh()
        {
			// Clears the refresh flag first so that edit mode and the menus respond again, then
			// closes the loading tips and the pull animation.
			IsRefresh = false;
			BelroTor.LHTips.instance.OnClose();
            MainPageView.RenderEndRefreshAction?.Invoke();
        }
        #endregion

        // 更新主界面
        public async void RefreshMainPage(bool shouldLoading = false,bool isSetPosiRemote = true)
        {
            if (shouldLoading)
            {
                await LHTips.instance.ShowLoading("", true);
            }

            LHPositionCache.GetPrimaryPostion(async (home, room) =>
            {
                // With a room the view model reinitialises on it and requests data, and the device
                // and linkage list pages refresh in the background. The home branch does the same
                // for the home.
                if (room != null)
                {
                    viewModel?.InitState(room, shouldLoading);
                    viewModel.RefreshRequest();
                    if (isSetPosiRemote)
                    {
                        SetCurrentPosition(room);
                    }
                    App.TabMainPage?.deviceListPage.RefreshOnBackground(true);
                    App.TabMainPage?.linkageListPage.RefreshOnBackground();
                }
                else if(home != null) 
                {
                    viewModel?.InitState(home, shouldLoading);
                    viewModel.RefreshRequest();
                    if (isSetPosiRemote)
                    {
                        SetCurrentPosition(home);
                    }
                    App.TabMainPage?.deviceListPage.RefreshOnBackground(true);
                    App.TabMainPage?.linkageListPage.RefreshOnBackground();
                }
                else
                {
                    // With neither home nor room cached, the first-login data sync runs with a
                    // loading message. Afterwards the position is re-read, the title reloaded and,
                    // on success, the themes reapplied.
                    await LHTips.instance.ShowLoading(PrisalinResources.Home_Sync, true);
                    LHStartUpManager.instance.InitDataForegroundAfterFirstLogin(async (isSuccess) =>
                    {
                        viewModel.currentPosition = LHPositionCache.GetPrimaryPostion();
                        viewModel.RefreshRequest();
                        ReloadTitle();
                        if (isSetPosiRemote)
                        {
                            SetCurrentPosition();
                        }
                        if (isSuccess)
                        {
                            RefreshMainPageAllTheme();
                        }

                        await BelroTor.LHTips.instance.OnClose();
                        App.TabMainPage?.deviceListPage.RefreshOnBackground(true);
                        App.TabMainPage?.linkageListPage.RefreshOnBackground();
                    });
                }
            });
        }

        /// <summary>
        /// The tab bar is rebuilt and its blur updated only when the parent is the tab page. The
        /// theme actions and the bar refresh run either way.
        /// </summary>
        public void RefreshMainPageAllTheme()
        {
            var tabMainPage = this?.Parent as LHTabMainPage;
            tabMainPage?.BuildTabBarItem?.Invoke();
            if (tabMainPage != null)
            {
                tabMainPage.AddOrRemoveBlurViewOnTabbarAction?.Invoke();
            }
            
            RefreshThemeAction?.Invoke();

            RefreshCustomeNaviBarThemes();
        }

        /// <summary>
        /// The manager finds the card for the service and reports the item and index, which
        /// RefreshGridItem then applies. Null services are ignored.
        /// </summary>
        public void RefreshServiceCell(LHBaseService service)
        {
            if (service == null)
            {
                return;
            }
            gridDataManager.UpdateServiceData(service, (itemData, index) => {
                RefreshGridItem(itemData, index);
            });
        }

        #region 视图相关

        #region 初始化隔离线 && 设备刷新缺省场景
        // MainPageView MainPage RenderView 控制器初始化api
        private void BuildGirdView()
        {
            MainPageView.MinLineSpacing = 0;
            MainPageView.MinInteritemSpacing = 0;
            // Control cards are 118 design units wide and info cards 178, both scaled by screen
            // width.
            MainPageView.ItemWidth = (float)(118 * LHAppConstants.ScaleWidth);
            MainPageView.InfoItemWidth = (float)(178 * LHAppConstants.ScaleWidth);
            MainPageView.ItemHeight = (float)itemHeight;
            MainPageView.TitleHeight = (float)titleHeight;
            MainPageView.InfoTitle = PrisalinResources.MainPage_Info;
            MainPageView.CtrlTitle = PrisalinResources.MainPage_Ctrl;
            MainPageView.FormsBeginRefreshAction = PullDownRefresh;
            // Placeholder grids holding just fake add cards are shown when adding a favourite or
            // when the view model has no cached data. Otherwise the cached data is expected to
            // fill them.
            if (isAddFavourite||!viewModel.HasCacheData())
            {
                RefreshGridDataSource(new List<LHGridItemData>(), LHGridItemDataType.LHGridItemDataType_Info);
                RefreshGridDataSource(new List<LHGridItemData>(), LHGridItemDataType.LHGridItemDataType_Ctrl);
            }
            
            LHLog.Log(isAddFavourite.ToString());
        }
        #endregion

        #region 显示隔离线详情
        public void ShowOffLineDetail()
        {
            LHOfflinePopup offlinePopup = new LHOfflinePopup(PrisalinResources.Device_Offline_Popup_Refresh);

            // The popup's button runs the same pull-down refresh as the grid.
            offlinePopup.buttonCallBack = PullDownRefresh;
            
            offlinePopup.Show();
        }
        #endregion

        #region 配置GridItemData
        /// <summary>
        /// Example: a Ctrl card's tap controls the service directly. An Info card, or any type
        /// after Ctrl, opens a widget. A fake card opens the add page for its grid. Every non-fake
        /// card gets long-press.
        /// </summary>
        private void AddAction(LHGridItemData data)
        {
            if (data.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl)
            {
                data.NormolLongAction = GridItemLongPress;
                data.ClickAction = GridItemServiceAction;
            }
            else if ((data.DataType == LHGridItemDataType.LHGridItemDataType_Info) || (data.DataType) > (LHGridItemDataType.LHGridItemDataType_Ctrl))
            {
                data.NormolLongAction = GridItemLongPress;
                var widgetType = LHMainPageWidgetManager.GetWidgetType(data.DataType);
                WidgetManagerControl(widgetType, data);
            }
            else if (data.DataType == LHGridItemDataType.LHGridItemDataType_Info_Fake)
            {
                data.ClickAction = (item, idx) =>
                {
                    AddMainPageItemAction(isInfo: true);
                };
            }
            else if (data.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake)
            {
                data.ClickAction = (item, idx) =>
                {
                    AddMainPageItemAction(isInfo: false);
                };
            }
        }

        // 对单条数据配置WidgetManager事件
        private void WidgetManagerControl(LHMainPageWidgetType widgetType, LHGridItemData data)
        {
            // An Unknow widget type leaves the card's tap action unchanged.
            if (widgetType == LHMainPageWidgetType.LHMainPageWidgetType_Unknow)
            {
                return;
            }
            var tmpwidgetType = widgetType;
            data.ClickAction = (d, idx) =>
            {
                // 如果没有有效的AppID  此条服务不合法
                if (d.Service?.AppId == null && d.DataType != LHGridItemDataType.LHGridItemDataType_Camera)
                {
                    return;
                }

                if (tmpwidgetType != LHMainPageWidgetType.LHMainPageWidgetType_WebInfo && d.DataType != LHGridItemDataType.LHGridItemDataType_Camera && !d.Service.IsOnline)
                {
                    data.IsLoading = false;
                    ShowOffLineDetail();
                    return;
                }

                // 如果已经创了了同个Widget
                if (widgetManager != null && d.Sid.Equals(widgetManager.currentDeviceSid))
                {
                    widgetManager.isCloseWithAnimation = true;
                    CloseFloatView();
                    return;
                }

                // Example: with no widget open, the new one shows with animation. Switching from
                // another card's widget closes the old one without animation and shows the new one
                // without animation.
                bool ignoreShowAnimations = true;
                if (widgetManager != null&&!widgetManager.currentDeviceSid.Equals(""))
                {
                    ignoreShowAnimations = false;
                    widgetManager.isCloseWithAnimation = false;
                }
                // 移除之前的
                CloseFloatView();

                // 创建新的
                widgetManager = new LHMainPageWidgetManager(this, MainRelative, tmpwidgetType);
                widgetManager.isShowWithAnimation = ignoreShowAnimations;

                widgetManager.CloseWidgetNofityAction = CloseFloatViewNotifyAction;

                widgetManager.AddMainPageWidget(d);
                
                // 改变GridItem状态
                if (d.DataType != LHGridItemDataType.LHGridItemDataType_Info && d.Service?.ServiceType?.type != LHServiceType.SType.Scene
                    && d.Service?.ServiceType?.type != LHServiceType.SType.Linkage)
                {
                    d.IsShowWidget = true;
                    ClickPos = idx;
                    ClickItemData = d;
                    RefreshGridItem(ClickItemData, ClickPos, isForceRefresh:true);
                }
                StatusBarChanged?.Invoke(true);

                // A camera widget switches the status bar to white and is remembered in
                // cameraItemData. Every other widget switches it to black.
                if (widgetType == LHMainPageWidgetType.LHMainPageWidgetType_CameraControl)
                {
                    cameraItemData = d;
                    SetPageStatusBarStyleAction?.Invoke(StatusBarStyle.White);
                }
                else
                {
                    SetPageStatusBarStyleAction?.Invoke(StatusBarStyle.Black);
                }
            };
        }

        private void GridItemLongPress(LHGridItemData data)
        {
            // Detail pages open only outside edit mode, for real cards. Scene, automation and
            // linkage cards get no state getter; other cards get the view model's
            // GetAllServiceState.
            if (!IsEdit && data.DataType != LHGridItemDataType.LHGridItemDataType_Info_Fake && data.DataType != LHGridItemDataType.LHGridItemDataType_Ctrl_Fake)
            {
                if (data.Service.ServiceType.type== LHServiceType.SType.Scene || data.Service.ServiceType.type == LHServiceType.SType.Automation || data.Service.ServiceType.type == LHServiceType.SType.Linkage)
                {
                    LHMainPageWidgetManager.PushDetailPage(data, null, GridItemServiceAction);
                }
                else
                { 
                    LHMainPageWidgetManager.PushDetailPage(data, viewModel.GetAllServiceState, GridItemServiceAction);
                }
            }
        }

        private void GridItemServiceAction(LHGridItemData itemData, int i)
        {
            // The offline check applies only when the service has an AppId.
            if(itemData.Service?.AppId != null &&  !itemData.Service.IsOnline)
            {
                ShowOffLineDetail();
                return;
            }
            itemData.IsLoading = true;
            // The card's loading flag is set before the control request and cleared by the
            // callback. On error a failure tip shows and the card is not redrawn.
            gridDataManager.ControlService(itemData, async (err) => {
                itemData.IsLoading = false;
                if (err != null)
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.MainPage_Edit_InfoAndCtrl_Error, 2, true);
                    return;
                }
                // With no service, the tapped card itself is force-redrawn. Otherwise the manager
                // locates the service's card and forces a redraw at that index.
                if (itemData.Service == null)
                {
                    RefreshGridItem(itemData, i, isForceRefresh: true);
                    return; 
                }
                else
                {
                    gridDataManager.UpdateServiceData(itemData.Service, (data, index) => {
                        RefreshGridItem(data, index, isForceRefresh: true);
                    });
                }
            }, async (warningTips) =>
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(warningTips);
            });

        }
        #endregion
        #endregion

        #region 侧滑、返回操作
        /// <summary>
        /// Leaving add-favourite mode by back button or swipe clears the mode and edit flags before
        /// the base navigation runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (isAddFavourite)
            {
                //保证完成编辑才pop 这里添加支持侧滑界面取消编辑标志
                isAddFavourite = false;
                IsEdit = false;
                mainPageView.IsRespondEdit = false;
            }
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Clears the same add-favourite flags as OnBackButtonPressed and then pops the page,
        /// logging any exception that reaches the catch.
        /// </summary>
        public void Back()
        {
            try
            {
                if (isAddFavourite)
                {
                    //保证完成编辑才pop 这里添加支持侧滑界面取消编辑标志
                    isAddFavourite = false;
                    IsEdit = false;
                    mainPageView.IsRespondEdit = false;
                }
                Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                LHLog.Log("error:  LHMainPage Back {0}", ex);
            }
        }

        /// <summary>
        /// Unsaved edits are discarded before searching. IsCustomNaviPage makes the next Android
        /// OnDisappearing leave the system navigation bar hidden, and the search page is pushed
        /// without animation.
        /// </summary>
        public void SearchItemClick()
        {
            ExitEditModeIfNeeded();
            IsCustomNaviPage = true;
            LHSearchCenterPage searchPage = new LHSearchCenterPage();
            this.Navigation.PushAsync(searchPage, false);
        }
        #endregion

    }
}
