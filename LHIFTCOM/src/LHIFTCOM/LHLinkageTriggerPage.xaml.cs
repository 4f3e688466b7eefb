/*
 * Shows a grouped list of trigger conditions and returns the one the user picks through
 * OnSelected. The constructor builds the view model from the condition being edited, and setting
 * Application passes it on to the view model. When a selected condition has parameters, a shared
 * parameter page adapter collects one result first. Before reporting, the condition takes the
 * delay, time band, serial number and flag fields of the condition being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;
using BelroTor;
using LorlaRia;

namespace LHIFTCOM
{
     public partial class LHLinkageTriggerPage : LHBaseRootPage
    {
        public LHLinkageTriggerViewModel viewModel;
        /// <summary>
        /// Nothing is opened or reported while this is null.
        /// </summary>
        public Action<LHIFTCondition> OnSelected;
        private LHDeviceBase curDevice;
        private LHIFTCondition condition;
        LHIFTApplication appliction;
        public LHLinkageTriggerPage(LHIFTCondition condition = null, LHDeviceBase device = null)
	    {
		    InitializeComponent();
            this.curDevice = device;
            this.condition = condition;
            TriggerListView.NoShowEmptyList = true;
            BindingContext = viewModel = new LHLinkageTriggerViewModel(this, condition);
            // A non-blank device name takes priority over the condition's app name; with neither,
            // Title ends up null.
            Title = condition?.appName;
            if (!string.IsNullOrWhiteSpace(device?.name))
            {
                Title = device.name;
            }
            TriggerListView.SetGroupHeader();
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // List items wrap the real condition, and only the wrapped condition is passed on.
            LHVirtualCondition con=(LHVirtualCondition)e.SelectedItem;
            pop(con.realCondition);
        }

        public LHIFTApplication Application
        {
            get
            {
                return appliction;
            }
            set
            {
                appliction = value;
                // Once the view model has the application, its ConditionList count decides how the
                // section header is shown.
                this.viewModel.Application = appliction;
                //如果场景只有一个筛选条件时不显示筛选头
                if (this.viewModel.ConditionList.Count == 1)
                {
                    this.TriggerListView.SectionHeaderHeight = 1;
                    this.TriggerListView.SetGroupHeader();
                }
            }
        }

        private void InitConditionParm(LHIFTCondition newCon,LHIFTCondition oldCon)
        {
            // This does nothing when either condition is null, for example on a page opened
            // without a condition.
            if (newCon!=null&&oldCon!=null)
            {
                newCon.delayType = oldCon.delayType;
                newCon.delayTime = oldCon.delayTime;
                newCon.delayTimeUnit = oldCon.delayTimeUnit;                
                newCon.beginTimeBand = oldCon.beginTimeBand;
                newCon.endTimeBand = oldCon.endTimeBand;
                newCon.serialNum = oldCon.serialNum;
                newCon.isRemoved = oldCon.isRemoved;
                newCon.isNotExist = oldCon.isNotExist;                
            }
        }

        private void pop(LHIFTCondition conditionSelected)
        {
            if (OnSelected != null)
            {
                if (conditionSelected.Params.Count > 0)
                {
                    LHLinkageCommonParamPageAdapter.instance.LinkageCommonAdapter(this, conditionSelected.Params,curDevice,
                        conditionSelected.appType.Contains("prisalin.sensor_motion")?conditionSelected.triggerDefinitionId:null);
                    // The adapter reports a single result, so this callback replaces all of the
                    // condition's parameters with a one-item list.
                    LHLinkageCommonParamPageAdapter.instance.CommonCallBack = (result) =>
                    {
                        conditionSelected.Params = new System.Collections.Generic.List<LHIFTParams>() { result };
                        InitConditionParm(conditionSelected, this.condition);
                        OnSelected?.Invoke(conditionSelected);
                    };
                }
                else
                {
                    InitConditionParm(conditionSelected, this.condition);
                    OnSelected(conditionSelected);
                }
            }
        }
    }
}
