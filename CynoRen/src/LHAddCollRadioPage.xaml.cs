/*
 * Lists radio stations from one of three sources (ranking, category or local), chosen by a row of
 * three tabs, and lets the user play a station or toggle whether it is in the collection list.
 * Tapping a tab recolours the labels and underlines. The category and local tabs also open a
 * popup, and the id confirmed there goes to the view model's GetRadioCollData, which fills the
 * list through the bound DataSource. A collection change is sent to LHTellavioFmLibManager first.
 * The shared CollRadioDatas list is edited and cached only when that call succeeds; on error it is
 * reloaded from the manager instead.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHAddCollRadioPage : LHBaseFmPage
    {
        /// <summary>
        /// Also the page's BindingContext, so the list's "DataSource" binding and every cell
        /// binding resolve against it and the items it supplies.
        /// </summary>
        private LHAddCollRadioPageViewModel viewModel;
        public LHBaseListView ColListView;

        /// <summary>
        /// Tab state: after any tab handler runs, exactly one of these labels is blue and only its
        /// matching line is visible.
        /// </summary>
        private LHLabel radioLabel;
        private LHLabel cateLabel;
        private LHLabel localLabel;

        private BoxView radioLine;
        private BoxView cateLine;
        private BoxView localLine;

        /// <summary>
        /// Height of the tab row and of each tab label. It is also the y offset of the cover strip
        /// (42) and of the list (42 + 5 = 47).
        /// </summary>
        private double SelectHeight = 42;

        /// <summary>
        /// Ids last confirmed in the category and local popups, where -1 means none; each is handed
        /// back to its popup as the preselection. Confirming in one popup resets the other to -1,
        /// so only the tab confirmed last keeps a preselected id.
        /// </summary>
        private long preSelectCateId = -1;
        private long preSelectLocalId = -1;


        public LHAddCollRadioPage(LHDeviceBase device, LHFmStaus status) : base(device,
            status)
        {
            InitializeComponent();

            // The view model must exist as BindingContext before BuildSubView, because the list
            // created there binds to its DataSource.
            BindingContext = viewModel = new LHAddCollRadioPageViewModel(this, device, status);
            Title = LHDeviceResources.Fm_Add_Coll;

            BuildSubView();
        }


        /// <summary>
        /// Calls the ranking handler directly, with null event args. Each time the page appears,
        /// including on return from the search page, the ranking tab is highlighted and the ranking
        /// list reloaded. The remembered popup ids are kept.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            RadioTapOnTapped(this, null);
        }


        /// <summary>
        /// After the base refresh, the view model rebuilds its collect data so each cell's collect
        /// icon and IsCollect flag match the current collection.
        /// </summary>
        protected override void UpdateFmInfo()
        {
            base.UpdateFmInfo();
            viewModel.UpdateCollData();
        }


        private void BuildSubView()
        {
            // Search toolbar button: it pushes a search page, and the callback given to that page
            // pops it again.
            var button = new LHBaseRootToolBarItem()
            {
                IconName = "fm_search1.png",
            };
            button.ClickAction = () =>
            {
                LHRadioSearchPage page = new LHRadioSearchPage(FmDevice, FmStatus, () =>
                {
                    Navigation.PopAsync();
                });
                Navigation.PushAsync(page);
            };
            BarItems.Add(button);

            ColListView = new LHBaseListView()
            {
                CellHeight = "85",
                NoShowEmptyList = true,
            };

            ColListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("DataSource"));
            ColListView.ItemSelected += OnItemSelected;

            // Each cell binds to one list item. RadioId becomes Identify, the string key
            // CollOnClicked matches against. IsCollect becomes Selectable, which decides between
            // adding and removing.
            var itemTemplate = new DataTemplate(() =>
            {
                var pcell = new LHFmPlayCell()
                {
                    Height = 85,
                    HasBackground = false,
                };

                pcell.SetBinding(LHFmPlayCell.IconProperty, "RadioIcon");
                pcell.SetBinding(LHFmPlayCell.TitleProperty, "Title");
                pcell.SetBinding(LHFmPlayCell.ActionIconProperty, "CollectIcon");
                pcell.SetBinding(LHFmPlayCell.PlayStateProperty, "PlayState");

                pcell.SetBinding(LHFmPlayCell.IdentifyProperty, "RadioId");
                pcell.SetBinding(LHFmPlayCell.SelectableProperty, "IsCollect");
                pcell.HeightScale = 1.5f;
                pcell.Clicked += CollOnClicked;
                return pcell;
            });

            ColListView.ItemTemplate = itemTemplate;

            // Vertical stack inside the relative layout: the tab row at y 0, a 5-unit image strip
            // below it, then the list. The list height leaves 60 units free at the bottom; on a
            // 700-unit parent it is 700 - 42 - 5 - 60 = 593.
            MainRelaLy.Children.Add(GetCateSL(),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return SelectHeight; }));

            Image coverImage = new Image()
            {
                HeightRequest = 5,
                WidthRequest = BelroTorConstants.ScreenWidth,
                Aspect = Aspect.Fill,
                Source =
                    LHFetchImageFIle.FetchImageFromFile("suolvepin.png")
            };
            MainRelaLy.Children.Add(coverImage,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return SelectHeight; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return 5; }));


            MainRelaLy.Children.Add(ColListView,
                Constraint.RelativeToParent((parent) => { return 0; }),
                Constraint.RelativeToParent((parent) => { return SelectHeight + 5; }),
                Constraint.RelativeToParent((parent) => { return parent.Width; }),
                Constraint.RelativeToParent((parent) => { return parent.Height - SelectHeight - 5 - 60; }));
        }


        /// <summary>
        /// Toggles the tapped station in the collection. It reads the cell's Selectable flag (bound
        /// to IsCollect) and Identify key (bound to RadioId) from the event args.
        /// </summary>
        private async void CollOnClicked(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            var cell = selectedItemChangedEventArgs.SelectedItem as LHTextActionCell;

            //看看是不是已经收藏，如果已经收藏，就取消收藏，如果没有收藏就进行收藏
            var findIndex = viewModel.RadioItemDatas.FindIndex((o) => { return o.RadioId.ToString() == cell.Identify; });

            // Not collected yet, so this is the add path. The station must be in the currently
            // shown list, looked up by matching RadioId as a string; if it isn't found, nothing
            // happens.
            if (!cell.Selectable)
            {
                if (findIndex >= 0)
                {
                    // Collection is capped at 20: with 20 or more entries, a failure tip is
                    // awaited and no request is sent.
                    if (CollRadioDatas.Count >= 20)
                    {
                        await
                            LHTips.instance.ShowFailed(LHDeviceResources.Fm_Coll_Over, 2, true);
                    }
                    else
                    {
                        var radio = viewModel.RadioItemDatas[findIndex];
                        // The local list and the cache change only after the manager reports
                        // success (null error).
                        LHTellavioFmLibManager.Instance.AddCollRadio(FmDevice.did, radio,
                            (error) =>
                            {
                                if (error == null)
                                {
                                    // The station is captured before the async call, so a
                                    // reload of RadioItemDatas by a tab switch before the
                                    // callback runs does not change which station is saved.
                                    CollRadioDatas.Add(radio);
                                    viewModel.UpdateCollData();
                                    LHFmRadioCache.SaveCollList(CollRadioDatas);
                                }
                                else
                                {
                                    // On failure, the whole collection is re-fetched from the
                                    // manager and replaces the local list, then cell data is
                                    // refreshed.
                                    LHTellavioFmLibManager.Instance.GetCollRadios(FmDevice.did, (rst) =>
                                    {
                                        CollRadioDatas = rst;
                                        viewModel.UpdateCollData();
                                    });
                                }
                            });
                    }
                }
               
            }
            else
            {
                // Already collected, so this is the remove path. The key is looked up in
                // CollRadioDatas rather than the shown list; if it is absent, no request is made.
                var collIndex =
                    CollRadioDatas.FindIndex(
                        (o) => { return o.RadioId.ToString() == cell.Identify; });
                if (collIndex >= 0)
                {
                    LHTellavioFmLibManager.Instance.RemoveCollRadio(FmDevice.did, cell.Identify, (error) =>
                    {
                        if (error == null)
                        {
                            // Removes the entry at the index found before the request was sent,
                            // then refreshes the cells and writes the shortened list to the cache.
                            CollRadioDatas.RemoveAt(collIndex);
                            viewModel.UpdateCollData();
                            LHFmRadioCache.SaveCollList(CollRadioDatas);
                        }
                        else
                        {
                            // Same error recovery as the add path: reload the collection from the
                            // manager and refresh.
                            LHTellavioFmLibManager.Instance.GetCollRadios(FmDevice.did, (rst) =>
                            {
                                CollRadioDatas = rst;
                                viewModel.UpdateCollData();
                            });
                        }
                    });
                }
            }
        }


        /// <summary>
        /// Underline marker for a tab: a 28 x 3 blue bar, hidden at first. The tab handlers switch
        /// its visibility to mark the active tab.
        /// </summary>
        private BoxView GenSepline()
        {
            var line = new BoxView()
            {
                Color = BelroTorConstants.BackgroundBlueColor,
                HeightRequest = 3,
                WidthRequest = 28,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.Center,
                IsVisible = false
            };
            return line;
        }


        /// <summary>
        /// Builds the three-tab row. Each label is one third of the screen width minus 40, which
        /// matches the row's 20-unit padding on each side; a 400-unit screen gives 120 per tab. The
        /// ranking label starts blue, matching the tab OnAppearing selects.
        /// </summary>
        private StackLayout GetCateSL()
        {
            radioLabel = new LHLabel()
            {
                WidthRequest = (BelroTorConstants.ScreenWidth - 40) / 3,
                HeightRequest = SelectHeight,
                Text = LHDeviceResources.Fm_Rank,
                TextColor = BelroTorConstants.BackgroundBlueColor,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            radioLine = GenSepline();

            var radioSL = new StackLayout()
            {
                Spacing = 0,
                HorizontalOptions = LayoutOptions.Center,
                Children =
                {
                    radioLabel,
                    radioLine
                }
            };

            cateLabel = new LHLabel()
            {
                WidthRequest = (BelroTorConstants.ScreenWidth - 40) / 3,
                HeightRequest = SelectHeight,
                Text = LHDeviceResources.Fm_Network,
                TextColor = BelroTorConstants.LHHardBlackColor,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            cateLine = GenSepline();

            var cateSL = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 0,
                Children =
                {
                    cateLabel,
                    cateLine
                }
            };

            localLabel = new LHLabel()
            {
                TextColor = BelroTorConstants.LHHardBlackColor,
                HeightRequest = SelectHeight,
                WidthRequest = (BelroTorConstants.ScreenWidth - 40) / 3,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,

                Text = LHDeviceResources.Fm_Local
            };
            localLine = GenSepline();

            var localSL = new StackLayout()
            {
                Spacing = 0,
                Children =
                {
                    localLabel,
                    localLine
                },
                WidthRequest = (BelroTorConstants.ScreenWidth - 40) / 3
            };

            // Taps are attached to each tab's stack layout, so tapping either the label or the
            // space of its line selects the tab.
            var radioOnTapped = new TapGestureRecognizer();
            radioOnTapped.Tapped += RadioTapOnTapped;

            var cateOnTapped = new TapGestureRecognizer();
            cateOnTapped.Tapped += CateTapOnTapped;

            var localOnTapped = new TapGestureRecognizer();
            localOnTapped.Tapped += LocalTapOnTapped;

            radioSL.GestureRecognizers.Add(radioOnTapped);
            cateSL.GestureRecognizers.Add(cateOnTapped);
            localSL.GestureRecognizers.Add(localOnTapped);

            return new StackLayout()
            {
                Padding = new Thickness(20, 0),
                Spacing = 0,
                Children =
                {
                    radioSL,
                    cateSL,
                    localSL
                },
                Orientation = StackOrientation.Horizontal
            };
        }


        /// <summary>
        /// Local tab: highlights itself and opens the selection popup for local radio, preselecting
        /// the last confirmed local id.
        /// </summary>
        private void LocalTapOnTapped(object sender, EventArgs eventArgs)
        {
            localLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            localLine.IsVisible = true;
            cateLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            cateLine.IsVisible = false;
            radioLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            radioLine.IsVisible = false;

            // Platform-dependent top offset: 55 on Android, 44 elsewhere. The popup's second
            // argument is therefore 99 on Android and 88 otherwise.
            double topInsert = Device.RuntimePlatform == Device.Android ? 55 : 44;

            new LHFmSelectRadioPopup(380, 44 + topInsert, TellavioFmReqType.LocalRadio, preSelectLocalId)
            {
                // Runs only on confirm. It loads that selection's stations, remembers the id for
                // next time and clears the category preselection.
                Confirm = (type, id) =>
                {
                    viewModel.GetRadioCollData(type, id);
                    preSelectCateId = -1;
                    preSelectLocalId = id;
                }
            }.Show();
        }


        /// <summary>
        /// Category tab: same flow as the local tab, but with the category request type, 280 as the
        /// first popup argument and its own remembered id.
        /// </summary>
        private void CateTapOnTapped(object sender, EventArgs eventArgs)
        {
            cateLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            cateLine.IsVisible = true;
            radioLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            radioLine.IsVisible = false;
            localLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            localLine.IsVisible = false;

            double topInsert = Device.RuntimePlatform == Device.Android ? 55 : 44;

            new LHFmSelectRadioPopup(280, 44 + topInsert, TellavioFmReqType.CategoryRadio, preSelectCateId)
            {
                Confirm = (type, id) =>
                {
                    // Loads the confirmed category and swaps the remembered ids, so the local
                    // preselection is cleared.
                    viewModel.GetRadioCollData(type, id);
                    preSelectLocalId = -1;
                    preSelectCateId = id;
                }
            }.Show();
        }


        /// <summary>
        /// Ranking tab: no popup. It highlights itself and requests the ranking list with id 0.
        /// </summary>
        private void RadioTapOnTapped(object sender, EventArgs eventArgs)
        {
            radioLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            radioLine.IsVisible = true;
            cateLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            cateLine.IsVisible = false;
            localLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            localLine.IsVisible = false;

            viewModel.GetRadioCollData(TellavioFmReqType.RankRadio, 0);
        }


        /// <summary>
        /// Playing a row copies the item's icon, title, id and both stream URLs into the shared
        /// FmStatus. PlayFmRadio is called only after every field is set.
        /// </summary>
        private void OnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            var item = selectedItemChangedEventArgs.SelectedItem as LHRadioCollectionData;

            FmStatus.ImgUrl = item.RadioIcon;
            FmStatus.RadioName = item.Title;
            FmStatus.FmId = item.RadioId;
            FmStatus.FmRate24Url = item.RadioRate24Url;
            FmStatus.FmRate64Url = item.RadioRate64Url;

            PlayFmRadio();
        }
    }
}
