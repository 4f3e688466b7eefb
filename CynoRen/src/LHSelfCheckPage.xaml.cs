/*
 * Runs a device self-check screen. The constructor subscribes to device attributes through the
 * view model, sends the self-check command once, builds a countdown ring with a number, a status
 * label and a bottom button, and starts a one-second timer. Each tick fills the ring further and
 * lowers the number from CountDown. The timer stops when the public checkSuccessed flag is true or
 * the count runs out; in the second case the view model shows a tip. ShowSuccessedView and
 * ShowFailedView swap the countdown views for an icon and result text, and the failed view's
 * button resends the command and rebuilds the countdown.
 */
using System;
using LorlaRia;
using BelroTor;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LHFastLink;
using LHAbstractLogic;
using MvvmHelpers;
using Rg.Plugins.Popup.Services;

namespace CynoRen
{
    public partial class LHSelfCheckPage : LHBaseRootPage
    {
        /// <summary>
        /// Command value written to the device to start a self-check, both from the constructor and
        /// from the retry button of the failed view.
        /// </summary>
        public static readonly String SelfCheckCommond = "50397184";//50397184
        /// <summary>
        /// Number of one-second ticks before the check times out; it is also the ring's total and
        /// the first number shown.
        /// </summary>
        public static readonly int CountDown = 25;
        LHDeviceBase currentDevice;
        LHSelfCheckViewModel viewModel;
        /// <summary>
        /// Polled by the timer on every tick; StartTimer resets it to false, so a true value set
        /// before a restart is discarded.
        /// </summary>
        public Boolean checkSuccessed;

        #region 页面View定义
        RelativeLayout mainLayout;
        LHCircleWidget progressCircle;
        LHLabel progressLabel;
        LHImage icon;
        LHLabel checkResultLabel;
        LHLabel checkfailedInfoLabel;
        LHButton button;
        #endregion

        /// <summary>
        /// Order matters: the view model must exist before subscribing and sending, and BuildView
        /// must run before StartTimer because the first tick writes to progressLabel and
        /// progressCircle, which BuildView creates.
        /// </summary>
        public LHSelfCheckPage(LHDeviceBase currentDevice)
        {
            this.currentDevice = currentDevice;
            InitializeComponent();
            this.BindingContext = viewModel = new LHSelfCheckViewModel(this,currentDevice);

            viewModel.SubscribeAttr();
            viewModel.SendWrite_InfoCommand(SelfCheckCommond);
            BuildView();
            StartTimer();
        }

        /// <summary>
        /// Selects the text AddCheckResultLabel shows; any value other than IsChecking or
        /// CheckSucceeded gets the failed text.
        /// </summary>
        public enum CheckType {
            IsChecking = 0,
            CheckSucceeded = 1,
            CheckFailed = 2,
        }

        /// <summary>
        /// durTime is captured by the closure, so each call has its own counter; returning false
        /// from the callback stops Device.StartTimer. With CountDown 25, tick 10 shows 15 and tick
        /// 25 shows 0 and ends the timer.
        /// </summary>
        private void StartTimer()
        {
			var durTime = 0;
            checkSuccessed = false;
			Device.StartTimer(TimeSpan.FromSeconds(1), () =>
			{
                durTime++;
				UpdateProgressLabelText(durTime);
                // The count is checked before the success flag, so on the last tick the timeout
                // branch runs even if checkSuccessed is already true.
                if (durTime == CountDown) {
                    if (Navigation?.NavigationStack?.Count > 0) {
                        // The tip is shown only while this page is the top of the navigation
                        // stack, so nothing pops up after the user has left it.
                        if (Navigation?.NavigationStack?[Navigation.NavigationStack.Count - 1] == this) {
                            viewModel.ShowSelfCheckTips();
                        }
                    }
                    return false;
                }
                if (checkSuccessed) 
                    return false;
				return true;
			});
        }

