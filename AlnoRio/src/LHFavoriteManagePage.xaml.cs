/*
 * Lists the user's favorite panels, with pull-to-refresh and a toolbar button that opens
 * LHMainPage in add-favorite mode. That page calls OnRefresh when it finishes. Tapping a row or
 * its action button sets currPanel and opens a bottom menu with rename and delete. Each action
 * shows a loading tip and hands the work to the view model, which closes the tip. The constructor
 * does not fetch; the view model fills the list from the local cache.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHFavoriteManagePage : LHBaseRootPage
    {
        LHFavoriteManageViewModel viewModel;
        LHBottomPopMenu popMenu;
        /// <summary>
        /// Set by Handle_Clicked and read later by the rename and delete actions. A later click
        /// changes which panel a pending action targets.
        /// </summary>
        public LHFavoritePanelInfo currPanel;

        public LHFavoriteManagePage()
        {
            InitializeComponent();
            if (Device.RuntimePlatform == Device.iOS)
            {
                FavoriteListView.HeightRequest = LHAppConstants.ScreenHeight - 64;
            }
            else
            {
                Content = FavoriteListView;
            }
            BindingContext = viewModel = new LHFavoriteManageViewModel(this);
            FavoriteListView.RefreshAction = OnRefresh;
            FavoriteListView.CanPullToRefresh = true;

            var addBarItem = new LHBaseRootToolBarItem();
            addBarItem.IconName = "dh_add.png";
            addBarItem.ClickAction = AddFavorite;
            addBarItem.ItemColor = BelroTorConstants.BackgroundBlueColor;
            BarItems.Add(addBarItem);
        }

        public void OnRefresh()
        {
            FavoriteListView.IsRefreshing = true;
            viewModel.Refresh();
        }

        public void StopRefresh()
        {
            FavoriteListView.StopRefresh();
        }

        void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
        {
            // For an action cell, the panel is looked up in the local cache by matching panelId to
            // the cell's Identify. Otherwise the selected list item is used.
            if (sender is LHTextActionCell cell)
            {
                List<LHFavoritePanelInfo> infos = LHFavoritePanelInfo.FetchFacoritePanelInfoCache();
                currPanel = infos.Find(obj => obj.panelId == cell.Identify);
            } else {
                currPanel = (LHFavoritePanelInfo)e.SelectedItem;
            }

            List<LHBottomPopDataSource> datasource = new List<LHBottomPopDataSource>();
            var renameData = new LHBottomPopDataSource();
            renameData.Title = BelroTorLangCode.Instance.rename;
            renameData.IconName = "peizhi_ed.png";
            renameData.ClickAction = async () =>
            {
                await popMenu.Close();
                // The input dialog is prefilled with the current name, and its result is passed to
                // RenameFavoritePanel.
                await LHTipsWithAction.instance.ShowTipsWithInput(BelroTorLangCode.Instance.rename, currPanel.name, RenameFavoritePanel, null, null, null, currPanel.name);
            };
            datasource.Add(renameData);

            var deleteData = new LHBottomPopDataSource();
            deleteData.Title = BelroTorLangCode.Instance.delete;
            deleteData.IconName = "peizhi_del.png";
            deleteData.ClickAction = async () =>
            {
                await popMenu.Close();
                DeleteFavoritePanel();
            };
            datasource.Add(deleteData);
            popMenu = new LHBottomPopMenu(currPanel.name, datasource);
            popMenu.Show();
        }
        private void AddFavorite()
        {
            var newFavoritePage = new LHMainPage(isAddFavorite: true);
            newFavoritePage.CompleteAddFavoriteAction = OnRefresh;
            Navigation.PushAsync(newFavoritePage);
        }

        async void RenameFavoritePanel(string newName)
        {
            // An unchanged or blank name returns before the loading tip is shown, so no tip is
            // left open.
            if (currPanel.name.Equals(newName) || String.IsNullOrWhiteSpace(newName))
                return;
            await LHTips.instance.ShowLoading();
            // The view model closes the loading tip on every path, including a blank panel id.
            await viewModel.Rename(currPanel?.panelId, newName);
        }

        async void DeleteFavoritePanel()
        {
            await LHTips.instance.ShowLoading();
            await viewModel.Delete(currPanel?.panelId);
        }
    }
}
