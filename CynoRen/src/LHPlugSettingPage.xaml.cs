/*
 * Builds a plug's settings list in ContentSection: two text cells that open web views, one for
 * electricity statistics and one for current power, then three switch cells for power-off memory,
 * charge protection and the indicator light. The constructor creates the view model with this page
 * and the device. AddSubView adds the cells in order, ranks the section, then calls the view
 * model's fetchStatus. The cells are kept in public fields.
 */
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using LHAbstractLogic;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Extensions;

namespace CynoRen
{
    public partial class LHPlugSettingPage : LHDevicePage
    {
        /// <summary>
        /// Plug settings page: electricity and live power views, plus switches for power-off
        /// memory, charge protection and the indicator light.
        /// </summary>
        LHPlugSettingViewModel viewModel;
        /// <summary>
        /// AddSubView assigns all five cell fields. Until it has run they are null.
        /// </summary>
        public LHTextCell cell;
        public LHTextCell powerCell;
        public LHSwitchCell memoryCell;
        public LHSwitchCell chargeCell;
        public LHSwitchCell indicatorCell;

        public LHPlugSettingPage(LHDeviceBase currentDevice, LHHome home = null)
            : base(currentDevice, home)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHPlugSettingViewModel(this, currentDevice);

        }

        protected override void AddSubView()
        {
            cell = new LHTextCell();
            cell.Title = LHDeviceResources.Device_Statistics_Electric;
            cell.Indicator = true;
            // Tapping opens a web view titled with the device name and the resource text, for
            // example "Plug-" followed by the electricity label.
            cell.Tapped += delegate
            {
                var w = new LHBaseWebViewPage(CurrentDevice.name + "-" + LHDeviceResources.Device_Statistics_Electric, BelroTor.LHBaseAIOTURL.AIOT_URLType.Device_Wat);
                // The query string carries the user id, token, device id and culture name, such as
                // language=en-US. Unlike the gateway page's electricity view, it has no
                // fullscreen=1.
                var param = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + CurrentDevice.did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
                w.ReloadURL(param);
                this.Navigation.PushAsync(w);
            };
            ContentSection.Add(cell);

            powerCell = new LHTextCell();
            // "0W" is shown until a status update sets the real power.
            powerCell.Detail = "0W";
            powerCell.Title = LHDeviceResources.Device_plugSetting_CurrentPower;
            powerCell.Indicator = true;
            // Rank "2" is a default; SettingCellRankByTableSection at the end of AddSubView sets
            // the ranks for the whole section.
            powerCell.CellRank = "2";
            powerCell.Tapped += delegate
            {
                // The parameters match the electricity view. Only the title and the Device_Power
                // URL type differ.
                var w = new LHBaseWebViewPage(CurrentDevice.name + "-" + LHDeviceResources.Device_plugSetting_CurrentPower, LHBaseAIOTURL.AIOT_URLType.Device_Power);
                var param = "userId=" + LHUser.instance.UserId + "&token=" + LHUser.instance.Token + "&did=" + CurrentDevice.did + "&language=" + System.Globalization.CultureInfo.CurrentCulture.Name;
                w.ReloadURL(param);
                this.Navigation.PushAsync(w);
            };
            ContentSection.Add(powerCell);

            memoryCell = new LHSwitchCell();
            memoryCell.Title = LHDeviceResources.Device_plugSetting_PoweroffMemory;
            memoryCell.SubTitle = LHDeviceResources.Device_plugSetting_PoweroffMemoryDetail;
            // The switch cells turn the indicator off, while the two text cells that open pages
            // keep it on.
            memoryCell.Indicator = false;
            ContentSection.Add(memoryCell);

            chargeCell = new LHSwitchCell();
            chargeCell.Title = LHDeviceResources.Device_plugSetting_ChargeProtection;
            chargeCell.SubTitle = LHDeviceResources.Device_plugSetting_ChargeProtectionDetail;
            chargeCell.Indicator = false;
            ContentSection.Add(chargeCell);

            // This switch's title says the indicator light is turned off, so its on state stands
            // for a dark light, going by its resource name.
            indicatorCell = new LHSwitchCell();
            indicatorCell.Title = LHDeviceResources.Device_plugSetting_TurnOffIndicatorLight;
            indicatorCell.SubTitle = LHDeviceResources.Device_plugSetting_TurnOffIndicatorLight_Detail;
            indicatorCell.Indicator = false;
            ContentSection.Add(indicatorCell);

            this.SettingCellRankByTableSection(ContentSection);
            // The status fetch runs after every cell exists, so results can be written to the
            // public cell fields.
            viewModel.fetchStatus();
        }
    }
}
