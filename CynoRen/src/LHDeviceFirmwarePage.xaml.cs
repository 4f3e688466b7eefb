/*
 * Shows a device's firmware state and runs an over-the-air upgrade from the same screen. The
 * constructor parses the optional update dictionary into currVersion, upgradeVersion and
 * updateLog, then builds an icon, a version label, the update text and one button. Throughout the
 * page, the test currVersion == upgradeVersion picks between the up-to-date state and the
 * update-available state. Tapping the button either pops the page or swaps the icon for a progress
 * ring. It then subscribes through the view model to this device's progress and result pushes and
 * starts the upgrade. Those callbacks redraw the ring and, on a result, restore an icon and the
 * text, while OnBack drops both subscriptions.
 */
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using System.Collections.Generic;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen {
	public partial class LHDeviceFirmwarePage : LHBaseRootPage
	{
		private LHDeviceFirmwareViewModel viewModel;
		public LHDeviceBase CurrentDevice;
		public Dictionary<string, object> updateInfoDic;
		/// <summary>
		/// These are filled only by ParseUpdateInfoDic. When no dictionary is passed, all three
		/// stay null, so null == null makes the page show the up-to-date state with a return
		/// button.
		/// </summary>
		public string currVersion;
		public string upgradeVersion;
		public string updateLog;

		private RelativeLayout mainLayout;
		private LHCircleWidget progressCircle;
		private LHLabel progressLabel;
		private LHImage icon;
		private LHLabel versionLabel;
		private LHLabel updateInfoLabel;
		private LHButton button;

		public LHDeviceFirmwarePage(LHDeviceBase device, Dictionary<string, object> updateInfoDic = null)
		{
			InitializeComponent();
			this.CurrentDevice = device;
			this.updateInfoDic = updateInfoDic;

			ParseUpdateInfoDic();

			// The view model's constructor reads page.CurrentDevice, so CurrentDevice must be
			// assigned first. BuildView runs after parsing because every view reads the parsed
			// strings.
			this.BindingContext = viewModel = new LHDeviceFirmwareViewModel(this);

			BuildView();
		}

		private void ParseUpdateInfoDic()
        {
			if (updateInfoDic != null)
			{
				// The Dictionary indexer throws if "firmwareVersion" is absent, so any non-null
				// dictionary must carry that key.
				currVersion = updateInfoDic["firmwareVersion"].ToString();
				if (updateInfoDic.ContainsKey("upgradeFirmware"))
				{
					// The nested "upgradeFirmware" value is converted to its own dictionary, which
					// must hold both "firmwareVersion" and "updateLog".
					var upgradeInfoDic = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(updateInfoDic["upgradeFirmware"]);
					upgradeVersion = upgradeInfoDic["firmwareVersion"].ToString();
					updateLog = upgradeInfoDic["updateLog"].ToString();
				}                
				else
                {
					// With no upgrade entry, the two versions are made equal, so icon, label
					// alignment and button text all take the up-to-date branch.
					upgradeVersion = currVersion;
					updateLog = LHDeviceResources.Device_Firmware_UpTodate;
				}
			}
		}

		private void BuildView()
        {
			// mainLayout fills the outer layout at (0, 0, parent width, parent height), and every
			// later view goes into mainLayout so it can be removed or added again during the
			// upgrade.
			var layout = new RelativeLayout();
			Content = layout;

			mainLayout = new RelativeLayout();
			layout.Children.Add(mainLayout,
				Constraint.RelativeToParent((parent) =>
				 {
					 return 0;
				 })
				, Constraint.RelativeToParent((parent) =>
				{
					return 0;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return parent.Width;
				})
				, Constraint.RelativeToParent((parent) =>
				 {
					 return parent.Height;
				 })
			);

			if (currVersion == upgradeVersion)
			{
				AddIconView("popup_2");
			}
            else
			{
				AddIconView("firmware_update");
			}
			AddUpdateInfoView();
			AddButton();
        }

		/// <summary>
		/// Each call creates a new 120x120 image and overwrites the icon field without removing the
		/// earlier one. A null path falls back to "popup_2". The image is centred horizontally: for
		/// a parent width of 360, x = 180 - 60 = 120.
		/// </summary>
		private void AddIconView(string imagePath = null)
		{
			icon = new LHImage();
			string path = imagePath == null ? "popup_2" : imagePath;
			icon.Source = LHImage.FetchImageFromFile(path);
			mainLayout.Children.Add(icon,
				Constraint.RelativeToParent((parent) =>
				 {
					 return parent.Width / 2.0 - 60;
				 })
				, Constraint.RelativeToParent((parent) =>
				{
					// The top edge scales with the screen: with ScaleWidth 1 it is 80 - 30 = 50.
					return 80 * BelroTorConstants.ScaleWidth - 30;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 120;
				})
				, Constraint.RelativeToParent((parent) =>
				 {					
					 return 120;
				 })
			);
		}

		/// <summary>
		/// The ring starts at 0 of 100, and the percentage label is placed in exactly the same 200
		/// * ScaleWidth box so the number sits inside the ring.
		/// </summary>
		private void AddProgressView()
        {
			progressCircle = new LHCircleWidget();
			progressCircle.BackgroundColor = Color.Transparent;
			progressCircle.currentValue = 0;
			progressCircle.totalValue = 100;
			progressCircle.roundValue = 100;
			progressCircle.progressWidth = 200 * (float)BelroTorConstants.ScaleWidth;
			progressCircle.progressHeight = 200 * (float)BelroTorConstants.ScaleWidth;
			progressCircle.title = "";

			mainLayout.Children.Add(progressCircle,
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width / 2.0 - 100;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 80 * BelroTorConstants.ScaleWidth - 50;

				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 200 * BelroTorConstants.ScaleWidth;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 200 * BelroTorConstants.ScaleWidth;
				})
			);

			progressLabel = new LHLabel();		
			progressLabel.FontSize = 60;
			mainLayout.Children.Add(progressLabel,
                Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width / 2.0 - 100;
                })
                , Constraint.RelativeToParent((parent) =>
                {
                    return 80 * BelroTorConstants.ScaleWidth - 50;

                })
                , Constraint.RelativeToParent((parent) =>
                {
                    return 200 * BelroTorConstants.ScaleWidth;
                })
                , Constraint.RelativeToParent((parent) =>
                {
                    return 200 * BelroTorConstants.ScaleWidth;
                })
            );
            progressLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            progressLabel.HorizontalTextAlignment = TextAlignment.Center;
            progressLabel.VerticalTextAlignment = TextAlignment.Center;
            var formattedString = new FormattedString();
            // Two spans keep the number large (60) and the percent sign small (18).
            // UpdateProgressLabelText rebuilds the same pair for each value.
            formattedString.Spans.Add(new Span { Text = "0", ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 60, FontFamily = "DINCond-Regular"});
            formattedString.Spans.Add(new Span { Text = "%", ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 18, FontFamily = "DINCond-Regular" });
            progressLabel.FormattedText = formattedString;
        }

		private void AddUpdateInfoView()
        {
			// version label
			versionLabel = new LHLabel();
			versionLabel.FontSize = 60;
			mainLayout.Children.Add(versionLabel,
				Constraint.RelativeToParent((parent) =>
				{
					// The version label is 150x50 and centred horizontally, and the update text
					// starts 50 units below its top. For a parent height of 640, the version sits
					// at y 250 and the text at y 300.
					return parent.Width * 0.5 - 75;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return parent.Height * 0.5 - 70;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 150;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 50;
				})
			);

			// update info label
			updateInfoLabel = new LHLabel();
			updateInfoLabel.FontSize = 60;
			mainLayout.Children.Add(updateInfoLabel,
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width * 0.5 - 150;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return parent.Height * 0.5 - 20;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 300;
				})
				, Constraint.RelativeToParent((parent) =>
				{
					return 200;
				})
			);

			versionLabel.Text = upgradeVersion;
			versionLabel.FontSize = 15;
			versionLabel.TextColor = BelroTorConstants.LHHardBlackColor;
			versionLabel.HorizontalTextAlignment = TextAlignment.Center;
			versionLabel.VerticalTextAlignment = TextAlignment.Center;

			updateInfoLabel.Text = updateLog;
			updateInfoLabel.FontSize = 15;
			updateInfoLabel.TextColor = BelroTorConstants.LHHardBlackColor;
			// The short "up to date" message is centred. A changelog for a pending upgrade is
			// left-aligned so multi-line text reads normally.
			if (currVersion == upgradeVersion)
            {
				updateInfoLabel.HorizontalTextAlignment = TextAlignment.Center;
				updateInfoLabel.VerticalTextAlignment = TextAlignment.Start;
			}
			else
            {
				updateInfoLabel.HorizontalTextAlignment = TextAlignment.Start;
				updateInfoLabel.VerticalTextAlignment = TextAlignment.Start;
			}
		}

		private void AddButton()
        {
			var btnText = currVersion == upgradeVersion ? LHDeviceResources.Device_Firmware_Return : LHDeviceResources.Device_Firmware_UpdateNow;
			button = new LHButton();
			button.Text = btnText;
			button.TextColor = Color.White;
			button.BorderWidth = 1;
			button.BorderColor = Color.White;
			button.BorderRadius = BelroTorConstants.BottomButtonRedious;
			button.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
			button.Clicked += Button_Clicked;
			mainLayout.Children.Add(button,
				Constraint.RelativeToParent((parent) =>
				 {
					 return (parent.Width - 310 * BelroTorConstants.ScaleWidth) / 2.0;
				 })
				, Constraint.RelativeToParent((parent) =>
				{
					// The top is taken from the page's own Height rather than the parent's,
					// keeping the button 75 units above the page bottom; a page 640 high gives y
					// 565.
					return Height - 75;
				})
				, Constraint.RelativeToParent((parent) =>
				 {
					 return 310 * BelroTorConstants.ScaleWidth;
				 })
				, Constraint.RelativeToParent((parent) =>
				 {
					 return BelroTorConstants.BottomRoundBtnHeight;
				 })
			);
		}

		private void Button_Clicked(object sender, EventArgs e)
		{
			this.TapButton();
		}

		/// <summary>
		/// A value of -1 is ignored. Any other value updates both the label text and the ring's
		/// currentValue before starting the ring's redraw.
		/// </summary>
		private void UpdateProgressLabelText(int progressNum)
        {
			if (progressNum != -1)
			{
				var formattedString = new FormattedString();
				formattedString.Spans.Add(new Span { Text = progressNum.ToString(), ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 60, FontFamily = "DINCond-Regular" });
				formattedString.Spans.Add(new Span { Text = "%", ForegroundColor = BelroTorConstants.BackgroundBlueColor, FontSize = 18, FontFamily = "DINCond-Regular" });
				progressLabel.FormattedText = formattedString;
				progressCircle.currentValue = progressNum;
				progressCircle.beginProgress();
			}
		}

		/// <summary>
		/// The ring and label are hidden and removed first, so the new icon takes their place.
		/// </summary>
		public void UpdateResult(int result)
        {
			progressCircle.IsVisible = false;
			progressLabel.IsVisible = false;
			mainLayout.Children.Remove(progressCircle);
			mainLayout.Children.Remove(progressLabel);

            // The upgrade counts as successful when the result is 0, or when the last progress
            // reached 100 even though the result was not 0. For example, result 1 after progress
            // 100 still shows up to date and sets currVersion to upgradeVersion.
            if (result == 0 || progressCircle.currentValue == 100)
            {
				AddIconView(null);
				updateInfoLabel.HorizontalTextAlignment = TextAlignment.Center;
				updateInfoLabel.VerticalTextAlignment = TextAlignment.Start;
				updateInfoLabel.Text = LHDeviceResources.Device_Firmware_UpTodate;
				button.Text = LHDeviceResources.Device_Firmware_Return;
				currVersion = upgradeVersion;
			}
			else
			{
				AddIconView("popup_3");
				button.Text = LHDeviceResources.Device_Firmware_Return;
			}
        }

		public void TapButton()
		{
			// Equal versions mean there is nothing to install, so the button only closes the page.
			if (currVersion == upgradeVersion)
			{
				this.Navigation.PopAsync();
				return;
			}			
			mainLayout.Children.Remove(icon);
			button.Text = LHDeviceResources.Device_Firmware_Return;
			// The original handler is detached and replaced by one that calls OnBack. Later taps
			// therefore never restart the upgrade, whatever currVersion becomes.
			button.Clicked -= Button_Clicked;
			button.Clicked += (sender, e) =>
			{
				this.OnBack();
			};
			AddProgressView();

			// Both subscriptions are registered before UpgradeFirmware is called, so handlers
			// exist by the time the upgrade starts. UpdateResult relies on the ring that
			// AddProgressView has just created.
			viewModel.SubscribeUpgradeProgress(CurrentDevice.did, UpdateProgressLabelText);
			viewModel.SubscribeUpgradeResult(CurrentDevice.did, UpdateResult);
			LHFirmwareUpgradeManager.UpgradeFirmware(CurrentDevice.did, null);
		}

		public override void OnBack()
		{
			base.OnBack();
			// After the base back handling, the progress and result subscriptions for this device
			// are removed.
			viewModel?.UnSubscribeUpgrade(CurrentDevice.did);
		}

        protected override bool OnBackButtonPressed()
		{
			return base.OnBackButtonPressed();
		}
    }
}
