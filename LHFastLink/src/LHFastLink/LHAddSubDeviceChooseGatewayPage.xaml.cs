/*
 * Lets the user pick a gateway for a new sub-device. The view model built in the constructor
 * supplies the gateway list, and a failure tip shows whenever the page appears with no gateways.
 * Picking one pushes the sub-device adding page with that gateway and the type string kept from
 * construction.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BelroTor;
using LHAbstractLogic;

namespace LHFastLink
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHAddSubDeviceChooseGatewayPage : LHBaseRootPage
	{
        string addSubDeviceType;
        LHAddSubDeviceChooseGatewayViewModel viewModel;
        public LHAddSubDeviceChooseGatewayPage(string subDeviceType)
		{
			InitializeComponent ();

		    addSubDeviceType = subDeviceType;

		    GatewayListView.NoShowEmptyList = true;

		    BindingContext = viewModel = new LHAddSubDeviceChooseGatewayViewModel(this);


		}

	    protected override void OnAppearing()
		{
			base.OnAppearing ();
			if (null == viewModel.DeviceList || viewModel.DeviceList.Count <= 0)
			{
				LHTips.instance.ShowFailed (LHFastLinkResources.Device_Add_SubDevice_ChooseGateway_BlankTips, 2, true);
			}
		}

        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
	    {
	        var selectDevice = (LHDeviceGateway)e.SelectedItem;
            await Navigation.PushAsync(new LHAddCommonSubDevicesPage(selectDevice, addSubDeviceType));
        }

	}
}
