/*
 * Records a voice clip for a gateway device with a hold-to-talk image, then lets the user preview
 * it or hand it to LHDeviceUploadRecordPage. Pressing the image starts ILHRecordManager recording
 * and a timer that copies the elapsed time into totalNum. Releasing the image stops recording and
 * rejects clips of minNum or less; otherwise it swaps the mic image for the preview and upload
 * buttons. Preview playback reuses totalNum as a countdown driven by a second timer. The flags
 * isRecoring, isPlaying and isContinuePlayingTimer are shared by the gesture handlers and timer
 * callbacks, and each timer callback returns one of them.
 */
using System;

using Xamarin.Forms;

using BelroTor;
using LorlaRia;
using LHAbstractLogic;


using Xamarin.Forms.Xaml;

namespace LHIFTCOM
{
	public partial class LHDeviceRecordingPage : LHBaseRootPage
	{
		LHLabel timerLabel;
		int secondNum;
		int minutesNum;
		/// <summary>
		/// Holds the time shown on the label, treated as seconds: it is the elapsed time while
		/// recording and the remaining time during preview.
		/// </summary>
		int totalNum;
		/// <summary>
		/// Copy of totalNum taken when an accepted recording stops, passed on to the upload page.
		/// </summary>
		int recordSeconds;
		bool isRecoring;
		/// <summary>
		/// True means no preview is playing, so the next preview click starts playback.
		/// </summary>
		bool isPlaying;
		bool isContinuePlayingTimer;
		bool isFirstCreatePlayTimer;
		MR.Gestures.Image touchBtn;
		/// <summary>
		/// Recordings whose length is less than or equal to this value are rejected as too short.
		/// </summary>
		int minNum = 1;
		/// <summary>
		/// Filled in only by the EndRecord callback in stopRecord.
		/// </summary>
		string recordPath;
		LHDeviceGateway currentDevice;
		RelativeLayout uploadLayout;



        public LHDeviceRecordingPage (LHDeviceGateway device)
		{
			InitializeComponent ();
			currentDevice = device;
			isContinuePlayingTimer = false;
			isPlaying = true;
			isRecoring = false;
			Title = LHIFTResources.Linkage_Record_Title;
			buildSubView ();

			// The recorder is created once here, before any press of the mic image can call
			// StartRecord.
			var recordManager = DependencyService.Get<ILHRecordManager>();
			recordManager.CreateRecoder ();
        }

