/*
 * Hosts a camera view for a device and offers localized message strings for it. On Android the
 * constructor builds the view from the given connection values and makes it the page content.
 * Pressing back returns to the root page and stops the view's audio and video channels. A dismiss
 * helper picks a modal pop or a stack pop depending on the platform.
 */
using System;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Plugin.Media.Abstractions;
using LHAbstractLogic;
using Plugin.Media;

namespace CynoRen
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class LHCameraCtrlPage : ContentPage
	{
		public Action<bool> SetRequsetWhenAppIntoBackgroundOrNotAction;

		public Object Manager;

		public BelroTor.LHCameraView cameraView;

		public String DeviceID;

		public LHCameraCtrlPage (Object manager = null, String avId = null, String avPass = null, String p2pId = null)
		{
			NavigationPage.SetHasNavigationBar(this, false);
			InitializeComponent ();

			// Only Android creates the view here, so on other platforms cameraView stays null.
			// That is why OnBackButtonPressed reaches it only through null-conditional calls.
			if (Device.RuntimePlatform == Device.Android) {
				cameraView = new BelroTor.LHCameraView ();
				Content = cameraView;
				cameraView.avID = avId;
				cameraView.avPass = avPass;
				cameraView.p2pID = p2pId;
				// This copies the page's DeviceID as it stands while the constructor runs.
				cameraView.DeviceID = DeviceID;

				cameraView.IsLandscape = true;
			}
			Manager = manager;

		}

		/// <summary>
		/// Returning true consumes the back press, so the platform does not also pop the page after
		/// PopToRootAsync.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			// The pop is started without awaiting it, so the channels are stopped right away
			// rather than after the navigation finishes.
			Navigation.PopToRootAsync ();
			cameraView?.StopAudioAndeVideoChannel?.Invoke();
			return true;
		}

		/// <summary>
		/// These read-only properties fetch the matching LHDeviceResources string on every read,
		/// and the private setters discard any value.
		/// </summary>
		public String VideoModeHD { private set { } get { return LHDeviceResources.Video_Mode_HD; } }

		public String VideoModeSD { private set { } get { return LHDeviceResources.Video_Mode_SD; } }

		/// <summary>
		/// Because this is async void, callers cannot await the pop or observe its failure.
		/// </summary>
		public async void dismissAction(){
			if (Device.RuntimePlatform == Device.iOS)
				await this.Navigation.PopModalAsync ();
			else
				await this.Navigation.PopAsync ();
		}

		public String ConnectFailRetryLater { private set { } get { return LHDeviceResources.Connect_Fail_Retry_Later; } }

		public String CameraTalkShort { private set { } get { return LHDeviceResources.Camera_Talk_Short; } }

		public String CameraAudioConnectFail { private set { } get { return LHDeviceResources.Camera_Talk_Error; } }

		public String MicphoneAuthDenied { private set { } get { return LHDeviceResources.Camera_Talk_Denied; } }

		public String SaveSuccesss { private set { } get { return LHDeviceResources.Save_Success; } }

		public String UnknownErrorRetryLater { private set { } get { return LHDeviceResources.Unknown_Error_Retry_Later; } }

		public String RecordShort { private set { } get { return LHDeviceResources.Record_Short; } }

		public String CropFailRetry { private set { } get { return LHDeviceResources.Crop_Fail_Retry; } }

		public String AlbumAuthFail { private set { } get { return LHDeviceResources.Album_Auth_Fail; } }

		public String TimePlayBackFail { private set { } get { return LHDeviceResources.Time_PlayBack_Fail; } }

		public String CameraNOSDCard { private set { } get { return LHDeviceResources.Camera_NO_SDCard; } }

		public String OperationcFailRetryLater { private set { } get { return LHDeviceResources.Operationc_Fail_Retry_Later; } }

        public void setVideoAndAudioRequestDataOrNotWithFlag(Boolean flag)
        {
        
        }

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}
	}
}
