/*
 * Builds a page that lists virtual devices for a linkage, with a search bar, a two-tab title menu
 * that filters by position (home or room) and by type, and pull-to-refresh. The page keeps the
 * selection state (home, room, area ID, type entries) and passes filtering to the view model
 * through ProcessPositions and SearchVirtualDevice. There are two search modes: HasNavigationBar
 * shows the navigation bar with a search bar covered by a transparent button, and tapping it calls
 * WithoutNavigationBar, which hides the bar and shows a separate search bar, a cancel label and a
 * dimming overlay. BuildSubView must run before the mode switches, the menus or
 * ChildTypeMenuSwitch, because they use the controls it creates. OnRefresh reloads the data and
 * then applies the position and type filter again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
namespace LHIFTCOM
{
    public partial class LHLinkageAdapterApplicationPage : LHBaseRootPage
    {
        /// <summary>
        /// Also set as the BindingContext in the constructor. Every search, filter and selection is
        /// passed on to it.
        /// </summary>
        public LHLinkageAdapterApplicationViewModel viewModel;
        public Action<LHIFTLinkage> LinkageAdapterCallBack;
        public Action<string> SelectedMessageTypeCallback;
        /// <summary>
        /// Invoked from OnDisappearing each time the page leaves the screen.
        /// </summary>
        public Action RefrshedAction;

        public LHDeviceBase currentDevice;
        public LHIFTApplication.AppDetailType appDetailType;
        /// <summary>
        /// All three are set from the constructor arguments. appDetailType also decides whether the
        /// scene filter is offered in BuildTypeMenuData.
        /// </summary>
        public string notifyMethod;

        /// <summary>
        /// selectTitleName is the text shown in tab 0. BuildPositionMenuData appends to it with +=,
        /// so a null start value simply becomes the home name.
        /// </summary>
        public string selectHomeName;
        public string selectRoomName;
        public string selectTitleName;
        /// <summary>
        /// Chooses which target ProcessPositions gets: a room when true, a home when false. The
        /// constructor sets it from the primary position type, and chooseTargetRoom updates it.
        /// </summary>
        public bool selectIsRoom;

        /// <summary>
        /// The room confirmed in the position menu. While it is null, the primary position cast to
        /// LHRoom is used, and that cast gives null when the primary position is not a room.
        /// </summary>
        public LHRoom choose;
        /// <summary>
        /// Starts as the primary home. homeMenuSwitch replaces it as soon as a home is tapped, even
        /// before a room is confirmed.
        /// </summary>
        public LHHome selectHome;

        LHLabel CancelBtn;
        /// <summary>
        /// Starts true and is the guard that stops WithoutNavigationBar from running twice in a
        /// row. HasNavigationBar sets it back to true.
        /// </summary>
        bool hasNavBar = true;
        LHSearchBar searchBar;
        LHSearchBar noNaviSearchBar;
        StackLayout searchBarLayout;
        StackLayout noNaviSearchLayout;

        public RelativeLayout MainLayout { get { return ContentCanvas; } }

        /// <summary>
        /// A transparent button laid over searchBar in navigation mode. A tap there switches to the
        /// no-navigation search mode instead of editing searchBar directly.
        /// </summary>
        LHButton gotoSeachBtn;
        /// <summary>
        /// Used in most vertical offsets: the search strip height, the top of the tab menu, and the
        /// top of the list and of the popups.
        /// </summary>
        int SearchBarHeight = 45;
        /// <summary>
        /// Subtracted from the list's height in every list placement, which reserves that much
        /// space at the bottom.
        /// </summary>
        public int BottomHeight = 0;

        LHTabView titleMenu;
        LHTopTwoRowMenuPopup positionMenu;
        List<LHMenuData> homeMenuItems;
        List<LHMenuData> roomMenuItems;
        /// <summary>
        /// ID of the last confirmed home or room. BuildPositionMenuData ticks the right-column
        /// entry whose ID matches it.
        /// </summary>
        public string selectAreaID;

        LHTopTwoRowMenuPopup typeMenuPopup;
        /// <summary>
        /// The type filter state: the selected left-column title, the confirmed child entry, and
        /// the reused list of left-column entries.
        /// </summary>
        string selectMainTypeName;
        LHMenuData selectChildTypeMenuData;
        List<LHMenuData> typeMenuItems = new List<LHMenuData>();
        /// <summary>
        /// 0 on Android and 20 elsewhere. It is added to the top offsets of the no-navigation
        /// search controls, the overlay and the iOS list.
        /// </summary>
        protected double TopPadding { get { return Device.RuntimePlatform == Device.Android ? 0 : 20; } }

        /// <summary>
        /// When count is 0 the page loads its data at once. Any other value skips the initial
        /// OnRefresh and leaves loading to the caller.
        /// </summary>
        public LHLinkageAdapterApplicationPage(LHIFTApplication.AppDetailType appDetailType, LHDeviceBase device = null, LHIFTLinkage editlinkge = null, string notifyMethod = null, int count = 0)
        {
            InitializeComponent();
            currentDevice = device;
            this.notifyMethod = notifyMethod;
            this.appDetailType = appDetailType;
            BindingContext = viewModel = new LHLinkageAdapterApplicationViewModel(this, appDetailType, editlinkge);
            // Pull-to-refresh on the list runs OnRefresh, the same path the constructor uses.
            HomeDeviceListView.RefreshAction = OnRefresh;
            HomeDeviceListView.CanPullToRefresh = true;
            BuildSubView();
            // These run after BuildSubView, so the tab 0 title there comes from the primary
            // position, not from selectHome.
            selectHome = LHPositionCache.GetPrimaryHome();
            selectIsRoom = (LHPositionCache.GetPrimaryPositionType() == LHPositionCache.PositonRoomType);

            if (count == 0)
            {
                OnRefresh();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            HasNavigationBar();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            RefrshedAction?.Invoke();
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            viewModel.DeviceItemSelected((LHIFTVirtualDevice)e.SelectedItem);
        }

        void SelectPushMessage()
        {
            viewModel.ProcessActionPushMessage(new LHIFTVirtualDevice(new LHAppMessage()));
        }

        void BuildSubView()
        {
            // Runs first, so selectChildTypeMenuData is never null when OnRefresh or the type menu
            // reads it.
            InitSelectTypeData();

            // This is null when no primary position is cached. The tab then starts with no
            // position title.
            var title = LHPositionCache.GetPrimaryPostion()?.Name;
            var titleType = LHIFTResources.Filter_AllType;
            // Tab 0 opens the position popup and tab 1 opens the type popup. The list of actions
            // must stay in the same order as the list of titles.
            titleMenu = new LHTabView(new List<string>{title, titleType},
                                      new List<Action>{ShowPositionSelectMenu,ShowTypeSelectMenu}, 2, true);
            titleMenu.RedrawIndex(0, title);
            titleMenu.RedrawIndex(1, LHIFTResources.Filter_AllType);

            CancelBtn = new LHLabel() { Text = LHIFTResources.LinkageSearch_Cancel, TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, IsVisible = false };
            // Clearing the text fires Handle_TextChanged, which searches again with an empty
            // string. HasNavigationBar then copies that empty text into searchBar.
            CancelBtn.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command((obj) => {
                noNaviSearchBar.Text = "";
                HasNavigationBar();
            }) });
            gotoSeachBtn = new LHButton { BackgroundColor = Xamarin.Forms.Color.Transparent, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions=LayoutOptions.FillAndExpand};
            gotoSeachBtn.Clicked += GotoSeachBtn_Clicked;
            noNaviSearchBar = new LHSearchBar()
            {
                Placeholder = LHIFTResources.LinkageSearch_Search,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Xamarin.Forms.Color.Transparent,
                HeightRequest=35,
                VerticalOptions = LayoutOptions.Center
            };
            noNaviSearchLayout = new StackLayout(){BackgroundColor=Xamarin.Forms.Color.White, HeightRequest=SearchBarHeight};

            noNaviSearchBar.TextChanged += Handle_TextChanged;
            noNaviSearchBar.SearchButtonPressed += OnSearchBarPressed;
            noNaviSearchBar.IsVisible = false;
            // The strip, the cancel label and the search bar all sit at TopPadding. The bar runs
            // from x 10 with width W - 60, and the label takes the last 55 points, so the two sit
            // side by side. For example, with W = 375 the bar ends at 325 and the label starts at
            // 320.
            MainLayout.Children.Add(noNaviSearchLayout,
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => TopPadding),
                                    Constraint.RelativeToParent((parent) => parent.Width),
                                    Constraint.RelativeToParent((parent) => SearchBarHeight));
            MainLayout.Children.Add(CancelBtn,
                                    Constraint.RelativeToParent((parent) => parent.Width - 55),
                                    Constraint.RelativeToParent((parent) => TopPadding),
                                    Constraint.RelativeToParent((parent) => 55),
                                    Constraint.RelativeToParent((parent) => 45));
            MainLayout.Children.Add(noNaviSearchBar,
                                    Constraint.RelativeToParent((parent) => 10),
                                    Constraint.RelativeToParent((parent) => TopPadding),
                                    Constraint.RelativeToParent((parent) => parent.Width - 60),
                                    Constraint.RelativeToParent((parent) => SearchBarHeight));

            // The dimming overlay shown during a no-navigation search. Tapping it returns to
            // navigation mode.
            transBoxView.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            var boxTap = new TapGestureRecognizer();
            boxTap.Tapped += Handle_BoxViewTapped;
            transBoxView.GestureRecognizers.Add(boxTap);
            searchBarLayout = new StackLayout() { HeightRequest = 45, VerticalOptions = LayoutOptions.Fill, BackgroundColor = Xamarin.Forms.Color.White, Padding = new Thickness(0, 5, 0, 0) };
            searchBar = new LHSearchBar()
            {
                Placeholder = LHIFTResources.LinkageSearch_Search,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Xamarin.Forms.Color.Transparent,
                HeightRequest=35,
                VerticalOptions=LayoutOptions.Center
            };
            searchBarLayout.Children.Add(searchBar);
            // For example, if ControlHeight were 40, this is 40 + 0 + 45 = 85 on Android. The list
            // then starts just under the search strip and the tab menu. iOS places the list later,
            // in HasNavigationBar and WithoutNavigationBar.
            var listviewHeight = LHTabView.ControlHeight + TopPadding + SearchBarHeight;
            if (Device.RuntimePlatform == Device.Android)
            {
                // RelativeLayout fixes a child's constraints when it is added, so the list is
                // removed and added again to get new bounds.
                MainLayout.Children.Remove(HomeDeviceListView);
                MainLayout.Children.Add(HomeDeviceListView,
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => listviewHeight),
                                    Constraint.RelativeToParent((parent) => BelroTorConstants.ScreenWidth),
                                    Constraint.RelativeToParent((parent) => parent.Height - listviewHeight - BottomHeight));
            }
            // The tab menu sits directly under the 45-point search strip.
            MainLayout.Children.Add(titleMenu,
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => SearchBarHeight),
                                    Constraint.RelativeToParent((parent) => BelroTorConstants.ScreenWidth),
                                    Constraint.RelativeToParent((parent) => LHTabView.ControlHeight));

            // Added again last so the overlay is drawn above the list and the tab menu. It starts
            // at TopPadding + 45, which leaves the no-navigation search row uncovered.
            MainLayout.Children.Remove(transBoxView);
            MainLayout.Children.Add(transBoxView,
                                    Constraint.RelativeToParent((parent) => 0), Constraint.RelativeToParent((parent) => TopPadding + 45),
                                    Constraint.RelativeToParent((parent) => parent.Width),
                                    Constraint.RelativeToParent((parent) => parent.Height - TopPadding - 45));
        }

        /// <summary>
        /// Each text change in the no-navigation bar filters the list again. Cancel's reset to ""
        /// also comes through here.
        /// </summary>
        void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            viewModel.SearchVirtualDevice(noNaviSearchBar.Text);
        }

        void GotoSeachBtn_Clicked(object sender, EventArgs e)
        {
            WithoutNavigationBar();
        }

        /// <summary>
        /// Filters on the final text, then leaves search mode. HasNavigationBar carries the text
        /// over to searchBar.
        /// </summary>
        void OnSearchBarPressed(object sender, EventArgs e)
        {
            viewModel.SearchVirtualDevice(noNaviSearchBar.Text);
            HasNavigationBar();
        }

        void NoNaviSearchBar_Unfocused(object sender, FocusEventArgs e)
        {
            HasNavigationBar();
        }

        void Handle_BoxViewTapped(object sender, EventArgs e)
        {
            HasNavigationBar();
        }

        /// <summary>
        /// Runs on every OnAppearing and on every way out of search mode, so it first removes the
        /// three controls to avoid adding them twice. They are added again in this order so that
        /// gotoSeachBtn lies on top and receives taps. The list is moved only on iOS, and Android
        /// keeps the position set in BuildSubView.
        /// </summary>
        void HasNavigationBar()
        {
            hasNavBar = true;
            // Copies the active filter text so the visible bar shows what the list is filtered by.
            searchBar.Text = noNaviSearchBar.Text;
            NavigationPage.SetHasNavigationBar(this, true);
            MainLayout.Children.Remove(searchBarLayout);
            MainLayout.Children.Remove(searchBar);
            MainLayout.Children.Remove(gotoSeachBtn);
            MainLayout.Children.Add(searchBarLayout,
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => parent.Width),
                                    Constraint.RelativeToParent((parent) => SearchBarHeight));
            MainLayout.Children.Add(searchBar,
                                    Constraint.RelativeToParent((parent) => 10),
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => parent.Width - 20),
                                    Constraint.RelativeToParent((parent) => SearchBarHeight));
            MainLayout.Children.Add(gotoSeachBtn,
                                    Constraint.RelativeToParent((parent) => 10),
                                    Constraint.RelativeToParent((parent) => 0),
                                    Constraint.RelativeToParent((parent) => parent.Width - 20),
                                    Constraint.RelativeToParent((parent) => SearchBarHeight));
            if (Device.RuntimePlatform == Device.iOS)
            {
                // With the navigation bar shown, the list on iOS starts below the search strip and
                // the tab menu without TopPadding. For example, with ControlHeight 40 it starts at
                // 85.
                var listviewHeight = LHTabView.ControlHeight + SearchBarHeight;

                MainLayout.Children.Remove(HomeDeviceListView);
                MainLayout.Children.Add(HomeDeviceListView,
                                        Constraint.RelativeToParent((parent) => 0),
                                        Constraint.RelativeToParent((parent) => listviewHeight),
                                        Constraint.RelativeToParent((parent) => BelroTorConstants.ScreenWidth),
                                        Constraint.RelativeToParent((parent) => parent.Height - listviewHeight - BottomHeight));
            }
            // Hides every no-navigation control and shows the tab menu again, which is the
            // opposite of the end of WithoutNavigationBar.
            CancelBtn.IsVisible = noNaviSearchBar.IsVisible = transBoxView.IsVisible = false;
            titleMenu.IsVisible = true;
        }

        void WithoutNavigationBar()
        {
            // A second call while already in search mode returns here, so the controls are not
            // removed twice and focus is not requested again.
            if (hasNavBar)
                hasNavBar = false;
            else
                return;

            MainLayout.Children.Remove(searchBarLayout);
            MainLayout.Children.Remove(gotoSeachBtn);
            MainLayout.Children.Remove(searchBar);
            NavigationPage.SetHasNavigationBar(this, false);
            // The tab menu is hidden in this mode, so on iOS the list moves up to TopPadding + 45,
            // right under the search row. The overlay is added again after it so it stays on top.
            if (Device.RuntimePlatform == Device.iOS)
            {
                MainLayout.Children.Remove(HomeDeviceListView);
                MainLayout.Children.Add(HomeDeviceListView,
                                        Constraint.RelativeToParent((parent) => 0),
                                        Constraint.RelativeToParent((parent) => TopPadding + SearchBarHeight),
                                        Constraint.RelativeToParent((parent) => parent.Width),
                                        Constraint.RelativeToParent((parent) => parent.Height - TopPadding - SearchBarHeight - BottomHeight));

                MainLayout.Children.Remove(transBoxView);
                MainLayout.Children.Add(transBoxView,
                                    Constraint.RelativeToParent((parent) => 0), Constraint.RelativeToParent((parent) => TopPadding + 45),
                                    Constraint.RelativeToParent((parent) => parent.Width),
                                    Constraint.RelativeToParent((parent) => parent.Height - TopPadding - SearchBarHeight));
            }
            CancelBtn.IsVisible = transBoxView.IsVisible = true;
            titleMenu.IsVisible = false;

            // Carries the current filter into the no-navigation bar. When searchBar is empty,
            // noNaviSearchBar keeps its own text.
            if (!string.IsNullOrEmpty(searchBar.Text))
                noNaviSearchBar.Text = searchBar.Text;

            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS the focus and show are queued onto the main thread after a 10 ms delay.
                // The layout changes above are posted first, before the bar is made visible and
                // focused. Android does this straight away.
                Task.Run(() =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Delay(10);
                        noNaviSearchBar.IsVisible = true;
                        noNaviSearchBar.Focus();
                    });
                });
            }
            else
            {
                noNaviSearchBar.IsVisible = true;
                noNaviSearchBar.Focus();
            }
        }

        /// <summary>
        /// The popup's vertical offset is ControlHeight + 45 + ScreenHeight - Height - 20, plus 64
        /// on iOS when the page fills the whole screen. For example, with ControlHeight 40 and
        /// ScreenHeight 667, a page of height 603 gives 40 + 45 + 64 - 20 = 129, and a page of
        /// height 667 gives 40 + 45 + 0 - 20 + 64 = 129, so both cases put the popup in the same
        /// place.
        /// </summary>
        void ShowPositionSelectMenu()
        {
            int AdaptiveScreenHeight = 0;
            if (Device.RuntimePlatform == Device.iOS)
            {
                if ((int)Height == (int)BelroTorConstants.ScreenHeight)
                    AdaptiveScreenHeight = 64;
            }
            positionMenu = new LHTopTwoRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + BelroTorConstants.ScreenHeight - Height - 20 + AdaptiveScreenHeight);
            // Tapping a home in the left column rebuilds the right column. Confirming an entry
            // applies it, and closing the popup resets the tab through titleMenu.CancelClicked.
            positionMenu.LeftSwitchAction = homeMenuSwitch;
            positionMenu.ConfirmAction = chooseTargetRoom;
            positionMenu.CloseAction = titleMenu.CancelClicked;

            // Fills both columns from the current home and area before the popup is shown.
            BuildPositionMenuData(selectHome, selectAreaID);
            positionMenu.Show();
            // Redrawn after BuildPositionMenuData, because that call may have just set
            // selectTitleName for the first time.
            titleMenu.RedrawIndex(0, selectTitleName);
        }

        /// <summary>
        /// The left column lists every cached home and ticks the one matching selectHome. The right
        /// column starts with the home itself, so the whole home can be picked, and then lists its
        /// rooms. Only an entry whose ID equals selectID is ticked. When selectHome is null nothing
        /// changes. When the cache is null, homeMenuItems is already reset to an empty list but the
        /// popup's sources are not set.
        /// </summary>
        void BuildPositionMenuData(LHHome selectHome, string selectID)
        {
            if (selectHome == null) return;

            var homeList = LHPositionCache.GetHomeListCache();
            homeMenuItems = new List<LHMenuData>();
            if (homeList == null) return;

            foreach (var item in homeList)
            {
                var homeMenu = new LHMenuData();
                homeMenu.IconName = item.IconName;
                homeMenu.Title = item.Name;
                homeMenu.IsChecked |= selectHome.HomeId == item.HomeId;
                homeMenu.Identify = item.HomeId;
                homeMenuItems.Add(homeMenu);
            }
            // The name is empty only before any home has been set. homeMenuSwitch always fills it,
            // so after that the title is not appended to again here.
            if (string.IsNullOrEmpty(selectHomeName))
            {
                selectHomeName = selectHome?.Name;
                selectTitleName += selectHomeName;
            }

            // The first right-column entry carries the home's own ID. chooseTargetRoom relies on
            // that ID to tell the home apart from a room.
            roomMenuItems = new List<LHMenuData>();
            {
                var homeMenu = new LHMenuData();
                homeMenu.Title = selectHome.Name;
                homeMenu.IsChecked |= selectHome.HomeId == selectID;
                homeMenu.Identify = selectHome.HomeId;
                homeMenu.IconName = selectHome.IconName;
                roomMenuItems.Add(homeMenu);
            }

            foreach (var item in selectHome.Rooms)
            {
                var roomMenu = new LHMenuData();
                roomMenu.IconName = item.IconName;
                roomMenu.Title = item.Name;
                roomMenu.IsChecked |= item.RoomId == selectID;
                roomMenu.Identify = item.RoomId;
                roomMenuItems.Add(roomMenu);
            }
            positionMenu.PlainLeftSource = homeMenuItems;
            positionMenu.PlainRightSource = roomMenuItems;
        }

        /// <summary>
        /// Changes selectHome as soon as a home is tapped and rebuilds the columns with the old
        /// selectAreaID. For a different home, only an ID belonging to that home gets a tick.
        /// </summary>
        void homeMenuSwitch(LHMenuData mH)
        {
            selectHomeName = "";
            var homeList = LHPositionCache.GetHomeListCache();
            if (homeList == null) return;
            selectHome = homeList.Find(obj => obj.HomeId.Equals(mH.Identify));
            selectHomeName = selectHome.Name;

            BuildPositionMenuData(selectHome, selectAreaID);
        }

        /// <summary>
        /// Confirms the selection. An ID equal to the home's ID switches to home mode. Any other ID
        /// is looked up among the home's rooms and switches to room mode with that room. The list
        /// is then reloaded and the tab title redrawn.
        /// </summary>
        void chooseTargetRoom(LHMenuData mR)
        {
            if (selectHome == null) return;
            // Passes the home from the popup to the view model before OnRefresh runs.
            viewModel.currentHome = selectHome;
            selectAreaID = mR.Identify;

            //选择home
            if (mR.Identify.Equals(selectHome.HomeId))
            {
                selectIsRoom = false;
                selectTitleName = "";
                selectRoomName = selectHome.Name;
                selectTitleName += selectRoomName;
            }
            else
            {
                var room = selectHome.Rooms.Find(obj => obj.RoomId.Equals(mR.Identify));
                selectTitleName = room.Name;

                // 设置展示模式
                selectIsRoom = true;
                choose = room;
            }

            OnRefresh();
            titleMenu.RedrawIndex(0, selectTitleName);
        }

        /// <summary>
        /// Uses the same offset formula and the same 64-point iOS adjustment as
        /// ShowPositionSelectMenu.
        /// </summary>
        void ShowTypeSelectMenu()
        {
            int AdaptiveScreenHeight = 0;
            if (Device.RuntimePlatform == Device.iOS)
            {
                if ((int)Height == (int)BelroTorConstants.ScreenHeight)
                    AdaptiveScreenHeight = 64;
            }
            typeMenuPopup = new LHTopTwoRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + BelroTorConstants.ScreenHeight - Height - 20 + AdaptiveScreenHeight);
            typeMenuPopup.LeftSwitchAction = TypeMenuSwitch;
            typeMenuPopup.ConfirmAction = ChildTypeMenuSwitch;
            typeMenuPopup.CloseAction = titleMenu.CancelClicked;
            BuildTypeMenuData();
            typeMenuPopup.Show();

            // When the confirmed child's Title equals FilterAll, the tab shows its DataType
            // instead, the same rule that ChildTypeMenuSwitch applies.
            var showTitle = selectChildTypeMenuData.Title == LHLinkageAdapterManager.FilterAll ?
                                selectChildTypeMenuData.DataType : selectChildTypeMenuData.Title;
            titleMenu.RedrawIndex(1, showTitle);
        }

        /// <summary>
        /// Builds five top-level type entries and removes the scene entry for triggers. It ticks
        /// the entry named selectMainTypeName, then runs TypeMenuSwitch for that entry so the right
        /// column gets filled. If no entry matches, the right column is not set here.
        /// </summary>
        void BuildTypeMenuData()
        {
            var itemList = new List<string>() { LHLinkageAdapterManager.FilterAllType,
                                                LHLinkageAdapterManager.FilterLinkage,
                                                LHLinkageAdapterManager.FilterScene,
                                                LHLinkageAdapterManager.FilterDevice,
                                                LHLinkageAdapterManager.FilterOther};
            if (appDetailType == LHIFTApplication.AppDetailType.AppDetailTrigger)
            {
                itemList.Remove(LHLinkageAdapterManager.FilterScene);
            }
            // typeMenuItems is reused, so it is cleared first. Without that, each opening of the
            // menu would add more entries.
            typeMenuItems.Clear();
            foreach (var item in itemList)
            {
                var menu = new LHMenuData() { Title = item, IsChecked = item == selectMainTypeName };
                typeMenuItems.Add(menu);
            }

            foreach (var item in typeMenuItems)
            {
                if (item.IsChecked)
                    TypeMenuSwitch(item);
            }
        }

        /// <summary>
        /// Keeps exactly one left entry ticked, the one whose title matches. The right column is
        /// built for that type with the confirmed child entry and appDetailType.
        /// </summary>
        void TypeMenuSwitch(LHMenuData mainMenuData)
        {
            selectMainTypeName = mainMenuData.Title;
            foreach (var item in typeMenuItems)
            {
                item.IsChecked = item.Title == mainMenuData.Title;
            }
            typeMenuPopup.PlainLeftSource = typeMenuItems;
            // The static field is assigned first, so anything GetChildMenuDataByType reads from it
            // sees this page's current devices.
            LHLinkageAdapterManager.currentAppDevices = viewModel.currentAppDevices;
            typeMenuPopup.PlainRightSource = LHLinkageAdapterManager.GetChildMenuDataByType(mainMenuData,
                                                                                            selectChildTypeMenuData,
                                                                                            appDetailType);
        }

        /// <summary>
        /// The default filter is "all types". The child entry pairs the FilterAllType title with
        /// the FilterAll data type.
        /// </summary>
        void InitSelectTypeData()
        {
            selectMainTypeName = LHLinkageAdapterManager.FilterAllType;
            selectChildTypeMenuData = new LHMenuData() { Title = LHLinkageAdapterManager.FilterAllType, DataType = LHLinkageAdapterManager.FilterAll };
        }

        /// <summary>
        /// Applying a child type filters the data already loaded and does not reload it. The target
        /// is the room or home chosen the same way as in OnRefresh's callback.
        /// </summary>
        void ChildTypeMenuSwitch(LHMenuData md)
        {
            selectChildTypeMenuData = md;
            var showTitle = md.Title == LHLinkageAdapterManager.FilterAll ? md.DataType : md.Title;
            titleMenu.RedrawIndex(1, showTitle);
            if (selectIsRoom)
            {
                // The as cast binds tighter than ??, so the primary position is used only when
                // choose is null, and it becomes null if that position is not a room.
                var room = choose ?? LHPositionCache.GetPrimaryPostion() as LHRoom;
                viewModel.ProcessPositions(targetHome: null,
                                           targetRoom: room,
                                           selectMenuData: selectChildTypeMenuData);
            }
            else
            {
                var home = selectHome ?? LHPositionCache.GetPrimaryPostion() as LHHome;
                viewModel.ProcessPositions(targetHome: home,
                                                    targetRoom: null,
                                                    selectMenuData: selectChildTypeMenuData);
            }
        }

        /// <summary>
        /// Clears both search texts so the new data is not filtered by old text, and shows the
        /// spinner. When the view model's reload completes, the callback applies the position and
        /// type filter again and stops the spinner.
        /// </summary>
        public void OnRefresh()
        {
            // Both search bars are cleared so the refreshed list is not filtered by old text; in the
            // constructor's refresh (after BuildSubView) this shows the still empty snapshot.
            if (noNaviSearchBar != null)
                noNaviSearchBar.Text = "";
            if (searchBar != null)
                searchBar.Text = "";
            // Set here as well, so a refresh started from code shows the same spinner as
            // pull-to-refresh.
            HomeDeviceListView.IsRefreshing = true;

            viewModel.RefreshApplications((apps) => 
            {
                if (selectIsRoom)
                {
                    var room = choose ?? LHPositionCache.GetPrimaryPostion() as LHRoom;
                    viewModel.ProcessPositions(null, room, selectChildTypeMenuData);
                }
                else
                {
                    var home = selectHome ?? LHPositionCache.GetPrimaryPostion() as LHHome;
                    viewModel.ProcessPositions(home, null, selectChildTypeMenuData);
                }
                StopRefresh();
            });
        }

        /// <summary>
        /// Ends the list's refresh indicator. OnRefresh calls it once the filter has been applied
        /// again.
        /// </summary>
        public void StopRefresh()
        {
            HomeDeviceListView.StopRefresh();
        }
    }
}