        private void buildSubView()
        {
			var mainView = new RelativeLayout ();

			timerLabel = new LHLabel () {
				FontSize = 50
			};
			mainView.Children.Add (timerLabel,
				Constraint.RelativeToParent (parent => {
					// Centres the label by subtracting half of its scaled 100-unit width from the
					// page's midpoint.
					return parent.Width * 0.5 - (100 * BelroTorConstants.ScaleWidth) / 2;
				}),
				Constraint.RelativeToParent (parent => {
					return (74) * BelroTorConstants.ScaleWidth;
				}),
				Constraint.RelativeToParent (parent => {
					return 100 * BelroTorConstants.ScaleWidth;
				}),
				Constraint.RelativeToParent (parent => {
					return 50 * BelroTorConstants.ScaleWidth;
				}));

			timerLabel.FontNameStr = "DINCond-Regular";
			timerLabel.FontSize = 50;
			timerLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
			timerLabel.Text = "00:00";
			timerLabel.HorizontalTextAlignment = TextAlignment.Center;

			var greyLineImg = new Xamarin.Forms.Image ();
			greyLineImg.Source = Device.OnPlatform (ImageSource.FromFile ("Images/luyin_line.png"),
				ImageSource.FromFile("luyin_line.png"),
				ImageSource.FromFile ("Images/luyin_line.png"));
			mainView.Children.Add (greyLineImg, 
				Constraint.RelativeToParent (parent => {
					return 0;
				}), 
				Constraint.RelativeToParent (parent => {
					return (188) * BelroTorConstants.ScaleWidth;
				}),
				Constraint.RelativeToParent (parent => {
					return parent.Width;
				}),
				Constraint.RelativeToParent (parent => {
					return 79 * BelroTorConstants.ScaleWidth;
				}));

			touchBtn = new MR.Gestures.Image ();
			setUptouchBtnImg("luyin_mic.png");
			mainView.Children.Add(touchBtn, 
				Constraint.RelativeToParent (parent => {
					return (parent.Width * 0.5 - (157 * BelroTorConstants.ScaleWidth)/2);
				}),
				Constraint.RelativeToParent (parent => {
					// Pins the mic image 239 scaled units above the bottom edge, inside the
					// 259-unit strip that uploadLayout later covers.
					return (parent.Height - (239 * BelroTorConstants.ScaleWidth)) ;
				}),
				Constraint.RelativeToParent (parent => {
					return (157) * BelroTorConstants.ScaleWidth;
				}),
				Constraint.RelativeToParent (parent => {
					return 157 * BelroTorConstants.ScaleWidth;
				}));

			// A second press while already recording is ignored, so only one recording timer is
			// started.
			touchBtn.Down += async (sender, e) => {
				if(isRecoring)
				{
					return;
				}
				var recordManager = DependencyService.Get<ILHRecordManager>();
				var haveAu = recordManager.IsPermitToRecord ();
				if (haveAu) {
					startRecord ();
				} else {
					var str = LHIFTResources.Linkage_Record_TipsForNoAuthorization;
					// Without microphone permission, only a one-button tip is shown, and its
					// action does nothing.
					await LHTipsWithAction.instance.ShowTipsWithOneButton(str, () =>
						{
							return;
						}, BelroTorLangCode.Instance.Ok);
				}
			};
			// Release stops only a recording this page actually started with permission.
			touchBtn.Up += (sender, e) => {
				var recordManager = DependencyService.Get<ILHRecordManager>();
				var haveAu = recordManager.IsPermitToRecord ();
				if(haveAu && isRecoring)
				{
					stopRecord();
				}
			};

			uploadLayout = new RelativeLayout ();
			mainView.Children.Add(uploadLayout, 
				Constraint.RelativeToParent (parent => {
					return (0);
				}),
				Constraint.RelativeToParent (parent => {
					return (parent.Height - (259) * BelroTorConstants.ScaleWidth) ;
				}),
				Constraint.RelativeToParent (parent => {
					return parent.Width;
				}),
				Constraint.RelativeToParent (parent => {
					return ( 259) * BelroTorConstants.ScaleWidth;
				}));
			// Hidden until stopRecord accepts a recording; startRecord hides it again.
			uploadLayout.IsVisible = false;
			var playRecordBtn = new LHButton () { 
				Text = LHIFTResources.Linkage_Record_Preview,
				BorderRadius = 2,
				BorderColor= BelroTorConstants.BackgroundBlueColor,
				BorderWidth = 1,
				TextColor = BelroTorConstants.BackgroundBlueColor
			};
			playRecordBtn.Clicked += (sender, e) => {
				if (isPlaying) {
					isFirstCreatePlayTimer = true;
					DependencyService.Get<ILHRecordManager>().PlaySound();
					isPlaying = false;
					isContinuePlayingTimer = true;
					playRecordBtn.Text = LHIFTResources.Linkage_Record_StopPreview;


				} else {

					var recordManager = DependencyService.Get<ILHRecordManager>();
					if(recordManager == null)
					{
						return;
					}

					isPlaying = true;
					isContinuePlayingTimer = false;
					// The extra 1 covers the decrement the still-running countdown makes on its
					// next tick. For example, with 5 it is set to 6, drops to 5 and shows 00:05,
					// and then the tick returns false.
					totalNum = recordManager.GetToatalPlayRecordTime () + 1;
					DependencyService.Get<ILHRecordManager>().StopPlaySound();
					playRecordBtn.Text = LHIFTResources.Linkage_Record_Preview;

				}
				// Only a click that just started playback creates a countdown timer; a stop click
				// relies on the existing timer ending itself.
				if(isFirstCreatePlayTimer)
				{
					isFirstCreatePlayTimer =  false;
					LHSystemTimer.StartTimer (1, () => {
						totalNum--;
						// Past zero, playback is treated as finished: the button resets and the
						// label goes back to the full clip length.
						if(totalNum < 0)
						{
							isContinuePlayingTimer = false;

							isPlaying = true;
							playRecordBtn.Text = LHIFTResources.Linkage_Record_Preview;

							var recordManager = DependencyService.Get<ILHRecordManager>();
							if(recordManager != null)
							{
								totalNum = recordManager.GetToatalPlayRecordTime() ;
							}

						}
						updateCountDownTiemrText();
						return isContinuePlayingTimer;
					});
				}
			};

			uploadLayout.Children.Add (playRecordBtn,
				Constraint.RelativeToParent (parent => {
					return 20 * BelroTorConstants.ScaleWidth;
				}),
				Constraint.RelativeToParent (parent => {
					return (parent.Height - 50*BelroTorConstants.ScaleWidth - 30) ;
				}),
				Constraint.RelativeToParent (parent => {
					return (parent.Width - 40 * BelroTorConstants.ScaleWidth);
				}),
				Constraint.RelativeToParent (parent => {
					return 50 * BelroTorConstants.ScaleWidth;
				}));

			var uploadRecordBtn = new LHButton () {
				Text = LHIFTResources.Linkage_Record_Upload,
				BackgroundColor = BelroTorConstants.BackgroundBlueColor,
				BorderRadius = 2,
				TextColor = Color.White
			};
			uploadRecordBtn.Clicked += (sender, e) => {
				// The clip is always passed as "record.aac" with the path reported by EndRecord.
				Navigation.PushAsync(new LHDeviceUploadRecordPage(recordPath,"record.aac",recordSeconds,currentDevice));
			};

			uploadLayout.Children.Add (uploadRecordBtn,
				Constraint.RelativeToParent (parent => {
					return 20 * BelroTorConstants.ScaleWidth;
				}),
				Constraint.RelativeToParent (parent => {
					return ( parent.Height - 100*BelroTorConstants.ScaleWidth  - 50);
				}),
				Constraint.RelativeToParent (parent => {
					return (parent.Width - 40 * BelroTorConstants.ScaleWidth);
				}),
				Constraint.RelativeToParent (parent => {
					return 50 * BelroTorConstants.ScaleWidth;
				}));
			
			this.Content = mainView;
        }

