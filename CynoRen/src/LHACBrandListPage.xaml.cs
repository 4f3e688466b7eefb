/*
 * Shows a searchable list of air-conditioner brands for one AC gateway and, once a brand is chosen
 * and confirmed, opens a matching page or runs automatic matching. The page switches between two
 * search modes: with the navigation bar, a static searchBar is covered by a transparent
 * gotoSeachBtn; tapping it hides the bar and shows noNaviSearchBar with a Cancel label and a
 * tappable overlay. The hasNavBar flag records the current mode, and the query text is copied
 * between the two bars on each switch. Typing or pressing search in noNaviSearchBar filters
 * through viewModel.SearchBrands, and the brand list is loaded when the page is constructed.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using BelroTor;
using System.Threading.Tasks;

namespace CynoRen
{
    public partial class LHACBrandListPage : LHBaseRootPage
    {
        /// <summary>
        /// The constructor's type argument is compared with these two values by Equals in onConfirm
        /// and OnDisappearing.
        /// </summary>
        public static string AutoType = "auto";
        public static string ManualType = "manual";

        private LHACBrandListViewModel viewModel;
        public LHDeviceACGateway currentDevice;
        LHLabel CancelBtn;
        bool hasNavBar = true;
        LHSearchBar searchBar;
        LHSearchBar noNaviSearchBar;
        LHButton gotoSeachBtn;
        /// <summary>
        /// Used as the list's top offset, the blank label's height, the overlay's top on iOS and
        /// gotoSeachBtn's height.
        /// </summary>
        int SearchBarHeight = 50;
        string matchType = ManualType;
        EventHandler CtrlACEvent;

        /// <summary>
        /// Serves as gotoSeachBtn's height constraint and ignores the parent, so the button is
        /// always 50 tall.
        /// </summary>
        double showNoNaviSearchbarY(RelativeLayout parent)
        {
            return SearchBarHeight;
        }

        /// <summary>
        /// All views on this page are positioned in this RelativeLayout.
        /// </summary>
        public RelativeLayout MainLayout
        {
            get
            {
                return contentLayout;
            }
        }

        /// <summary>
        /// Adds 20 units at the top on every platform except Android, where it is 0.
        /// </summary>
        protected double TopPadding
        {
            get { return Device.RuntimePlatform == Device.Android ? 0 : 20;}
        }

        /// <summary>
        /// Order matters: BuildSubViews creates the bars and CancelBtn that HasNavigationBar
        /// dereferences, and OnRefresh needs viewModel already assigned.
        /// </summary>
        public LHACBrandListPage(LHDeviceACGateway acparter,string type,EventHandler ctrlACEvent)
        {
            InitializeComponent();
            NoPageTopShadow = true;
            CommonListView.NoShowEmptyList = true;
            CtrlACEvent= ctrlACEvent;
            BindingContext = viewModel = new LHACBrandListViewModel(this, acparter);
            currentDevice = acparter;
            matchType = type;
            Title = LHDeviceResources.ACPartner_Brand_List;
            ConfirmBtn.Text = BelroTorLangCode.Instance.Confirm;
            BuildSubViews();
            HasNavigationBar();
            OnRefresh();
        }

        void BuildSubViews()
        {
            // For example, 50 + 20 = 70 on iOS and 50 + 0 = 50 on Android.
            BlankLabel.HeightRequest = SearchBarHeight+TopPadding;

            // The list is removed and re-added so it takes these constraints; on iOS it starts at
            // y 70 and leaves 48 units free below it.
            MainLayout.Children.Remove(CommonListView);
            MainLayout.Children.Add(
                    CommonListView,
                    Constraint.RelativeToParent((parent) => { return 0; }),
                    Constraint.RelativeToParent((parent) => { return TopPadding+SearchBarHeight; }),
                    Constraint.RelativeToParent((parent) => { return parent.Width; }),
                    Constraint.RelativeToParent((parent) => { return parent.Height - TopPadding - SearchBarHeight-  48;})
            );

            CancelBtn = new LHLabel { Text = BelroTorLangCode.Instance.Cancel, TextColor = BelroTorConstants.LHMiddleUpBlackColor, HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center,IsVisible = false};
            var CancelBtnTapGestureRecognizer = new TapGestureRecognizer();
            // Clearing the text raises TextChanged, which re-runs SearchBrands with an empty query
            // before the page returns to nav-bar mode and copies the empty text into searchBar.
            CancelBtnTapGestureRecognizer.Tapped += (s, e) =>
            {
                noNaviSearchBar.Text = "";
                HasNavigationBar();
            };
            CancelBtn.GestureRecognizers.Add(CancelBtnTapGestureRecognizer);

            // HasNavigationBar places this transparent button over searchBar, so a tap on the
            // static bar enters search mode instead of editing it.
            gotoSeachBtn = new LHButton { BackgroundColor = Color.Transparent, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            gotoSeachBtn.Clicked += GotoSeachBtn_Clicked;

            // Pinned to the right edge, 55 wide; noNaviSearchBar's width of parent minus 60 leaves
            // room for it.
            MainLayout.Children.Add(
                CancelBtn,
                Constraint.RelativeToParent((parent) => { return parent.Width - 55; }),
                Constraint.RelativeToParent((parent) => { return TopPadding; }),
                Constraint.RelativeToParent((parent) => { return 55; }),
                Constraint.RelativeToParent((parent) => { return 45; })
            );

            noNaviSearchBar = new LHSearchBar(true,true) {Placeholder = BelroTorLangCode.Instance.Search, BackgroundColor = Color.Transparent, HeightRequest = 30, EditTextBakColor=BelroTorConstants.BackgroundGrayColor, VerticalOptions = LayoutOptions.Center };
            noNaviSearchBar.isCircleBound = true;
            noNaviSearchBar.TextChanged += Handle_TextChanged;
            noNaviSearchBar.SearchButtonPressed += OnSearchBarPressed;
            noNaviSearchBar.IsVisible = false;
            MainLayout.Children.Add(
                    noNaviSearchBar,
                    Constraint.RelativeToParent((parent) => { return 10; }),
                    Constraint.RelativeToParent((parent) => { return TopPadding+7; }),
                    Constraint.RelativeToParent((parent) => { return parent.Width - 60; }),
                    Constraint.RelativeToParent((parent) => { return 30;})
            );

            // searchBar is not added to the layout here; HasNavigationBar adds it each time
            // nav-bar mode is entered.
            searchBar = new LHSearchBar(false,true) {Placeholder = BelroTorLangCode.Instance.Search, BackgroundColor = Color.Transparent, HeightRequest = 30, EditTextBakColor=BelroTorConstants.BackgroundGrayColor, VerticalOptions = LayoutOptions.Center };
            searchBar.isCircleBound = true;
            searchBar.isFullEdit_Android = false;
            transBoxView.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            var transBoxViewGesture = new TapGestureRecognizer();
            transBoxViewGesture.Tapped += Handle_BoxViewTapped;
            transBoxView.GestureRecognizers.Add(transBoxViewGesture);

            // The overlay starts 45 units below TopPadding and covers the rest of the page;
            // tapping it leaves search mode.
            MainLayout.Children.Remove(transBoxView);
            MainLayout.Children.Add(
                    transBoxView,
                    Constraint.RelativeToParent((parent) => { return 0; }),
                    Constraint.RelativeToParent((parent) => { return TopPadding+45; }),
                    Constraint.RelativeToParent((parent) => { return parent.Width;}),
                    Constraint.RelativeToParent((parent) => { return parent.Height - TopPadding - 45;})
            );
        }

        /// <summary>
        /// Filters on every text change, including the clear done by Cancel.
        /// </summary>
        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            viewModel.SearchBrands(noNaviSearchBar.Text);
        }

        void GotoSeachBtn_Clicked(object sender, EventArgs e)
        {
            WithoutNavigationBar();
        }

        /// <summary>
        /// Applies the query once more, then returns to nav-bar mode with the query kept in
        /// searchBar.
        /// </summary>
        void OnSearchBarPressed(object sender, EventArgs e)
        {
            viewModel.SearchBrands(noNaviSearchBar.Text);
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
        /// Called from the constructor, Cancel, search and overlay taps, so both views are removed
        /// before being added to avoid duplicate children. gotoSeachBtn is added after searchBar,
        /// so it sits on top (y 0, height 50) and catches taps meant for the bar at y 7.
        /// </summary>
        void HasNavigationBar()
        {
            hasNavBar = true;
            // Copies the current query so the static bar shows what the list is filtered by.
            searchBar.Text = noNaviSearchBar.Text;
            NavigationPage.SetHasNavigationBar(this, true);
            MainLayout.Children.Remove(searchBar);
            MainLayout.Children.Remove(gotoSeachBtn);
            MainLayout.Children.Add(
                    searchBar,
                    Constraint.RelativeToParent((parent) => { return 10; }),
                    Constraint.RelativeToParent((parent) => { return 7; }),
                    Constraint.RelativeToParent((parent) => { return parent.Width - 20; }),
                    Constraint.RelativeToParent((parent) => { return 30; })
            );

            MainLayout.Children.Add(
                    gotoSeachBtn,
                    Constraint.RelativeToParent((parent) => { return 10; }),
                    Constraint.RelativeToParent((parent) => { return 0; }),
                    Constraint.RelativeToParent((parent) => { return parent.Width - 20;}),
                    Constraint.RelativeToParent(showNoNaviSearchbarY)
            );

            // Chained assignment hides the Cancel label, the overlay and the full-width search bar
            // together.
            CancelBtn.IsVisible = transBoxView.IsVisible = noNaviSearchBar.IsVisible = false;
        }

        /// <summary>
        /// The hasNavBar guard makes repeated taps a no-op until HasNavigationBar sets the flag
        /// back to true.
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
            MainLayout.Children.Remove(searchBar);
            MainLayout.Children.Remove(gotoSeachBtn);
            NavigationPage.SetHasNavigationBar(this, false);
            CancelBtn.IsVisible = true;
            //iPhone上，SearchBar的Focused是在SearchBar像挤牙膏一样慢慢上移的途中出发的，
            //为了显示正常，采用如下方式：
            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS the overlay is moved down to TopPadding + 50, for example y 70, below the
                // search row.
                MainLayout.Children.Remove(transBoxView);
                MainLayout.Children.Add(
                    transBoxView,
                    Constraint.RelativeToParent((parent) => { return 0; }),
                    Constraint.RelativeToParent((parent) => { return TopPadding+SearchBarHeight; }),
                    Constraint.RelativeToParent((parent) => { return parent.Width; }),
                    Constraint.RelativeToParent((parent) => { return parent.Height - TopPadding - SearchBarHeight;})
                );
            }
            CancelBtn.IsVisible = transBoxView.IsVisible = true;

            // An empty static bar leaves noNaviSearchBar's existing text untouched; a non-empty
            // one is copied, which raises TextChanged and filters again.
            if (!string.IsNullOrEmpty(searchBar.Text))
            {
                noNaviSearchBar.Text = searchBar.Text;
            }
            if (Device.RuntimePlatform == Device.iOS)
            {
                // Task.Run only hops off the current call; the visibility change and Focus both
                // run on the main thread after the short delay.
                Task.Run(() =>
                {
                    Device.BeginInvokeOnMainThread(
                      async () =>
                            {
                                //由于不知道执行Focus时，是否已经将noNaviSearchBar放置到appView中，所以不能直接调用。
                                //所以，再此线程中延时，才再执行Focus时，noNaviSearchBar已经放置到appView中了。从而显示搜索索引源的SeachBar。
                                await Task.Delay(10);
                                noNaviSearchBar.IsVisible = true;
                                noNaviSearchBar.Focus();
                            }
                    );
                });
            }
            else
            {
                // Other platforms show and focus the bar at once.
                noNaviSearchBar.IsVisible = true;
                noNaviSearchBar.Focus();
            }
        }

        /// <summary>
        /// A deselection passes a null item through the cast to the view model.
        /// </summary>
        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            viewModel.SelectedItem((LHACBrandItem)e.SelectedItem);
        }

        /// <summary>
        /// Does nothing until a brand is selected. The first action opens the match page in manual
        /// mode; in auto mode it shows a loading tip and starts automatic matching, which on
        /// success closes the tip and completes matching and on failure shows a failure tip for 2.
        /// The second action always opens the manual match page, whatever matchType is.
        /// </summary>
        async void onConfirm(object sender, EventArgs e)
        {
            if (viewModel.currentBrand == null)
            {
                return;
            }
            //显示提示是否显示此品牌框。如果不是，则启用自定义品牌匹配窗口；如果是，则继续。
            LHTipsWithAction.instance.ShowConfirmWithTwoButton(LHDeviceResources.Device_Page_AcMatch_Confirm, LHDeviceResources.Device_Page_AcMatch_Can_Show, LHDeviceResources.Device_Page_AcMatch_No_Show,
                async () => { 
                    // Any type other than ManualType, including AutoType, takes the automatic
                    // path.
                    if(matchType.Equals(ManualType)){
                        await this.Navigation.PushAsync(new LHACPartnerMatchNewPage(currentDevice,viewModel.currentBrand, CtrlACEvent) );
                    }else{
                        await LHTips.instance.ShowLoading(LHDeviceResources.ACPartner_Match_Type_Auto_Waiting, true);
                        viewModel.startAutoMatch(async (Exception error) =>
                        {
                            if (error==null)
                            {
                                await LHTips.instance.OnClose();
                                viewModel.completeAutoMatch();
                            }else
                            {
                                await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.send_failed, 2, true);
                            }
                        }
                        );
                    }
                },
                async () => {
                    //手动匹配
                    await this.Navigation.PushAsync(new LHACPartnerManualMatchPage(currentDevice,viewModel.currentBrand));
                } );
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Only auto mode unsubscribes the view model from scan-state updates when the page
            // disappears.
            if (matchType.Equals(AutoType))
            {
                viewModel.UnsubscribeScanState();
            }
        }

        /// <summary>
        /// Without a cached list, a loading tip blocks the page until the remote fetch succeeds,
        /// which fills the data source, or fails, which shows a failure tip.
        /// </summary>
        public async void OnRefresh()
        {
            if (!LHACPartnerBrandCache.isExistCacheBrandList())
            {
                await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.getting, true);
                viewModel.FetchBrandList(async (Dictionary<string, object> brands, Exception error) =>
                {
                    if (error == null)
                    {
                        viewModel.integrationDataSource(brands);
                        await LHTips.instance.OnClose();
                    }else
                    {
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.get_failed, 2, true);
                    }
                });
            }else
            {
                //获取缓存品牌类表
                viewModel.FetchCacheBrandList();
                //由远程获取最新品牌类表
                viewModel.FetchBrandList(null);
            }
        }

        /// <summary>
        /// Lets callers show or stop the list's pull-to-refresh indicator.
        /// </summary>
        public void StartRefresh()
        {
            CommonListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            CommonListView.StopRefresh();
        }
    }
}
