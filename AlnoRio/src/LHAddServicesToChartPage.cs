/*
 * Lets the user pick services for a chart, building on the favourites selection page, and keeps a
 * small per-user cache of favourite-panel settings. The page adds a Confirm bar at the bottom that
 * runs OnDone. OnDone needs at least two selected blocks, then collects the matching services from
 * the caller's list and the view model's new services. If the page was opened with existing blocks
 * it goes back and hands the list to UpdateChartAction; otherwise it opens a chart edit page that
 * saves through AddNewChartAction. LHFavoriteCache writes three values under a path keyed by the
 * current user id, and returns them only when the stored user id matches.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using System.Dynamic;
using LorlaRia;

namespace AlnoRio
{
    public class LHAddServicesToChartPage : LHAddServicesToFavouritePage
    {
        /// <summary>
        /// Called after a new chart is created, either by CreateServiceCall or as the save callback
        /// handed to the chart edit page.
        /// </summary>
        public Action AddNewChartAction;
        /// <summary>
        /// Receives the selected services when the page was opened with existing blocks.
        /// </summary>
        public Action<List<LHBaseService>> UpdateChartAction;

        /// <summary>
        /// Services supplied by the caller; OnDone keeps only those whose ServiceId appears among
        /// the view model's current blocks.
        /// </summary>
        List<LHBaseService> services;

        StackLayout botLayout;
        /// <summary>
        /// Chooses between the update path and the create path in OnDone.
        /// </summary>
        bool isUpdate;
        public LHAddServicesToChartPage(List<LHServiceBlock> blocks = null, List<LHBaseService> services = null) : base(true, null,blocks,50,true)
        {
            BuildSubViews();
            this.services = services;
            // Any non-null block list, even an empty one, puts the page into update mode.
            if (blocks != null) { isUpdate = true; }
            Title = BelroTorLangCode.Instance.add + PrisalinResources.More_Chart;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        void BuildSubViews()
        {
            // The bar is created once; later calls reuse it and only attach it again.
            if (botLayout == null)
            {
                botLayout = new StackLayout();
                botLayout.Orientation = StackOrientation.Horizontal;
                botLayout.Spacing = 0;
                botLayout.BackgroundColor = LHAppConstants.BackgroundBlueColor;
                botLayout.HeightRequest = 50;
                botLayout.VerticalOptions = LayoutOptions.EndAndExpand;

                TapGestureRecognizer botTouch = new TapGestureRecognizer();
                // A tap anywhere on the bar, not only on the label, runs OnDone.
                botTouch.Tapped += (object sender, EventArgs e) => OnDone();
                botLayout.GestureRecognizers.Add(botTouch);

                Label botlabel = new Label();
                botlabel.FontSize = 16;
                botlabel.TextColor = LHAppConstants.RectButTextColor;
                botlabel.Text = BelroTorLangCode.Instance.Confirm;
                botlabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
                botlabel.VerticalOptions = LayoutOptions.CenterAndExpand;
                botLayout.Children.Add(botlabel);
            }
            double tmpHeight = 0;
            // Removing the bar before adding it keeps it from being attached twice when
            // BuildSubViews runs again.
            if (MainLayout.Children.Contains(botLayout))
            {
                MainLayout.Children.Remove(botLayout);
            }
            // The bar spans the screen width and is 50 tall; with tmpHeight at 0 its top is the
            // parent height minus 50, e.g. 800 - 50 = 750, which pins it to the bottom.
            MainLayout.Children.Add(botLayout, Constraint.RelativeToParent((parent) =>
            {
                return 0;
            }), Constraint.RelativeToParent((parent) =>
            {
                return (parent.Height - 50) - tmpHeight;
            }), Constraint.RelativeToParent((parent) =>
            {
                return BelroTorConstants.ScreenWidth;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 50;

            }));
        }

        /// <summary>
        /// Runs the same two checks as OnDone, then builds a temporary chart from the view model's
        /// current services that match selected blocks and opens it in the chart web view.
        /// </summary>
        async void TappedPreviewAsync()
        {
            if (viewModel.currentAllBlocks == null || viewModel.currentAllBlocks.Count == 0)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_NoServiceTip);
                return;
            }
            if (viewModel.currentAllBlocks.Count < 2)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_LeastTwoTip);
                return;
            }
            LHServicesChart chartService = new LHServicesChart();
            chartService.ServiceName = PrisalinResources.More_Chart_Preview;
            chartService.SubServices = viewModel.currentServices.FindAll(obj => viewModel.currentAllBlocks.Exists(blk => blk.ServiceId == obj.ServiceId));
            var xaml = new LHChartWebViewPage(chartService.ServiceName);
            xaml.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(chartService.sType);
            xaml.SetServiceLogParams(chartService);
            await Navigation.PushAsync(xaml);
        }

        /// <summary>
        /// The loading tip is closed inside the callback. On success AddNewChartAction is notified
        /// and this page is popped; on error the error message is shown.
        /// </summary>
        async Task CreateServiceCall(string name, List<string> ids)
        {
            await LHTips.instance.ShowLoading();
            LHServicesChart.CreateServices(ids, name, async err =>
            {
                await LHTips.instance.OnClose();
                if (err == null)
                {
                    AddNewChartAction?.Invoke();
                    await Navigation.PopAsync();
                }
                else
                {
                    await LHTips.instance.ShowFailed(err.Message, 2, true);
                }
            });
        }

        public async void Handle_ButtonClicked(object sender, SelectedItemChangedEventArgs e)
        {
            LHEditServiceCell cell = sender as LHEditServiceCell;
            // A type of 1 removes the cell's block from the view model and 0 adds it; other values
            // do nothing.
            if (cell.EditBtnIconType == 1)
            {
                viewModel.RemoveCellClicked(cell.Identify);
            }
            else if (cell.EditBtnIconType == 0)
            {
                int currCount = viewModel.GetCurrentBlocksCount(cell.Identify);
                // When GetCurrentBlocksCount reports 6 or more, the add is refused. The cell is
                // flagged isLimit, its icon is reset to 0, RemoveCellClicked is called for it, the
                // cell is told to refresh, and the over-limit tip is shown.
                if (currCount >= 6)
                {
                    cell.EditBtnIconType = 0;
                    cell.isLimit = true;

                    viewModel.RemoveCellClicked(cell.Identify);
                    cell.RefreshAction?.Invoke();
                    await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_OverTip);

                    return;
                }
                else
                {
                    viewModel.AddCellClicked(cell.Identify);
                }
            }
        }

        public override async void OnDone()
        {
            // A chart needs at least two blocks; zero blocks and one block get separate tips.
            if (viewModel.currentAllBlocks == null || viewModel.currentAllBlocks.Count == 0)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_NoServiceTip);
                return;
            }
            if (viewModel.currentAllBlocks.Count < 2)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_LeastTwoTip);
                return;
            }

            // If services is null, the selection starts empty and is filled only from
            // newServiceList.
            List<LHBaseService> selectedServices = services?.FindAll(obj => viewModel.currentAllBlocks.Exists(blk => blk.ServiceId == obj.ServiceId));
            if (selectedServices == null)
            {
                selectedServices = new List<LHBaseService>();
            }

            // Adds selected services from newServiceList that are not already present. A ServiceId
            // found in both lists therefore appears once, as the caller's copy.
            foreach (var service in viewModel.newServiceList)
            {
                if (!selectedServices.Exists(obj => obj.ServiceId == service.ServiceId) && viewModel.currentAllBlocks.Exists(blk => blk.ServiceId == service.ServiceId))
                {
                    selectedServices.Add(service);
                }
            }

            if (isUpdate)
            {
                // Goes back first, then passes the selection to UpdateChartAction.
                OnBack();
                UpdateChartAction?.Invoke(selectedServices);
            }
            else
            {
                // The new chart is named with the preview resource text, and the edit page gets
                // AddNewChartAction as its save callback.
                LHChartEditPage page = new LHChartEditPage(new LHServicesChart() { ServiceName = PrisalinResources.More_Chart_Preview, SubServices = selectedServices }, true);
                page.SaveAction = AddNewChartAction;
                await Navigation.PushAsync(page);
            }


        }
    }

    /// <summary>
    /// Static helpers that store and read whether the favourite panel is used, plus its id and
    /// title, for the current user.
    /// </summary>
    public class LHFavoriteCache
    {
        public LHFavoriteCache()
        {
        }

        /// <summary>
        /// Keys of the stored dictionary; the user id is stored too, so reads can check it.
        /// </summary>
        static string UserId = "userId";
        static string IsFavoritePanel = "isFavoritePanel";
        static string FavoritePanelTitle = "favoritePanelTitle";
        static string FavoritePanelId = "favoritePanelId";

        public static void SetFavoriteCache(bool isFavoritePanel, string panelId, string panelTitle)
        {
            // The path contains the user id, so each user's values are kept under a separate path.
            var path = "/LHFavoriteCache/" + LHUser.instance.UserId + "/FavoriteCache";

            var dict = new Dictionary<string, object>();
            dict.Add(UserId, LHUser.instance.UserId);
            dict.Add(IsFavoritePanel, isFavoritePanel);
            dict.Add(FavoritePanelId, panelId);
            dict.Add(FavoritePanelTitle, panelTitle);

            LHStoreWithText.SaveText(path, dict);
        }

        public static Dictionary<string, object> LoadFavoriteCache()
        {
            var path = "/LHFavoriteCache/" + LHUser.instance.UserId + "/FavoriteCache";
            return LHStoreWithText.LoadText<Dictionary<string, object>>(path);
        }

        /// <summary>
        /// Returns false when nothing is stored, a key is missing, or the stored user id differs
        /// from the current one.
        /// </summary>
        public static bool GetIsFavoritePanel()
        {
            var dict = LoadFavoriteCache();
            if (dict != null && dict.ContainsKey(IsFavoritePanel) && dict.ContainsKey(UserId))
            {
                if (dict[UserId]?.ToString() == LHUser.instance.UserId)
                {
                    return (bool)dict[IsFavoritePanel];
                }
            }
            return false;
        }

        /// <summary>
        /// Returns "" when nothing matches; a stored null id comes back as null.
        /// </summary>
        public static string GetFavoritePanelId()
        {
            var dict = LoadFavoriteCache();
            if (dict != null && dict.ContainsKey(FavoritePanelId) && dict.ContainsKey(UserId))
            {
                if (dict[UserId]?.ToString() == LHUser.instance.UserId)
                {
                    return dict[FavoritePanelId]?.ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Uses the same matching rules as GetFavoritePanelId, but for the title.
        /// </summary>
        public static string GetFavoritePanelTitle()
        {
            var dict = LoadFavoriteCache();
            if (dict != null && dict.ContainsKey(FavoritePanelTitle) && dict.ContainsKey(UserId))
            {
                if (dict[UserId]?.ToString() == LHUser.instance.UserId)
                {
                    return dict[FavoritePanelTitle]?.ToString();
                }
            }
            return "";
        }
    }
}
