/*
 * Builds the list of services that can still be added to a selection, grouped into an info section
 * and a control section. The candidates are all cached services of the primary home minus those
 * whose ServiceId is already in the chosen list. Linkage group services are moved into
 * LinkageServices instead of the control section. AddCellClicked and RemoveCellClicked edit the
 * chosen list, which is the list handed in by the caller, so those edits show up in the caller's
 * list directly.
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
    public class LHWidgetPlusServiceViewModel:LHViewModelBase
    {
        public ObservableRangeCollection<LHEditServiceList> ServicesList { get; set;}
        private List<LHBaseService> currentAllServices;
        /// <summary>
        /// The same List object as temList, not a copy.
        /// </summary>
        public List<LHBaseService> currentChosenSevices;
        private List<LHBaseService> temChosenServices;
        private LHPosition currentPosition;
        private LHWidgetSettingPage SettingPage;
        /// <summary>
        /// Rebuilt on each processServices call from the linkage group candidates.
        /// </summary>
        public List<LHEditService> LinkageServices = new List<LHEditService>();

        public LHWidgetPlusServiceViewModel(LHWidgetPlusServicePage page, LHPosition position, List<LHBaseService> temList):base(page)
        {
            // The services are looked up for the primary home from LHPositionCache.
            currentPosition = LHPositionCache.GetPrimaryHome();

            ServicesList = new ObservableRangeCollection<LHEditServiceList>();
            temChosenServices = temList;
            buidlServiceFromCache();
        }
            
        void buidlServiceFromCache()
        {
            // PositionId is null-propagated; when the cache returns null, processServices is
            // skipped and ServicesList stays empty.
            currentAllServices = LHServiceCache.FetchServicesCache(currentPosition?.PositionId);
            currentChosenSevices = temChosenServices;
            if (currentAllServices != null)
            {
                processServices();
            }
        }

        void processServices()
        {
            ObservableRangeCollection<LHEditServiceList> tempList = new ObservableRangeCollection<LHEditServiceList>();

            // Without a chosen list nothing is built and ServicesList keeps its previous content.
            if (currentChosenSevices == null) return;

            // Candidates are all services whose ServiceId is not yet chosen: with all = {A, B, C}
            // and chosen = {B}, this gives {A, C}.
            List<LHBaseService> beingShowList = currentAllServices.FindAll(obj =>{
                return !currentChosenSevices.Exists(blk => blk.ServiceId == obj.ServiceId);
            });

            LHEditServiceList displayServiceVO = new LHEditServiceList(PrisalinResources.MainPage_Info);
            //过滤一些非展示内容
            List<LHBaseService> temDisplayServicesList = beingShowList.FindAll(objS =>{
                // The info section takes only read-only ("r") services with a ServiceType that are
                // not switch, big switch, power plug switch or life related types and whose
                // AppType does not contain the virtual position device marker.
                if(objS.ServiceType != null && 
                      objS.ServiceType?.Access == "r" &&
                      objS.ServiceType.type != LHServiceType.SType.switchService && 
                      !(objS.AppType.Contains(LHDeviceModelInfo.LHVirtualPositionDevice)) &&
                      objS.ServiceType.type !=  LHServiceType.SType.bigSwitch &&
                      objS.ServiceType.type !=  LHServiceType.SType.powerPlugSwitch &&
                      objS.ServiceType.type !=  LHServiceType.SType.lifeRelated){
                    return true;
                }
                return false;
            });

            foreach (LHBaseService service in temDisplayServicesList)
            {
                LHEditService editService = new LHEditService(service);
                displayServiceVO.Add(editService);
            }

            SetCellRankByBaseDataList(displayServiceVO);
            tempList.Add(displayServiceVO);


            // Linkage groups are picked from the candidates after the info section was built, so
            // taking them out affects only the control section.
            List<LHBaseService> linkageSevicesList = beingShowList.FindAll(obj => {
                return obj.ServiceType != null && obj.ServiceType.type == LHServiceType.SType.linkageGropSetting;
            });

            LinkageServices = new List<LHEditService>();
            foreach (LHBaseService service in linkageSevicesList)
            {                
                LHEditService editService = new LHEditService(service);
                LinkageServices.Add(editService);

                // This removes the entry from the local candidate list only; the cache list is
                // untouched.
                beingShowList.Remove(service);
            }

            //展示控制类的服务
            LHEditServiceList controlServiceVO = new LHEditServiceList(PrisalinResources.MainPage_Ctrl);
            List<LHBaseService> temControllerServices = beingShowList.FindAll(objS =>
            {
                               
                // The control section takes every non read-only service except the listed
                // direction, colour, colour temperature, light, decimal, temperature, percent and
                // colour edit types.
                if (objS.ServiceType != null && (objS.ServiceType.Access != "r" && objS.ServiceType.type != LHServiceType.SType.directionService
                    && objS.ServiceType.type != LHServiceType.SType.customcolorLightService && objS.ServiceType.type != LHServiceType.SType.colorTemperature
                    && objS.ServiceType.type != LHServiceType.SType.lightService && objS.ServiceType.type != LHServiceType.SType.decimalType
                    && objS.ServiceType.type != LHServiceType.SType.temperatureService && objS.ServiceType.type != LHServiceType.SType.percentService
                    && objS.ServiceType.type != LHServiceType.SType.coloureditService)){
                    return true;
                }
                return false;
            });
            foreach (LHBaseService service in temControllerServices)
            {                
                LHEditService editService = new LHEditService(service);
                controlServiceVO.Add(editService);
            }

            SetCellRankByBaseDataList(controlServiceVO);
            tempList.Add(controlServiceVO);

            // The info section comes first, then the control section.
            ServicesList.ReplaceRange(tempList);
        }

        public void AddCellClicked(string addIdentify)
        {
            // The service is looked up in the full cache list by id and appended to the caller's
            // chosen list.
            LHBaseService addService = currentAllServices.Find(obj => obj.ServiceId == addIdentify);
            currentChosenSevices.Add(addService);
        }

        public void RemoveCellClicked(string deleteIdentify)
        {
            // Removes every chosen entry with this id, so duplicates go too.
            currentChosenSevices.RemoveAll(obj => obj.ServiceId == deleteIdentify);
        }
    }
}
