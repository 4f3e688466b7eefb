/*
 * Settings page for a VRV air conditioner that passes its device and optional home to the base
 * page and loads its XAML layout.
 */
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
namespace CynoRen
{
    public partial class LHVRVAirconDeviceSettingsPage : LHDevicePage
    {
        public LHVRVAirconDeviceSettingsPage(LHDeviceVRVAircon device, LHHome home = null) : base(device, home)
        {
			InitializeComponent();
        }    
    }
}
