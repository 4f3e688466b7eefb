/*
 * Builds the camera gateway settings page under the base page's ContentSection, then adds two more
 * sections and assigns cell ranks to each. The rotate and correction switches copy their state
 * into LHCameraPageViewModel, which stores them as preferences keyed by user id and device id and
 * reads them back when it is constructed. The loop-record switch sends a device command and then
 * takes its shown state from the command's completion. The volume row opens a popup, and
 * sendCommand sends the chosen system volume, followed by a second command when the first one
 * succeeds.
 */
using System;
using BelroTor;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using Xamarin.Forms;

namespace CynoRen
{
	public partial class LHCameraPage : LHDevicePage
	{
		private LHCameraPageViewModel ViewModel;
		/// <summary>
		/// Passed to the volume popup and also used as the command name in sendCommand.
		/// </summary>
		private readonly string SYSTEM_VOLUME = "system_volume";
		public LHCameraPage(LHDeviceBase device, LHHome home = null) : base(device, home)
		{
			InitializeComponent();
			// The view model must be created before RebuildSubView, which reads its stored
			// RotateImage and CorrectionImage values.
			ViewModel = new LHCameraPageViewModel(this, device);
			RebuildSubView();
		}

		protected void RebuildSubView()
		{
			TableSection SectionLayout2 = new TableSection { Title = " " };
			var moveRecord = new LHSwitchCell
			{
				Title = LHDeviceResources.Move_Record,
				SubTitle = LHDeviceResources.Record_Thing_Changed,
				SwitchOn = false
			};
			// Starts from the stored value; each toggle copies the switch state into the view
			// model and saves it right away.
			LHSwitchCell rotateFrame = new LHSwitchCell() { Title = LHDeviceResources.Rotate_Image, SwitchOn = ViewModel.RotateImage };
			rotateFrame.Switched += (sender, e) =>
			   {
				   ViewModel.RotateImage = rotateFrame.SwitchOn;
				   ViewModel.saveRotateImageStatus();
			   };
			SectionLayout2.Add(rotateFrame);
			var waterMark = new LHSwitchCell
			{
				Title = "时间水印",
				SwitchOn = true
			};

			LHSwitchCell correctionScreen = new LHSwitchCell() { Title = LHDeviceResources.Correction_Image, SwitchOn = ViewModel.CorrectionImage };
			correctionScreen.Switched += (sender, e) =>
			   {
				   ViewModel.CorrectionImage = correctionScreen.SwitchOn;
				   ViewModel.saveCorrectionImageStatus();
			   };
			SectionLayout2.Add(correctionScreen);
			var repeatVideo = new LHSwitchCell() { Title = LHDeviceResources.Loop_Record, SwitchOn = true };
			repeatVideo.Switched += (sender, e) => {
				// The completion sets the switch to the reported state: the flipped flag on
				// success, the value that was sent on failure.
				ViewModel.setCameraFuncStatus(CameraFuncEnum.LoopRecord, (arg1, arg2) => {
					repeatVideo.SwitchOn = arg1;
				});
			};
			SectionLayout2.Add(repeatVideo);
			var sdcard = new LHTextCell { Title = LHDeviceResources.SDCard_Set, Indicator = true };

			var changeVolume = new LHTextCell() { Title = LHDeviceResources.Device_gatewaysetting_ChangeVolume, Indicator = true };
			changeVolume.Tapped += (sender, e) =>
			{
				var popup = new LHGatewayPageVolumSettingPopup("", CurrentDevice,null,SYSTEM_VOLUME);
				popup.callBackAction += (volume) =>
				{
					sendCommand(volume);
				};
				popup.Show();
			};
			SectionLayout2.Add(changeVolume);


			TableSection SectionLayout3 = new TableSection
			{
				Title = " "
			};
			var firmwareUpdate = new LHTextCell() { Title = LHDeviceResources.Device_Firmware_CheckUpdate, Indicator = true };
			SectionLayout3.Add(firmwareUpdate);


			// Ranks are assigned per section before each section is added to the table root.
			SettingCellRankByTableSection(ContentSection);

			SettingCellRankByTableSection(SectionLayout2);
			ContentTable.Root.Add(SectionLayout2);


			SettingCellRankByTableSection(SectionLayout3);
			ContentTable.Root.Add(SectionLayout3);
		}

		private void sendCommand(int cmdValue)
		{
			Dictionary<string, object> sendCommandPayload = new Dictionary<string, object>();
			List<string> cmdList = new List<string>();
			cmdList.Add(SYSTEM_VOLUME);
			//构建软件音量参数
			sendCommandPayload = CurrentDevice.BuildCommandPayload(SYSTEM_VOLUME, cmdValue, sendCommandPayload);
			CurrentDevice.SendCommand(cmdList, sendCommandPayload, (arg1, arg2) =>
			{
				// The follow-up command is sent only when the first completion reports no
				// exception, and its own result is ignored.
				if (arg2 == null)
				{
					//构建摄像头音量参数
					List<string> cmdListMick = new List<string>();
					cmdListMick.Add("Music_Index");
					Dictionary<string, object> sendMcikCommandPayload = new Dictionary<string, object>();
					sendMcikCommandPayload = CurrentDevice.BuildCommandPayload("Music_Index", 10);
					CurrentDevice.SendCommand(cmdListMick, sendMcikCommandPayload, null);
				}
			});
		}