        /// <summary>
        /// Content is replaced with a fresh root layout on each call, so a rebuild drops the old
        /// layout and every view in it, including the old button and its handlers; the new button
        /// gets TapButton again.
        /// </summary>
        private void BuildView()
        {
            this.Title = LHDeviceResources.Device_SelfCheck;
            var rootLayout = new RelativeLayout();
            this.Content = rootLayout;
            mainLayout =  new RelativeLayout();
            rootLayout.Children.Add(mainLayout,
                                    Constraint.RelativeToParent((parent) => { return 0; }),
                                    Constraint.RelativeToParent((parent) => { return 0; }),
                                    Constraint.RelativeToParent((parent) => { return parent.Width; }),
                                    Constraint.RelativeToParent((parent) => { return parent.Height; })
                                   );
            AddProgressView();
            AddButton();
            AddCheckResultLabel(CheckType.IsChecking);
        }
        /// <summary>
        /// The default image is used by the success view; the failed view passes its own. The icon
        /// is a fixed 120 by 120, centred: x = width/2 - 60, and y is lifted by 120/4, which is 30
        /// in integer arithmetic.
        /// </summary>
        private void AddIconView(string imagePath = null)
        {
            icon = new LHImage();
            var realImagePath = imagePath ?? "popup_2";
            icon.Source = LHImage.FetchImageFromFile(realImagePath);
            mainLayout.Children.Add(icon,
                                         Constraint.RelativeToParent((parent) => { return (parent.Width)/2 - 120/2;}),
                                         Constraint.RelativeToParent((parent) => { return 80.0 * BelroTorConstants.ScaleWidth - 120/4;}),
                                         Constraint.RelativeToParent((parent) => { return 120;}),
                                         Constraint.RelativeToParent((parent) => { return 120;})
                                        );
        }
        /// <summary>
        /// The ring and the number label get the same frame, so the number sits in the centre of
        /// the ring.
        /// </summary>
        private void AddProgressView()
        {
            //创建进度圆
            progressCircle = new LHCircleWidget();
            progressCircle.BackgroundColor = Color.Transparent;
            progressCircle.currentValue = 0;
            // totalValue equals CountDown, so currentValue moving from 1 to 25 fills the ring
            // exactly on the last tick.
            progressCircle.totalValue = CountDown;
            progressCircle.roundValue = CountDown;
            progressCircle.progressWidth = (float)200 * (float)BelroTorConstants.ScaleWidth;
            progressCircle.progressHeight = (float)200 * (float)BelroTorConstants.ScaleWidth;
            progressCircle.title = "";
            mainLayout.Children.Add(progressCircle,
                                         Constraint.RelativeToParent((parent) => { return (parent.Width-200)/2;}),
                                         Constraint.RelativeToParent((parent) => { return 80.0 * BelroTorConstants.ScaleWidth - 50;}),
                                         Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth;}),
                                         Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth;})
                                        );

            //创建label
            progressLabel = new LHLabel();
            progressLabel.FontSize = 60;
            mainLayout.Children.Add(progressLabel,
                                         Constraint.RelativeToParent((parent) => { return (parent.Width-200)/2;}),
                                         Constraint.RelativeToParent((parent) => { return 80.0 * BelroTorConstants.ScaleWidth - 50;}),
                                         Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth;}),
                                         Constraint.RelativeToParent((parent) => { return 200 * BelroTorConstants.ScaleWidth;})
								        );
            progressLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            progressLabel.HorizontalTextAlignment = TextAlignment.Center;
            progressLabel.VerticalTextAlignment = TextAlignment.Center;
			var formatString = new FormattedString();
			// The first text is the full CountDown, shown before the first tick lowers it.
			formatString.Spans.Add(new Span
			{
				Text = string.Format("{0}", CountDown),
				ForegroundColor = BelroTorConstants.BackgroundBlueColor,
                FontSize = 60,
                FontFamily = "DINCond-Regular",
			});
			progressLabel.FormattedText = formatString;
        }

        private void AddButton()
        {
            string title = LHDeviceResources.Device_SelfCheck_Cancel;
            button = new LHButton();
            button.Text = title;
            button.TextColor = Color.White;
            button.BorderRadius = 0;
            button.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
            // Removing before adding keeps at most one TapButton subscription on this button.
            button.Clicked -= TapButton;
            button.Clicked += TapButton;
            // Position and width use the page's own Height and Width rather than the parent's,
            // pinning a 55-unit bar to the bottom.
            mainLayout.Children.Add(button,
                                     Constraint.RelativeToParent((parent) => { return 0; }),
                                     Constraint.RelativeToParent((parent) => { return this.Height - 55; }),
                                     Constraint.RelativeToParent((parent) => { return this.Width; }),
                                     Constraint.RelativeToParent((parent) => { return 55; })
                                    );
        }

        /// <summary>
        /// progressNum is elapsed seconds; the label shows the remaining seconds and the ring shows
        /// the elapsed ones, e.g. progressNum 10 gives text 15 and currentValue 10.
        /// </summary>
        private void UpdateProgressLabelText(int progressNum)
        {
			var formatString = new FormattedString();
			formatString.Spans.Add(new Span
			{
				Text = string.Format("{0}", CountDown-progressNum),
				ForegroundColor = BelroTorConstants.BackgroundBlueColor,
                FontSize = 60,
                FontFamily = "DINCond-Regular",
			});
			progressLabel.FormattedText = formatString;
			//更新圆
			progressCircle.currentValue = progressNum;
			progressCircle.beginProgress();
        }

        /// <summary>
        /// Creates a new label on each call, so any earlier one must be removed first, as
        /// RemoveView does in both Show methods. The box is 250 by 50, centred horizontally at x =
        /// width/2 - 125.
        /// </summary>
        private void AddCheckResultLabel(CheckType type)
        {
            checkResultLabel = new LHLabel();
            mainLayout.Children.Add(checkResultLabel,
                                     Constraint.RelativeToParent((parent) => { return parent.Width*0.5 -125; }),
                                     Constraint.RelativeToParent((parent) => { return parent.Height*0.5 - 70; }),
                                     Constraint.RelativeToParent((parent) => { return 250; }),
                                     Constraint.RelativeToParent((parent) => { return 50; })
                                    );
            if (type == CheckType.IsChecking) {
                checkResultLabel.Text = LHDeviceResources.Device_SelfChecking;
            } else if (type == CheckType.CheckSucceeded) {
                checkResultLabel.Text = LHDeviceResources.Device_SelfCheck_Succeeded;
            } else {
                checkResultLabel.Text = LHDeviceResources.Device_SelfCheck_Failed;
            }
            checkResultLabel.FontSize = 15;
            checkResultLabel.TextColor = BelroTorConstants.LHHardBlackColor;
            checkResultLabel.HorizontalTextAlignment = TextAlignment.Center;
            checkResultLabel.VerticalTextAlignment = TextAlignment.Center;
        }
        private void AddCheckfailedInfoLabel()
        {
            checkfailedInfoLabel = new LHLabel();
            checkfailedInfoLabel.FontSize = 84;
			mainLayout.Children.Add(checkfailedInfoLabel,
            Constraint.RelativeToParent((parent) => { return parent.Width*0.5 -150; }),
            Constraint.RelativeToParent((parent) => { return parent.Height*0.5 - 15; }),
			Constraint.RelativeToParent((parent) => { return 300; }),
			Constraint.RelativeToParent((parent) => { return 175; })
			);
            // Three resource lines joined by newlines into one block of left-aligned text.
            var infoText = LHDeviceResources.Device_SelfCheck_FailedInfo1 + "\n" +
                            LHDeviceResources.Device_SelfCheck_FailedInfo2 + "\n" +
                            LHDeviceResources.Device_SelfCheck_FailedInfo3 + "\n";
            checkfailedInfoLabel.Text = infoText;
            checkfailedInfoLabel.FontSize = 15;
			checkfailedInfoLabel.TextColor = BelroTorConstants.LHHardBlackColor;
			checkfailedInfoLabel.HorizontalTextAlignment = TextAlignment.Start;
			checkfailedInfoLabel.VerticalTextAlignment = TextAlignment.Start;
        }
        /// <summary>
        /// Null checks are needed because icon and checkfailedInfoLabel exist only after a result
        /// view has been shown. The fields keep their references after removal, and the button is
        /// never removed, so it stays across states.
        /// </summary>
        private void RemoveView()
        {
			if (progressCircle != null)
			{
				mainLayout.Children.Remove(progressCircle);
			}
			if (progressLabel != null)
			{
				mainLayout.Children.Remove(progressLabel);
			}
			if (icon != null)
			{
				mainLayout.Children.Remove(icon);
			}
			if (checkResultLabel != null)
			{
				mainLayout.Children.Remove(checkResultLabel);
			}
			if (checkfailedInfoLabel != null)
			{
				mainLayout.Children.Remove(checkfailedInfoLabel);
			}
        }
		/// <summary>
		/// The same button stays; only its text changes, and a click still pops the page.
		/// </summary>
		public void ShowSuccessedView()
		{
			RemoveView();
            AddIconView();
            AddCheckResultLabel(CheckType.CheckSucceeded);
            button.Text = LHDeviceResources.Device_SelfCheck_Complete;
		}
        /// <summary>
        /// The button's TapButton handler is swapped for a retry handler that resends the
        /// self-check command, clears the views, rebuilds them and restarts the countdown.
        /// </summary>
        public void ShowFailedView()
        {
            RemoveView();
            AddIconView("popup_3");
            AddCheckResultLabel(CheckType.CheckFailed);
            AddCheckfailedInfoLabel();
            button.Text = LHDeviceResources.Device_SelfCheck_Retry;
            button.Clicked -= TapButton;
            button.Clicked += (sender, e) => {
                viewModel.SendWrite_InfoCommand(SelfCheckCommond);
                RemoveView();
                BuildView();
                StartTimer();
            };
        }
        public void TapButton(object sender, EventArgs args){
            // The pop is not awaited; the handler returns at once.
            Navigation.PopAsync();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the SubscribeAttr call in the constructor.
            viewModel.UnSubscribeAttr();
        }
    }
}
