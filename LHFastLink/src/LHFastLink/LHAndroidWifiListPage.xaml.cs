/*
 * Lists Wi-Fi networks through its view model, and when one is tapped hands it to
 * SelectWifiCallBack and pops itself.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BelroTor;
using LHAbstractLogic;
using static LHFastLink.LHFastLink;

namespace LHFastLink
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHAndroidWifiListPage : LHBaseRootPage
	{
		private LHAndroidWifiListViewModel viewModel;
        public Action<LHWifiSimpleInfo> SelectWifiCallBack;
		public LHAndroidWifiListPage()
		{
			InitializeComponent ();

            BindingContext = viewModel = new LHAndroidWifiListViewModel(this);


		}

		void Handle_Clicked (object sender, SelectedItemChangedEventArgs e)
		{
			LHWifiSimpleInfo info = (LHWifiSimpleInfo)e.SelectedItem;

            // The callback is optional; the page is popped whether or not a caller set it.
            SelectWifiCallBack?.Invoke(info);
            Navigation.PopAsync();
		}
	}
}
