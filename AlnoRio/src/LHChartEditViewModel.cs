/*
 * Backs a page that edits the ordered list of sub-services inside a combined chart service. The
 * constructor copies the chart's SubServices into three stores: display rows in ServiceList, the
 * full service objects in curServiceList, and the starting order of ids in preServiceIds.
 * DeleteService and UpdateChart change the rows. GetCurrentBlocks turns the current rows into
 * numbered blocks that Save, Create and Preview send onward. Save and Create both need at least
 * two rows; on success they invoke the page's SaveAction and open the chart web page, whose close
 * callback pops the editor. CheckIsWantBack compares the current order with preServiceIds to
 * decide whether to ask before leaving.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LHFastLink;
using BelroTor;
using Xamarin.Forms;
using MvvmHelpers;
using System.Threading.Tasks;
using LorlaRia;

namespace AlnoRio
{
    /// <summary>
    /// 界面编辑的导航
    /// </summary>
    public class LHChartEditViewModel : LHViewModelBase
    {
        /// <summary>
        /// Scratch list used to build rows before ReplaceRange pushes them into ServiceList;
        /// DeleteService refills it from ServiceList first, so it need not match the display
        /// between calls.
        /// </summary>
        public List<LHServicesChart> tempServiceList { get; set; }
        private LHServicesChart currService;
        /// <summary>
        /// Full service objects for the rows. GotoServiceChartPage looks up each row's id here, so
        /// a row whose id is missing from this list is dropped from the chart. UpdateChart replaces
        /// this list wholesale.
        /// </summary>
        public List<LHBaseService> curServiceList { get; set; }
        /// <summary>
        /// When true, a finished save or create pops two pages instead of one when the chart page
        /// closes.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// Ids in their order at construction. Nothing updates this list later, so CheckIsWantBack
        /// always compares against the starting order.
        /// </summary>
        private List<string> preServiceIds;
        private LHChartEditPage currentPage;

        /// <summary>
        /// Gets the service list.
        /// </summary> 
        public ObservableRangeCollection<LHServicesChart> ServiceList
        {
            get; set;
        }

        public LHChartEditViewModel(LHChartEditPage page, LHServicesChart service,bool isAdd):base(page)
        {
            Title = PrisalinResources.edit;
            this.isAdd = isAdd;
            currService = service;
            currentPage = page;

            tempServiceList = new List<LHServicesChart>();
            ServiceList = new ObservableRangeCollection<LHServicesChart>();
            curServiceList = new List<LHBaseService>();
            preServiceIds = new List<string>();

            // Each sub-service adds one row, one service object and one id, at the same index in
            // all three lists.
            foreach (LHBaseService baseService in service.SubServices)
            {
                LHServicesChart chart = new LHServicesChart { ServiceId = baseService.ServiceId, ServiceName = baseService.Name };
                tempServiceList.Add(chart);
                curServiceList.Add(baseService);
                preServiceIds.Add(baseService.ServiceId);
            }

            SetCellRankByBaseDataList(tempServiceList);
            ServiceList.ReplaceRange(tempServiceList);
        }


        /// <summary>
        /// 返回当前的组合块
        /// </summary>
        /// <returns>The current blocks.</returns>
        public List<LHServiceBlock> GetCurrentBlocks()
        {
            // SerialNum follows display order from zero, so rows A, B, C become blocks 0, 1, 2
            // whatever their earlier positions were.
            var rst = new List<LHServiceBlock>();
            var num = 0;
            foreach (var sc in ServiceList)
            {
                var block = new LHServiceBlock()
                {
                    ServiceId = sc.ServiceId,
                    ServiceName = sc.ServiceName,
                    SerialNum = num++
                };
                // ServiceType comes from the chart's original SubServices. A row whose id is not
                // there, such as one added through UpdateChart, gets a null type, and a null
                // SubServices list also yields null.
                var subInfo = currService.SubServices?.Find((obj) => { return obj.ServiceId == sc.ServiceId; });
                block.ServiceType = subInfo?.ServiceType;
                rst.Add(block);
            }
            return rst;
        }

        public void DeleteService(int row)
        {
            // A row at or past the end is ignored.
            if (ServiceList.Count <= row)
            {
                return;
            }
            var deleService = ServiceList[row];
            // Rebuilding from ServiceList keeps the scratch list in step with the display, which
            // UpdateChart may have replaced without touching tempServiceList.
            tempServiceList?.Clear();
            foreach (var chart in ServiceList)
            {
                tempServiceList.Add(chart);
            }
            // Removal is by id, so every row that shares the deleted row's id disappears, not only
            // the row at the given index.
            tempServiceList.RemoveAll((obj) => { return obj.ServiceId == deleService.ServiceId; });
            ServiceList.ReplaceRange(tempServiceList);
        }

        public void UpdateChart(List<LHBaseService> newServiceList)
        {
            List<LHServicesChart> chartList = new List<LHServicesChart>();

            foreach (LHBaseService baseService in newServiceList)
            {
                LHServicesChart chart = new LHServicesChart { ServiceId = baseService.ServiceId, ServiceName = baseService.Name };
                chartList.Add(chart);
            }

            // The new list becomes the lookup source for GotoServiceChartPage. Rows and objects
            // keep the caller's order.
            curServiceList = newServiceList;

            SetCellRankByBaseDataList(chartList);

            ServiceList.ReplaceRange(chartList);

            // On Android the page's AddDragView is called again after the rows are replaced.
            if (Device.RuntimePlatform == Device.Android)
            {
                currentPage.AddDragView();
            }
        }

        /// <summary>
        /// 预览新的组合界面
        /// </summary>
        /// <returns>The preview.</returns>
        public async void TappedPreviewAsync()
        {
            // Previewing needs at least two rows; with fewer, a closable tip is shown and nothing
            // opens.
            if(ServiceList.Count < 2)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_LeastTwoTip);
                return;
            }
            // Preview uses the default isNeedBack of false, so closing the web page leaves the
            // editor open.
            GotoServiceChartPage(PrisalinResources.More_Chart_Preview);

        }

        private async void GotoServiceChartPage(string title, bool isNeedBack = false)
        {
     
            // Services are gathered in current display order. Blocks whose id has no match in
            // curServiceList are skipped.
            List<LHBaseService> SubServices = new List<LHBaseService>();
            foreach (LHServiceBlock block in GetCurrentBlocks())
            {
                LHBaseService currentService = curServiceList.Find((obj) => obj.ServiceId == block.ServiceId);
                if (currentService != null)
                {
                    SubServices.Add(currentService);
                }  
            }

      
            // The chart keeps the original sType and ServiceId but carries the given title and the
            // reordered sub-services.
            LHServicesChart chart = new LHServicesChart
            {
                ServiceName = title,
                sType = currService.sType,
                SubServices = SubServices,
                ServiceId = currService.ServiceId
            };
    
            // The close callback pops the editor once when isNeedBack is set, and a second time
            // when the editor was opened for adding.
            LHChartWebViewPage webPage = new LHChartWebViewPage(title, () =>
            {
                if (isNeedBack)
                {
                    currentPage.Navigation.PopAsync();
                    if (isAdd)
                    {
                        currentPage.Navigation.PopAsync();
                    }
                }
            });
            // The web page's local html path is resolved from the chart's sType.
            webPage.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(chart.sType,null,1);
            webPage.SetServiceLogParams(chart);
            await currentPage.Navigation.PushAsync(webPage);
        }

        private async Task CreateServiceCall(string name, List<string> ids)
        {
            await LHTips.instance.ShowLoading("", true);
            // On success the page's SaveAction runs before the chart page opens with isNeedBack
            // true; on failure the error message is shown.
            LHServicesChart.CreateServices(ids, name, async (err) =>
            {
                await LHTips.instance.OnClose();
                if (err == null)
                {
                    currentPage.SaveAction?.Invoke();
                    GotoServiceChartPage(name, true);
                }
                else
                {
                    await LHTips.instance.ShowFailed(err.Message);
                }
            });
        }

        /// <summary>
        /// 创建一个新的组合多服务对象
        /// </summary>
        public async void CreateServiceChart()
        {
            if (ServiceList.Count < 2)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_LeastTwoTip);
                return;
            }

            // The entered name is checked in the callback: a blank or whitespace name shows a tip
            // and stops. Ids are sent in current display order.
            await LHTipsWithAction.instance.ShowTipsWithInput(
                PrisalinResources.More_Chart_CreateName, PrisalinResources.Create_Name_None, async (name) =>
            {
                if (string.IsNullOrWhiteSpace(name))
                {
                    await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Create_Name_None);
                    return;
                }

                var blocks = GetCurrentBlocks();
                var parentIDs = new List<string>();
                foreach (LHServiceBlock block in blocks)
                {
                    parentIDs.Add(block.ServiceId);
                }
                await CreateServiceCall(name, parentIDs);
            });
        }

        /// <summary>
        /// 保存的操作
        /// </summary>
        public async void SaveChart()
        {
            if (ServiceList.Count < 2)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.More_Chart_Preview_LeastTwoTip);
                return;
            }
            // The timestamp passed to the upload is CurrentTimeMills divided by 1000.
            var currentTimeStamp = LHTimeUtils.CurrentTimeMills() / 1000;
            var blocks = GetCurrentBlocks();

            await LHTips.instance.ShowLoading(null, true);
            // The callback's flag decides the outcome. On true, the page's SaveAction runs and the
            // chart page opens under the chart's existing name with isNeedBack true.
            LHBlockUpdateManager.UploadBlocks(currService.ServiceId, blocks,currentTimeStamp,async (rst) => {
                await LHTips.instance.OnClose();
                if (rst)
                {
                    currentPage.SaveAction?.Invoke();
                    GotoServiceChartPage(currService.ServiceName, true);
                }
                else
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.excute_failed);
                }
            });
        }

        /// <summary>
        /// 是否要回去
        /// </summary>
        /// <returns>The check is want back.</returns>
        public async void CheckIsWantBack()
        {
            // Leaving without a prompt needs the same count and the same id at every index. For
            // example, a starting order A, B with a current order B, A fails the check, so the
            // user is asked first.
            if (preServiceIds.Count == ServiceList.Count)
            {
                bool equalFlag = true;
                for (int i = 0; i < preServiceIds.Count;i++)
                {
                    if(preServiceIds[i] != ServiceList[i].ServiceId)
                    {
                        equalFlag = false;
                        break;
                    }
                }
                if(equalFlag)
                {
                    // The page is popped only when more than one page is on the stack, which keeps
                    // the root page in place.
                    if (currentPage.Navigation.NavigationStack.Count > 1)
                    {
                        await currentPage.Navigation.PopAsync();
                    }
                    return;
                }
            }

            // Only the first action pops the page; the slot after the confirm text is passed null.
            await LHTipsWithAction.instance.ShowTipsWithTwoButton(PrisalinResources.Modify_Save_Tips,
            async () =>
            {
                if (currentPage.Navigation.NavigationStack.Count > 1)
                {
                    await currentPage.Navigation.PopAsync();
                } 
            }, BelroTorLangCode.Instance.Confirm, null, BelroTorLangCode.Instance.Cancel);
        }
    }
}
