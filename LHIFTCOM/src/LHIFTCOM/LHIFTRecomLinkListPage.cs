/*
 * A page listing recommended linkage templates with pull-to-refresh; picking one adapts it to the
 * devices of the user's primary home and opens the linkage editor, and the add button opens an
 * empty editor. Refresh shows the indicator and asks the view model to fetch the list, with
 * RebuildListView as the callback. On selection, matchDevice binds each condition and action of
 * the first linkage to a device whose model contains its appType, drops those with no match, and
 * hands a clone to a completion that closes the loading tip and opens the editor.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using BelroTor;
using System.Linq;

namespace LHIFTCOM
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHIFTRecomLinkListPage : LHBaseRootPage
    {

        private LHIFTRecomLinkListViewModel viewModel;

        public LHIFTRecomLinkListPage()
        {
            InitializeComponent();
            // Refresh is wired and enabled before the first load, and refreshAction runs only once
            // viewModel is assigned because it calls into it.
            RecomLinkListView.NoShowEmptyList = true;
            this.BindingContext = viewModel = new LHIFTRecomLinkListViewModel(this);
            RecomLinkListView.RefreshAction = refreshAction;

            RecomLinkListView.CanPullToRefresh = true;

            refreshAction();
        }
        public void OnRefresh()
        {
            // Turning IsRefreshing on shows the list's refresh indicator; StopRefresh is the
            // matching call that ends it.
            this.RecomLinkListView.IsRefreshing = true;
        }
        public void StopRefresh()
        {
            this.RecomLinkListView.StopRefresh();
        }
        private void refreshAction()
        {
            OnRefresh();
            viewModel?.FetchRecomLinkListRefresh(this.viewModel.RebuildListView);
        }

        //联动实例被点击时的回调函数
        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The as cast gives null when the selected item is not an LHIFTLinkageGroup.
            var linkRecom = e.SelectedItem as LHIFTLinkageGroup;

            // The loading tip opened here is closed inside the completion, just before the editor
            // is pushed.
            await LHTips.instance.ShowLoading("");

            this.matchDevice(linkRecom, async (LHIFTLinkageGroup newLink) =>
            {

                await LHTips.instance.OnClose();
                await this.OpenLinkagePage(newLink);
            });
        }

        /// <summary>
        /// 匹配控制设备
        /// </summary>
        /// <param name="link">控制联动</param>
        /// <param name="completion">匹配完成回调函数，参数就是已经允许的控制联动</param>
        private void matchDevice(LHIFTLinkageGroup link, Action<LHIFTLinkageGroup> completion)
        {
            LHPositionCache.GetPrimaryPostion((LHHome home, LHRoom room) => {

                LHHome currentHome = home;
                List<LHDeviceBase> allDevice = LHDeviceCache.FetchDeviceListCache(currentHome);
                List<LHDeviceBase> currentDevices = new List<LHDeviceBase>();
                // With a home, the home's own device ids plus those of each of its rooms limit the
                // cached devices; with no home, the whole cached list is used.
                if (currentHome != null)
                {
                    List<string> currentDids = new List<string>(home.DeviceIds);

                    foreach (LHRoom r in home.Rooms) {

                        currentDids.AddRange(r.DeviceIds);
                    }

                    currentDevices = allDevice.FindAll((obj) => {
                        return currentDids.Contains(obj.did);
                    });
                }
                else
                {
                    currentDevices = allDevice;
                }

                List<LHIFTCondition> repColumns = new List<LHIFTCondition>();
                List<LHIFTAction> repPips = new List<LHIFTAction>();
                List<LHIFTActionScene> currentPipSence = new List<LHIFTActionScene>();

                if (link.linkages?.FirstOrDefault()!=null && link.linkages[0].conditionList!=null) {
                    foreach (LHIFTCondition cnd in link.linkages[0].conditionList)
                    {
                        // Find takes the first device whose model contains the condition's
                        // appType, e.g. appType "plug" matches a model containing "plug";
                        // conditions with no match are left out of repColumns and so drop out.
                        LHDeviceBase cd = currentDevices.Find(
                            (obj) =>
                            {
                                return obj.model.Contains(cnd.appType);
                            });

                        if (cd != null)
                        {
                            // appType is overwritten with the device's full model, so the stored
                            // condition names the exact model rather than the fragment it matched
                            // on.
                            cnd.appId = cd.did;
                            cnd.appType = cd.model;
                            cnd.appName = cd.name;
                            repColumns.Add(cnd);
                        }
                    }
                }
                if (link.linkages?.FirstOrDefault() != null && link.linkages[0].actionList != null) {
                    // i grows only for matched actions, so scene indices have no gaps: if the
                    // second of three actions finds no device, the scenes get 0 and 1.
                    int i = 0;
                    foreach (LHIFTAction act in link.linkages[0].actionList)
                    {
                        LHDeviceBase hd = currentDevices.Find(
                            (obj) =>
                            {
                                return obj.model.Contains(act.appType);
                            });

                        if (hd != null)
                        {
                            act.appId = hd.did;
                            act.appType = hd.model;
                            act.appName = hd.name;
                            repPips.Add(act);

                            LHIFTActionScene pipSence = new LHIFTActionScene(act, i++);
                            currentPipSence.Add(pipSence);
                        }
                    }
                }

                // Only the first linkage is rewritten, and its three lists are replaced by the
                // filtered ones, so the template passed in is changed in place.
                if (link.linkages?.FirstOrDefault() != null)
                {
                    link.linkages[0].conditionList = repColumns;
                    link.linkages[0].actionScenes = currentPipSence;
                    link.linkages[0].actionList = repPips;
                }
                // The completion gets a clone of the rewritten group, not the instance held by the
                // list.
                completion?.Invoke(link.Clone());


            });
        }

        async void OnAddNewLinakge(object sender,EventArgs e) {

            await this.OpenLinkagePage();
        }

        /// <summary>
        /// With no link, the editor opens empty and changedDevice stays false.
        /// </summary>
        private async System.Threading.Tasks.Task OpenLinkagePage(LHIFTLinkageGroup link = null)
        {
            bool changedDevice = false;

            if (link!=null) {
                // A template's group id is cleared before cloning, so the editor's copy carries an
                // empty id; changedDevice is passed as true only in this case.
                link.linkageGroupId = "";
                changedDevice = true;
            }


            var linkagePage = new LHLinkagePage("", link?.Clone(),null,"",changedDevice);

            // After a successful save the callback pops the top page from this page's navigation
            // stack without animation.
            linkagePage.LinkageSaveSuccessCallBack = async () =>
            {

                await this.Navigation.PopAsync(false);
            };
            await this.Navigation.PushAsync(linkagePage);
        }
    }
}
