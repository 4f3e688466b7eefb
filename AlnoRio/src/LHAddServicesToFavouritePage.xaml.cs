/*
 * Builds a page where the user browses the services of a chosen home or room and adds them to or
 * removes them from favourites, with a two-tab header for filtering by position and by type and a
 * search bar. The constructor creates the view model with a reference to this page, builds the
 * views and fetches services for the primary position. The menu and search handlers then change
 * page fields such as currentPosition, filterType, appIds and sTypes, and ask the view model
 * either to fetch again or to reprocess what it already holds. The page switches between two
 * modes: normal mode has the navigation bar, the tab header and a disabled search bar under a
 * transparent button; search mode hides these and shows an editable search bar, a cancel label and
 * a tappable overlay. Done saves the favourites through the view model and goes back, and leaving
 * the page reports whether Done was used.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHAddServicesToFavouritePage : LHPageBase
    {
        /// <summary>
        /// Exposes the XAML relative layout that every view built in code is added to, each with
        /// parent-relative constraints.
        /// </summary>
        public RelativeLayout MainLayout { get => mainRelativeLayout; }

        public LHBaseListView BaseFavouriteServiceListView { get => FavouriteServiceListView; }

        /// <summary>
        /// Two-entry header: index 0 shows the chosen position and opens the position menu; index 1
        /// shows the type filter and opens the type or device type menu.
        /// </summary>
        private LHTabView titleMenu;

        /// <summary>
        /// Home or room whose services are fetched. It starts as the primary position, and this
        /// page changes it only in ChooseTargetRoom.
        /// </summary>
        public LHPosition currentPosition;

        /// <summary>
        /// When true, the type tab opens the one-row type menu with all, device type and virtual
        /// entries; when false, it opens the two-row device type menu.
        /// </summary>
        public bool isInfo;

        public LHAddServiceToFavouriteViewModel viewModel;

        public Action<List<LHServiceBlock>, List<LHBaseService>> ChooseBlockAction;
        /// <summary>
        /// Set only by OnDone and passed to ExistAddFavouriteServiceAction when the page
        /// disappears, so the caller learns whether favourites were saved.
        /// </summary>
        bool _hasBeenEdit = false;

        public Action<bool> ExistAddFavouriteServiceAction;

        LHLabel CancelBtn;

        /// <summary>
        /// True in normal mode. WithoutNavigationBar uses it to ignore a second request while the
        /// page is already in search mode.
        /// </summary>
        bool hasNavBar = true;

        /// <summary>
        /// Display-only search bar for normal mode. It is disabled, and gotoSeachBtn is laid over
        /// it to catch taps.
        /// </summary>
        LHSearchBar searchBar;

        /// <summary>
        /// Editable search bar for search mode; its text drives the live search.
        /// </summary>
        LHSearchBar noNaviSearchBar;

        LHButton gotoSeachBtn;

        /// <summary>
        /// Height of the search strip at the top. The header sits at this y offset, and list tops
        /// are computed from it.
        /// </summary>
        int SearchBarHeight = 45;

        /// <summary>
        /// Space kept free below the list. A value of 0 also makes the constructor add the Done
        /// toolbar item.
        /// </summary>
        public int BottomHeight;

        /// <summary>
        /// Top offset of the search-mode controls: 0 on Android and 20 on every other platform.
        /// </summary>
        protected double TopPadding { get => Device.RuntimePlatform == Device.Android ? 0 : 20; }

        public LHAddServicesToFavouritePage(bool isInfo, string panelId = null, List<LHServiceBlock> blocks = null, int bottomHeight = 0, bool isAllServices = false)
        {
            this.isInfo = isInfo;
            this.BottomHeight = bottomHeight;
            InitializeComponent();
            // The view model receives this page and is also the binding context, so XAML bindings
            // resolve against it.
            BindingContext = viewModel = new LHAddServiceToFavouriteViewModel(this, isInfo, panelId, blocks, isAllServices);
            // Pull-to-refresh runs OnRefresh, which refetches using the current filter lists.
            FavouriteServiceListView.RefreshAction = OnRefresh;
            FavouriteServiceListView.CanPullToRefresh = true;
            if (bottomHeight == 0)
            {
                BarItems.Add(new LHBaseToolBarItem()
                {
                    Title = PrisalinResources.done,
                    ClickAction = OnDone,
                });
            }
            // The primary position and its cached device list seed the position tab and the device
            // type menus.
            currentPosition = LHPositionCache.GetPrimaryPostion();
            currentDevices = LHDeviceCache.FetchDeviceListCache(currentPosition);
            BulidSubViews();
            // appIds and sTypes are created after BulidSubViews; the first fetch below passes only
            // the position.
            appIds = new List<string>();
            sTypes = new List<string>();
            viewModel.FetchCurrentServices(currentPosition);
            IsFirstAppear = true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each appearance restores normal mode; HasNavigationBar removes the search strip
            // views before re-adding them.
            HasNavigationBar();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsFirstAppear = false;
            // Passes _hasBeenEdit, which is true only after Done.
            ExistAddFavouriteServiceAction?.Invoke(_hasBeenEdit);
        }

        private void BulidSubViews()
        {
            // Both branches give the same two titles and differ only in the second action, so
            // isInfo decides which type menu the tab opens.
            titleMenu = new LHTabView(isInfo ? new List<string> { currentPosition?.Name, PrisalinResources.Filter_AllType }
            : new List<string> { currentPosition?.Name, PrisalinResources.Filter_AllType }, 
                  isInfo ?
                  new List<Action> { ShowPositionSelectMenu, ShowTypeSelectMenu } :
                  new List<Action> { ShowPositionSelectMenu, ShowDeviceTypeMenu },
                  2, true );

            titleMenu.RedrawIndex(0, currentPosition?.Name);
            titleMenu.RedrawIndex(1, PrisalinResources.Filter_AllType);
            // Places the header just below the 45-unit search strip, at full screen width.
            MainLayout.Children.Add(titleMenu,
                                 Constraint.RelativeToParent((parent) => { return 0; }),
                                 Constraint.RelativeToParent((parent) => { return SearchBarHeight; }),
                                 Constraint.RelativeToParent((parent) => { return BelroTorConstants.ScreenWidth; }),
                  Constraint.RelativeToParent((parent) => { return LHTabView.ControlHeight; }));


            // The Cancel label takes the rightmost 55 units of the search strip and is shown only
            // in search mode.
            CancelBtn = new LHLabel() { Text = PrisalinResources.Cancel, TextColor = BelroTorConstants.LHMiddleUpBlackColor, HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center, IsVisible = false };
            var cancelTap = new TapGestureRecognizer();
            // Clearing a non-empty text raises TextChanged, so the search is reset before the page
            // returns to normal mode.
            cancelTap.Tapped += (s, e) => { noNaviSearchBar.Text = ""; HasNavigationBar(); };
            CancelBtn.GestureRecognizers.Add(cancelTap);
            // Transparent button that HasNavigationBar lays over the disabled searchBar; a click
            // enters search mode.
            gotoSeachBtn = new LHButton() { BackgroundColor = Color.Transparent, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand};
            gotoSeachBtn.Clicked += GotoSeachBtn_Clicked;
            MainLayout.Children.Add(CancelBtn,
                                      Constraint.RelativeToParent((parent) => { return parent.Width - 55; }),
                                     Constraint.RelativeToParent((parent) => { return TopPadding; }),
                                      Constraint.RelativeToParent((parent) => { return 55; }),
                                     Constraint.RelativeToParent((parent) => { return 45; }));
            // Width parent.Width - 60 leaves 10 units on the left and room for the 55-unit Cancel
            // label on the right.
            noNaviSearchBar = new LHSearchBar() { Placeholder = PrisalinResources.Search, EditTextBakColor = BelroTorConstants.BackgroundGrayColor, BackgroundColor = Color.Transparent, HeightRequest = 35, VerticalOptions = LayoutOptions.Center, IsVisible = false };
            noNaviSearchBar.TextChanged += Handle_TextChanged;
            noNaviSearchBar.SearchButtonPressed += OnSearchBarPressed;
            MainLayout.Children.Add(noNaviSearchBar,
                                     Constraint.RelativeToParent((parent) => { return 10; }),
                                     Constraint.RelativeToParent((parent) => { return TopPadding; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width - 60; }),
                                     Constraint.RelativeToParent((parent) => { return SearchBarHeight; }));

            // transBoxView is the overlay under the search strip in search mode; tapping it
            // returns to normal mode.
            transBoxView.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            var boxTap = new TapGestureRecognizer();
            boxTap.Tapped += Handle_BoxViewTapped;
            transBoxView.GestureRecognizers.Add(boxTap);

            // Disabled so it takes no input; taps reach gotoSeachBtn, which lies above it.
            searchBar = new LHSearchBar() { Placeholder = PrisalinResources.Search, EditTextBakColor = BelroTorConstants.BackgroundGrayColor, BackgroundColor = Color.Transparent, HeightRequest = 35, VerticalOptions = LayoutOptions.Center, IsEnabled = false };
            // Android list top: with TopPadding 0 this is ControlHeight + 45, directly under the
            // header. The list height also leaves BottomHeight free, and the constraint lambdas
            // capture this local.
            double listviewHeight = LHTabView.ControlHeight + TopPadding + SearchBarHeight;

            // On Android the list is placed once here; on iOS, HasNavigationBar and
            // WithoutNavigationBar move it.
            if (Device.RuntimePlatform == Device.Android)
            {
                MainLayout.Children.Remove(FavouriteServiceListView);
                MainLayout.Children.Add(FavouriteServiceListView,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return listviewHeight; }),
                                     Constraint.RelativeToParent((parent) => { return BelroTorConstants.ScreenWidth; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Height - listviewHeight - BottomHeight; }));
            }

            // Removing and re-adding the overlay puts it after the list among the children, so it
            // is drawn above the list.
            MainLayout.Children.Remove(transBoxView);
            MainLayout.Children.Add(transBoxView,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return 45 + TopPadding; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Height - 45 - TopPadding; }));
        }

        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs the search on every text change of the search-mode bar, including changes made
            // in code.
            viewModel.SearchService(noNaviSearchBar.Text);
        }

        void GotoSeachBtn_Clicked(object sender, System.EventArgs e)
        {
            WithoutNavigationBar();
        }

        void OnSearchBarPressed(object sender, System.EventArgs e)
        {
            // Enter key: searches with the final text, then leaves search mode; HasNavigationBar
            // copies the text into the display bar.
            viewModel.SearchService(noNaviSearchBar.Text);
            HasNavigationBar();

        }

        void NoNaviSearchBar_Unfocused(object sender, FocusEventArgs e)
        {
            // Leaving the search field returns the page to normal mode.
            HasNavigationBar();
        }

        void Handle_BoxViewTapped(object sender, EventArgs e)
        {
            HasNavigationBar();
        }

        void HasNavigationBar()
        {
            hasNavBar = true;
            // Keeps the display bar in step with the last search text.
            searchBar.Text = noNaviSearchBar.Text;
            NavigationPage.SetHasNavigationBar(this, true);
            // blankBg is created once and reused as a white strip behind the search bar at the
            // top.
            if (blankBg == null)
            {
                blankBg = new Label() { BackgroundColor = Color.White, HeightRequest = SearchBarHeight };
            }
            // Removing first keeps repeated calls, such as one per appearance, from adding these
            // views again. The add order puts gotoSeachBtn on top so it receives taps.
            MainLayout.Children.Remove(blankBg);
            MainLayout.Children.Remove(searchBar);
            MainLayout.Children.Remove(gotoSeachBtn);
            MainLayout.Children.Add(blankBg,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                     Constraint.RelativeToParent((parent) => { return SearchBarHeight; }));

            MainLayout.Children.Add(searchBar,
                                     Constraint.RelativeToParent((parent) => { return 10; }),
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width - 20; }),
                                     Constraint.RelativeToParent((parent) => { return SearchBarHeight; }));

            MainLayout.Children.Add(gotoSeachBtn,
                                     Constraint.RelativeToParent((parent) => { return 10; }),
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width - 20; }),
                                     Constraint.RelativeToParent((parent) => { return SearchBarHeight; }));

            // On iOS the list top is ControlHeight + 45, directly under the header, which sits at
            // y 45.
            if(Device.RuntimePlatform == Device.iOS)
            {
                double listviewHeight = LHTabView.ControlHeight + SearchBarHeight;
                MainLayout.Children.Remove(FavouriteServiceListView);
                MainLayout.Children.Add(FavouriteServiceListView,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return listviewHeight; }),
                                     Constraint.RelativeToParent((parent) => { return BelroTorConstants.ScreenWidth; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Height - listviewHeight - BottomHeight; }));
            }

            CancelBtn.IsVisible = noNaviSearchBar.IsVisible = transBoxView.IsVisible = false;
            titleMenu.IsVisible = true;
        }

        private void WithoutNavigationBar()
        {
            // Runs only when leaving normal mode; a second call while already in search mode
            // returns at once.
            if (hasNavBar)
            {
                hasNavBar = false;
            }
            else
            {
                return;
            }

            MainLayout.Children.Remove(blankBg);
            MainLayout.Children.Remove(searchBar);
            MainLayout.Children.Remove(gotoSeachBtn);

            NavigationPage.SetHasNavigationBar(this, false);
            // On iOS the header is hidden, so the list moves up to start right under the search
            // bar at TopPadding + 45, which is 65 with the padding of 20.
            if(Device.RuntimePlatform == Device.iOS)
            {
                MainLayout.Children.Remove(FavouriteServiceListView);
                MainLayout.Children.Add(FavouriteServiceListView,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return TopPadding + SearchBarHeight; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Height - TopPadding - SearchBarHeight - BottomHeight; }));
                // Re-adding the overlay after the list keeps it drawn above the list.
                MainLayout.Children.Remove(transBoxView);
                MainLayout.Children.Add(transBoxView,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return 45 + TopPadding; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Height - TopPadding - SearchBarHeight; }));
            }
            CancelBtn.IsVisible = transBoxView.IsVisible = true;
            titleMenu.IsVisible = false;

            // An empty display text does not clear what is already in the search-mode bar.
            if (!string.IsNullOrEmpty(searchBar.Text))
            {
                noNaviSearchBar.Text = searchBar.Text;
            }
            // On iOS, showing and focusing the bar is queued on the main thread behind a 10 ms
            // delay, so it runs after the layout changes above instead of within this call. Other
            // platforms do it at once.
            if(Device.RuntimePlatform == Device.iOS){
                System.Threading.Tasks.Task.Run(() => {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await System.Threading.Tasks.Task.Delay(10);
                        noNaviSearchBar.IsVisible = true;
                        noNaviSearchBar.Focus();
                    });
                });
            }else {
            noNaviSearchBar.IsVisible = true;
            noNaviSearchBar.Focus();

            }
        }
        #region 按照位置查找的菜单
        LHTopTwoRowMenuPopup roomMenu;

        List<LHMenuData> homeMenuItems;

        List<LHMenuData> roomMenuItems;

        public string selectHomeName;

        public string selectRoomName;

        public string selectTitleName;

        public string selectAreaID;

        void ShowPositionSelectMenu()
        {
            // The popup's y is ControlHeight + 45 + (ScreenHeight - Height) - 20, plus 64 on iOS
            // when the page height equals the screen height. For example, a full-height page on
            // iOS gives ControlHeight + 89.
            int offset = 0;
            if (Device.RuntimePlatform == Device.iOS)
            {
                offset = (int)Height == (int)BelroTorConstants.ScreenHeight ? 64 : 0;
            }
            roomMenu = new LHTopTwoRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + (BelroTorConstants.ScreenHeight - Height) - 20 + offset);
            roomMenu.LeftSwitchAction = HomeMenuSwitch;
            roomMenu.ConfirmAction = ChooseTargetRoom;
            roomMenu.CloseAction = titleMenu.CancelClicked;
            // Defaults to the primary home on first opening; after that, the last home switched to
            // or chosen is kept.
            if (selectHome == null)
            {
                selectHome = LHPositionCache.GetPrimaryHome();
            }
            BuildPositionMenuData(selectHome, selectAreaID);
            roomMenu.Show();

            // Relabels the tab after Show with selectTitleName, which BuildPositionMenuData sets
            // to the home name on first opening.
            titleMenu.RedrawIndex(0, selectTitleName);
        }

        void BuildPositionMenuData(LHHome selecthome, string selectID)
        {
            // Fills the left column with each cached home and checks the one in selecthome. Fills
            // the right column with that home followed by its rooms and checks the entry whose id
            // is selectID. Returns without touching the popup if selecthome or the home list is
            // null.
            if (selecthome == null)
            {
                return;
            }
            List<LHHome> HomeList = LHPositionCache.GetHomeListCache();
            // homeMenuItems is reset before the null check, so a missing home list leaves it
            // empty.
            homeMenuItems = new List<LHMenuData>();
            if (HomeList == null)
            {
                return;
            }
            foreach (var item in HomeList)
            {
                var m = new LHMenuData
                {
                    IconName = item.IconName,
                    Title = item.Name,
                    IsChecked = item.HomeId == selecthome.HomeId,
                    Identify = item.HomeId
                };
                homeMenuItems.Add(m);
            }

            // On first use selectHomeName is empty, so the home name is appended to
            // selectTitleName. That field starts as null, so it becomes just the home name.
            if (string.IsNullOrEmpty(selectHomeName))
            {
                selectHomeName = selecthome?.Name;
                selectTitleName = selectTitleName + selectHomeName;
            }
            roomMenuItems = new List<LHMenuData>();

            // The home's own entry comes first so the whole home can be picked as the position; it
            // is checked when selectID equals the home id.
            var homeData = new LHMenuData
            {
                Title = selecthome.Name,
                IsChecked = selecthome.HomeId == selectID,
                Identify = selecthome.HomeId,
                IconName = selecthome.IconName
            };
            roomMenuItems.Add(homeData);
            foreach (var item in selecthome.Rooms)
            {
                var m = new LHMenuData
                {
                    IconName = item.IconName,
                    Title = item.Name,
                    IsChecked = item.RoomId == selectID,
                    Identify = item.RoomId
                };
                roomMenuItems.Add(m);
            }

            roomMenu.PlainLeftSource = homeMenuItems;
            roomMenu.PlainRightSource = roomMenuItems;
        }

        void HomeMenuSwitch(LHMenuData mH)
        {
            // Left column tap: finds the tapped home by id and rebuilds both columns for it.
            // currentPosition does not change until a right-column entry is confirmed.
            selectHomeName = "";
            var HomeList = LHPositionCache.GetHomeListCache();
            if (HomeList == null)
            {
                return;
            }
            // If no home matches, selectHome becomes null and BuildPositionMenuData returns
            // without rebuilding.
            selectHome = HomeList.Find(obj => obj.HomeId.Equals(mH.Identify));
            selectHomeName = selectHome?.Name;
            BuildPositionMenuData(selectHome, selectAreaID);
        }

        public LHHome selectHome;

        void ChooseTargetRoom(LHMenuData mR)
        {
            // Right column confirm: sets the position to the home or room, relabels tab 0,
            // refetches and resets every type filter.
            if (selectHome == null)
            {
                return;
            }
            selectAreaID = mR.Identify;
            // The home's own entry carries the home id, so a match means the whole home was picked
            // and the title is just the home name.
            if (mR.Identify.Equals(selectHome.HomeId))
            {
                selectIsRoom = false;
                selectTitleName = "";
                selectRoomName = selectHome.Name;
                selectTitleName = selectTitleName + selectRoomName;
                currentPosition = selectHome;
            }
            else
            {
                // A room title joins home and room with a dash: home "Flat" and room "Kitchen"
                // give "Flat-Kitchen".
                var room = selectHome.Rooms.Find(obj => obj.RoomId.Equals(mR.Identify));
                selectTitleName = selectHome.Name;
                selectRoomName = "-" + room.Name;
                selectTitleName = selectTitleName + selectRoomName;
                selectIsRoom = true;
                choose = room;
                currentPosition = choose;
            }
            titleMenu.RedrawIndex(0, selectTitleName);
            // Shows the refresh indicator while the new position's services are fetched; this
            // fetch passes only the position.
            FavouriteServiceListView.IsRefreshing = true;
            viewModel.FetchCurrentServices(currentPosition);
            // Filters are reset after the fetch starts: both lists are cleared, the type choice
            // goes back to all, and the device filter goes back to the all title, which is what
            // tab 1 shows last.
            appIds.Clear();
            sTypes.Clear();
            ResetSelectType();
            filterType = LHCommonFilterType.All;
            viewModel.InfoFilterType = LHServiceInfoFilterType.None;
            deviceFilterName = PrisalinResources.Home_All;
            titleMenu.RedrawIndex(1, deviceFilterName);
        }
        #endregion

        #region 按照类型查找的菜单
        LHTopOneRowMenuPopup TypeMenuPopup;

        public bool selectIsRoom;

        public List<string> appIds;

        public List<string> sTypes;

        public LHRoom choose;

        void ShowTypeSelectMenu()
        {
            // One-row type popup for info mode, placed like the position popup; confirming calls
            // TypeMenuSwitch.
            int offset = 0;
            if (Device.RuntimePlatform == Device.iOS)
            {
                offset = (int)Height == (int)BelroTorConstants.ScreenHeight ? 64 : 0;
            }
            TypeMenuPopup = new LHTopOneRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + (BelroTorConstants.ScreenHeight - Height) - 20 + offset);
            TypeMenuPopup.ConfirmAction = TypeMenuSwitch;
            TypeMenuPopup.CloseAction = titleMenu.CancelClicked;
            BuildTypeMenuData();
            TypeMenuPopup.Show();
        }

        /// <summary>
        /// Devices of the primary position, read from the device cache once in the constructor. The
        /// type menus build their type-to-model maps from it.
        /// </summary>
        public List<LHDeviceBase> currentDevices;
        public string panelId;
        /// <summary>
        /// True from construction until the first disappearance.
        /// </summary>
        public bool IsFirstAppear;

        void ShowDeviceTypeMenu()
        {
            // Two-row popup for non-info mode, with categories on the left and device types on the
            // right. Both columns are built and tab 1 is relabelled from the current choice before
            // the popup is shown.
            int offset = 0;
            if (Device.RuntimePlatform == Device.iOS)
            {
                offset = (int)Height == (int)BelroTorConstants.ScreenHeight ? 64 : 0;
            }
            deviceTypeMenu = new LHTopTwoRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + (BelroTorConstants.ScreenHeight - Height) - 20 + offset);
            deviceTypeMenu.LeftSwitchAction = DeviceTypeSwitch;
            deviceTypeMenu.ConfirmAction = ChooseTargetDevice;
            deviceTypeMenu.CloseAction = titleMenu.CancelClicked;
            BuildDeviceTypeMenuData();
            RedrawDeviceTypeMenu();
            deviceTypeMenu.Show();
        }

        LHTopTwoRowMenuPopup deviceTypeMenu;

        List<LHMenuData> typeMenuItems;

        List<LHMenuData> deviceMenuItems;

        /// <summary>
        /// Maps device type names to model names. BuildTypeMenuData rebuilds it, and CovertParams
        /// reads it when a device type is chosen.
        /// </summary>
        public Dictionary<string, List<string>> deviceTypeAndDevice;

        Label blankBg;

        /// <summary>
        /// Category chosen in the device type menu; ChooseTargetRoom resets it to All.
        /// </summary>
        public LHCommonFilterType filterType;

        /// <summary>
        /// Title of the catch-all entry in the right column, and its key in filterTypeNameDic.
        /// </summary>
        string commonAll = PrisalinResources.Home_All;

        /// <summary>
        /// Current right-column choice, or the category title after an all choice; it is the text
        /// shown in tab 1.
        /// </summary>
        string deviceFilterName = PrisalinResources.Filter_AllType;

        /// <summary>
        /// Maps device type names to model names, plus an entry under commonAll; DeviceTypeSwitch
        /// rebuilds it.
        /// </summary>
        Dictionary<string, List<string>> filterTypeNameDic;

        void BuildDeviceTypeMenuData()
        {
            // The left column gets every category except Scene, with the one matching filterType
            // checked. Each checked entry is passed to DeviceTypeSwitch so the right column
            // matches it. With isInfo true, every category is skipped.
            typeMenuItems = new List<LHMenuData>();
            deviceMenuItems = new List<LHMenuData>();
            foreach (var item in LHDeviceFilterManager.FilterTypeNameDic)
            {
                if (isInfo || item.Key == LHCommonFilterType.Scene)
                {
                    continue;
                }
                var v = new LHMenuData() { Title = item.Value };
                v.IsChecked = v.IsChecked || this.filterType == item.Key;
                v.Identify = v.Title;
                typeMenuItems.Add(v);
            }
            foreach (var item in typeMenuItems)
            {
                if (item.IsChecked)
                {
                    DeviceTypeSwitch(item);
                }
            }
            deviceTypeMenu.PlainLeftSource = typeMenuItems;
            deviceTypeMenu.PlainRightSource = deviceMenuItems;

        }

        void DeviceTypeSwitch(LHMenuData mH)
        {
            // Checks only the tapped category, maps its title back to filterType and rebuilds the
            // right column. The column gets an all entry first, then, for the device category
            // only, each device type with at least one model the view model's
            // CheckServiceTypeByMode accepts.
            foreach (var v in typeMenuItems)
            {
                v.IsChecked = v.Identify == mH.Identify;
            }
            // Titles are matched against FilterTypeNameDic values; if none matches, filterType
            // keeps its old value.
            foreach (var item in LHDeviceFilterManager.FilterTypeNameDic)
            {
                if (mH.Identify == item.Value)
                {
                    filterType = item.Key;
                }
            }
            filterTypeNameDic = LHDeviceFilterManager.GetDeviceTypeAndDeviceModelList(currentDevices);
            LHMenuData o = new LHMenuData() { Title = commonAll };
            o.IsChecked = o.IsChecked || this.deviceFilterName == o.Title;
            o.Identify = o.Title;
            deviceMenuItems.Clear();
            deviceMenuItems.Add(o);
            if (filterType == LHCommonFilterType.Device)
            {
                foreach (var item in filterTypeNameDic)
                {
                    bool haveTypes = false;
                    foreach (var type in item.Value)
                    {
                        if (viewModel.CheckServiceTypeByMode(type))
                        {
                            haveTypes = true;
                            break;
                        }
                    }
                    if (haveTypes)
                    {
                        var v = new LHMenuData() { Title = item.Key };
                        v.IsChecked = v.IsChecked || this.deviceFilterName == item.Key;
                        v.Identify = v.Title;
                        deviceMenuItems.Add(v);
                    }
                }
                // The all entry is also stored in filterTypeNameDic, with the entries' model lists
                // gathered into one list, so choosing it filters by those models together.
                var all = new List<string>();
                filterTypeNameDic[o.Title] = all;
                foreach (var item in filterTypeNameDic)
                {
                    all.AddRange(item.Value);
                }
            }
            deviceTypeMenu.PlainLeftSource = typeMenuItems;
            deviceTypeMenu.PlainRightSource = deviceMenuItems;
        }

        void RedrawDeviceTypeMenu()
        {
            // For the device category with a known choice, the view model's FilterTypes becomes
            // that choice's model list, and an all choice is then shown as the category title. In
            // every other case the tab shows the category title. Picking a type "Lamp" shows
            // "Lamp"; picking all under the device category shows that category's title.
            if (filterType == LHCommonFilterType.Device && filterTypeNameDic.ContainsKey(deviceFilterName))
            {
                viewModel.FilterTypes = filterTypeNameDic[deviceFilterName];
                if (commonAll == deviceFilterName)
                {
                    deviceFilterName = LHDeviceFilterManager.FilterTypeNameDic[filterType];
                }
            }
            else
            {
                deviceFilterName = LHDeviceFilterManager.FilterTypeNameDic[filterType];
            }
            titleMenu.RedrawIndex(1, deviceFilterName);
        }

        void ChooseTargetDevice(LHMenuData mR)
        {
            // Right column confirm: stores the choice, updates the filters and the label, then
            // calls ProcessServices rather than fetching again.
            this.deviceFilterName = mR.Identify;
            RedrawDeviceTypeMenu();
            viewModel.ProcessServices();
        }

        /// <summary>
        /// Entry last confirmed in the one-row type menu; its DataType decides how CovertParams
        /// filters.
        /// </summary>
        public LHMenuData selectTypeMenuData;

        void BuildTypeMenuData()
        {
            // Builds the list in order: all; then linkage and scene unless in info mode; then each
            // device type with at least one model the view model accepts; then virtual in info
            // mode. An entry is checked when its title equals the saved choice.
            deviceTypeAndDevice = LHDeviceFilterManager.GetDeviceTypeAndDeviceModelList(currentDevices);
            List<string> haveTypelist = new List<string>();
            foreach (var item in deviceTypeAndDevice)
            {
                foreach (var string_device in item.Value)
                {
                    if (viewModel.CheckServiceTypeByMode(string_device))
                    {
                        haveTypelist.Add(item.Key);
                        break;
                    }
                }
            }
            typeMenuItems = new List<LHMenuData>();
            if (isInfo)
            {
                AddAllType(typeMenuItems);
            }
            else
            {
                AddCommonType(typeMenuItems);
            }
            foreach (var item in haveTypelist)
            {
                var m = new LHMenuData();
                m.DataType = PrisalinResources.Device_Type;
                m.Title = item;
                m.IsChecked = item == selectTypeMenuData?.Title;
                typeMenuItems.Add(m);
            }
            if (isInfo)
            {
                AddVirtualType(typeMenuItems);
            }
            TypeMenuPopup.PlainDataSource = typeMenuItems;
        }

        void AddCommonType(List<LHMenuData> typeMenuItems)
        {
            AddAllType(typeMenuItems);
            var mL = new LHMenuData();
            mL.Title = PrisalinResources.Linkage;
            mL.DataType = PrisalinResources.Linkage;
            mL.IsChecked = mL.Title == selectTypeMenuData?.Title;
            typeMenuItems.Add(mL);
            var mS = new LHMenuData();
            mS.Title = PrisalinResources.Scene;
            mS.DataType = PrisalinResources.Scene;
            mS.IsChecked = mS.Title == selectTypeMenuData?.Title;
            typeMenuItems.Add(mS);
        }

        void AddAllType(List<LHMenuData> typeMenuItems)
        {
            var m = new LHMenuData();
            m.Title = PrisalinResources.Filter_AllType;
            m.DataType = PrisalinResources.Filter_AllType;
            // All is checked only when no saved choice with a title exists.
            if (string.IsNullOrWhiteSpace(selectTypeMenuData?.Title))
            {
                m.IsChecked = true;
            }
            typeMenuItems.Add(m);
        }

        void AddVirtualType(List<LHMenuData> typeMenuItems)
        {
            var m = new LHMenuData();
            m.Title = PrisalinResources.Device_Virtual;
            m.DataType = PrisalinResources.Device_Virtual;
            m.IsChecked = m.Title == selectTypeMenuData?.Title;
            typeMenuItems.Add(m);
        }

        void TypeMenuSwitch(LHMenuData data)
        {
            // Saves the choice, relabels tab 1, turns the choice into filter parameters and
            // reprocesses the view model's services.
            selectTypeMenuData = data;
            titleMenu.RedrawIndex(1, selectTypeMenuData?.Title);
            CovertParams();
            viewModel.ProcessServices();
        }

        void ResetSelectType()
        {
            // Called after a position change to set the type choice back to all.
            selectTypeMenuData = new LHMenuData() { Title = PrisalinResources.Filter_AllType, DataType = PrisalinResources.Filter_AllType };
            titleMenu.RedrawIndex(1, selectTypeMenuData?.Title);
        }

        void CovertParams()
        {
            // Turns selectTypeMenuData into filter state by its DataType. Linkage puts two entries
            // of LHServiceType.LHServiceTypes into sTypes and scene puts one. A device type sets
            // the view model's FilterTypes from deviceTypeAndDevice along with the device info
            // filter; virtual sets the virtual info filter. Anything else clears both lists and
            // sets no info filter, and each branch clears sTypes first.
            if (selectTypeMenuData == null)
            {
                return;
            }
            if (selectTypeMenuData.DataType == PrisalinResources.Linkage)
            {
                sTypes.Clear();
                var iftt = LHServiceType.LHServiceTypes[34];
                var iftt_part_complete = LHServiceType.LHServiceTypes[35];
                sTypes.Add(iftt);
                sTypes.Add(iftt_part_complete);
                appIds.Clear();
            }
            else if (selectTypeMenuData.DataType == PrisalinResources.Scene)
            {
                sTypes.Clear();
                var scene = LHServiceType.LHServiceTypes[33];
                sTypes.Add(scene);
                appIds.Clear();
            }
            else if (selectTypeMenuData.DataType == PrisalinResources.Device_Type)
            {
                sTypes.Clear();
                if (selectTypeMenuData != null)
                {
                    appIds.Clear();
                    // Needs deviceTypeAndDevice to contain the title; BuildTypeMenuData fills it
                    // before the menu can return a device type.
                    viewModel.FilterTypes = deviceTypeAndDevice[selectTypeMenuData.Title];
                    viewModel.InfoFilterType = LHServiceInfoFilterType.Device;
                }
            }
            else if (selectTypeMenuData.DataType == PrisalinResources.Device_Virtual)
            {
                sTypes.Clear();
                var avatar_service = LHServiceType.LHServiceTypes[36];
                viewModel.InfoFilterType = LHServiceInfoFilterType.Virtual;
            }
            else
            {
                sTypes.Clear();
                appIds.Clear();
                viewModel.InfoFilterType = LHServiceInfoFilterType.None;
            }
        }
        #endregion

        public void OnRefresh()
        {
            // Pull-to-refresh: recomputes the filter lists from the saved type choice, then
            // refetches for the current position with them.
            CovertParams();
            viewModel.FetchCurrentServices(currentPosition, appIds, sTypes);
            FavouriteServiceListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            // Ends the list's refresh indicator, which is started here or by pull-to-refresh.
            FavouriteServiceListView.StopRefresh();
        }

        public virtual void OnDone()
        {
            // The flag is set before OnBack so that OnDisappearing reports the edit.
            _hasBeenEdit = true;
            viewModel.UpdateFavouritePageDataList();
            OnBack();
        }

        public void Handle_ButtonClicked(object sender, SelectedItemChangedEventArgs e)
        {
            // The sender is a service cell: icon type 1 calls RemoveCellClicked, 0 calls
            // AddCellClicked, and any other value does nothing.
            var cell = sender as LHEditServiceCell;
            if (cell.EditBtnIconType == 1)
            {
                viewModel.RemoveCellClicked(cell.Identify);
            }
            else if (cell.EditBtnIconType == 0)
            {
                viewModel.AddCellClicked(cell.Identify);
            }
        }

        public void Handle_GoDetailSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Opens the linkage services page with the view model's linkage services, and sets its
            // chosen list to the view model's processed linkage ids before the page is pushed.
            LHAddLinkageServicesPage detailpage = new LHAddLinkageServicesPage(viewModel.LinkageServices);
            detailpage.ChoosedLinkageList = viewModel.ProcessLinkageIds;
            Navigation.PushAsync(detailpage);
        }
    }
}
