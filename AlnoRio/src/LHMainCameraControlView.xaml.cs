/*
 * Shows a live camera preview with sleep, mute, close and full-screen controls, each wired as a
 * tap gesture in the constructor around the platform view cameraView and a gateway device.
 * Playback starts by asking the gateway for camera info. On success the returned IDs and password
 * are copied into cameraView and its audio/video channel is opened; otherwise a failure overlay
 * with a retry button appears. stopAudioAndeVideoChannel sets isStop, which makes later info
 * callbacks and the Android speed timer exit.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using Xamarin.Forms.Xaml;
using LorlaRia;
using LHPositionCOM;
using CynoRen;

namespace AlnoRio
{
	public partial class LHMainCameraControlView : ContentView
	{
		public System.Action<bool> OnClose;

		public Object Manager;

		bool voiceOff;
		bool isStop;

		/// <summary>
		/// Static, so every instance shares it.
		/// </summary>
		private static LHDeviceCameraGateway cameraGateway;
		LHCameraPageViewModel ViewModel;

		private enum BlurViewType
		{
			None,
			Loading,
			Fail,
			Sleep,
		}

		bool isChangeFullScreen;

		public LHMainCameraControlView (LHDeviceBase device)
		{
			InitializeComponent ();

			MainLayout.BackgroundColor =Color.FromRgb(81, 74, 69);

			if (Device.RuntimePlatform == Device.Android) {
				loading.Source = LHFetchImageFIle.FetchImageFromFile("camera_loading.png");
			}

			loadingLayout.BackgroundColor = Color.Black.MultiplyAlpha(0.3);

			var sleepTapGestureRecognizer = new TapGestureRecognizer ();
			sleepTapGestureRecognizer.Tapped += (sender, e) => 
			{
				// Asks for the opposite of the current sleep state. The callback reads
				// ViewModel.IsSleep again, so the camera view, controls and overlay follow
				// whatever state the view model holds after the request.
				ViewModel.setCameraStatus(!ViewModel.IsSleep,(arg1,arg2) => {

					cameraView?.CameraSleepAction?.Invoke(ViewModel.IsSleep);

					cameraSleep(ViewModel.IsSleep);

					setBlurViewStatus(ViewModel.IsSleep ? (BlurViewType.Sleep) : (BlurViewType.None));
					
				});
				
			};
			
			sleepLayout.GestureRecognizers.Add (sleepTapGestureRecognizer);





			// A null device leaves the gateway from an earlier instance in place. A device of
			// another type sets it to null.
			if (device != null)
			{
				cameraGateway = device as LHDeviceCameraGateway;
			}
			

			ViewModel = new LHCameraPageViewModel(null, cameraGateway);

			var voiceTapGestureRecognizer = new TapGestureRecognizer ();
			voiceTapGestureRecognizer.Tapped += (sender, e) => 
			{
				// The flag is flipped before the call. On iOS a false result flips it back, and
				// the icon changes only on success; on Android the icon is read back from
				// IsMuteFunc instead.
				voiceOff = !voiceOff;

				cameraView.CameraVoiceAction?.Invoke(voiceOff, (obj)=> {
					if (Device.RuntimePlatform == Device.iOS)
					{
						if(obj){
							voice.Source = voiceOff ? LHFetchImageFIle.FetchImageFromFile("camera_no_voice.png") : LHFetchImageFIle.FetchImageFromFile("camera_voice.png");
						} else {
							voiceOff = !voiceOff;
						}
					}
				});

				if (Device.RuntimePlatform == Device.Android) 
				{
					if(cameraView.IsMuteFunc != null){
						if (cameraView.IsMuteFunc()) 
						{
							voice.Source = LHFetchImageFIle.FetchImageFromFile("camera_voice_off.png");
						}
						else
						{
							voice.Source = LHFetchImageFIle.FetchImageFromFile("camera_voice.png");
						}
					}
				}
			};
			voiceLayout.GestureRecognizers.Add (voiceTapGestureRecognizer);


			var closeTapGestureRecognizer = new TapGestureRecognizer ();
			closeTapGestureRecognizer.Tapped += (sender, e) => 
			{
				cameraView.CameraDisConnectAction?.Invoke();

				this.OnClose?.Invoke(true);
			};
			closeLayout.GestureRecognizers.Add (closeTapGestureRecognizer);


			var fullScreenTapGestureRecognizer = new TapGestureRecognizer ();
			fullScreenTapGestureRecognizer.Tapped += (sender, e) => 
			{
				// Recording the switch stops stopAudioAndeVideoChannel from closing the channel,
				// since the full-screen page is given the same avID, avPass and p2pID.
				this.isChangeFullScreen = true;

				var page = new LHCameraCtrlPage(Manager,cameraView.avID,cameraView.avPass,cameraView.p2pID);
				
				page.DeviceID = (cameraGateway).did;

				if (Device.RuntimePlatform == Device.iOS)
				{
					this.Navigation.PushModalAsync(page);
				}
				else
				{
					this.Navigation.PushAsync(page);
				}
				
			};
			// Hidden until cameraHasSetup shows it, so the full-screen tap cannot fire before the
			// camera is set up.
			refreshLayout.IsVisible = false;
			refreshLayout.GestureRecognizers.Add (fullScreenTapGestureRecognizer);

			
			cameraView.CameraSetupAction = cameraHasSetup;
			cameraView.CameraManagerBuildedAction = cameraManagerBuilded;
			cameraView.CameraBuildFailedAction = cameraBuildFailed;

			
			cameraView.DeviceID = (cameraGateway).did;
			

			if (Device.RuntimePlatform == Device.Android) 
			{
				if(cameraView.IsMuteFunc != null){
					if (cameraView.IsMuteFunc()) 
					{
						voice.Source = LHFetchImageFIle.FetchImageFromFile("camera_voice_off.png");
					}
					else
					{
						voice.Source = LHFetchImageFIle.FetchImageFromFile("camera_voice.png");
					}
				}
				
			}

			retryBtn.IsVisible = false;
			retryBtn.Clicked += (sender, e) => {

				setBlurViewStatus(BlurViewType.Loading);

				startPlay();

			};



			// On Android a pending isNotStopYet flag is cleared and setup is treated as already
			// done, so the controls appear at once.
			if (Device.RuntimePlatform == Device.Android && LHCameraView.isNotStopYet)
			{
				LHCameraView.isNotStopYet = false;
				cameraHasSetup();
			}

            starCheckNetFlow();

            startPlay();
        }

		/// <summary>
		/// The retry button is shown only for Fail, because retryBtnHidden is assigned straight to
		/// IsVisible.
		/// </summary>
		private void setBlurViewStatus(BlurViewType type) {


			string Title = "";
			bool retryBtnHidden = false;
			string iconString = "";

			fullScreenImg.IsEnabled = true;

			switch (type)
			{
				// None only tells the camera view to drop its blur and returns before the title,
				// button, overlay or icon are touched.
				case BlurViewType.None:
				{
					retryBtnHidden = false;

					cameraView.CameraShowBlurViewAction?.Invoke(false);
					
					return;
				}
				case BlurViewType.Loading:
				{
					
					Title = PrisalinResources.Camera_Status_Loading;
					retryBtnHidden = false;
					iconString = "camera_loading.png";
				} break;

				case BlurViewType.Fail:
				{
					Title = PrisalinResources.Camera_Status_Network_Fail;
					retryBtnHidden = true;
					iconString = "camera_connect_fail.png";
				} break;

				case BlurViewType.Sleep:
				{
					Title = PrisalinResources.Camera_Status_Sleep;
					retryBtnHidden = false;
					iconString = "camera_sleep.png";
					fullScreenImg.IsEnabled = false;

					if (Device.RuntimePlatform == Device.Android) 
					{
						iconString = "camera_layout_sleep.png";
					}
					break;
				}
			}

			loadingTitle.Text = Title;
			
			retryBtn.IsVisible = retryBtnHidden;

			loadingLayout.IsVisible = true;

			cameraView.CameraShowBlurViewAction?.Invoke(true);

			if (!iconString.Equals(""))
			{
				loading.Source = LHFetchImageFIle.FetchImageFromFile(iconString);
			}
		}


		private void startPlay()
		{
			// With no gateway nothing happens, and the overlay stays as it was.
			cameraGateway?.fetchCameraInfo(new Action<Dictionary<string, object>, Exception>(
			(arg1, arg2) => {

					// Once stopped, a late reply is ignored so a closed view is not reopened.
					if (isStop)
					{
						return;
					}

					
					if (arg2 == null) {

						// All three connection values and cameraView are required; if any is
						// missing, the failure overlay shows just as for an error.
						if (cameraGateway.avID != null && cameraGateway.avPass != null && cameraGateway.p2pID != null && cameraView != null) {

							cameraView.avID = cameraGateway.avID;
							cameraView.avPass = cameraGateway.avPass;
							cameraView.p2pID = cameraGateway.p2pID;
							
							cameraView?.StartAudioAndeVideoChannel?.Invoke(cameraGateway.p2pID,cameraGateway.avID,cameraGateway.avPass);

						} else {

							cameraBuildFailed();

						}

					} else {

						cameraBuildFailed();

					}
				}
			));
		}



		public void starCheckNetFlow()
		{
			if (Device.RuntimePlatform == Device.Android) 
			{
                // The callback returns false when stopped or when cameraView or speed is missing,
                // and true otherwise.
                LHSystemTimer.StartTimer(5, () => {

                    if (isStop || cameraView == null || speed == null)
                    {
                        return false;
                    }

                    var netFlow = cameraView.GetSpeedFunc();
                    var CustFun = cameraView.GetCustFunc?.Invoke();

                    if (speed != null)
                    {
                        // For example, netFlow 120 and CustFun 3.456 give "120kb/s, 总3.5MB", since
                        // N1 keeps one decimal.
                        speed.Text = $"{netFlow}kb/s, 总{CustFun:N1}MB";
                    }


                    return true;
                });

			}
			else 
			{
				// On other platforms this check runs once. If speed or cameraView is missing here,
				// no speed callback is ever attached.
				if (isStop || cameraView == null || speed == null) 
				{
					return;
				}

				cameraView.GetSpeedAction = (arg1, arg2) => {
					
					if (speed != null) 
					{
						speed.Text = $"{arg1}kb/s, 总{arg2:N1}MB";
					}
				};
			}
		}




		public void cameraHasSetup() {

			speed.Opacity = 1.0f;

			sleep.IsVisible = true;
			voice.IsVisible = true;
			refreshLayout.IsVisible = true;

			loadingLayout.IsVisible = false;
		}



		/// <summary>
		/// Asleep, speed and voice are hidden while the full-screen area stays visible.
		/// </summary>
		private void cameraSleep(bool isSleep)
		{
			speed.IsVisible = !isSleep;
			voice.IsVisible = !isSleep;
			refreshLayout.IsVisible = true;

			loadingLayout.IsVisible =  false;
		}




		//设备设置成功
		public void cameraManagerBuilded(Object cameraManager) {


			// Kept so the full-screen tap can pass it to LHCameraCtrlPage.
			Manager = cameraManager;


		}

		public void cameraBuildFailed() {

			setBlurViewStatus(BlurViewType.Fail);

		}



		public void setVideoAndAudioRequestDataOrNotWithFlag(bool flag) {


			if (cameraView != null) {

				cameraView.SetRequsetWhenAppIntoBackgroundOrNotAction?.Invoke(flag);

			}

		}


		public void stopAudioAndeVideoChannel() {
			isStop = true;
            if (!isChangeFullScreen)
            {
                cameraView?.StopAudioAndeVideoChannel?.Invoke();
            }
		}
	}
}
