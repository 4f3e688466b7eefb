/*
 * View model for choosing services to add to a watch. FetchServiceByPositionId loads a position's
 * services from the cache or by request and then calls PickOutValiableService. That method builds
 * two groups (read-only sensors, and controls followed by third-party music), leaves out services
 * already on the watch, marks the ones in CurrentSelectedServiceList as selected, and replaces
 * ServiceList in one call. Add and remove clicks keep CurrentSelectedServiceList in step by
 * ServiceId. SortedServiceDic keeps per-key lists of services.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;

namespace AlnoRio
{
    [ExcludeFromCodeCoverage]
    public class LHWatchEditPageViewModel : LHViewModelBase
    {
        /// <summary>
        /// The grouped rows bound to the page; only PickOutValiableService repopulates it.
        /// </summary>
        public ObservableRangeCollection<LHEditServiceList> ServiceList { get; set; }
        /// <summary>
        /// Services of the last loaded position; AddCellClicked looks ids up here, so it must be
        /// loaded first.
        /// </summary>
        public List<LHBaseService> CurrentServiceList;
        public List<LHBaseService> HadChosenServiceList;
        public List<LHBaseService> CurrentSelectedServiceList;
        public List<string> sectionHomeOrRoomNameList;
        // 存储很多设备状态查询时使用，避免逻辑中的子设备查询时index出错
        public Dictionary<string, List<LHBaseService>> SortedServiceDic;
        public LHWatchEditPageViewModel(LHWatchEditPage page, List<LHBaseService> selectedService) : base(page)
        {
      
            if (selectedService != null)
            {
                // The caller's list is kept by reference, not copied; a null list becomes an empty
                // one, so the field is never null after construction.
                HadChosenServiceList = selectedService; 
            }
            else
            {
                HadChosenServiceList = new List<LHBaseService>();
            }
            ServiceList = new ObservableRangeCollection<LHEditServiceList>();
            CurrentSelectedServiceList = new List<LHBaseService>();
            sectionHomeOrRoomNameList = new List<string>();
            SortedServiceDic = new Dictionary<string, List<LHBaseService>>();
        }
        public async void FetchServiceByPositionId(string positionId)
        {
            // The cache is tried first; a null or empty cache result triggers a request wrapped in
            // a loading tip.
            List<LHBaseService> temServiceList = LHServiceCache.FetchServicesCache(positionId);
            
            if(temServiceList == null || temServiceList.Count == 0){
                await LHTips.instance.ShowLoading(null);
                LHServiceRequestManager.FetchServicesByPositionUI( async (services, err) =>
                                                                  {
                    await LHTips.instance.OnClose();
                    // On error the loading tip still closes, but the lists and groups keep their
                    // previous contents.
                    if (err == null)
                    {
                        CurrentServiceList = services;
                        PickOutValiableService();
                    }
                }, positionId);
            }
            else
            {
                CurrentServiceList = temServiceList;
                PickOutValiableService();
            }
        }
        /// <summary>
        /// 过滤掉已经添加的以及ios显示不出的小组件
        /// </summary>
        void PickOutValiableService()
        {
            ObservableRangeCollection<LHEditServiceList> CurrentServiceLists = new ObservableRangeCollection<LHEditServiceList>();
            List<LHBaseService> LHBaseServiceList ;
            // Services whose ServiceId is already on the watch are dropped; with nothing chosen,
            // a copy of the position's list is used.
            if (HadChosenServiceList != null && HadChosenServiceList.Count != 0)
            {
                LHBaseServiceList = CurrentServiceList.FindAll(obj => !HadChosenServiceList.Exists(blk => blk.ServiceId == obj.ServiceId));
            }
            else
            {
                 // This is a separate list, so the Remove calls further down leave
                 // CurrentServiceList whole.
                 LHBaseServiceList = new List<LHBaseService>(CurrentServiceList);
            }            
            var SensorGroupList = new LHEditServiceList(PrisalinResources.MainPage_Info);
            // Sensors are services with Access exactly "r", excluding the SA3 and SA4 button
            // sensor types.
            var SensorBaseList = LHBaseServiceList.FindAll(objS => objS.ServiceType != null && objS.ServiceType.Access == "r" && (objS.ServiceType ?.type != LHServiceType.SType.BtnSensorSA4 && objS.ServiceType ?.type != LHServiceType.SType.BtnSensorSA3)); 
            foreach (var LHBaseService in SensorBaseList)
            { 
                var temService = new LHEditService(LHBaseService, false , false);
                // A service is marked selected if any entry in CurrentSelectedServiceList has the
                // same ServiceId.
                foreach (var obj in CurrentSelectedServiceList)
                {
                    if (LHBaseService.ServiceId == obj.ServiceId){
                        temService.isSelected = true;
                    }
                }
                SensorGroupList.Add(temService);
            }
            // Ranks are assigned only after every sensor row has been added.
            SetCellRankByBaseDataList(SensorGroupList);
            CurrentServiceLists.Add(SensorGroupList);
            List<LHBaseService> MusicBaseList = LHBaseServiceList.FindAll(obj => obj.ServiceType != null && obj.ServiceType.type == LHServiceType.SType.ThirdPartyMusic);
            var temLHBaseServices = new List<LHEditService>();
            foreach (var objDD in MusicBaseList)
            {
                var temService = new LHEditService(objDD, false ,false);
                temLHBaseServices.Add(temService);
                // Removing music here keeps the control filter below from adding it a second time.
                // For example, a music service with Access "rw" would otherwise appear twice in
                // the control group.
                LHBaseServiceList.Remove(objDD);
            }
            var CtrlGroupList = new LHEditServiceList(PrisalinResources.MainPage_Ctrl);
            // Controls are services whose Access is not "r" (a null Access counts), minus the
            // gateway, button-sensor and third-party curtain types listed.
            var CtrlBaseList = LHBaseServiceList.FindAll(objS => objS.ServiceType != null && objS.ServiceType.Access != "r") .FindAll(objS => objS.ServiceType != null && (objS.ServiceType.type != LHServiceType.SType.BtnSensorGateway && objS.ServiceType.type != LHServiceType.SType.BtnSensorSaS && objS.ServiceType.type != LHServiceType.SType.BtnSensorSA3 && objS.ServiceType.type != LHServiceType.SType.BtnSensorSA2
                                                                                                                                        && objS.ServiceType.type != LHServiceType.SType.BtnSensorSA1 && objS.ServiceType.type != LHServiceType.SType.BtnSensorSA4 && objS.ServiceType.type != LHServiceType.SType.BtnSensorSA5
                                                                                                                                        && objS.ServiceType.type!= LHServiceType.SType.ThirdPartyCurtain)); 
            foreach (var LHBaseService in CtrlBaseList)
            { 
                var temService = new LHEditService(LHBaseService, false ,false);
                foreach (var obj in CurrentSelectedServiceList)
                {
                    if (LHBaseService.ServiceId == obj.ServiceId){
                        temService.isSelected = true;
                    }
                }
                    CtrlGroupList.Add(temService);
            }
            // Music rows are appended after all control rows, so they end up last in the control
            // group.
            foreach (var widget in temLHBaseServices)
            {
                    CtrlGroupList.Add(widget);
            }

            SetCellRankByBaseDataList(CtrlGroupList);
            if (CtrlGroupList != null)
            {
                CurrentServiceLists.Add(CtrlGroupList);
            }

            // The groups are swapped in with a single ReplaceRange call rather than item by item.
            ServiceList.ReplaceRange(CurrentServiceLists);
        }
        public void AddCellClicked(string addIdentify, string homeId)
        {
            var ser = CurrentServiceList.Find(obj => obj.ServiceId == addIdentify);
            CurrentSelectedServiceList.Add(ser);
        }
        public void RemoveCellClicked(string deleteIdentify, string homeId)
        {
            // Removes every entry with this id, so repeated adds of the same service are all
            // cleared.
            CurrentSelectedServiceList.RemoveAll(obj => obj.ServiceId == deleteIdentify);
        }
        public void SortServicesByPositionIdAdd(string homeId, LHBaseService service )
        {
            if (SortedServiceDic.ContainsKey(homeId))
            {
                var temList = SortedServiceDic[homeId];
                // Uses List.Contains, so an entry already present is not added again.
                if (!temList.Contains(service))
                {
                    temList.Add(service);   
                }
            }
            else
            {
                SortedServiceDic.Add(homeId, new List<LHBaseService>(){service});
            }
        }
        void SortServicesByPositionIdDelete(string homeId, string deleteIdentify )
        {
            if (SortedServiceDic.ContainsKey(homeId))
            {
                var temList = SortedServiceDic[homeId];
                // Removes by ServiceId; an unknown key is silently ignored.
                temList.RemoveAll(obj => obj.ServiceId == deleteIdentify);
            }
        }
    }
}
