/*
 * Pages and filters the linkage list on this page and keeps the row of active filter descriptions
 * in step with the filter fields. Loading more moves a start/end window forward by INTERVAL_COUNT
 * and asks the view model for that slice. It stops when the view model's recorded counts show
 * three equal totals in a row. Removing a description clears the matching filter fields and menu
 * checks, resets paging to the first window and fetches again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using LHAbstractLogic;
using LorlaRia;
using BelroTor;

namespace LHIFTCOM
{
    public partial class LHLinkageListPage : LHCustomNaviBarPage
    {
        public async void OnLoadMore()
        {
            // A list shorter than one interval means the first page was not full, so there is
            // nothing more to request.
            if (viewModel.LinkageList.Count < INTERVAL_COUNT)
            {
                return;
            }
            // linkageCounts is filled by the view model across fetches. Three equal neighbours,
            // e.g. [20, 20, 20], mean the list stopped growing, so no request is made. With two or
            // fewer entries the check is skipped.
            List<int> linkageCounts = viewModel.linkageCounts;
            bool sameFlag = false;
            if (linkageCounts.Count > 2)
            {
                for (int i = 0; i < linkageCounts.Count - 2; i++)
                {
                    if (linkageCounts[i] == linkageCounts[i + 1] && linkageCounts[i] == linkageCounts[i + 2])
                    {
                        sameFlag = true;
                        break;
                    }
                }
            }

            if (sameFlag)
            {
                return;
            }

            // The window is moved before the fetch so the startCount and endCount passed below
            // describe the next slice.
            ReAssignCount();

            if(!loadMoreOk)
            {
                // With a device selected, only its did is sent, and the home id and option are
                // empty; room and category filters are not applied.
                if (currentDevice != null)
                {
                    List<string> dataAppIds = new List<string>();
                    dataAppIds.Add(currentDevice.did);
                    ChooseFilterLinkage("", null, null, dataAppIds, "", startCount, endCount, true);
                }
                else
                {
                    ChooseFilterLinkage(tempSelectHomeId, rooms, categorys, appIds, option, startCount, endCount, true);
                }
            }
            else
            {
                // On this path the window has already been moved by ReAssignCount, but no fetch is
                // made.
                await ShowNoMoreTips();
            }
        }

        public async Task ShowNoMoreTips()
        {
            await LHTips.instance.ShowSuccessed(LHIFTResources.LinkageList_NoMore, 1d, true);
        }

        public void ShowNoLinkageLabel()
        {
            // Removing first keeps the label from being added to ContentCanvas twice.
            RemoveLabel();
            LHLinkageListPageViewManager.ShowNoLinkageLabel(false, ContentCanvas, NoLinkageLabel);
        }

        public void RemoveLabel()
        {
            if (ContentCanvas.Children.Contains(NoLinkageLabel))
            {
                ContentCanvas.Children.Remove(NoLinkageLabel);
            }
        }

        public void StopRefresh()
        {
            LinkageListView.StopRefresh();
        }
        
        public void StartRefresh()
        {
            LinkageListView.IsRefreshing = true;
        }
        
        public void RefreshTable()
        {
            if ("Android" == Device.RuntimePlatform)
            {
                // 用于刷新Android的ListView
                this.OnPropertyChanged("ItemsSource");
            }
            // The null-conditional call does nothing when no reload handler is set.
            LinkageListView.ReloadTable?.Invoke();
        }

        // 重新计算数量值
        private void ReAssignCount()
        {
            // With INTERVAL_COUNT of 20, the window 0–20 becomes 20–40. It moves only while start
            // is below end.
            if (startCount < endCount) {
                startCount += LHLinkageListPage.INTERVAL_COUNT;
                endCount += LHLinkageListPage.INTERVAL_COUNT;
            }
        }

        // 重新指定加载数，下拉刷新
        private void ResetCount()
        {
            startCount = 0;
            endCount = LHLinkageListPage.INTERVAL_COUNT;
            loadMoreOk = false;
            // 重置计数，用来判断加载更多时是否需要调用接口
            viewModel.linkageCounts.Clear();
        }

        public void ChooseFilterLinkage(string homeId="", List<LHPositionItem> rooms=null, List<string> categorys=null, List<string> appIds=null, string option="", int startCount=0, int endCount=0, bool isLoadMore=false)
        {
            viewModel.FetchFilterLinkageList(homeId, rooms, categorys, appIds, option, startCount, endCount, isLoadMore);
        }

        /// <summary>
        /// Keeps at most one entry per type. A new type is appended, and an existing type is
        /// replaced in place, keeping its position; e.g. [location, type] plus a new type entry
        /// stays two entries long.
        /// </summary>
        public void DescChange(DescObj desc)
        {
            if (filterDesc.Count == 0)
            {
                filterDesc.Add(desc);
                return;
            }
            List<string> types = new List<string>();
            foreach (DescObj des in filterDesc)
            {
                types.Add(des.type);
            }
            if (!types.Contains(desc.type))
            {
                filterDesc.Add(desc);
            }
            else
            {
                int index = filterDesc.FindIndex(obj => obj.type == desc.type);
                filterDesc[index] = desc;
            }
        }

        private void RebuildView(DescObj desc)
        {
            // The list and the description row are detached and added again through the view
            // manager so the row is laid out with the list.
            DescLayout.IsVisible = true;
            ContentCanvas.Children.Remove(LinkageListView);
            ContentCanvas.Children.Remove(DescLayout);
            LHLinkageListPageViewManager.AddFilterDescView(false, ContentCanvas, DescLayout, LinkageListView);
            DescChange(desc);
            foreach (RelativeLayout descl in descLayout)
            {
                descl.IsVisible = false;
            }
            // Slot i shows filterDesc[i], so descLayout and descLabel need at least as many
            // entries as filterDesc. Unused slots stay hidden.
            for (int i = 0; i < filterDesc.Count; i++)
            {
                descLayout[i].IsVisible = true;
                descLabel[i].Text = filterDesc[i].descTitle;
            } 

        }

        private void RemoveDescView(int index)
        {
            DescObj desc = filterDesc[index];
            // index is a display slot; the entry is looked up again by type, which matches because
            // each type appears once.
            int chooseIndex = filterDesc.FindIndex(obj => obj.type == desc.type);

            filterDesc.RemoveAt(chooseIndex);
            // Removing the location filter also drops any device description, matching the appIds
            // clearing in the location reset.
            if (desc.type.Equals("location"))
            {
                DescObj deviceDesc = filterDesc.Find(obj => obj.type.Equals("device"));
                if (deviceDesc != null)
                {
                    filterDesc.Remove(deviceDesc);
                }
            }
                
            foreach (RelativeLayout descl in descLayout)
            {
                descl.IsVisible = false;
            }
            for (int i = 0; i < filterDesc.Count; i++)
            {
                descLayout[i].IsVisible = true;
                descLabel[i].Text = filterDesc[i].descTitle;
            }

            // When no descriptions remain, the layout without the description row is restored.
            if (filterDesc.Count < 1) // 恢复原view
            {
                LHLinkageListPageViewManager.RebuildFilterDescView(false, ContentCanvas, DescLayout, LinkageListView);
            }
            StartRefresh();
            ResetDescCondition(desc.type);
        }

        private void ResetDescCondition(string type)
        {
            // Each case clears only the fields and menu checks of its own filter. Unknown types
            // clear nothing but still reset paging and refetch.
            switch (type)
            {
                case "location":
                    rooms.Clear();
                    appIds.Clear();
                    // The kept selection returns to the cached primary home while tempSelectHomeId
                    // becomes empty, so the refetch sends an empty home id.
                    selectLHHome = LHPositionCache.GetPrimaryHome();
                    tempSelectHome = null;
                    tempSelectHomeId = "";
                    tempSelectAreaId = "";
                    ResetRoomMenuItems();
                    break;
		        case "device":
                    appIds.Clear();
                    ResetDeviceMenuItems();
                    break;
                case "type":
                    categorys.Clear();
                    option = "";
                    ResetTypeMenuItems();
                    break;
                default:
                    break;
            }
            // Paging restarts at the first window, and isLoadMore takes its default of false.
            ResetCount();
            ChooseFilterLinkage(tempSelectHomeId, rooms, categorys, appIds, option, startCount, endCount);
        }

        private void ResetTypeMenuItems()
        {
            if (thenTypeMenuItems == null)
            {
                return;
            }
            for (int i = 0; i < thenTypeMenuItems.Count; i++)
            {
                // Only the first item stays checked, as the default choice.
                thenTypeMenuItems[i].IsChecked = i == 0;
            }   
        }

        private void ResetDeviceMenuItems()
        {
            if (deviceTypeMenuItems != null)
            {
                for (int i = 0; i < deviceTypeMenuItems.Count; i++)
                {
                    deviceTypeMenuItems[i].IsChecked = i == 0;
                }
            }

            if (deviceMenuItems != null)
            {
                for (int i = 0; i < deviceMenuItems.Count; i++)
                {
                    // Every device entry is unchecked, while the first device type entry stays
                    // checked.
                    deviceMenuItems[i].IsChecked = false;
                }
            }
        }

        private void ResetRoomMenuItems()
        {
            if (roomMenuItems == null)
            {
                return;
            }
            foreach (LHMenuData item in roomMenuItems)
            {
                // Room entries are unchecked and all others, including entries with a null
                // DataType, are checked.
                if (item.DataType != null && item.DataType.Equals("room"))
                {
                    item.IsChecked = false;
                }
                else
                {
                    item.IsChecked = true;
                }   
            }
        }
    }
}
