/*
 * Shows a pullable list of services for one position, lets the user narrow it through a one-entry
 * tab menu, and search it by text. The constructor builds the view model, which is also the
 * BindingContext, loads the cached devices for the position, and adds a Done toolbar item before
 * starting the first data load. The tab opens one of two popups, chosen by isInfo. Each choice
 * writes filter state into the view model and then calls ProcessServices. Search switches between
 * two layouts: a nav-bar layout with a disabled search bar under a transparent button, and a
 * full-screen layout with an editable bar, cancel label and dimmed overlay. On leaving,
 * ExistAddServiceAction learns whether Done was pressed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHAddServices2MainPage : LHPageBase
    {
        LHAddServices2MainViewModel viewModel;
        /// <summary>
        /// 0 on Android and 20 elsewhere. It is the y-offset of the editable search bar and cancel
        /// label, and on iOS it is also part of the list's top in search mode.
        /// </summary>
        double TopPadding { get { return Device.RuntimePlatform == "Android" ? 0 : 20; } }
        public LHRoom currentRoom;
        public LHHome primaryHoom;
        BelroTor.LHLabel CancelBtn;
        /// <summary>
        /// True while the nav-bar layout is showing. WithoutNavigationBar checks it so that
        /// switching to search mode happens once until HasNavigationBar sets it back.
        /// </summary>
        bool hasNavBar = true;
        /// <summary>
        /// searchBar is the non-editable bar in the nav-bar layout, and noNaviSearchBar is the
        /// editable one in search mode. Their text is copied across on each switch, so the query
        /// survives the layout change.
        /// </summary>
        LHSearchBar searchBar;
        LHSearchBar noNaviSearchBar;
        LHButton gotoSeachBtn;
        Action completeAction;
        LHTabView titleMenu;
        bool isInfo;
        public LHMenuData selectTypeMenuData;
        public List<string> sTypes;
        /// <summary>
        /// Called on every OnDisappearing with _hasBeenEdit, so the caller can tell a Done exit
        /// from any other exit.
        /// </summary>
        public Action<bool> ExistAddServiceAction;
        /// <summary>
        /// Height of the white strip at the top. The tab menu is placed at this y, and it is part
        /// of the popup offset and the list's top.
        /// </summary>
        int SearchBarHeight = 45;

        /// <summary>
        /// Set to true only in OnDone and never reset, so it stays false unless Done was tapped.
        /// </summary>
        bool _hasBeenEdit;
        /// <summary>
        /// Device list from the cache for the current position. Both menus rebuild their
        /// category-to-model dictionary from it each time they open.
        /// </summary>
        public List<LHDeviceBase> currentDevices;
        /// <summary>
        /// Both popups are created anew each time they open. Selection state survives in
        /// selectTypeMenuData, filterType and deviceFilterName instead.
        /// </summary>
        LHTopOneRowMenuPopup TypeMenuPopup;
        LHTopTwoRowMenuPopup deviceTypeMenu;

        public LHAddServices2MainPage(LHPosition currentPosition, bool isInfo, Action action = null)
        {
            InitializeComponent();
        	_hasBeenEdit = false;
            completeAction = action;
            this.isInfo = isInfo;
            // The view model gets this page and the isInfo flag. The same instance is kept in the
            // field and bound, so handlers and bindings share one state.
            BindingContext = viewModel = new LHAddServices2MainViewModel(this, currentPosition, isInfo);
            currentDevices = LHDeviceCache.FetchDeviceListCache(currentPosition, null, null);
            // Pull-to-refresh calls OnRefresh, which loads with false, while the constructor's
            // first load below passes true.
            ServiceListView.RefreshAction = OnRefresh;
            ServiceListView.CanPullToRefresh = true;
            ServiceListView.SectionHeaderHeight = 0;
            BarItems.Add(new LHBaseToolBarItem {
                Title = PrisalinResources.done, // "完成",
                ClickAction = OnDone,
            });
            // Must come before any call to HasNavigationBar, which OnAppearing makes. That method
            // dereferences searchBar, noNaviSearchBar, gotoSeachBtn, CancelBtn and titleMenu, all
            // of which are created here.
            BulidSubViews();
            viewModel.RefreshNewData(true);

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Every time the page appears it returns to the nav-bar layout. On the first
            // appearance this is also what adds searchBar and gotoSeachBtn to the layout.
            HasNavigationBar();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Because OnDone sets the flag before navigating back, a Done exit reports true and
            // other exits report false. It also runs when another page, such as the linkage page,
            // is pushed over this one.
            ExistAddServiceAction?.Invoke(_hasBeenEdit);
        }

        /// <summary>
        /// Creates the tab menu, the white top strip, the cancel label and both search bars, and
        /// adds all but searchBar and gotoSeachBtn to mainLayout. HasNavigationBar adds those two
        /// later.
        /// </summary>
        void BulidSubViews()
        {
            var typeName = PrisalinResources.Filter_AllType;//"所有类别";
            List<string> titles = null;
            List<Action> actions = null;


            // Both branches give the tab the same single title. Only the action differs: the info
            // mode opens the one-row type popup, and the other mode opens the two-row device-type
            // popup.
            if (isInfo){
                
                actions = new List<Action> {ShowTypeSelectMenu};
                titles = new List<string>{
                    typeName,
                };
        
            }
            else
            {
                actions = new List<Action> { ShowDeviceTypeMenu };
             
                titles = new List<string>{
                    typeName,
                };
            }
            titleMenu = new LHTabView(titles, actions, 1, true);
            titleMenu.RedrawIndex(0, typeName, false, "");
            // The tab sits directly under the 45-high top strip and spans the full screen width.
            mainLayout.Children.Add(titleMenu,
                     xConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                     yConstraint: Constraint.RelativeToParent(parent => { return SearchBarHeight; }),
                     widthConstraint: Constraint.RelativeToParent(parent => { return BelroTorConstants.ScreenWidth; }),
                     heightConstraint: Constraint.RelativeToParent(parent => { return LHTabView.ControlHeight; })
            );

            var topBoxView = new LHBoxView
            {
                BackgroundColor = Color.White,
                HeightRequest = SearchBarHeight,
            };
            mainLayout.Children.Add(topBoxView,
                                    xConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                    yConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                    widthConstraint: Constraint.RelativeToParent(parent => { return BelroTorConstants.ScreenWidth; }),
                                    heightConstraint: Constraint.RelativeToParent(parent => { return SearchBarHeight; }));
            CancelBtn = new BelroTor.LHLabel { Text = PrisalinResources.Cancel, TextColor = BelroTorConstants.LHMiddleUpBlackColor, HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center };
            CancelBtn.IsVisible = false;
            // Cancel clears the editable text before switching back. HasNavigationBar then copies
            // that empty text into searchBar, so the nav-bar layout shows no stale query.
            var canelTap = new TapGestureRecognizer();
            canelTap.Tapped += (s, e) => {

                noNaviSearchBar.Text = "";
                HasNavigationBar();
            };
            CancelBtn.GestureRecognizers.Add(canelTap);
            gotoSeachBtn = new LHButton
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            gotoSeachBtn.Clicked += GotoSeachBtn_Clicked;
            // A 55-wide label at the right edge, level with the editable search bar, visible only
            // in search mode.
            mainLayout.Children.Add(CancelBtn,
                                    xConstraint: Constraint.RelativeToParent(parent => { return parent.Width - 55; }),
                                    yConstraint: Constraint.RelativeToParent(parent => { return TopPadding; }),
                                    widthConstraint: Constraint.RelativeToParent(parent => { return 55; }),
                                    heightConstraint: Constraint.RelativeToParent(parent => { return 45; }));
            noNaviSearchBar = new LHSearchBar
            {
                Placeholder = PrisalinResources.Search,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Color.Transparent,    
                HeightRequest = 35,
                VerticalOptions = LayoutOptions.Center,
            };
            // Each keystroke reruns the view model's search. Pressing the keyboard's search button
            // searches once more and returns to the nav-bar layout.
            noNaviSearchBar.TextChanged += this.Handle_TextChanged;
            noNaviSearchBar.SearchButtonPressed += this.OnSearchBarPressed;
            noNaviSearchBar.IsVisible = false;
            // Starts at x = 10 and is parent.Width - 60 wide, so it ends beside the cancel label
            // that begins at parent.Width - 55.
            mainLayout.Children.Add(noNaviSearchBar,
                                    xConstraint: Constraint.RelativeToParent(parent => { return 10; }),
                                    yConstraint: Constraint.RelativeToParent(parent => { return TopPadding; }),
                                    widthConstraint: Constraint.RelativeToParent(parent => { return parent.Width-60; }),
                                    heightConstraint: Constraint.RelativeToParent(parent => { return SearchBarHeight; }));

            // Half-transparent black overlay shown only in search mode. Handle_BoxViewTapped
            // returns to the nav-bar layout.
            transBoxView.BackgroundColor = Color.FromRgba(0d, 0d, 0d, 0.5);
            // Disabled, so touches on it fall to gotoSeachBtn, which HasNavigationBar places over
            // it.
            searchBar = new LHSearchBar
            {
                Placeholder = PrisalinResources.Search,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Color.Transparent,
                HeightRequest = 35,
                VerticalOptions = LayoutOptions.Center,
                IsEnabled = false,
            };
        }
        #region 切换类别|设备相关
        /// <summary>
        /// Opens the info-mode type popup. The second constructor argument is tab height + 45 +
        /// ScreenHeight - Height - 20, plus 64 on iOS when the page fills the whole screen. For
        /// example, with a 40-high tab and a 667 screen: with a 64 nav bar, Height is 603, giving
        /// 40+45+64-20 = 129. Without the bar, Height is 667, giving 40+45+0-20+64 = 129. So the
        /// offset is the same either way.
        /// </summary>
        void ShowTypeSelectMenu()
        {
            //发现iPhone 6当跳出菜单时键盘会挡住菜单的一部分，Android不会
            double height = 0;

            if (Device.RuntimePlatform == "iOS")
            {
                if ((int)Height == (int)BelroTorConstants.ScreenHeight)
                {

                    height = 64;
                }
                else
                {

                    height = 0;
                }

            }
            TypeMenuPopup = new LHTopOneRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + BelroTorConstants.ScreenHeight - Height - 20 + height);
            TypeMenuPopup.ConfirmAction = TypeMenuSwitch;
            TypeMenuPopup.CloseAction = titleMenu.CancelClicked;
            // Must run after the popup exists, because it assigns TypeMenuPopup.PlainDataSource,
            // and before Show.
            BuildTypeMenuData();
            TypeMenuPopup.Show();

        }
        /// <summary>
        /// Opens the non-info two-row popup, using the same offset rule as ShowTypeSelectMenu.
        /// BuildDeviceTypeMenuData must come before RedrawDeviceTypeMenu, because it fills
        /// filterTypeNameDic through DeviceTypeSwitch, which the redraw reads.
        /// </summary>
        void ShowDeviceTypeMenu()
        {
//            发现iPhone 6当跳出菜单时键盘会挡住菜单的一部分，Android不会
            double height = 0;

            if (Device.RuntimePlatform == "iOS")
            {
                if ((int)Height == (int)BelroTorConstants.ScreenHeight)
                {

                    height = 64;
                }
                else
                {

                    height = 0;
                }

            }
            deviceTypeMenu = new LHTopTwoRowMenuPopup(300, LHTabView.ControlHeight + SearchBarHeight + BelroTorConstants.ScreenHeight - Height - 20 + height);
            // Picking a left entry rebuilds the right list at once through DeviceTypeSwitch.
            // Confirming a right entry goes to ChooseTargetDevice.
            deviceTypeMenu.LeftSwitchAction = DeviceTypeSwitch;
            deviceTypeMenu.ConfirmAction = ChooseTargetDevice;
            deviceTypeMenu.CloseAction = titleMenu.CancelClicked;
            BuildDeviceTypeMenuData();
            RedrawDeviceTypeMenu();
            deviceTypeMenu.Show();
        }
        List<LHMenuData> typeMenuItems;
        List<LHMenuData> deviceMenuItems;
        /// <summary>
        /// filterType is the left-column selection and deviceFilterName is the right-column title
        /// or the tab text. They outlive each popup and decide which entries start checked.
        /// </summary>
        public LHCommonFilterType filterType = LHCommonFilterType.CommonAll;
        string commonAll=PrisalinResources.Home_All;
        string deviceFilterName = PrisalinResources.Filter_AllType;
        /// <summary>
        /// Builds the left column from every FilterTypeNameDic entry except Virtual, and skips
        /// every entry in info mode. The entry whose key equals filterType is checked, and
        /// DeviceTypeSwitch is run for it to fill the right column. If nothing is checked, the
        /// right column stays empty and filterTypeNameDic is not rebuilt here.
        /// </summary>
        void BuildDeviceTypeMenuData()
        {
            typeMenuItems = new List<LHMenuData>();
            deviceMenuItems = new List<LHMenuData>();
            foreach (var item in LHDeviceFilterManager.FilterTypeNameDic)
            {
                if (isInfo || item.Key == LHCommonFilterType.Virtual)
                    continue;
                LHMenuData data = new LHMenuData
                {
                    Title = item.Value
                };
                if (filterType == item.Key)
                    data.IsChecked = true;
                // Identify is the display title. DeviceTypeSwitch maps it back to a filter key by
                // comparing it with the dictionary values.
                data.Identify = data.Title;
                typeMenuItems.Add(data);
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
        /// <summary>
        /// Marks only the entry with the picked Identify as checked, radio-style. It then sets
        /// filterType to the key whose title matches; if several keys share a title, the last one
        /// wins.
        /// </summary>
        void DeviceTypeSwitch(LHMenuData mH)
        {
            foreach (var item in typeMenuItems)
            {
                item.IsChecked = item.Identify == mH.Identify;
            }
            foreach (var item in LHDeviceFilterManager.FilterTypeNameDic)
            {
                if (mH.Identify == item.Value)
                {
                    filterType = item.Key;
                }
            }

            // Rebuilt from currentDevices on every switch. The right column always starts with a
            // single "all" entry, checked only when deviceFilterName equals its title.
            filterTypeNameDic = LHDeviceFilterManager.GetDeviceTypeAndDeviceModelList(currentDevices);
           LHMenuData allTypeData = new LHMenuData();
                allTypeData.Title = commonAll;
                
                    if (deviceFilterName == allTypeData.Title)
                        allTypeData.IsChecked = true;
                allTypeData.Identify = allTypeData.Title;
                deviceMenuItems.Clear();
                deviceMenuItems.Add(allTypeData);

            // Only the Mode category gets more right-hand entries: one per dictionary key with at
            // least one model that CheckServiceTypeByMode accepts. For example, with {A: [m1, m2],
            // B: [m3]} where only m1 passes, the column is All, A.
            if (filterType == LHCommonFilterType.Mode){
                foreach (var item in filterTypeNameDic)
                {

                    var hasService = false;
                    foreach (var deviceModel in item.Value)
                    {
                        if (viewModel.CheckServiceTypeByMode(deviceModel))
                        {
                            hasService = true;
                            break;
                        }

                    }
                    if (hasService)
                    {
                        LHMenuData data = new LHMenuData
                        {
                            Title = item.Key
                        };
                        if (deviceFilterName == item.Key)
                            data.IsChecked = true;
                        data.Identify = data.Title;
                        deviceMenuItems.Add(data);
                    }

                }
                // Adds an "all" key whose list collects the models listed under the dictionary's
                // keys, including keys without services. Choosing All therefore filters by those
                // collected models.
                List<string> allFilterTypes = new List<string>();
                filterTypeNameDic[allTypeData.Title] = allFilterTypes;
                foreach (var item in filterTypeNameDic)
                {

                    allFilterTypes.AddRange(item.Value);
                }
            }
            // Sets both columns again, so the popup shows the rebuilt right column after a
            // left-side switch as well as on first build.
            deviceTypeMenu.PlainLeftSource = typeMenuItems;
            deviceTypeMenu.PlainRightSource = deviceMenuItems;
        }

        Dictionary<string, List<string>> filterTypeNameDic;

        /// <summary>
        /// In Mode, with a deviceFilterName found in the dictionary, it gives that entry's model
        /// list to viewModel.FilterTypes. If that entry was "all", the tab text falls back to the
        /// category title. Otherwise FilterTypes is left unchanged and deviceFilterName is reset to
        /// the category title. Either way, the tab is redrawn with deviceFilterName.
        /// </summary>
        void RedrawDeviceTypeMenu()
        {
            
            if (filterType == LHCommonFilterType.Mode && filterTypeNameDic.ContainsKey(deviceFilterName))
            {
                viewModel.FilterTypes = filterTypeNameDic[deviceFilterName];
                if (commonAll == deviceFilterName){
                    deviceFilterName = LHDeviceFilterManager.FilterTypeNameDic[filterType];
                }

            }
            else
            {
                deviceFilterName = LHDeviceFilterManager.FilterTypeNameDic[filterType];
            }
            titleMenu.RedrawIndex(0, deviceFilterName, false, "");
        }

        /// <summary>
        /// Stores the chosen right-hand title, pushes the matching filter list through
        /// RedrawDeviceTypeMenu, then asks the view model to reprocess the list.
        /// </summary>
        void ChooseTargetDevice(LHMenuData mR)
        {
            deviceFilterName = mR.Identify;
            RedrawDeviceTypeMenu();
            viewModel.ProcessServices();


        }



        /// <summary>
        /// Chooses by DataType, not Title. The all entry maps to CommonAll and the virtual entry to
        /// Time. Any other entry is a device type whose Title keys into the filterTypeNameDic built
        /// by BuildTypeMenuData. The selection is kept so the next popup can check it again.
        /// </summary>
        void TypeMenuSwitch(LHMenuData data)
        {

            selectTypeMenuData = data;
            if (selectTypeMenuData.DataType == PrisalinResources.Filter_AllType)
            {
                viewModel.InfoFilterType = LHServiceInfoFilterType.CommonAll;
            }
            else if (selectTypeMenuData.DataType == PrisalinResources.Device_Virtual)
            {
                viewModel.InfoFilterType = LHServiceInfoFilterType.Time;
            }
            else
            {
                viewModel.InfoFilterType = LHServiceInfoFilterType.Type;
                viewModel.FilterTypes = filterTypeNameDic[data.Title];
            }
            viewModel.ProcessServices();
            titleMenu.RedrawIndex(0, selectTypeMenuData?.Title, false, "");
        }

        /// <summary>
        /// Orders the popup as the all entry, then each device-type key with at least one model
        /// accepted by CheckServiceTypeByMode, then the virtual entry. Checks come from
        /// selectTypeMenuData's Title.
        /// </summary>
        void BuildTypeMenuData()
        {
            var allTypeNames = new List<string>();

            filterTypeNameDic = LHDeviceFilterManager.GetDeviceTypeAndDeviceModelList(currentDevices);
            foreach (var item in filterTypeNameDic)
            {

                var hasService = false;
                foreach (var deviceModel in item.Value)
                {
                    if (viewModel.CheckServiceTypeByMode(deviceModel))
                    {
                        hasService = true;
                        break;
                    }

                }
                if (hasService)
                {
                    allTypeNames.Add(item.Key);
                }

            }


            List<LHMenuData> newRooms = new List<LHMenuData>();
            AddAllType(newRooms);
            foreach (var item in allTypeNames)
            {
                LHMenuData data = new LHMenuData();
                data.DataType = PrisalinResources.Device_Type;// "设备类别";
                data.Title = item;
                data.IsChecked = item == selectTypeMenuData?.Title;
                newRooms.Add(data);


            };
            AddVirtualType(newRooms);
            TypeMenuPopup.PlainDataSource = newRooms;
        }

        void AddAllType(List<LHMenuData> typeMenuItems)
        {
            LHMenuData data = new LHMenuData();
            data.Title = PrisalinResources.Filter_AllType;//"所有服务";
            data.DataType = PrisalinResources.Filter_AllType;
            // Checked only while no selection with a non-blank title has been made, which is the
            // state before the first confirm.
            if (String.IsNullOrWhiteSpace(selectTypeMenuData?.Title))
            {
                data.IsChecked = true;
            }
            typeMenuItems.Add(data);
        }

        void AddVirtualType(List<LHMenuData> typeMenuItems)
        {
            LHMenuData data = new LHMenuData();
            data.Title = PrisalinResources.Device_Virtual;//"虚拟服务";
            data.DataType = PrisalinResources.Device_Virtual;
            data.IsChecked = data.Title == selectTypeMenuData?.Title;
            typeMenuItems.Add(data);

        }

        #endregion
        /// <summary>
        /// The transparent button over the disabled searchBar is the entry point into search mode.
        /// </summary>
        void GotoSeachBtn_Clicked(object sender, EventArgs e)
        {
            WithoutNavigationBar();
        }
        void NoNaviSearchBar_Unfocused(object sender, FocusEventArgs e)
        {
            HasNavigationBar();
        }


        /// <summary>
        /// Restores the nav-bar layout. It removes and re-adds searchBar and gotoSeachBtn so
        /// neither is added twice; Remove does nothing on the first call, when they are not yet
        /// children. The button is added second, so it lies above the bar and takes its taps.
        /// </summary>
        void HasNavigationBar()
        {
            hasNavBar = true;
            searchBar.Text = noNaviSearchBar.Text;
            NavigationPage.SetHasNavigationBar(this, true);
            mainLayout.Children.Remove(searchBar);
            mainLayout.Children.Remove(gotoSeachBtn);
            mainLayout.Children.Add(searchBar,
                                              xConstraint: Constraint.RelativeToParent(parent => { return 10; }),
                                              yConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                              widthConstraint: Constraint.RelativeToParent(parent => { return parent.Width - 20; }),
                                              heightConstraint: Constraint.RelativeToParent(parent => { return 45; }));
            mainLayout.Children.Add(gotoSeachBtn,
                                    xConstraint: Constraint.RelativeToParent(parent => { return 10; }),
                                    yConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                    widthConstraint: Constraint.RelativeToParent(parent => { return parent.Width - 20; }),
                                    heightConstraint: Constraint.RelativeToParent(parent => { return 45; }));

            // On iOS the list is re-placed to start just below the tab, at ControlHeight + 45, and
            // fill the rest of the page.
            if (Device.RuntimePlatform == "iOS")
            {
                double listviewHeight = LHTabView.ControlHeight + SearchBarHeight;
                mainLayout.Children.Remove(ServiceListView);
                mainLayout.Children.Add(ServiceListView,
                                  xConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                  yConstraint: Constraint.RelativeToParent(parent => { return listviewHeight; }),
                                  widthConstraint: Constraint.RelativeToParent(parent => { return parent.Width; }),
                                  heightConstraint: Constraint.RelativeToParent(parent => { return parent.Height - listviewHeight; }));

            }
            titleMenu.IsVisible = true;
            CancelBtn.IsVisible = transBoxView.IsVisible = noNaviSearchBar.IsVisible = false;

        }

        /// <summary>
        /// The hasNavBar guard makes repeated calls do nothing until HasNavigationBar runs.
        /// Otherwise it hides the nav bar and tab, shows the cancel label and overlay, and carries
        /// over a non-empty query.
        /// </summary>
        void WithoutNavigationBar()
        {
            if (hasNavBar)
            {
                hasNavBar = false;
            }
            else
            {
                return;
            }
            mainLayout.Children.Remove(searchBar);
            mainLayout.Children.Remove(gotoSeachBtn);
            NavigationPage.SetHasNavigationBar(this, false);
            // On iOS the list and overlay are moved to start at TopPadding + 45, which is 65, just
            // under the editable bar, and fill the rest of the page.
            if (Device.RuntimePlatform == "iOS")
            {


                mainLayout.Children.Remove(ServiceListView);
                mainLayout.Children.Add(ServiceListView,
                                  xConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                  yConstraint: Constraint.RelativeToParent(parent => { return TopPadding + SearchBarHeight; }),
                                  widthConstraint: Constraint.RelativeToParent(parent => { return parent.Width; }),
                                  heightConstraint: Constraint.RelativeToParent(parent => { return parent.Height - TopPadding - SearchBarHeight; }));
                mainLayout.Children.Remove(transBoxView);
                mainLayout.Children.Add(transBoxView,
                                  xConstraint: Constraint.RelativeToParent(parent => { return 0; }),
                                  yConstraint: Constraint.RelativeToParent(parent => { return TopPadding + SearchBarHeight; }),
                                  widthConstraint: Constraint.RelativeToParent(parent => { return parent.Width; }),
                                  heightConstraint: Constraint.RelativeToParent(parent => { return parent.Height - TopPadding - SearchBarHeight; }));

            }
            CancelBtn.IsVisible = transBoxView.IsVisible = true;
            titleMenu.IsVisible = false;

            if (!String.IsNullOrEmpty(searchBar.Text))
            {
                noNaviSearchBar.Text = searchBar.Text;
            }
            // On iOS the bar is shown and focused on the main thread after a 10 ms delay, not
            // right away.
            if (Device.RuntimePlatform == "iOS")
            {
                Task.Run(() =>
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Task.Delay(10);

                        // The bar is shown before focus is requested, in the same order on both
                        // platforms.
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
        /// The flag is set before OnBack so the OnDisappearing that follows reports true. The view
        /// model is asked to update the main page's data first.
        /// </summary>
        void OnDone()
        {
            _hasBeenEdit = true;
            viewModel?.UpdateMainPageDataList();
            this.OnBack();

        }

        void Handle_BoxViewTapped(object sender, EventArgs e)
        {
            HasNavigationBar();
        }




        /// <summary>
        /// Reads the text from noNaviSearchBar itself rather than from the event arguments.
        /// </summary>
        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            viewModel.SearchService(noNaviSearchBar.Text);
        }

        /// <summary>
        /// The sender is treated as an LHEditServiceCell. Icon type 1 removes the cell's service
        /// and 0 adds it, passing its Identify; any other value does nothing.
        /// </summary>
        void Handle_ButtonClicked(object sender, SelectedItemChangedEventArgs e)
        {
            LHEditServiceCell lhTextCell = sender as LHEditServiceCell;
            if (lhTextCell.EditBtnIconType == 1)
            {
                viewModel.RemoveCellClicked(lhTextCell.Identify);

            }
            else if (lhTextCell.EditBtnIconType == 0)
            {
                viewModel.AddCellClicked(lhTextCell.Identify);
            }
        }

        /// <summary>
        /// Searches with the current text, then leaves search mode; HasNavigationBar copies the
        /// query into searchBar.
        /// </summary>
        void OnSearchBarPressed(object sender, EventArgs e)
        {
            viewModel.SearchService(noNaviSearchBar.Text);
            HasNavigationBar();
        }


        /// <summary>
        /// Pushes the linkage page with the view model's LinkageServices and hands it
        /// viewModel.ProcessLinkageIds as ChoosedLinkageList.
        /// </summary>
        void Handle_GoDetailSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var vc = new LHAddLinkageServicesPage(viewModel.LinkageServices);
            vc.ChoosedLinkageList = viewModel.ProcessLinkageIds;
            Navigation.PushAsync(vc);
        }

        /// <summary>
        /// Starts a non-initial load and shows the refresh indicator. StopRefresh ends it.
        /// </summary>
        public void OnRefresh()
        {
            viewModel.RefreshNewData(false);
            ServiceListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            ServiceListView.StopRefresh();
        }

    }
}