		private void startRecord()
		{
			var recordManager = DependencyService.Get<ILHRecordManager>();
			recordManager.StartRecord ();
			isRecoring = true;
			uploadLayout.IsVisible = false;
			setUptouchBtnImg ("luyin_mic_anxia.png");
			// Each tick refreshes the label from the recorder's own elapsed time instead of
			// counting locally.
			LHSystemTimer.StartTimer (1, () => {
				if(isRecoring)
				{
					totalNum = recordManager.GetCurrentRecordingTime();
					updateCountDownTiemrText ();
				}
				return isRecoring;
			});
		}

		private async void stopRecord()
		{
			// Cleared first so the recording timer stops overwriting totalNum and its next tick
			// returns false.
			isRecoring = false;
			
			// With minNum at 1, a clip measured at 1 is rejected and a clip of 2 is accepted.
			if(totalNum <= minNum)
			{
				await LHTipsWithAction.instance.ShowTipsWithClose(LHIFTResources.Linkage_Record_TipTooShort);
				totalNum = 0;
				updateCountDownTiemrText ();
			}
			else
			{
				recordSeconds = totalNum;
				uploadLayout.IsVisible = true;
				touchBtn.IsVisible = false;
			}
			
			// EndRecord runs whether or not the clip was accepted; the path arrives through the
			// callback.
			DependencyService.Get<ILHRecordManager>().EndRecord((path) => {
				recordPath = path;
				
			});
			setUptouchBtnImg ("luyin_mic.png");
		}

		private void setUptouchBtnImg(string imageName)
		{
			// Only the second platform choice loads the bare file name; the other two add the
			// "Images/" folder.
			touchBtn.Source = Device.OnPlatform (ImageSource.FromFile ("Images/"+imageName),
				ImageSource.FromFile(imageName),
				ImageSource.FromFile ("Images/"+imageName));
		}

		private void updateCountDownTiemrText()
		{
			minutesNum = totalNum / 60;
			secondNum = totalNum % 60;

			// Pads minutes and seconds to two digits, so 75 becomes 01:15.
			timerLabel.Text = string.Format("{0}:{1}",minutesNum.ToString("D2"),secondNum.ToString("D2"));
		}

    }
}
