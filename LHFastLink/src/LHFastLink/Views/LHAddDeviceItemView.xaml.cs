using Xamarin.Forms;

namespace LHFastLink.Views
{
    /// <summary>
    /// A tile of the add-device grid (DeviceListView): the device's icon and name in item_detail,
    /// which takes the tap, and the shadows above and below that the grid trims by position.
    /// </summary>
    public partial class LHAddDeviceItemView : ContentView
    {
        public LHAddDeviceItemView()
        {
            InitializeComponent();
        }
    }
}
