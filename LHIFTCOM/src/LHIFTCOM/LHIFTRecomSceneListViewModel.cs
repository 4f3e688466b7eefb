/*
 * Backs the recommended-scene list. On construction it loads the cached scenes off the UI thread
 * and shows them as one group titled Scene_Recom; when the cache yields nothing it fetches from
 * the server instead. FetchRecomSceneList refreshes from the server, stores the result in the
 * cache, replaces the displayed group, and ends the page's pull-to-refresh whatever the outcome.
 * FetchCurrentHomeDevices separately refreshes the device cache for the primary home.
 */
using System;
using BelroTor;
using MvvmHelpers;
using System.Threading.Tasks;
using LHAbstractLogic;
using System.Collections.Generic;

namespace LHIFTCOM
{
    public class LHIFTRecomSceneListViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHIFTVirtualRecomSceneList> RecomSceneList { get; set; }

        private LHIFTRecomSceneListPage recomListPage;

        public LHIFTRecomSceneListViewModel(LHIFTRecomSceneListPage page) : base(page)
        {

            Title = LHIFTResources.Scene;
            this.recomListPage = page;
            RecomSceneList = new ObservableRangeCollection<LHIFTVirtualRecomSceneList>();
            buildData();
        }

        private async void buildData()
        {
            // The task is created cold and started explicitly, so the cache read and grouping run
            // on the thread pool. The await resumes on the captured context before RecomSceneList
            // is touched.
            var loadCacheTask = new Task<LHIFTVirtualRecomSceneList>(() =>
            {
                var cacheList = LHIFTSceneCache.GetRecomSceneListCache();
                SetCellRankByBaseDataList(cacheList);
                var firstArr = new LHIFTVirtualRecomSceneList(LHIFTResources.Scene_Recom);
                firstArr.AddRange(cacheList);
                return firstArr;
            });
            loadCacheTask.Start();
            var cache = await loadCacheTask;
            // The check is on the built group's count, so a cache holding 0 scenes triggers the
            // network fetch instead of showing an empty section.
            if (cache == null || cache.Count == 0)
            {
                FetchRecomSceneList();
            }
            else
            {
                RecomSceneList?.Clear();
                RecomSceneList?.Add(cache);
            }
        }

        public void FetchRecomSceneList()
        {
            LHIFTSceneRequestManager.FetchRecomSceneListForUI(async(recomSceneList,error) => 
            {

                recomListPage.StopRefresh();
                if (error == null)
                {
                    LHIFTSceneCache.SetRecomSceneListCache(recomSceneList);
                    RecomSceneList.Clear();
                    var firstArr = new LHIFTVirtualRecomSceneList(LHIFTResources.Scene_Recom);
                    SetCellRankByBaseDataList(recomSceneList);
                    firstArr.AddRange(recomSceneList);
                    RecomSceneList?.Clear();
                    RecomSceneList?.Add(firstArr);
                }
                else
                {
                    // On failure the current list stays as it was, and the error shows for 1.5
                    // seconds.
                    await LHTips.instance.ShowFailed(error.Message, 1.5, true);
                }

            });
        }

        async public void FetchCurrentHomeDevices()
        {
            var homeId = LHPositionCache.GetPrimaryHome().PositionId;
            if (string.IsNullOrWhiteSpace(homeId))
            {
                await LHTips.instance.ShowFailed(LHIFTResources.Scence_Warnning_NO_Home, 2d, true);
                return;
            }
            // Results are cached only on success; errors are ignored, and nothing in this view
            // model changes either way.
            LHDevicesListManager.FetchAllDeviceListByPositionUI((devices,error) => 
            {
                if (error == null)
                {
                    LHDeviceCache.SetPositionDeviceListCache(homeId, devices);
                }
            }, homeId, "home");
        }

    }
}
