/*
 * Page where the user picks one action for a linkage, optionally for a specific device. A tapped
 * row is unwrapped to its real action. If that action has one or two parameters, a shared
 * parameter-page adapter collects the values first, and the action is reported through OnSelected
 * with its parameters replaced; any other action is reported directly. The Application property
 * forwards to the view model built in the constructor, so it can only be set after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;

namespace LHIFTCOM
{
    public partial class LHLinkageActionPage : LHBaseRootPage
    {
        LHLinkageActionViewModel viewModel;

        /// <summary>
        /// Receives the chosen action; while it is null, pop does nothing and no parameter page is
        /// opened.
        /// </summary>
        public Action<LHIFTAction> OnSelected;

        public LHDeviceBase currentDevice;

        public LHIFTAction currentAction; 

        public LHLinkageActionPage(LHIFTAction action = null,bool isScene = false,LHDeviceBase device = null)
        {
            InitializeComponent();

            currentDevice = device;
            currentAction = action;
          
            BindingContext = viewModel = new LHLinkageActionViewModel(this,isScene);
            if (!String.IsNullOrWhiteSpace(device?.name))
            {
                Title = device.name;
            }

            ActionListView.NoShowEmptyList = true;




        }

        

        protected override void OnAppearing()
        {

            base.OnAppearing();

            // Without a device there is no status to check.
            if (currentDevice == null)
            {
                return;
            }

            // Only devices whose model string contains the AC partner model trigger the view
            // model's status check.
            if (!String.IsNullOrWhiteSpace(currentDevice?.model) && currentDevice.model.Contains(LHDeviceModelInfo.LHACpartnerModel))
            {
                viewModel?.CheckAcStatus();
            }
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Rows are LHVirtualAction wrappers; the action that is reported lives in realAction.
            LHVirtualAction vm = (LHVirtualAction)e.SelectedItem;
            pop(vm.realAction);

        }

        private LHIFTApplication appliction;
        public LHIFTApplication Application 
        { 

            get 
            {
                return appliction;
            }
            set 
            {
                appliction = value;
                viewModel.Application = appliction;
                // With a single group, the section header height drops to 1 and the header is set
                // up again, which makes that lone header almost invisible.
                if (viewModel.ActionList.Count == 1)
                {
                    ActionListView.SectionHeaderHeight = 1;

                    ActionListView.SetGroupHeader();
                }

            } 
        }
        void pop(LHIFTAction actionSelected)
        {
            if (OnSelected != null)
            {
                // The adapter is one shared instance, so each selection overwrites its callback;
                // the callback swaps Params for a new list holding only the returned value before
                // reporting the action.
                if (actionSelected.Params.Count == 1) {
                    LHLinkageCommonParamPageAdapter adapter = LHLinkageCommonParamPageAdapter.instance;
                    adapter.LinkageCommonAdapter(this, actionSelected.Params, currentDevice);
                    adapter.CommonCallBack = (LHIFTParams result) =>
                    {
                        actionSelected.Params = new List<LHIFTParams>()
                        {
                            result
                        };
                        OnSelected?.Invoke(actionSelected);
                    };
                    return;
                }
                else if (actionSelected.Params.Count == 2)
                {
                    LHLinkageCommonParamPageAdapter adapter = LHLinkageCommonParamPageAdapter.instance;
                    adapter.LinkageCommonAdapter(this, actionSelected.Params, currentDevice);
                    // Same flow for two values, with the two results stored in the order the
                    // adapter returns them.
                    adapter.TwoValueCallBack = (LHIFTParams result1, LHIFTParams result2) => 
                    {

                        actionSelected.Params =new List<LHIFTParams>()
                        {
                            result1,
                            result2,
                        };

                        OnSelected?.Invoke(actionSelected); 

                    };
                    return;

                }
                else 
                {
                    OnSelected?.Invoke(actionSelected);
                  
                }
                
            }

        }

        public void StartRefresh()
        {
            ActionListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            ActionListView.StopRefresh();
        }



    }
}
