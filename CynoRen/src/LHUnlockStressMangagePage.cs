/*
 * Page for a door's stress entries: tapping the fingerprint, password or card cell opens user
 * management for that uid type, while the phone and message cells edit the view model's alarmInfo.
 * UpdateUI copies alarmInfo's content and phone number into the cell details. Phone edits return
 * through viewModel.SaveAlarmInfo; message edits are written straight into alarmInfo.
 */
using System;

using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{	
	public partial class LHUnlockStressMangagePage : LHBaseRootPage
	{
		LHDeviceDoor curDevice;
		LHUnlockStressMangeViewModel viewModel;

		public LHUnlockStressMangagePage(LHDeviceDoor device)
		{
			InitializeComponent ();
			this.curDevice = device;
			// The view model gets this page, and one instance serves as binding context and
			// alarmInfo source.
			this.BindingContext = viewModel = new LHUnlockStressMangeViewModel(this,device);
		}
		public void UpdateUI()
		{
			MessageCell.Detail = viewModel.alarmInfo.Content;
			PhoneCell.Detail = viewModel.alarmInfo.PhoneNum;
		}

		void FingerCell_Tapped(object sender, EventArgs e)
		{
			// The three user cells differ only in LHUidType.
			Navigation.PushAsync(new LHDoorUserManagePage(curDevice, LHUserType.Stress, LHUidType.Fingerprint));
		}

		void PasswordCell_Tapped (object sender, EventArgs e)
		{
			Navigation.PushAsync (new LHDoorUserManagePage (curDevice, LHUserType.Stress, LHUidType.Password));
		}

		void CardCell_Tapped (object sender, EventArgs e)
		{
			Navigation.PushAsync (new LHDoorUserManagePage (curDevice, LHUserType.Stress, LHUidType.Card));
		}
		async void PhoneCell_Tapped (object sender, EventArgs e)
		{
			await Navigation.PushAsync (new LHStressPhonePage (viewModel.alarmInfo) { InfoAction = viewModel.SaveAlarmInfo });
		}
		void TypeCell_Tapped (object sender, EventArgs e)
		{

		}
		async void MessageCell_Tapped (object sender, EventArgs e)
		{
			var vc = new LHChangeTextPage (LHDeviceResources.Lock_Alarm_Information, viewModel.alarmInfo.Content,LHDeviceResources.Please_Input_Message);
			vc.TextAction = (content) => {
				// Store the edited text in viewModel.alarmInfo.Content and show it in the detail.
				viewModel.alarmInfo.Content = content;
				MessageCell.Detail = content;
				// The table reload is skipped when ReloadTable is null.
				ManageTable.ReloadTable?.Invoke();
			};
			await Navigation.PushAsync (vc);
		}
	}
}
