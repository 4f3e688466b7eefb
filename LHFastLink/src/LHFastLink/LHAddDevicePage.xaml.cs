/*
 * Builds the add-device screen as a single zero-spacing stack of three device-list views
 * (gateways, sensors, controllers), each fed by a list from the page's view model.
 */
using BelroTor;
using Xamarin.Forms;

namespace LHFastLink
{
    public partial class LHAddDevicePage : LHBaseRootPage
    {
        LHAddDeviceViewModel viewModel;
        public LHAddDevicePage()
        {
            InitializeComponent();
            BindingContext = viewModel = new LHAddDeviceViewModel(this);
            var stackLayout = new StackLayout {  Spacing = 0 };
            // The lists are added in gateway, sensor, controller order, which is the order they
            // appear down the scroll view.
            stackLayout.Children.Add(new Views.DeviceListView(viewModel.GatewayList, LHFastLinkResources.Device_Type_Gateway));
            stackLayout.Children.Add(new Views.DeviceListView(viewModel.SensorList, LHFastLinkResources.Device_Type_Sensor));
            stackLayout.Children.Add(new Views.DeviceListView(viewModel.CtrlList, LHFastLinkResources.Device_Type_Ctrl));
            scrollview.Content = stackLayout;
        }
    }
}
