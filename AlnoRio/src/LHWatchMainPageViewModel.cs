/*
 * Holds the working list of services picked for the watch and turns it into grid tiles for
 * LHWatchMainPage. On start the page calls reloadData and then GetUserWatchConfigDataFromCloud,
 * which parses the stored entries into cloudServiceList and reloads from them. Each reload copies
 * its input into temSelectedServiceList, rebuilds ServiceList with a trailing add tile and calls
 * the page's refreshItems. UploadUserWatchConfigToCloud serializes the working list to JSON
 * strings under the same key used by the fetch and reports the outcome as a bool.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using Xamarin.Forms;

using LorlaRia;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    public class LHWatchMainPageViewModel:LHViewModelBase
    {
        public  LHWatchMainPage currentPage;
        public MvvmHelpers.ObservableRangeCollection<LHWatchService> ServiceList { get; set; }

        public List<LHHome> homeList;
        /// <summary>
        /// Edited in place by the page when tiles are removed; replaced by a fresh copy on every
        /// reloadData.
        /// </summary>
        public List<LHBaseService> temSelectedServiceList;//暂存页面数据
        /// <summary>
        /// Filled only by the cloud fetch and never cleared here.
        /// </summary>
        public List<LHBaseService> cloudServiceList;//云存数据

        /// <summary>
        /// The same key is used for both the upload and the fetch, so they read and write one
        /// stored list.
        /// </summary>
        static readonly string UserWatchDataKey = "Dalvorix-WatchKey";

        public LHWatchMainPageViewModel(LHWatchMainPage page):base(page)
        {
           currentPage = page;
           ServiceList = new MvvmHelpers.ObservableRangeCollection<LHWatchService>();
           temSelectedServiceList = new List<LHBaseService>();
           cloudServiceList = new List<LHBaseService>();
           homeList = LHPositionCache.GetHomeListCache();

        }

        /// <summary>
        /// Copies baseServiceList into a new list rather than keeping it, so later edits to the
        /// caller's list do not change the working selection; null gives an empty selection with
        /// only the add tile.
        /// </summary>
        public void reloadData(List<LHBaseService> baseServiceList = null)
        {
            temSelectedServiceList = new List<LHBaseService>();

            if (baseServiceList != null)
            {
                foreach (LHBaseService s in baseServiceList) {
                    temSelectedServiceList.Add(s);
                }
            }            

            MvvmHelpers.ObservableRangeCollection<LHWatchService> showList = new MvvmHelpers.ObservableRangeCollection<LHWatchService>();
            if (baseServiceList != null)
            {
                foreach(LHBaseService s in baseServiceList)
                {                  

                    // Each selected service becomes one tile, in list order, using its IconId and
                    // Name; three services give four tiles once the add tile is appended.
                    var service = new LHWatchService(s.IconId, true);
                    service.ServiceId = s.ServiceId;
                    service.ShowName = s.Name;
                    showList.Add(service);
                }
            }            

            LHWatchService serviceAdd = new LHWatchService();
            serviceAdd.widgetType = LHWatchService.ADD_TYPE;
            serviceAdd.IconBackground = ImageSource.FromFile("Images/control_add.png");
            serviceAdd.ShowName = PrisalinResources.Watch_Setting_AddWatchDevice;
            // A third of the screen width minus 20, for example (320 - 20) / 3.0 = 100.
            serviceAdd.BackWidth = (LHAppConstants.ScreenWidth - 20) / 3.0;
            showList.Add(serviceAdd);

            ServiceList.Clear();
            ServiceList.ReplaceRange(showList);
           
            // Lets the page update its "(n/max)" title and redraw the grid after the collection
            // changes.
            currentPage.refreshItems();
        }

        public void ParseTheSortedServiceList()
        {
            
        }

        public void UploadUserWatchConfigToCloud(Action<bool> completion)// Completion 内标注上传结果，是否上传成功
        {
            // Each entry is one JSON string holding sid, name, iconId and sType; sType is null
            // when the service has no ServiceType.
            List<object> saveServiceList = new List<object>();
       
            foreach (LHBaseService bs in this.temSelectedServiceList)
            {
                var serviceDic = new Dictionary<string, object>();
                serviceDic.Add("sid", bs.ServiceId);
                serviceDic.Add("name", bs.Name);
                serviceDic.Add("iconId", bs.IconId);
                serviceDic.Add("sType", bs.ServiceType?.ServiceTypeName);
                saveServiceList.Add(LHJsonParser.DictionayToJsonString(serviceDic));
            }

            LHUserDataManager.SetUserDataList(UserWatchDataKey, saveServiceList, (arg1, arg2) =>
            {
                // Success is reported when the store's second callback argument, the error, is
                // null.
                completion?.Invoke(arg2 == null);
            });
            
        }

        public async void GetUserWatchConfigDataFromCloud()
            {
                // The loading tip is closed inside the fetch callback whatever the result.
                await LHTips.instance.ShowLoading();

                LHUserDataManager.FetchUserDataList(UserWatchDataKey, async (resultKey, result, err) => {
                    await LHTips.instance.OnClose();
                    // On an error or an empty result nothing is reloaded, so the page keeps its
                    // empty working list.
                    if (err == null && result != null && result.Count != 0) {
                        for (int i = 0; i < result.Count; i++) {
                            try
                            {
                                var serviceDic = LHJsonParser.JsonStringToDictionary(result[i].ToString());
                                var service = new LHBaseService();
                                // A missing key makes the indexer throw; the empty catch then
                                // drops that one entry and parsing goes on with the next.
                                service.ServiceId = serviceDic["sid"].ToString();
                                service.IconId = serviceDic["iconId"].ToString();
                                service.Name = serviceDic["name"].ToString();
                                service.ServiceType = new LHServiceType();
                                service.ServiceType.ServiceTypeName = serviceDic["sType"]?.ToString();
                                //复制初始化数据
                                cloudServiceList.Add(service);
                            }
                            catch{}
                        }
                       
                        // cloudServiceList is appended to without clearing, then copied into the
                        // working list by reloadData.
                        reloadData(cloudServiceList);
                    }
                });
            }
       
     }
}
