/*
 * Backs LHFavoriteManagePage with the favorite-panel list. The constructor fills the list from the
 * per-user local cache, so rows appear before any network call. Refresh, and successful rename or
 * delete, all follow the same path: fetch panels from the server, save them to the cache, read the
 * cache back, rank the rows and replace the collection. Rename and Delete also close the loading
 * tip the page opened.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmHelpers;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using System;
using static BelroTor.LHTipsContent;

namespace AlnoRio
{
    public class LHFavoriteManageViewModel : LHViewModelBase
    {
        LHFavoriteManagePage favoriteManagePage;
        public ObservableRangeCollection<LHFavoritePanelInfo> FavoriteList { get; set; }

        public LHFavoriteManageViewModel(LHFavoriteManagePage page)
            : base(page)
        {
            favoriteManagePage = page;
            Title = PrisalinResources.Favourite_Manage;

            FavoriteList = new ObservableRangeCollection<LHFavoritePanelInfo>();

            // Returns an empty list when nothing has been cached yet.
            List<LHFavoritePanelInfo> datalist = LHFavoritePanelInfo.FetchFacoritePanelInfoCache();
            SetCellRankByBaseDataList(datalist);
            FavoriteList.AddRange(datalist);
        }

        public void Refresh()
        {
            LHFavoriteBlockManager.FetchFavoritePanelInfos((panelInfos, err)=> 
            {
                if (err == null)
                {
                    // The list is written to the cache, then read back. The screen therefore shows
                    // exactly what was stored.
                    LHFavoritePanelInfo.SetFavoritePanelInfo(panelInfos);
                    List<LHFavoritePanelInfo> datalist = LHFavoritePanelInfo.FetchFacoritePanelInfoCache();
                    SetCellRankByBaseDataList(datalist);
                    FavoriteList.ReplaceRange(datalist);
                }
                // Runs whether or not the fetch failed, so the spinner always stops.
                favoriteManagePage.StopRefresh();
            });
        }
        
        public async Task Rename(string panelId, string newName)
        {
            if (String.IsNullOrWhiteSpace(panelId) || String.IsNullOrWhiteSpace(newName))
            {
                await LHTips.instance.OnClose();
                return;
            }
            // The update endpoint takes the name and the blocks together. Renaming therefore
            // resends the panel's cached blocks with the new name.
            List<LHServiceBlock> blocks = LHBlockCache.FetchBlocksCache(panelId);
            LHFavoriteBlockManager.UpdateFavoriteBlock(newName, panelId, blocks, async (obj) =>
            {
                // On success a fresh panel list is requested. The OnClose below runs right after
                // starting that fetch, without waiting for it. The inner OnClose runs again when
                // the fetch answers.
                if (obj)
                {
                    LHFavoriteBlockManager.FetchFavoritePanelInfos(async (panelInfos, err) =>
                    {
                        if (err == null)
                        {
                            LHFavoritePanelInfo.SetFavoritePanelInfo(panelInfos);
                            List<LHFavoritePanelInfo> datalist = LHFavoritePanelInfo.FetchFacoritePanelInfoCache();
                            SetCellRankByBaseDataList(datalist);
                            FavoriteList.ReplaceRange(datalist);
                        }
                        await LHTips.instance.OnClose();
                    });   
                }
                await LHTips.instance.OnClose();
            });
        }

        public async Task Delete(string panelId)
        {
            // A blank id closes the page's loading tip and sends nothing.
            if (String.IsNullOrWhiteSpace(panelId)){
                await LHTips.instance.OnClose();
                return;
            }
            // Follows the same success, refetch and close pattern as Rename.
            LHFavoriteBlockManager.DeleteFavoriteBlock(panelId, async (obj) =>
            {
                if (obj)
                {
                    LHFavoriteBlockManager.FetchFavoritePanelInfos(async (panelInfos, err) =>
                    {
                        if (err == null)
                        {
                            LHFavoritePanelInfo.SetFavoritePanelInfo(panelInfos);
                            List<LHFavoritePanelInfo> datalist = LHFavoritePanelInfo.FetchFacoritePanelInfoCache();
                            SetCellRankByBaseDataList(datalist);
                            FavoriteList.ReplaceRange(datalist);
                        }
                        await LHTips.instance.OnClose();
                    });
                }
                await LHTips.instance.OnClose();
            });
        }
    }
}
