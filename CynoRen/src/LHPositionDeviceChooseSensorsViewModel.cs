/*
 * Prepares the checkable sensor list for a selection page and has two modes, chosen by the page's
 * isMultiSeleted. Each input device is wrapped in an LHVirtualDeviceChecked. Statuses are then
 * batch fetched so each entry gets a last-trigger subtitle, the cells are ranked, SensorList is
 * filled and the page is asked to refresh. Selection lives in selectedDids: assigning SelectedDids
 * marks matching entries checked, and CheckedSensor toggles one entry and keeps the list and the
 * selection in step.
 */
using System;
using System.Collections.Generic;
using BelroTor;
using MvvmHelpers;
using LorlaRia;
using Xamarin.Forms;
using System.Linq;
using LHAbstractLogic;

namespace CynoRen
{
    public class LHPositionDeviceChooseSensorsViewModel : LHViewModelBase
    {
        /// <summary>
        /// This is the master list of entries; SensorList is refilled from it. Both hold the same
        /// objects, so setting Checked here is visible through SensorList as well.
        /// </summary>
        List<LHVirtualDeviceChecked> virtualSensors;
        LHPositionDeviceChooseSensorsPage currentPage;
        List<LHDeviceBase> sensorsInput;
        List<string> selectedDids;
        public ObservableRangeCollection<LHVirtualDeviceChecked> SensorList { get; set; }

        /// <summary>
        /// The getter never returns null. The setter turns null into an empty list, stores the
        /// caller's list itself rather than a copy, and then reapplies check marks.
        /// </summary>
        public List<string> SelectedDids
        {
            get
            {
                return selectedDids ?? new List<string>();
            }
            set
            {
                selectedDids = value ?? new List<string>();
                rebuildData();
            }
        }

        /// <summary>
        /// buildData reads the page's isMultiSeleted during construction, so the page must set that
        /// flag before it creates this view model. A null sensor list is treated as empty.
        /// </summary>
        public LHPositionDeviceChooseSensorsViewModel(LHPositionDeviceChooseSensorsPage page, List<LHDeviceBase> sensors) : base(page)
        {
            currentPage = page;
            selectedDids = new List<string>();
            sensorsInput = sensors ?? new List<LHDeviceBase>();
            buildData();
        }

        void buildData(List<string> dids = null)
        {
            SensorList = new ObservableRangeCollection<LHVirtualDeviceChecked>();
            virtualSensors = new List<LHVirtualDeviceChecked>();
            if (!currentPage.isMultiSeleted)
            {
                Dictionary<string, object> reqArgument = new Dictionary<string, object>();
                foreach (LHDeviceBase obj in sensorsInput)
                {
                    LHVirtualDeviceChecked sensor = new LHVirtualDeviceChecked(obj, false, currentPage.isMultiSeleted);
                    virtualSensors.Add(sensor);
                    // Single mode asks each sensor for "isOpen" plus
                    // LHPointDeviceBase.IamProperty.
                    reqArgument[obj.did] = new List<string>() { "isOpen", LHPointDeviceBase.IamProperty };
                }
                LHDeviceBase.BatchFetchStatus(sensorsInput, reqArgument, (rst, exp) =>
                {
                    if (exp == null && rst != null)
                    {
                        for (int i = 0; i < rst.Count; i++)
                        {
                            // Results are matched to inputs by position: rst[i] is assumed to
                            // belong to sensorsInput[i] and to be keyed by its did. Because this
                            // mode appends in input order, virtualSensors[i] is the same device.
                            // An entry whose value is not a dictionary keeps no subtitle.
                            var statusDic = rst[i][sensorsInput[i].did] as Dictionary<string, object>;
                            if (statusDic != null)
                            {
                                virtualSensors[i].SubTitle = sensorsInput[i].GetLastTriggerDesc(statusDic);
                            }
                        }
                    }
                    // This also runs when the fetch fails, so the list still appears, only without
                    // subtitles.
                    SetCellRankByBaseDataList(virtualSensors);
                    SensorList.ReplaceRange(virtualSensors);
                    currentPage.RefreshTable();
                });
            }
            else
            {
                Dictionary<string, object> reqArgument = new Dictionary<string, object>();
                foreach (LHDeviceBase obj in sensorsInput)
                {
                    LHVirtualDeviceChecked sensor = new LHVirtualDeviceChecked(obj, false, currentPage.isMultiSeleted);
                    // Gateways are moved to the front, so list order no longer matches input
                    // order: inputs [A, gateway G] give [G, A]. That is why results are matched by
                    // Identify below rather than by index.
                    if (obj is LHDeviceGateway)
                    {
                        virtualSensors.Insert(0, sensor);
                    }
                    else
                    {
                        virtualSensors.Add(sensor);
                    }
                    // Multi mode asks each device for its own TriggerAttr list.
                    reqArgument[obj.did] = obj.TriggerAttr;
                }
                // In this mode a loading tip covers the fetch and is closed when the callback
                // starts.
                LHTips.instance.ShowLoading();
                LHDeviceBase.BatchFetchStatus(sensorsInput, reqArgument, (rst, exp) =>
                {
                    LHTips.instance.OnClose();
                    if (exp == null && rst != null)
                    {
                        for (int i = 0; i < rst.Count; i++)
                        {
                            foreach (var dic in rst[i])
                            {
                                var statusDic = dic.Value as Dictionary<string, object>;
                                if (statusDic != null)
                                {
                                    // A result key that matches no entry's Identify is skipped.
                                    // The subtitle text comes from the input device at the
                                    // result's index, sensorsInput[i].
                                    var curSensor = virtualSensors.Find(obj => obj.Identify == dic.Key);
                                    if (curSensor != null)
                                    {
                                        curSensor.SubTitle = sensorsInput[i].GetLastTriggerDesc(statusDic);
                                    }
                                }
                            }
                        }
                    }
                    SetCellRankByBaseDataList(virtualSensors);
                    // AddRange appends rather than replaces.
                    SensorList.AddRange(virtualSensors);
                    currentPage.RefreshTable();
                });
            }
        }
        // 重绘选中状态
        void rebuildData()
        {
            // This only ever sets Checked to true and never clears it; an empty selection leaves
            // the marks as they were. virtualSensors is filled before the fetch returns, so marks
            // set right after construction do apply.
            if (selectedDids != null && selectedDids.Count > 0)
            {
                foreach (LHVirtualDeviceChecked device in virtualSensors)
                {
                    if (selectedDids.Contains(device.Identify))
                    {
                        device.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the entry by a linear search on Identify and does nothing for an unknown id.
        /// Because selectedDids is the list the caller assigned, the Add and Remove below change
        /// that caller's list too.
        /// </summary>
        public void CheckedSensor(string identify)
        {
            LHVirtualDeviceChecked checkedSensor = null;
            foreach (LHVirtualDeviceChecked sensor in virtualSensors)
            {
                if (sensor.Identify.Equals(identify))
                {
                    checkedSensor = sensor;
                    break;
                }
            }
            if (checkedSensor == null)
            {
                return;
            }
            checkedSensor.Checked = !checkedSensor.Checked;
            if (checkedSensor.Checked)
            {
                selectedDids.Add(checkedSensor.Identify);
            }
            else
            {
                selectedDids.Remove(checkedSensor.Identify);
            }
            // ReplaceRange refills the bound collection from the master list so the changed check
            // mark is shown.
            SensorList.ReplaceRange(virtualSensors);
        }
    }
}
