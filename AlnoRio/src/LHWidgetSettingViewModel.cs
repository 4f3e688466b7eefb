/*
 * Keeps the services shown in the widget: a working list the page edits and a committed list set
 * on save. The constructor starts a cloud fetch, which parses the stored entries into the working
 * list and always ends with reloadData. reloadData builds one tile per service, preferring the
 * icon and app name from the primary position's service cache, then appends an add tile and calls
 * the page's refreshItems. saveShowWidgetBaseServiceList commits the working list, writes it as
 * dictionaries to the service cache and forwards it to the platform widget data manager, while
 * UploadUserWidgetConfigToCloud commits the same way but stores JSON strings under UserWidgetKey.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using MvvmHelpers;
using Newtonsoft.Json;

using LorlaRia;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    public class LHWidgetSettingViewModel : LHViewModelBase
    {
        /// <summary>
        /// The same key is used for the fetch and the upload.
        /// </summary>
        public readonly string UserWidgetKey = "WidgetKey";

        public ObservableRangeCollection<LHWidgetService> ShowWidgetServiceList { get; set; }
        LHWidgetSettingPage currentPage;
        /// <summary>
        /// Set only by the two save methods, and then it is the same list object as the working
        /// list.
        /// </summary>
        public List<LHBaseService> showWidgetBaseServiceList; //已确定的Widget展示的服务

        public List<LHBaseService> temShowWidgetBaseServiceList; //数据未付诸实施，操作暂存数据，点击保存存储到Cache上

        public LHWidgetSettingViewModel(LHWidgetSettingPage page):base(page)
        {
            currentPage = page;
            showWidgetBaseServiceList = new List<LHBaseService>();
            temShowWidgetBaseServiceList = new List<LHBaseService>();
            ShowWidgetServiceList = new ObservableRangeCollection<LHWidgetService>();            
            // Runs the async fetch; the page is refreshed only when its callback reaches
            // reloadData, so currentPage must already be set above.
            GetUserWidgetConfigFromCloud();
        }

        void loadHasChosedServiceFromCache()
        {
            temShowWidgetBaseServiceList = LHServiceCache.FetchShowWidgetServicesCache();         
            reloadData(LHServiceCache.FetchShowWidgetServicesCache());
        }

        public void reloadData(List<LHBaseService> baseServiceList = null)
        {
            // The argument is kept by reference, not copied; passing null makes the working list
            // null.
            temShowWidgetBaseServiceList = baseServiceList;          
            ObservableRangeCollection<LHWidgetService> showList = new ObservableRangeCollection<LHWidgetService>();
            // Fresh names and icons come from the primary position's service cache.
            List<LHBaseService> currentAllServices = LHServiceCache.FetchServicesCache(LHPositionCache.GetPrimaryPostion(null).PositionId);

            if (baseServiceList != null)
            {
                foreach (LHBaseService s in baseServiceList)
                {                   
                    LHBaseService search = currentAllServices?.Find(obj => obj.ServiceId == s.ServiceId);

                    // A service still in the cache shows its current IconId and AppName; one that
                    // is gone falls back to the stored values.
                    LHWidgetService service = new LHWidgetService(search != null ? search.IconId : s.IconId, true);
                    service.ServiceId = s.ServiceId;
                    service.ShowName = search != null ? search.AppName : s.AppName;
                    showList.Add(service);
                }
            }

            LHWidgetService serviceAdd = new LHWidgetService();
            serviceAdd.widgetType = LHWidgetService.ADD_TYPE;
            serviceAdd.IconBackground = ImageSource.FromFile("Images/control_add.png");
            serviceAdd.ShowName = PrisalinResources.Widget_Setting_TaptoAdd;
            // A third of the screen width minus 20, for example (320 - 20) / 3.0 = 100.
            serviceAdd.BackWidth = (LHAppConstants.ScreenWidth - 20) / 3.0;
            showList.Add(serviceAdd);

            ShowWidgetServiceList.Clear();
            ShowWidgetServiceList.ReplaceRange(showList);
           
            // Updates the page after each rebuild.
            currentPage.refreshItems();
        }

        public void saveShowWidgetBaseServiceList()
        { 
            var saveServiceList = new List<Dictionary<string, object>>();
            // A reference assignment: from here both fields point to the same list.
            this.showWidgetBaseServiceList = this.temShowWidgetBaseServiceList;
            foreach (LHBaseService bs in this.showWidgetBaseServiceList)
            {
                var serviceDic = new Dictionary<string, object>();
                // Nine fields per service: sid, name, iconId, isOnline, iid, appId, appType,
                // appName and sType (null when ServiceType is missing).
                serviceDic.Add("sid",    bs.ServiceId);
                serviceDic.Add("name",   bs.Name);
                serviceDic.Add("iconId", bs.IconId);
                serviceDic.Add("isOnline",bs.IsOnline);
                serviceDic.Add("iid",    bs.iid);
                serviceDic.Add("appId",  bs.AppId);
                serviceDic.Add("appType",bs.AppType);
                serviceDic.Add("appName",bs.AppName);
                serviceDic.Add("sType",  bs.ServiceType?.ServiceTypeName);
                saveServiceList.Add(serviceDic);
            }

            // The same dictionaries go to the service cache and then to the platform widget data
            // manager.
            LHServiceCache.SetShowWidgetServicesCache(saveServiceList);                        
            setShareDataForWidget(saveServiceList);
        }

        public void setShareDataForWidget(List<Dictionary<string, object>> shareDatalit)
        {
            // Resolves the platform implementation through DependencyService at call time.
            DependencyService.Get<ILHTodayExtensionDataManager>().SetWidgetListOnToady(shareDatalit);
        }

        //获取用户最新的设置
        public async void GetUserWidgetConfigFromCloud()
        {
            // The loading tip is closed in the fetch callback before parsing.
            await LHTips.instance.ShowLoading();
 
            LHUserDataManager.FetchUserDataList(UserWidgetKey, async (resultKey, result, err) => {
                    await LHTips.instance.OnClose();
                    //解析数据
                    if (err == null && result != null && result.Count != 0) {
                        for (int i = 0; i < result.Count; i++) {
                             try
                             {
                                var serviceDic = LHJsonParser.JsonStringToDictionary(result[i].ToString());
                                var service = new LHBaseService();
                                // sid, iconId, name and appId are read with the indexer, so a
                                // missing one throws and the empty catch drops that entry; the
                                // other fields go through LHValidation helpers.
                                service.ServiceId = serviceDic["sid"].ToString();
                                service.IconId = serviceDic["iconId"].ToString();
                                service.Name = serviceDic["name"].ToString();
                                service.AppId = serviceDic["appId"].ToString();
                                service.AppName = LHValidation.ToString(serviceDic, "appName");
                                service.AppType = LHValidation.ToString(serviceDic, "appType");
                                service.iid = LHValidation.ToInt(serviceDic, "iid");
                                service.IsOnline = LHValidation.ToBool(serviceDic, "isOnline");
                                service.ServiceType = new LHServiceType();
                                service.ServiceType.ServiceTypeName = serviceDic["sType"]?.ToString();
                                // Entries are appended to the current working list, which the
                                // constructor creates empty.
                                temShowWidgetBaseServiceList.Add(service);
                             }
                             catch{}
                            }
                        }

                    // Runs even after an error or an empty result, so the grid shows at least the
                    // add tile.
                    reloadData(temShowWidgetBaseServiceList);
                });
        }

        public  void UploadUserWidgetConfigToCloud(Action<bool> isSaveSuccessful)
        {
            List<object> saveServiceList = new List<object>();
            // Commits the working list before serializing, just as the local save does.
            this.showWidgetBaseServiceList = this.temShowWidgetBaseServiceList;
            foreach (LHBaseService bs in this.showWidgetBaseServiceList)
            {
                var serviceDic = new Dictionary<string, object>();
                serviceDic.Add("sid", bs.ServiceId);
                serviceDic.Add("name", bs.Name);
                serviceDic.Add("iconId", bs.IconId);
                serviceDic.Add("isOnline", bs.IsOnline);
                serviceDic.Add("iid", bs.iid);
                serviceDic.Add("appId", bs.AppId);
                serviceDic.Add("appType", bs.AppType);
                serviceDic.Add("appName", bs.AppName);
                serviceDic.Add("sType", bs.ServiceType?.ServiceTypeName);

                // Unlike the local save, each dictionary is stored as one JSON string.
                saveServiceList.Add(LHJsonParser.DictionayToJsonString(serviceDic));
            }
            
            LHUserDataManager.SetUserDataList(UserWidgetKey, saveServiceList, (arg1, arg2) =>
            {
                // true is passed on when the store's error argument is null.
                isSaveSuccessful?.Invoke(arg2 == null);
            });
           }
    }
}
