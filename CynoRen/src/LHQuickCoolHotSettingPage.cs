/*
 * Lets the user pick quick cool or quick hot for an AC gateway. The device constructor binds an
 * LHACCoolHotSettingViewModel, and a list selection is turned into an LHQuickCoolHotType and
 * passed to its ConfirmSetting. The parameterless constructor only sets the top padding, 20 on iOS
 * and 30 elsewhere, and creates no view model.
 */
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHAbstractLogic;

namespace CynoRen
{
    //[XamlFilePath("Views/AcPartner/LHQuickCoolHotSettingPage.xaml")] (XamlG writes this attribute from the .xaml)
    public partial class LHQuickCoolHotSettingPage : LHCustomNaviBarPage
    {
        LHACCoolHotSettingViewModel viewModel;

        public LHQuickCoolHotSettingPage()
        {
            InitializeComponent();
            this.MainStackLayout.Padding = new Thickness(0, Device.RuntimePlatform == Device.iOS ? 20 : 30, 0, 0);
        }

        public LHQuickCoolHotSettingPage(LHDeviceACGateway device)
        {
            InitializeComponent();
            Title = LHDeviceResources.Device_Page_Quick_Cool_Hot;
            BindingContext = viewModel = new LHACCoolHotSettingViewModel(this,device);
        }

        /// <summary>
        /// The selected item's Identify is compared with the enum names: "Cool" maps to Cool, "Hot"
        /// maps to Hot, and any other value sends None.
        /// </summary>
        void Handle_ItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            var item = (LHVirtualDeviceChecked)e.SelectedItem;
            var type = LHQuickCoolHotType.None;
            if (item.Identify == LHQuickCoolHotType.Cool.ToString())
            {
                type = LHQuickCoolHotType.Cool;
            }
            else if (item.Identify == LHQuickCoolHotType.Hot.ToString())
            {
                type = LHQuickCoolHotType.Hot;
            }
            viewModel.ConfirmSetting(type);
        }
    }
}
