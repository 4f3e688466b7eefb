/*
 * Shows the device list from which a scene action is picked, with a search field that works in two
 * modes. In navigation-bar mode a transparent button lies over an in-page search bar; tapping it
 * enters search mode, which hides the navigation bar and shows a second search bar, a Cancel label
 * and a dimming overlay. Cancel, the overlay, the search key and each OnAppearing return to
 * navigation-bar mode, and the hasNavBar flag stops search mode from being entered twice. Text
 * copies between the two bars on each switch, and typing in search mode filters through the view
 * model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LHAbstractLogic;
using BelroTor;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LHIFTCOM
{
    public partial class LHIFTSceneActionListPage : LHBaseRootPage
    {
        /// <summary>
        /// Also the page's BindingContext. It is created in the constructor before OnRefresh, which
        /// runs its GetDevicesCommand.
        /// </summary>
        public LHIFTSceneActionListViewModel viewModel;
        /// <summary>
        /// Public field that the LHIFTRecomSceneCallBack setter overwrites with its own wrapper, so
        /// setting that property discards any handler placed here before.
        /// </summary>
        public Action<LHIFTAction> LHIFTActionCallBack;
        /// <summary>
        /// For a recommended scene (viewModel.currentRecomScene): the chosen action is added to it,
        /// numbered as the scene edit page numbers its own, and the scene is handed back.
        /// </summary>
        public Action<LHIFTRecomScene> LHIFTRecomSceneCallBack
        {
            set
            {
                LHIFTActionCallBack = (act) =>
                {
                    // Count is read before Add, so numbering is zero-based: with two actions
                    // already present, the new one gets serialNum 2. viewModel.currentRecomScene
                    // is read when the action arrives, not when the setter runs.
                    act.serialNum = viewModel.currentRecomScene.ActionList.Count;
                    viewModel.currentRecomScene.ActionList.Add(act);
                    value?.Invoke(viewModel.currentRecomScene);
                };
            }
        }
        public Action RefreshedAction;
        LHLabel CancelBtn;
        bool hasNavBar;
        LHSearchBar searchBar;
        LHSearchBar noNaviSearchBar;
        StackLayout searchBarLayout;
        StackLayout noNaviSearchLayout;
        LHButton gotoSeachBtn;
        /// <summary>
        /// Height of the search row. The search strips, both search bars and the search-mode list
        /// offsets use it, and some offsets use a literal 45 that matches it.
        /// </summary>
        int SearchBarHeight = 45;
        /// <summary>
        /// Subtracted from the list view height in every placement. The constraints are lambdas
        /// evaluated during layout, so a new value applies on the next layout pass.
        /// </summary>
        public int BottomHeight = 0;

        public RelativeLayout MainLayout
        {
            get
            {
                return ContentCanvas;
            }
        }

        /// <summary>
        /// The search row sits below a 20-unit top inset everywhere but Android, so in search mode
        /// on iOS the row starts at y 20 and the list at 65.
        /// </summary>
        protected double TopPadding => Device.RuntimePlatform == Device.Android ? 0 : 20;

        /// <summary>
        /// The view model must exist before OnRefresh runs. BuildSubView must follow
        /// InitializeComponent, because it lays out ContentCanvas, HomeDeviceListView and
        /// transBoxView from XAML. A count of 0 loads devices at once; any other count skips the
        /// first load.
        /// </summary>
        public LHIFTSceneActionListPage(int count = 0)
        {
            hasNavBar = true;
            InitializeComponent();
            BindingContext = viewModel = new LHIFTSceneActionListViewModel(this);
            HomeDeviceListView.RefreshAction = OnRefresh;
            HomeDeviceListView.CanPullToRefresh = true;
            BuildSubView();
            if (count == 0)
            {
                OnRefresh();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Every appearance resets to navigation-bar mode. This is also the first place
            // searchBar, its white strip and the overlay button are added to the layout, since
            // BuildSubView only creates them.
            HasNavigationBar();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Runs on every disappearance, including when another page is pushed over this one,
            // not only when the page is closed.
            RefreshedAction?.Invoke();
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The cast throws on an item of another type; a null selection passes on as null.
            viewModel.DeviceSelected((LHIFTVirtualDevice)e.SelectedItem);
        }

        void BuildSubView()
        {
            // Where the list view starts on Android: 0 + 45 puts it just under the search row, and
            // this placement holds for both modes there.
            var listviewHeight = TopPadding + 45;
            CancelBtn = new LHLabel()
            {
                Text = LHIFTResources.LinkageSearch_Cancel,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                IsVisible = false
            };
            var cancelTAP = new TapGestureRecognizer();
            // Clearing the text, when it was not already empty, raises TextChanged and resets the
            // filter. This happens before HasNavigationBar copies the empty text into searchBar.
            cancelTAP.Tapped += (s, e) =>
            {
                noNaviSearchBar.Text = "";
                HasNavigationBar();
            };
            CancelBtn.GestureRecognizers.Add(cancelTAP);
            // Laid transparently over searchBar in navigation-bar mode, so a tap enters search
            // mode instead of editing that bar.
            gotoSeachBtn = new LHButton()
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            gotoSeachBtn.Clicked += GotoSeachBtn_Clicked;
            noNaviSearchBar = new LHSearchBar()
            {
                Placeholder = LHIFTResources.LinkageSearch_Search,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Color.Transparent,
                HeightRequest = 35,
                VerticalOptions = LayoutOptions.Center,
            };
            noNaviSearchLayout = new StackLayout()
            {
                BackgroundColor = Color.White,
                HeightRequest = SearchBarHeight
            };
            searchBarLayout = new
            StackLayout()
            {
                BackgroundColor = Color.White,
                HeightRequest = SearchBarHeight
            };
            noNaviSearchBar.TextChanged += Handle_TextChanged;
            noNaviSearchBar.SearchButtonPressed += OnSearchBarPressed;
            noNaviSearchBar.IsVisible = false;
            // Search-mode row: a white strip at TopPadding across the full width. The Cancel label
            // takes the rightmost 55 units, and noNaviSearchBar starts at x 10 with width
            // parent.Width - 65, leaving a 10-unit gap before Cancel.
            MainLayout.Children.Add(noNaviSearchLayout, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return TopPadding;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight;
            }));
            // 取消
            MainLayout.Children.Add(CancelBtn, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 55;
            }), Constraint.RelativeToParent((parent) =>
            {
                return TopPadding;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 55;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 45;
            }));
            // 搜索框
            MainLayout.Children.Add(noNaviSearchBar, Constraint.RelativeToParent((parent) =>
            {
                return 10;
            }), Constraint.RelativeToParent((parent) =>
            {
                return TopPadding;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 65;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight;
            }));
            transBoxView.BackgroundColor = BelroTorConstants.PopupViewBackColor;
            var tap = new TapGestureRecognizer();
            tap.Tapped += Handle_BoxViewTapped;
            transBoxView.GestureRecognizers.Add(tap);
            // 导航栏搜索框
            searchBar = new LHSearchBar()
            {
                Placeholder = LHIFTResources.LinkageSearch_Search,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Color.Transparent,
                HeightRequest = 35,
                VerticalOptions = LayoutOptions.Center,
            };

            // Only Android fixes the list position here. On iOS, HasNavigationBar and
            // WithoutNavigationBar move the list, because its top depends on whether the
            // navigation bar is shown.
            if (Device.RuntimePlatform == Device.Android)
            {
                MainLayout.Children.Remove(HomeDeviceListView);
                MainLayout.Children.Add(HomeDeviceListView, Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return listviewHeight;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return BelroTorConstants.ScreenWidth;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - listviewHeight - BottomHeight;
                }));
            }
            // Removing and re-adding gives the view new constraints and moves it to the end of the
            // child list, so it draws above the list view just re-added on Android. Its top,
            // TopPadding + 45, leaves the search row uncovered.
            MainLayout.Children.Remove(transBoxView);
            MainLayout.Children.Add(transBoxView, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return TopPadding + 45;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Height - TopPadding - 45;
            }));
        }

        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each keystroke re-filters with the full current text.
            viewModel.SearchVirtualDevice(noNaviSearchBar.Text);
        }

        void GotoSeachBtn_Clicked(object sender, EventArgs e)
        {
            WithoutNavigationBar();
        }

        void OnSearchBarPressed(object sender, EventArgs e)
        {
            // Applies the filter once more with the final text, then returns to navigation-bar
            // mode with the filtered list left in place.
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

        void HasNavigationBar()
        {
            // Each view is removed before it is added, so repeated calls, as on every OnAppearing,
            // never stack duplicates; removing a view not in the layout does nothing. gotoSeachBtn
            // is added after searchBar over the same rectangle, so it sits on top and takes the
            // taps.
            hasNavBar = true;
            // Carries the search-mode text back, so the visible bar shows the filter still applied
            // to the list.
            searchBar.Text = noNaviSearchBar.Text;
            NavigationPage.SetHasNavigationBar(this, true);
            MainLayout.Children.Remove(searchBarLayout);
            MainLayout.Children.Remove(searchBar);
            MainLayout.Children.Remove(gotoSeachBtn);
            MainLayout.Children.Add(searchBarLayout, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight;
            }));
            MainLayout.Children.Add(searchBar, Constraint.RelativeToParent((parent) =>
            {
                return 10;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 20;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight;
            }));
            // 搜索页面
            MainLayout.Children.Add(gotoSeachBtn, Constraint.RelativeToParent((parent) =>
            {
                return 10;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 20;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight;
            }));

            if (Device.RuntimePlatform == Device.iOS)
            {
                // With the navigation bar shown the row starts at y 0, so on iOS the list begins
                // at 45 with no TopPadding.
                var listviewHeight = SearchBarHeight;
                MainLayout.Children.Remove(HomeDeviceListView);
                MainLayout.Children.Add(HomeDeviceListView, Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return listviewHeight;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return BelroTorConstants.ScreenWidth;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - listviewHeight - BottomHeight;
                }));
            }
            // Hides every search-mode view; only WithoutNavigationBar shows the overlay and Cancel
            // again.
            noNaviSearchBar.IsVisible = transBoxView.IsVisible = CancelBtn.IsVisible = false;
        }

        void WithoutNavigationBar()
        {
            // Search mode can be entered only from navigation-bar mode; a second tap before
            // returning is ignored.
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
            MainLayout.Children.Remove(searchBarLayout);
            NavigationPage.SetHasNavigationBar(this, false);
            // On iOS the list moves down by TopPadding to sit under the search row, for example at
            // y 65 with height parent.Height - 65 - BottomHeight. transBoxView is then re-added
            // after it, so the overlay stays above the list that HasNavigationBar re-added last.
            if (Device.RuntimePlatform == Device.iOS)
            {
                MainLayout.Children.Remove(HomeDeviceListView);
                MainLayout.Children.Add(HomeDeviceListView, Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return TopPadding + SearchBarHeight;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - TopPadding - SearchBarHeight - BottomHeight;
                }));
                MainLayout.Children.Remove(transBoxView);
                MainLayout.Children.Add(transBoxView, Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return TopPadding + 45;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - TopPadding - SearchBarHeight;
                }));
            }
            CancelBtn.IsVisible = transBoxView.IsVisible = true;
            // Copying into noNaviSearchBar raises TextChanged and re-runs the filter. An empty
            // searchBar leaves the search-mode text as it was.
            if (!String.IsNullOrEmpty(searchBar.Text))
            {
                noNaviSearchBar.Text = searchBar.Text;
            }
            
            if(Device.RuntimePlatform == Device.iOS)
            {
                // On iOS, focus is deferred to a later pass on the main thread with a 10 ms delay,
                // after the navigation bar change and re-layout above. The field is made visible
                // before focus is requested.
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

        public void OnRefresh()
        {
            // Clearing noNaviSearchBar text that was not empty raises TextChanged and resets the
            // filter before the fresh load starts.
            if(noNaviSearchBar != null){
                noNaviSearchBar.Text = "";
            }
			if (searchBar != null)
			{
				searchBar.Text = "";
			}
            // The spinner stays on until StopRefresh is called.
            HomeDeviceListView.IsRefreshing = true;
            viewModel.GetDevicesCommand.Execute(null);
		}

        public void StopRefresh()
        {
            HomeDeviceListView.StopRefresh();
        }
    }
}
