/*
 * Shows a gateway's LAN protocol setting as an on/off switch and a password cell, with localized
 * tips and buttons. The switch and password are held in the public fields IsLanProtocolOpen and
 * LanPsw. The view model is given the page itself and the gateway, and Confirm is delegated to it.
 */
using LHAbstractLogic;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHLanProtocolSettingPage : BelroTor.LHBaseRootPage
    {
        public bool IsLanProtocolOpen;
        private LHLanProtocolViewModel viewModel;
        public string LanPsw;
		private LHDeviceGateway gwDevice;
        private string curPosiId;
        public LHLanProtocolSettingPage(LHDeviceBase device,string positionId)
        {
			InitializeComponent ();
            curPosiId = positionId;
			this.Title = LHDeviceResources.Device_Lan_Protocol;
            // Only Android gets a fixed table height; other platforms keep the XAML layout.
            if ("Android" == Device.RuntimePlatform)
            {
                LanTable.HeightRequest = 180;
            }
			// The cast throws InvalidCastException if the device passed in is not an
			// LHDeviceGateway.
			gwDevice = (LHDeviceGateway)device;
			PswCell.Title = LHDeviceResources.Device_Lan_Protocol_Psw;
            viewModel = new LHLanProtocolViewModel(this,gwDevice);
            
			cancelBtn.Text = BelroTor.BelroTorLangCode.Instance.Cancel;
			confirmBtn.Text = BelroTor.BelroTorLangCode.Instance.Confirm;
			// Every tip, the last one included, is followed by CRLF, so the label ends with a line
			// break.
			string tips = LHDeviceResources.Device_Lan_Connect_Protocol_Tips1 + "\r\n";
			tips += LHDeviceResources.Device_Lan_Connect_Protocol_Tips2 + "\r\n";
			tips += LHDeviceResources.Device_Lan_Connect_Protocol_Tips3 + "\r\n";
			tips += LHDeviceResources.Device_Lan_Connect_Protocol_Tips4 + "\r\n";
			tips += LHDeviceResources.Device_Lan_Connect_Protocol_Tips5 + "\r\n";
			LanProLabel.Text = tips;
		}

		public void UpdateUi()
		{
			if (this.IsLanProtocolOpen)
			{
				LanOpenCell.SwitchOn = true;
			}
			else
			{
				// When the protocol is closed, each refresh replaces the password with a new
				// 16-character code; when it is open, the existing LanPsw is kept.
				LanPsw = viewModel.GetRandomCode(16);
			}
			PswCell.Title = LHDeviceResources.Device_Lan_Protocol_Psw + LanPsw;
            LanTable.ReloadTable?.Invoke();
        }

        private void LanOpen_Switched(object sender, SelectedItemChangedEventArgs e)
        {
			// Only the flag follows the switch; the password is not regenerated here.
			this.IsLanProtocolOpen = LanOpenCell.SwitchOn;
        }

        private void PswCell_Clicked(object sender, SelectedItemChangedEventArgs e)
        {
            // Tapping the cell makes a new password whether or not the switch is on.
            LanPsw = viewModel.GetRandomCode(16);
            PswCell.Title = LHDeviceResources.Device_Lan_Protocol_Psw + LanPsw;
            LanTable?.ReloadTable?.Invoke();
        }

		private void InfoCell_Tapped(object sender, EventArgs e)
		{
            this.Navigation.PushAsync(new LHLanProtocolInfoPage(this.gwDevice, this.curPosiId));
		}

		private void CancelButton_Clicked(object sender, EventArgs e)
        {
            this.OnBack();
        }

		private void ConfirmButton_Clicked(object sender, EventArgs e)
		{
            this.viewModel.Confirm();
        }
    }
}