		private async void waterMarkTap(object sender, EventArgs e)
		{
		}

		private async void correctionScreenTap(object sender, EventArgs e)
		{
			if (sender is LHSwitchCell)
			{
				bool isOpen = (sender as LHSwitchCell).SwitchOn;
				// Stored under a fixed key, unlike the view model's keys, which include the user
				// id and the device id.
				LHPreferencesHelper.SetBoolValue("CMCorrectionScreen", isOpen);
			}
		}

		private async void repeatVideoTap(object sender, EventArgs e)
		{

		}

	}


	public class LHCameraPageViewModel: LHViewModelBase
	{
		LHAbstractLogic.LHDeviceCameraGateway cameraGateway;
		public LHCameraPageViewModel(Page page, LHDeviceBase device) : base(page) {
			// The cast throws InvalidCastException if the device is not a camera gateway.
			cameraGateway = (LHAbstractLogic.LHDeviceCameraGateway)device;
			// Each user and device pair gets its own preference keys, so settings don't carry over
			// between devices or accounts.
			RotateStatus = LHAbstractLogic.LHUser.instance.UserId + cameraGateway.did + "RotateStatus";
			CorrectionStatus = LHAbstractLogic.LHUser.instance.UserId + cameraGateway.did + "CorrectionStatus";
			readCameraImageStatus();
		}

		string RotateStatus;
		string CorrectionStatus;
		public bool MoveRecord = false;
		public bool RotateImage = false;
		public bool LooopRecord = true;
		public bool CorrectionImage = true;
		public bool IsSleep = false;

		public void saveRotateImageStatus() {
			LorlaRia.LHPreferencesHelper.SetBoolValue(RotateStatus, RotateImage);
		}

		public void saveCorrectionImageStatus() {
			LorlaRia.LHPreferencesHelper.SetBoolValue(CorrectionStatus, CorrectionImage);
		}

		public void readCameraImageStatus()
		{
			RotateImage = LorlaRia.LHPreferencesHelper.GetBoolValue(RotateStatus, false);
			// With nothing stored, rotation defaults to off and correction to on.
			CorrectionImage = LorlaRia.LHPreferencesHelper.GetBoolValue(CorrectionStatus, true);
		}

		/// <summary>
		/// On success, reads the "value" entry of three nested dictionaries; a missing key or wrong
		/// type throws, the catch swallows it, fields assigned before the failure keep their new
		/// values and later ones keep their old ones.
		/// </summary>
		void fetchStatus() {
			cameraGateway.FetchDefaultStatus((arg1, arg2) => {
				if(arg2 == null) {
					try
					{
						var p2p_id = (Dictionary<string, object>)arg1["p2p_id"];
						cameraGateway.p2pID = LHValidation.ToString(p2p_id, "value");
						var avID = (Dictionary<string, object>)arg1["avID"];
						cameraGateway.avID = LHValidation.ToString(avID, "value");
						var avPass = (Dictionary<string, object>)arg1["avPass"];
						cameraGateway.avPass = LHValidation.ToString(avPass, "value");
					}
					catch(Exception) {
					}
				}
			});
		}

		/// <summary>
		/// MoveRecord maps to "md_status" and any other type to "fullstop"; the current flag is
		/// sent as 1 or 0 and flipped only when the command succeeds.
		/// </summary>
		public void setCameraFuncStatus(CameraFuncEnum type,  Action<bool, Exception> completion = null) {
			bool onorOff; string function;
			if(type == CameraFuncEnum.MoveRecord) {
				function = "md_status";
				onorOff = MoveRecord;
			}else {
				function = "fullstop";
				onorOff = LooopRecord;
			}
			cameraGateway.SendCommand(function, onorOff ? 1 : 0, (arg1, arg2) => {
				if (arg2 == null)
				{
					if (type == CameraFuncEnum.MoveRecord)
						MoveRecord = !MoveRecord;
					else
						LooopRecord = !LooopRecord;

					onorOff = !onorOff;
				}
				completion?.Invoke(onorOff, arg2);
			});
		}

		public void setCameraStatus(bool isSleep, Action<bool, Exception> completion = null) {
			// Sends 0 for sleep and 1 for awake; IsSleep takes the requested value whatever the
			// result, while the completion gets the negated request on success and the request
			// itself on failure.
			cameraGateway.SendCommand("video_status", isSleep ? 0 : 1, (arg1, arg2) => {
				IsSleep = isSleep;
				if (arg2 == null)
					isSleep = !isSleep;
				completion?.Invoke(isSleep, arg2);
			});
		}

	}
}
