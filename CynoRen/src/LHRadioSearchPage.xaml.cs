/*
 * Runs an FM radio search page whose header is built in code inside MainRelaLy: a search bar, a
 * cancel label and a thin shadow image. Below the header, ChangeContent swaps between the
 * search-history list and the results list. Both lists bind to the view model set as
 * BindingContext, through its SearchHistory and SearchRadios properties. Picking a history entry
 * fills the bar and runs the search, and picking a result copies that station into FmStatus and
 * plays it. A result's collect icon adds or removes the station in CollRadioDatas through
 * LHTellavioFmLibManager, then refreshes the results and saves the list to LHFmRadioCache.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHRadioSearchPage : LHBaseFmPage
    {
        /// <summary>
        /// Shown below the header while the search bar has focus; its rows come from the view
        /// model's SearchHistory.
        /// </summary>
        private LHBaseListView historyListView;
        /// <summary>
        /// Shown below the header after a search; its rows come from SearchRadios, and its
        /// pull-to-refresh spinner is driven by Refreshing.
        /// </summary>
        private LHBaseListView searchRadioListView;

        private LHRadioSearchPageViewModel viewModel;

        LHSearchBar radioSearchBar;
        StackLayout searchSl;

        /// <summary>
        /// Header height used by every vertical offset on the page; the bar and cancel label are 10
        /// shorter (35), leaving room above the shadow.
        /// </summary>
        private double SearchBarHeight = 45;
        private double ShadowHeight = 5;

        private double TopPadding
        {
            get
            {
                // Adds 20 of top inset on platforms other than Android, so every header and list
                // offset shifts down by 20 there.
                return Device.RuntimePlatform == "Android" ? 0 : 20;
            }
        }

        /// <summary>
        /// Optional callback run when the page is left by the back button, or by the cancel label
        /// on Android.
        /// </summary>
        private Action popAction;

        public LHRadioSearchPage(LHDeviceBase device, LHFmStaus status, Action action = null) : base(device, status)
        {
            InitializeComponent();

            popAction = action;

            // Outside Android the navigation bar is hidden from construction; OnAppearing hides it
            // again on every platform.
            if (!Device.RuntimePlatform.Equals("Android"))
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }

            // The view model receives this page, the device and the status, and becomes the
            // binding source for both lists.
            BindingContext = viewModel = new LHRadioSearchPageViewModel(this, device, status);

            BuildSubView();
        }

        /// <summary>
        /// Public so code holding this page can turn the results list's refresh indicator on or
        /// off.
        /// </summary>
        public void Refreshing(bool isRefresh)
        {
            if (isRefresh)
                searchRadioListView.IsRefreshing = true;
            else
                searchRadioListView.IsRefreshing = false;
        }

        /// <summary>
        /// Returning true keeps Xamarin.Forms from popping the page itself, so leaving it relies on
        /// popAction.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            popAction?.Invoke();

            return true;
        }

        private void BuildSubView()
        {
            radioSearchBar = new LHSearchBar
            {
                Placeholder = LHDeviceResources.Fm_Input_PlaceHolder,
                EditTextBakColor = BelroTorConstants.BackgroundGrayColor,
                BackgroundColor = Color.Transparent,
                HeightRequest = SearchBarHeight - 10,
                WidthRequest = BelroTorConstants.ScreenWidth - 80,
            };
            radioSearchBar.SearchButtonPressed += OnSearchButtonPressed;
            LHLabel cancelLabel = new LHLabel
            {
                Text = LHDeviceResources.Fm_Cancel,
                WidthRequest = 50,
                HeightRequest = SearchBarHeight - 10,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            TapGestureRecognizer cancelTap = new TapGestureRecognizer();
            // Cancel restores the navigation bar before leaving; Android also runs popAction, and
            // PopAsync then runs on every platform.
            cancelTap.Tapped += (s, e) =>
            {
                NavigationPage.SetHasNavigationBar(this, true);


                if (Device.RuntimePlatform == "Android")
                {
                    popAction?.Invoke();
                }

                Navigation.PopAsync();
            };
            cancelLabel.GestureRecognizers.Add(cancelTap);

            historyListView = new LHBaseListView();
            historyListView.SetBinding(ListView.ItemsSourceProperty, "SearchHistory");
            historyListView.ItemSelected += HistoryListViewOnItemSelected;

            DataTemplate historyListTemplate = new DataTemplate(() =>
            {
                LHTextActionCell cell = new LHTextActionCell();
                cell.SetBinding(LHTextActionCell.IconProperty, "Icon");
                cell.SetBinding(LHTextActionCell.TitleProperty, "Name");
                cell.SetBinding(LHTextActionCell.ActionIconProperty, "CancelIcon");
                // Each generated history cell's action icon deletes that entry by its title, which
                // is bound to the history item's Name.
                cell.Clicked += DeleteSearchOnClicked;
                return cell;
            });

            historyListView.ItemTemplate = historyListTemplate;

            // CellHeight "85" matches the 85 row height set on each generated radio cell.
            searchRadioListView = new LHBaseListView
            {
                CellHeight = "85"
            };

            searchRadioListView.SetBinding(ListView.ItemsSourceProperty, "SearchRadios");
            searchRadioListView.ItemSelected += SearchRadioListViewOnItemSelected;

            DataTemplate radioListTemplate = new DataTemplate(() =>
            {
                LHFmPlayCell cell = new LHFmPlayCell();
                cell.Height = 85;
                cell.HasBackground = false;
                cell.SetBinding(LHFmPlayCell.IconProperty, "RadioIcon");
                cell.SetBinding(LHFmPlayCell.TitleProperty, "Title");
                // CollectIcon drives the action icon and IsCollect the Selectable flag, which
                // CollOnClicked reads to choose between add and remove.
                cell.SetBinding(LHFmPlayCell.ActionIconProperty, "CollectIcon");
                cell.SetBinding(LHFmPlayCell.PlayStateProperty, "PlayState");
                // RadioId becomes the cell's Identify, the string key used to find the station in
                // CurrentRadios and CollRadioDatas.
                cell.SetBinding(LHFmPlayCell.IdentifyProperty, "RadioId");
                cell.SetBinding(LHFmPlayCell.SelectableProperty, "IsCollect");

                cell.HeightScale = 1.5d;

                cell.Clicked += CollOnClicked;

                return cell;
            });
            searchRadioListView.ItemTemplate = radioListTemplate;

            // Search bar placement: x 15, y 5 + TopPadding, width parent.Width - 70. On a 375-wide
            // iOS page it spans 15 to 320 at y 25.
            MainRelaLy.Children.Add(radioSearchBar, Constraint.RelativeToParent((parent) =>
            {
                return 15;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 5 + TopPadding;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 70;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight - 10;
            }));

            // The cancel label fills the last 50 units (325 to 375 on a 375-wide page), leaving a
            // 5-unit gap after the search bar.
            MainRelaLy.Children.Add(cancelLabel, Constraint.RelativeToParent((parent) =>
            {
                return parent.Width - 50;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 5 + TopPadding;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 50;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight - 10;
            }));

            Image grayShadowImage = new Image();
            grayShadowImage.HeightRequest = ShadowHeight;
            grayShadowImage.WidthRequest = BelroTorConstants.ScreenWidth;
            grayShadowImage.Aspect = Aspect.Fill;
            grayShadowImage.Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile("suolvepin.png");

            // The shadow sits directly under the header at SearchBarHeight + TopPadding: y 65 on
            // iOS, 45 on Android.
            MainRelaLy.Children.Add(grayShadowImage, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return SearchBarHeight + TopPadding;
            }), Constraint.RelativeToParent((parent) =>
            {
                return parent.Width;
            }), Constraint.RelativeToParent((parent) =>
            {
                return ShadowHeight;
            }));

            // Each focus of the bar switches the area below the header to the history list.
            radioSearchBar.Focused += (s, e) =>
            {
                ChangeContent();
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            NavigationPage.SetHasNavigationBar(this, false);
            // Focusing the bar raises the Focused handler added in BuildSubView, so the page opens
            // showing the history list.
            radioSearchBar.Focus();
        }

        private void OnSearchButtonPressed(object sender, EventArgs eventArgs)
        {
            // Shows the results list before the search starts, so results appear where the history
            // list was.
            ChangeContent(false);

            viewModel.SearchRadiosWithKey(radioSearchBar.Text);
        }

        /// <summary>
        /// With true (the default), the results list is removed, history is reloaded and the
        /// history list is added; with false, the history list is removed and the results list is
        /// added. Both fill from SearchBarHeight + TopPadding + ShadowHeight to the bottom, e.g. y
        /// 70 and height parent.Height - 70 on iOS.
        /// </summary>
        private void ChangeContent(bool hasHistory = true)
        {
            if (hasHistory)
            {
                MainRelaLy.Children.Remove(searchRadioListView);
                viewModel.UpdateSearchHistory();
                MainRelaLy.Children.Add(historyListView, Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return SearchBarHeight + TopPadding + ShadowHeight;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - SearchBarHeight - TopPadding - ShadowHeight;
                }));
            }
            else
            {
                MainRelaLy.Children.Remove(historyListView);
                MainRelaLy.Children.Add(searchRadioListView, Constraint.RelativeToParent((parent) =>
                {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return SearchBarHeight + TopPadding + ShadowHeight;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height - SearchBarHeight - TopPadding - ShadowHeight;
                }));
            }
        }

        private async void CollOnClicked(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            LHTextActionCell item = selectedItemChangedEventArgs.SelectedItem as LHTextActionCell;
            // Looks up the tapped station among the current search results by comparing its
            // RadioId, as a string, with the cell's Identify.
            var idx = viewModel.CurrentRadios.FindIndex(o => o.RadioId.ToString().Equals(item.Identify));

            // A cell that is not Selectable is not yet collected, so this branch adds it;
            // otherwise the else branch removes it.
            if (!item.Selectable)
            {
                if (idx >= 0)
                {
                    if (CollRadioDatas.Count >= 20)
                    {
                        await LHTips.instance.ShowFailed(LHDeviceResources.Fm_Coll_Over);//提示收藏台数已达20个上限
                    }
                    else
                    {
                        // The local list and cache change only inside the callback and only when
                        // error is null, so a failed request leaves them untouched.
                        LHTellavioFmLibManager.Instance.AddCollRadio(FmDevice.did, viewModel.CurrentRadios[idx], error =>
                        {
                            if (error == null)
                            {
                                CollRadioDatas.Add(viewModel.CurrentRadios[idx]);
                                viewModel.UpdateSearchData();
                                LHFmRadioCache.SaveCollList(CollRadioDatas);
                            }
                        });
                    }
                }
            }
            else
            {
                // Removal only goes ahead when the station is already in CollRadioDatas; the index
                // found here is the one removed inside the callback.
                var index = CollRadioDatas.FindIndex(o => o.RadioId.ToString().Equals(item.Identify));
                if (index >= 0)
                {
                    LHTellavioFmLibManager.Instance.RemoveCollRadio(FmDevice.did, item.Identify, error =>
                    {
                        if (error == null)
                        {
                            CollRadioDatas.RemoveAt(index);
                            viewModel.UpdateSearchData();
                            LHFmRadioCache.SaveCollList(CollRadioDatas);
                        }
                    });
                }
            }
        }

        private void SearchRadioListViewOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            LHRadioCollectionData item = selectedItemChangedEventArgs.SelectedItem as LHRadioCollectionData;
            // Copies the chosen station's icon, name, id and both stream URLs (24 and 64) into
            // FmStatus before PlayFmRadio runs.
            FmStatus.ImgUrl = item.RadioIcon;
            FmStatus.RadioName = item.Title;
            FmStatus.FmId = item.RadioId;

            FmStatus.FmRate24Url = item.RadioRate24Url;
            FmStatus.FmRate64Url = item.RadioRate64Url;

            // Refreshes the search data before playback starts.
            viewModel.UpdateSearchData();
            PlayFmRadio();
        }

        private void DeleteSearchOnClicked(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            LHTextActionCell item = selectedItemChangedEventArgs.SelectedItem as LHTextActionCell;
            // Deletes the history entry whose name matches the tapped cell's title.
            viewModel.DeleteSearchHistory(item.Title);
        }

        private void HistoryListViewOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            LHSearchHistory item = selectedItemChangedEventArgs.SelectedItem as LHSearchHistory;
            // Puts the history term in the bar, then searches with it directly instead of waiting
            // for the search button.
            radioSearchBar.Text = item.Name;
            if (Device.RuntimePlatform == "iOS")
                radioSearchBar.textFieldChanged?.Invoke(item.Name);
            viewModel.SearchRadiosWithKey(item.Name);
            // Here the search starts before the list swap, the reverse of OnSearchButtonPressed.
            ChangeContent(false);
        }

    }
}
