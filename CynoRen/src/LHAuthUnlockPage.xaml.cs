/*
 * Shows and edits a door device's authorization code and its allow-authorization switch. Cell
 * events hand input to the view model, which is also the binding context, and UpdateCell copies
 * the view model's values back into the cells.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LHAuthUnlockPage : LHBaseRootPage
	{
		LHDeviceDoor curDevice;

		LHAuthUnlockViewModel viewModel;
		public LHAuthUnlockPage(LHDeviceDoor device)
		{
			InitializeComponent ();

			if (Device.RuntimePlatform == Device.iOS) {
				topDesLabel.Margin = new Thickness (0, 20, 0, 0);
			}

			curDevice = device;
			BindingContext = viewModel = new LHAuthUnlockViewModel (this,device );
		}

		public void UpdateCell ()
		{
			AuthCodeCell.Detail = viewModel.AuthCode;
			// Only ever turns the switch on; a false IsAllowAuth leaves the switch as it is.
			if (viewModel.IsAllowAuth) {
				AllowAuthCell.SwitchOn = true;
			}

			ManageTable.ReloadTable?.Invoke ();
		}

		async void AuthCodeCell_Tapped(object sender, EventArgs e)
		{
			// The entered text goes to ChangeAuthCode, with the current code filled in.
			await LHTipsWithAction.instance.ShowTipsWithInput (LHDeviceResources.Lock_Auth_Code, LHDeviceResources.Lock_Input_AuthCode_Tips,ChangeAuthCode,null,null ,null, viewModel.AuthCode,true ,1);

		}

		void AllowAuthCell_Switched(object sender, SelectedItemChangedEventArgs e)
		{
			viewModel.SetAuthStatus (AllowAuthCell.SwitchOn);
		}

		async void ChangeAuthCode(string newName)
		{
			// A null input changes nothing. Any other input must be exactly six characters and not
			// blank: "12345" shows the failure tip and keeps the old code.
			if (newName != null) {
				if (string.IsNullOrWhiteSpace (newName) || newName.Length != 6)
				{
					await LHTips.instance.ShowFailed (LHDeviceResources.Lock_Input_AuthCode_LengthLimitTips, 2.0, true);
					return;
				}

				viewModel.SetAuthCode (newName);
			}
		}

	}
}
