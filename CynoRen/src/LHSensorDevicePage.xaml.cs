/*
 * Builds the device page for sensors, plugs, switches and AC controllers by adding rows chosen
 * from substring checks on the model string. Plug and switch models get an electricity statistics
 * web page; two neutral-wire switch models also get a power-off memory switch and a view-model
 * status fetch; AC models get a separate control section; temperature-humidity and weather models
 * get a unit row. The unit code last passed to UpdateHTUnit is kept and handed to the unit page,
 * and for those same models each appearance asks the view model to update the unit.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using BelroTor;

namespace CynoRen
{
    public partial class LHSensorDevicePage : LHDevicePage
    {
        LHSensorDeviceViewModel viewModel;
        private LHBottomPopMenu popMenu;
        public LHSwitchCell powerOffMemorySwitchCell;
        private LHTextCell temptureCell;
        /// <summary>
        /// Temperature unit code: "1" shows Fahrenheit, any other value Celsius; the default "0"
        /// matches the Celsius detail the unit row starts with.
        /// </summary>
        private string currUnit = "0";


        public LHSensorDevicePage(LHAbstractLogic.LHDeviceBase CurrentDevice, LHAbstractLogic.LHHome home) : base(CurrentDevice, home)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHSensorDeviceViewModel(this, CurrentDevice);
        }

        protected override void AddSubView()
        {
            // With no device or model, no cells are added; OnAppearing also skips the unit fetch
            // in that case.
            if (this.CurrentDevice == null || this.CurrentDevice.model == null)
            {
                return;
            }

            if (CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHDuraWithNeutrlModel) ||
                CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHPlugModel) ||
                CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHSingleWithNeutrlModel) ||
                CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHWallPlugModel) ||
                CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHCtrlDualChn)
               )
            {
                var electricityCell = new LHTextCell();
                electricityCell.Title = LHDeviceResources.Device_Statistics_Electric;
                electricityCell.Indicator = true;
                electricityCell.Height = 60;
                electricityCell.Tapped += delegate
                {
                    var w = new LHBaseWebViewPage(CurrentDevice.name + "-" + LHDeviceResources.Device_Statistics_Electric, BelroTor.LHBaseAIOTURL.AIOT_URLType.Device_Wat);
                    // Same query string as the gateway page's electricity row but without
                    // fullscreen=1.
                    var param = "userId=" + LHAbstractLogic.LHUser.instance.UserId + "&token=" + LHAbstractLogic.LHUser.instance.Token + "&did=" + CurrentDevice.did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
                    w.ReloadURL(param);
                    this.Navigation.PushAsync(w);
                };
                this.ContentSection.Add(electricityCell);
            }

            if (CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHSingleWithNeutrlModel) ||
                CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHDuraWithNeutrlModel))
            {
                this.powerOffMemorySwitchCell = new BelroTor.LHSwitchCell();
                this.powerOffMemorySwitchCell.Title = LHDeviceResources.Device_plugSetting_PoweroffMemory;
                this.powerOffMemorySwitchCell.Indicator = false;
                this.powerOffMemorySwitchCell.Height = 60;
                this.powerOffMemorySwitchCell.SubTitle = LHDeviceResources.Device_plugSetting_PoweroffMemoryDetail;
                this.ContentSection.Add(this.powerOffMemorySwitchCell);
                // Runs only after powerOffMemorySwitchCell is assigned, and only for these two
                // models.
                this.viewModel.FetchCtrlLnStatus();
            }

            // 新增AC Partnr
            if (CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHCtrlAc))
            {
                // AC control goes in its own section added to the table root, so it is not part of
                // the ContentSection re-rank at the end.
                var acControlSection = new TableSection();
                var acControlCell = new LHTextCell();
                acControlCell.Height = 60;
                acControlCell.Title = LHDeviceResources.ACPartner_Control;
                acControlCell.Indicator = true;
                acControlSection.Add(acControlCell);
                acControlCell.Tapped += delegate
                {
                    var model = new LHAbstractLogic.LHACState(CurrentDevice.did, CurrentDevice.model);
                    // Devices of other types count as matched; for the two AC types a remote id or
                    // brand id of 0 means not matched, for example remote_id 12 with brand_id 0
                    // gives false.
                    var exit = true;
                   if(this.CurrentDevice is LHAbstractLogic.LHDeviceACGateway)
                    {
                        exit = (this.CurrentDevice as LHAbstractLogic.LHDeviceACGateway).currentState.remote_id != 0 && (this.CurrentDevice as LHAbstractLogic.LHDeviceACGateway).currentState.brand_id != 0;
                    }
                    else if(this.CurrentDevice is LHAbstractLogic.LHDeviceCtrlAc)
                    {
                        exit = (this.CurrentDevice as LHAbstractLogic.LHDeviceCtrlAc).currentState.remote_id != 0 && (this.CurrentDevice as LHAbstractLogic.LHDeviceCtrlAc).currentState.brand_id != 0;
                    }

                    var page = new LHACControlPage(CurrentDevice, model,isMatched: exit);
                    this.Navigation.PushAsync(page);
                };
                this.ContentTable.Root.Add(acControlSection);
            }
            // 新增支持温湿度单位调整页面 callback==> UpdateHTUnit
            if (CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHHTModel) ||
                CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHWeatherModel))
            {
                this.temptureCell = new LHTextCell();
                this.temptureCell.Height = 60;
                this.temptureCell.Title = LHDeviceResources.Degrees_Unit;
                // Shows Celsius until UpdateHTUnit sets another unit.
                this.temptureCell.Detail = LHDeviceResources.Degrees_Celsius;
                this.temptureCell.Indicator = true;
                this.temptureCell.Tapped +=delegate{

                    // The unit page gets the view model's services and the current unit code.
                    this.Navigation.PushAsync(new LHTemptureUnitPage(this.viewModel.currentServices, this.currUnit));
                };

                this.ContentSection.Add(this.temptureCell);
            }
            // Ranks the ContentSection cells once all model-specific rows are in.
            this.SettingCellRankByTableSection(this.ContentSection);
        }

        public void UpdateHTUnit(string unit)
        {
            currUnit = unit;
            // Any value but "1", including null, falls back to Celsius.
            if (unit == "1")
            {
                this.temptureCell.Detail = LHDeviceResources.Degrees_Fahrenheit;
            }
            else
            {
                this.temptureCell.Detail = LHDeviceResources.Degrees_Celsius;
            }
            // Null-conditional, so the reload is skipped when the table or its reload action is
            // not set.
            this.ContentTable?.ReloadTable?.Invoke();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Same model check as AddSubView, with a null guard, so only pages with a unit row
            // trigger the update.
            if (this.CurrentDevice?.model != null &&
                (this.CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHHTModel) ||
                   this.CurrentDevice.model.Contains(LHAbstractLogic.LHDeviceModelInfo.LHWeatherModel)))
            {
                this.viewModel.UpdateUnit();
            }
        }
    }
}
