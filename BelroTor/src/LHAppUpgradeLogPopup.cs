/*
 * Shows a popup with a title, a block of upgrade log text, and cancel and confirm buttons. The
 * constructor only stores values. Show builds the views and pushes the page through the
 * Rg.Plugins.Popup navigation extensions, and CloseThisView pops it again. Tapping the background
 * or pressing back leaves the popup open, and isForce hides the cancel button and changes what
 * confirm does.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace BelroTor
{
    public class LHAppUpgradeLogPopup : PopupPage
    {
        private string title;
        private string upgradeLog;

        private Action CancleAction;
        private string cancleText;
        private string confirmText;

        private Action ConfirmAction;

        /// <summary>
        /// Scales 300 by the ratio of the screen width to iPhone6_Width, so a screen exactly that
        /// wide gives 300. The layout heights below derive from this value; for example, the log
        /// label is width - 150, which is 150 at that size.
        /// </summary>
        private readonly static double width = 300d / BelroTorConstants.iPhone6_Width * BelroTorConstants.ScreenWidth;
        private bool isForce;

        /// <summary>
        /// Either action may be null because the click handlers check before calling. Nothing is
        /// built here, so Show must be called to display the popup.
        /// </summary>
        public LHAppUpgradeLogPopup(string title, string upgradeLog, Action CancleAction, string cancleText, Action ConfirmAction, string confirmText, bool isForce = false)
        {
            this.CloseWhenBackgroundIsClicked = false;
            this.title = title;
            this.upgradeLog = upgradeLog;
            this.CancleAction = CancleAction;
            this.cancleText = cancleText;
            this.ConfirmAction = ConfirmAction;
            this.confirmText = confirmText;
            this.isForce = isForce;
        }

        /// <summary>
        /// Called from Show on each display. It replaces Content with a freshly built vertical
        /// stack of header, log text, divider and button row.
        /// </summary>
        private void BulidSubViews()
        {
            StackLayout sl = new StackLayout
            {
                Orientation = Xamarin.Forms.StackOrientation.Vertical,
                VerticalOptions = Xamarin.Forms.LayoutOptions.Center,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.Center,
                BackgroundColor = Xamarin.Forms.Color.White,
                WidthRequest = width,
                HeightRequest = width - 50
            };
            this.Content = sl;

            Label header = new Label()
            {
                WidthRequest = width,
                HeightRequest = 50,
                Text = title,
                TextColor = Color.Black,
                FontSize = 18,
                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center,
                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
            };
            sl.Children.Add(header);
            Label the_log = new Label()
            {
                WidthRequest = width,
                HeightRequest = width - 150,
                Margin = new Thickness(15, 0, 15, 0),
                Text = upgradeLog,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                FontSize = 15,
                HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Start,
                VerticalTextAlignment = Xamarin.Forms.TextAlignment.Start
            };
            sl.Children.Add(the_log);
            BoxView boxView = new BoxView()
            {
                HeightRequest = 1,
                WidthRequest = width,
                BackgroundColor = BelroTorConstants.LHLightBlackColor,
                VerticalOptions = Xamarin.Forms.LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 10, 0, 0)
            };
            sl.Children.Add(boxView);

            StackLayout btnLayout = new StackLayout
            {
                WidthRequest = width,
                HeightRequest = 50,
                Orientation = Xamarin.Forms.StackOrientation.Horizontal
            };
            LHButton cancleBtn = new LHButton
            {
                BorderColor = Color.Transparent,
                HeightRequest = 50,
                WidthRequest = width / 2,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                Text = this.cancleText
            };
            // Cancel runs CancleAction when one was given, then closes the popup.
            cancleBtn.Clicked += (sender, e) =>
            {
                if (this.CancleAction != null)
                {
                    this.CancleAction();
                }
                CloseThisView();
            };
            LHButton confirmBtn = new LHButton
            {
                BorderColor = Color.Transparent,
                HeightRequest = 50,
                WidthRequest = width / 2,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalOptions = Xamarin.Forms.LayoutOptions.EndAndExpand,
                TextColor = BelroTorConstants.BackgroundBlueColor,
                Text = this.confirmText
            };
            // Confirm always runs ConfirmAction first. On Android the popup always closes, and in
            // forced mode a loading indicator is then shown. On other platforms a forced popup
            // stays open and only an unforced one closes.
            confirmBtn.Clicked += (sender, e) =>
            {
                if (this.ConfirmAction != null)
                {
                    this.ConfirmAction();
                }
                if (Device.RuntimePlatform == Device.Android)
                {
                    CloseThisView();
                    if (isForce)
                    {
                        ShowLoading();
                    }
                }
                else
                {
                    if (!isForce)
                    {
                        CloseThisView();
                    }
                }
            };
            // In forced mode a zero width hides cancel and gives confirm the full row, so confirm
            // is the only choice left.
            if (isForce)
            {
                cancleBtn.WidthRequest = 0;
                confirmBtn.WidthRequest = width;
            }
            btnLayout.Children.Add(cancleBtn);
            btnLayout.Children.Add(confirmBtn);
            sl.Children.Add(btnLayout);
        }

        /// <summary>
        /// Pops the top popup from the main page's navigation, without awaiting it, only when the
        /// navigation stack is not empty. Any exception is swallowed, so a failed close gives no
        /// sign.
        /// </summary>
        public void CloseThisView()
        {
            try
            {
                var count = Application.Current.MainPage.Navigation.NavigationStack.Count;
                if (count > 0)
                {
                    Application.Current.MainPage.Navigation.PopPopupAsync(true);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Show()
        {
            this.BulidSubViews();
            //用Xamarin push一个popup
            Application.Current.MainPage.Navigation.PushPopupAsync(this, true);
        }

        /// <summary>
        /// This is async void, so callers cannot await it.
        /// </summary>
        public async void ShowLoading()
        {
            await LHTips.instance.ShowLoading("", true);
        }

        /// <summary>
        /// Returning true marks the back press as handled, which is what keeps the hardware back
        /// button from closing the popup, including in forced mode.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // 防止按下返回按钮
            return true;
        }
    }
}
