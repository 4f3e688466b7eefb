/*
 * Builds the list of services a user can add to a position's main page, marks the ones that
 * already have a block, and keeps the edited block list in memory until UpdateMainPageDataList
 * writes it to the block cache. The constructor loads services and blocks from the caches and
 * calls ProcessServices. ProcessServices filters by mode (isAddInfo), by InfoFilterType or
 * FilterTypes, and by the page's filterType, then publishes the result to ServicesList and keeps
 * it in curServiceList for searching. Add, remove and linkage calls change currentAllBlocks and
 * flip row selection. RefreshNewData fetches services, then blocks, then devices, and reprocesses
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHAddServices2MainViewModel : LHViewModelBase
    {
        LHAddServices2MainPage currentPage;

        public ObservableRangeCollection<LHEditService> ServicesList
        {
            get;set;
        }
        LHPosition currentPosition;
        List<LHAbstractLogic.LHBaseService> currentAllServices;
        bool isAddInfo = false;

        /// <summary>
        /// Ordered blocks for the position. An added block's SerialNum is the list count at the
        /// moment it is added, and removal renumbers the remaining blocks from 0.
        /// </summary>
        List<LHServiceBlock> currentAllBlocks = new List<LHServiceBlock>();
        /// <summary>
        /// Services of type _34 are kept here instead of in ServicesList, and the list is rebuilt
        /// only in control mode.
        /// </summary>
        public List<LHEditService> LinkageServices = new List<LHEditService>();
        /// <summary>
        /// A service matches when an entry of this list contains its AppType, so one entry can
        /// cover several AppType values.
        /// </summary>
        public List<string> FilterTypes;
        public LHServiceInfoFilterType InfoFilterType;

        /// <summary>
        /// The full result of the last ProcessServices run. SearchService always filters from this
        /// list, so one search does not narrow the next.
        /// </summary>
        private ObservableRangeCollection<LHEditService> curServiceList
        {
            get;set;
        }

        public LHAddServices2MainViewModel(LHAddServices2MainPage detailPage, LHPosition currentPosition, bool isInfo)
            : base(detailPage)
        {
            this.currentPosition = currentPosition;
            isAddInfo = isInfo;
            if (isInfo)
            {
                Title = PrisalinResources.MainPage_Add_Info;
            }
            else
            {
                Title = PrisalinResources.MainPage_Add_Ctrl;
            }
            ServicesList = new ObservableRangeCollection<LHEditService>();
            currentPage = detailPage;
            // This must run after ServicesList is created, because ProcessServices calls
            // ReplaceRange on it.
            buildCacheData();
        }

        void buildCacheData()
        {
            currentAllServices = LHServiceCache.FetchServicesCache(currentPosition?.PositionId);
            // A missing block cache becomes an empty list. A null services cache skips processing
            // and leaves ServicesList empty until a refresh.
            currentAllBlocks = LHBlockCache.FetchBlocksCache(currentPosition?.PositionId) ?? new List<LHServiceBlock>();
            if (currentAllServices != null && currentAllBlocks != null)
            {
                ProcessServices();
            }
        }

        public void ProcessServices()
        {
            ObservableRangeCollection<LHEditService> tmpList = new ObservableRangeCollection<LHEditService>();
            // These are services that have at least one block. Each row's isSelected flag is
            // checked against this list.
            List<LHBaseService> selectedServices = currentAllServices.FindAll(obj =>
            {
                return currentAllBlocks.Exists(blk => blk.ServiceId == obj.ServiceId);
            });
            if (isAddInfo)
            {
                // The default info list holds services whose access is "r". The fileMedia and
                // fileCam branches rebuild the list from all services, so the access check does
                // not apply to them.
                List<LHBaseService> filterList = currentAllServices.FindAll(objS =>
                {
                    return (objS.ServiceType != null && objS.ServiceType.Access == "r");
                });
                if (InfoFilterType == LHServiceInfoFilterType.fileMedia)
                {
                    filterList = currentAllServices.FindAll(objS =>
                    {
                        var type = objS.ServiceType;
                        if (type == null) return false;
                        return type.type == LHServiceType.SType._36;
                    });
                }
                else if (InfoFilterType == LHServiceInfoFilterType.fileCam)
                {
                    // When FilterTypes is null, the access-"r" list stays in use.
                    if (FilterTypes != null)
                    {
                        filterList = currentAllServices.FindAll(objS =>
                        {
                            return FilterTypes.Exists(obj => {
                                return obj.Contains(objS.AppType);
                            }
                            );
                        });
                    }
                }

                // Only the first type-_36 service whose AppId contains "home" is dropped.
                LHBaseService suns = filterList.Find(obj => {
                    var type = obj.ServiceType;
                    if (type == null) return false;
                    return type.type == LHServiceType.SType._36 && obj.AppId.Contains("home");
                });
                if (suns != null)
                {
                    filterList.Remove(suns);
                }
                foreach (var orgS in filterList)
                {
                    var info = new LHEditService(orgS);
                    info.isSelected = selectedServices.Exists(s => s.ServiceId == orgS.ServiceId);
                    tmpList.Add(info);
                }
            }
            else
            {
                // Control mode excludes services with access "r" and services of type _34. Type
                // _34 services are gathered separately as linkage entries below.
                List<LHBaseService> filterSer = currentAllServices.FindAll(objS => { 
                    return (objS.ServiceType != null && objS.ServiceType.Access != "r" && 
                        !(objS.ServiceType.type == LHServiceType.SType._34));
                });
                foreach (var orgS in filterSer)
                {
                    // With guardTargetApp, AppType filtering applies only when FilterTypes has
                    // entries. An empty or null FilterTypes keeps every service.
                    if (currentPage.filterType == LHCommonFilterType.guardTargetApp)
                    {
                        if (FilterTypes?.Count > 0)
                        {
                            if (!(FilterTypes.Exists(obj => {
                                return obj.Contains(orgS.AppType);
                            }
                                )))
                            {
                                continue;
                            }
                        }
                    }
                    else if (currentPage.filterType == LHCommonFilterType.FilterAlarm)
                    {
                        if (orgS.ServiceType.type != LHServiceType.SType._33)
                        {
                            continue;
                        }
                    }
                    else if (currentPage.filterType == LHCommonFilterType.FilterSwitch && orgS.ServiceType.type != LHServiceType.SType._35)
                    {
                        continue;
                    }
                    var info = new LHEditService(orgS);
                    info.isSelected = selectedServices.Exists(s => s.ServiceId == orgS.ServiceId);
                    tmpList.Add(info);
                }

                var linkagelist = currentAllServices.FindAll(obj => {
                    return (obj.ServiceType != null && obj.ServiceType.Access != "r" &&
                       obj.ServiceType.type == LHServiceType.SType._34);
                });
                LinkageServices = new List<LHEditService>();
                foreach(var orgS in linkagelist)
                {
                    var info = new LHEditService(orgS);
                    info.isSelected = selectedServices.Exists(s => s.ServiceId == orgS.ServiceId);
                    LinkageServices.Add(info);
                }

                // One placeholder row, built with a null service, stands for all linkage services.
                // It is appended last and only for FilterSwitch or FilterDefault.
                if (linkagelist.Count > 0)
                {
                    if (currentPage.filterType == LHCommonFilterType.FilterSwitch || currentPage.filterType == LHCommonFilterType.FilterDefault)
                    {
                        LHEditService linkageSign = new LHEditService(null);
                        linkageSign.title = PrisalinResources.Linkage;
                        var dev = new LHIFTTTDevice();
                        linkageSign.icon = dev.GetDeviceIconFileName(1);
                        linkageSign.indicator = true;
                        tmpList.Add(linkageSign);
                    }
                }
            }
            // Ranks are assigned before publishing, and every later republish re-ranks its own
            // list.
            SetCellRankByBaseDataList(tmpList);
            ServicesList.ReplaceRange(tmpList);
            curServiceList = tmpList;
        }




        /// <summary>
        /// Returns true when any service from GetAccessService has an AppType containing the given
        /// model.
        /// </summary>
        public bool CheckServiceTypeByMode(string model)
        {
            var targetT = GetAccessService().Find(obj => {
                return obj.AppType.Contains(model);
            });
            if (targetT == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Info mode matches access "r" exactly, and control mode matches "rw" exactly.
        /// ProcessServices instead keeps every access value except "r", so the two can disagree on
        /// other values.
        /// </summary>
        public List<LHBaseService> GetAccessService() 
        {
            if (isAddInfo)
            {
                return currentAllServices?.FindAll(obj =>
                {
                    return obj?.ServiceType?.Access == "r";
                });
            }
            else
            {
                return currentAllServices?.FindAll(obj =>
                {
                    return obj?.ServiceType?.Access == "rw";
                });
            }
        }
        /// <summary>
        /// Appends one block per id with SerialNum equal to the list length before each add. With 3
        /// blocks, ids a and b get 3 and 4. Duplicate ids are not checked.
        /// </summary>
        public void ProcessLinkageIds(List<string> linkageIds)
        {
            foreach(var sid in linkageIds)
            {
                LHServiceBlock serBlock = new LHServiceBlock(currentAllServices.Find(obj =>
                { 
                    return obj.ServiceId == sid; 
                }), currentAllBlocks.Count); 
                currentAllBlocks.Add(serBlock);
            }
        }

        /// <summary>
        /// This is the only place blocks are written back to the cache. It does nothing without a
        /// position.
        /// </summary>
        public void UpdateMainPageDataList()
        {
            if (currentAllBlocks == null || currentPosition == null)
            {
                return;
            }

            LHBlockCache.SetBlockCache(currentPosition.PositionId, currentAllBlocks);
        }

        /// <summary>
        /// Works on a copy of ServicesList and flips isSelected on the row whose Identify matches.
        /// Removing and re-inserting at the same index keeps the row's position. An unknown id
        /// changes no flag, but the list is still re-ranked and republished.
        /// </summary>
        void replaceListData(string selectedId, bool flag)
        {
            List<LHEditService> datalist = new List<LHEditService>(ServicesList);
            int selectedIndex = datalist.FindIndex(obj => {
                return obj.Identify == selectedId;
            });
            if (selectedIndex != -1)
            {
                var tmpInfo = datalist[selectedIndex];
                tmpInfo.isSelected = flag;
                datalist.RemoveAt(selectedIndex);
                datalist.Insert(selectedIndex, tmpInfo);
            }
            SetCellRankByBaseDataList(datalist);
            ServicesList.ReplaceRange(datalist);
        }

        /// <summary>
        /// Creates a block with the next serial number for the clicked service and marks its row
        /// selected.
        /// </summary>
        public void AddCellClicked(string addIdentify)
        {
            LHServiceBlock serBlock = new LHServiceBlock(currentAllServices.Find(obj => { 
                return obj.ServiceId == addIdentify; 
            }), currentAllBlocks.Count);
            currentAllBlocks.Add(serBlock);
            replaceListData(addIdentify, true);
        }

        /// <summary>
        /// Matching uses string.Contains on the title, which is case-sensitive. A null or empty
        /// query restores the full list from curServiceList.
        /// </summary>
        public void SearchService(string str)
        {
            if (curServiceList == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(str))
            {
                SetCellRankByBaseDataList(curServiceList);
                ServicesList.ReplaceRange(curServiceList);
                return;
            }
            ObservableRangeCollection<LHEditService> tmpList = new ObservableRangeCollection<LHEditService>();
            foreach (var info in curServiceList)
            {
                if (info.title.Contains(str))
                {
                    tmpList.Add(info);
                }
            }
            SetCellRankByBaseDataList(tmpList);
            ServicesList.ReplaceRange(tmpList);
        }


        /// <summary>
        /// Removes every block with the id, then renumbers the rest in order. For example, blocks
        /// 0,1,2 minus the middle one become 0,1.
        /// </summary>
        public void RemoveCellClicked(string deleteIdentify)
        {
            currentAllBlocks.RemoveAll(obj => { return obj.ServiceId == deleteIdentify; });
            int count = 0;
            foreach (var blk in currentAllBlocks)
            {
                blk.SerialNum = count;
                count++;
            }
            replaceListData(deleteIdentify, false);
        }

        /// <summary>
        /// Runs in a chain: service types are requested without a callback, services are fetched,
        /// then blocks are updated, then devices are fetched.
        /// </summary>
        public void RefreshNewData(bool isBackground = false)
        {
            //retrieve service type list
            LHServiceRequestManager.FetchServiceTypesUI(null);

            LHServiceRequestManager.FetchServicesByPositionUI(
                    (services, err) => {
                if (err == null)
                {
                    currentAllServices = new List<LHBaseService>(services);
                    LHBlockUpdateManager.UpdateBlocks(currentPosition?.PositionId, (updateBlock, blocks) =>
                    {
                        if (blocks != null)
                        {
                            // Blocks are replaced only when the update returns a list; otherwise
                            // the current blocks remain.
                            currentAllBlocks = new List<LHServiceBlock>(blocks);
                        }
                        // The device fetch is not awaited, so refreshFinished can run before
                        // currentDevices is set.
                        LHDevicesListManager.FetchAllDeviceListByPositionUI(
                            (result, error) =>
                            {
                            if (error == null)
                            {
                                currentPage.currentDevices = result;
                            }
                            },
                            currentPosition?.PositionId,
                            currentPosition?.PTypeString[(int)currentPosition?.PositionType]);
                        // A background refresh stores the new data but neither rebuilds the list
                        // nor stops the page's refresh indicator.
                        if(isBackground == false)
                        refreshFinished(true);

                    });
                }
                else
                {
                    if (isBackground == false)
                        refreshFinished(false);
                }
            },
                    currentPosition?.PositionId,
                    currentPosition?.PTypeString[(int)currentPosition?.PositionType], null, null, 0, true
                );
        }


        /// <summary>
        /// Rebuilds the list only on success but always stops the page refresh.
        /// </summary>
        void refreshFinished(bool isSuccess)
        {
            if (isSuccess)
            {
                ProcessServices();
            }

            currentPage.StopRefresh();
        }
    }
}
