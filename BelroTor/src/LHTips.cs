/*
 * Shows one shared popup with a loading spinner, a failure icon or a success icon above a line of
 * text, sized in proportion to the screen. Each Show method bumps a version counter, builds a new
 * layout, sets it as the page content and pushes the page if needed; `flag` records whether the
 * page is pushed, so a close that finds it unset does nothing. A timed show starts a one-shot
 * timer that closes the page only if no later Show has run since. The second class is a popup
 * animation that fades content in and slides it up from below the page, then slides it back down
 * on dismissal.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;


namespace BelroTor
{
    /// <summary>
    /// One popup page reused for every tip; each show replaces its whole Content rather than
    /// stacking new pages.
    /// </summary>
    public class LHTips : PopupPage
    {

        private StackLayout loadingLayout;
        private StackLayout failureLayout;
        private StackLayout successLayout;

        /// <summary>
        /// The box side is 160 scaled by the ratio of the real screen width to the reference width,
        /// so on a screen of exactly the reference width it is 160; height equals width, making it
        /// square.
        /// </summary>
        private static readonly double width = 160.0 / BelroTorConstants.iPhone6_Width * BelroTorConstants.ScreenWidth;
        private static readonly double height = width;
        /// <summary>
        /// Base vertical spacing, 20 scaled by screen height against the reference height; icon
        /// sizes and margins below are multiples of it.
        /// </summary>
        private static readonly double space_WithTip = 20.0 / BelroTorConstants.iPhone6_Height * BelroTorConstants.ScreenHeight;

        /// <summary>
        /// Shared instance: the counter and flag only coordinate shows and timers that go through
        /// the same object.
        /// </summary>
        public static readonly LHTips instance = new LHTips();

        /// <summary>
        /// True from just before the page is pushed until a close starts; it guards against pushing
        /// twice and against removing a page that is not shown.
        /// </summary>
        private bool flag = false;

        /// <summary>
        /// Incremented by every Show call. A timer only closes the tip if no later Show has run.
        /// </summary>
        private int showVersion = 0;

        /// <summary>
        /// Animation is off here and false is passed to every push and remove, so the tip appears
        /// and disappears at once.
        /// </summary>
        public LHTips()
        {
            IsAnimating = false;
        }

        private async Task OnShow()
        {
            try
            {
                // An already shown page is removed first so the push below never adds the same
                // page twice.
                if (flag)
                {

                    await OnClose();
                }
                // Set before the push, so it remains true if the push throws and is only logged.
                flag = true;
                await Application.Current.MainPage.Navigation.PushPopupAsync(this, false);

            }
            catch (Exception e)
            {
                LorlaRia.LHLog.Log(String.Format("LHTips OnShow Exception: {0}", e));
            }
        }
            

        /// <summary>
        /// Returning true consumes the hardware back button, so the tip cannot be closed that way.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        public async Task OnClose()
        {
            if (flag)
            {
                // Cleared before the await, so a second close arriving during removal sees false
                // and skips the remove.
                flag = false;

                try
                {
                    // Removes this page, even if another popup was pushed above it.
                    await Application.Current.MainPage.Navigation.RemovePopupPageAsync(this, false);

                }
                catch (Exception ex)
                {
                    LorlaRia.LHLog.Log(String.Format("LHTips OnClose Exception: {0}", ex));
                }
            }
        }

        /// <summary>
        /// Unlike the failed and success versions, this always goes through OnShow, so an already
        /// visible tip is removed and pushed again; when isModel is true, tapping the background
        /// does not close it.
        /// </summary>
        public async Task ShowLoading(string loadingTips = null, bool isModel = true)
        {
            // The increment makes any pending auto-close timer from an earlier call find a stale
            // version and do nothing.
            showVersion++;
            BackgroundColor = BelroTorConstants.PopupViewBackColor;
            CloseWhenBackgroundIsClicked = !isModel;

            // Outer holder spans the screen width; its height is half the screen minus the box
            // side, e.g. 667 / 2 − 160 = 173.5 when screen height is 667 and the box is 160.
            loadingLayout = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = BelroTorConstants.ScreenWidth,
                HeightRequest = BelroTorConstants.ScreenHeight / 2 - height
            };


            var popFrame = new Frame
            {
                BackgroundColor = Color.White,

                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = width,
                HeightRequest = height,
                OutlineColor = Color.Transparent,
                HasShadow = false,
                Padding = new Thickness(0, 0, 0, 0)

            };

            var contentStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            };

            // The spinner is two spacing units square; with no tip text its top margin is 2.5
            // units instead of 1.5, e.g. 50 rather than 30 at a spacing of 20.
            var activityImag = new LHActivityIndicator()
            {
                IsRunning = true,
                Color = BelroTorConstants.LHHardBlackColor,
                WidthRequest = space_WithTip * 2,
                HeightRequest = space_WithTip * 2,

                Margin = (String.IsNullOrEmpty(loadingTips)) ? new Thickness(0, space_WithTip * 5 / 2, 0, 0) : new Thickness(0, space_WithTip * 3 / 2, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,

            };
            contentStackLayout.Children.Add(activityImag);

            // Null falls back to the resource's loading text, but an empty string is shown as
            // empty; both cases still take the larger spinner margin above.
            var tipsLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,

                Text = loadingTips??BelroTorResources.loading,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,

                Margin = new Thickness(15, space_WithTip, 15, 0),
                FontSize = 14,

            };
            contentStackLayout.Children.Add(tipsLabel);

            popFrame.Content = contentStackLayout;

            loadingLayout.Children.Add(popFrame);

            Content = loadingLayout;

            await OnShow();


        }

        /// <summary>
        /// Shows the loading tip with the default modal setting and closes it after delayTime
        /// unless another tip is shown first.
        /// </summary>
        public async Task ShowLoading(string loadingTips, double delayTime)
        {
            await ShowLoading(loadingTips);

            // If another tip replaces this one, the timer does nothing.
            var version = showVersion;
            // The version is read after the inner call's increment, so it identifies this show;
            // any later Show changes the counter and this timer does nothing.
            LorlaRia.LHSystemTimer.StartTimerWithOutRepeat(delayTime, async () =>
            {
                if (version != showVersion) return;
                await OnClose();
            });
        }

        /// <summary>
        /// Builds the failure tip with the same sizes as the loading tip, but a fixed image and the
        /// caller's text, then closes it after `second` unless replaced.
        /// </summary>
        public async Task ShowFailed(string failedTips, double second = 2, bool isModel = true)
        {
            showVersion++;
            BackgroundColor = BelroTorConstants.PopupViewBackColor;
            CloseWhenBackgroundIsClicked = !isModel;

            failureLayout = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = BelroTorConstants.ScreenWidth,
                HeightRequest = BelroTorConstants.ScreenHeight / 2 - height
            };

            var popFrame = new Frame
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = width,
                HeightRequest = height,
                OutlineColor = Color.Transparent,
                HasShadow = false,
                Padding = new Thickness(0, 0, 0, 0)
            };

            var contentStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            };

            var failedImageView = new Xamarin.Forms.Image()
            {
                HeightRequest = space_WithTip * 2,
                WidthRequest = space_WithTip * 2,
                Margin = new Thickness(0, space_WithTip * 3 / 2, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Source = LHImage.FetchImageFromFile("popup_3.png"),
            };
            AbsoluteLayout.SetLayoutBounds(failedImageView,new Rectangle(0, space_WithTip,
                                                                    space_WithTip * 2, space_WithTip * 2));
            contentStackLayout.Children.Add(failedImageView);

            var tipsLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,

                Text = failedTips,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,

                Margin = new Thickness(15, space_WithTip, 15, 0),
                FontSize = 14,

            };
            contentStackLayout.Children.Add(tipsLabel);

            popFrame.Content = contentStackLayout;

            failureLayout.Children.Add(popFrame);

            Content = failureLayout;


            // If a tip is already visible, only its Content was swapped above, so the page stays
            // pushed and no remove and re-push occurs.
            if (!flag)
            {
                await OnShow();
            }

            // Each call starts its own timer. An earlier timer does nothing once a later tip is
            // shown.
            var version = showVersion;
            // The version captured just above is this call's own, taken after its increment at the
            // start.
            LorlaRia.LHSystemTimer.StartTimerWithOutRepeat(second, async () =>
            {
                if (version != showVersion) return;
                await OnClose();
            });

        }

        /// <summary>
        /// Same flow as ShowFailed, with the success image and text.
        /// </summary>
        public async Task ShowSuccessed(string successedTips, double second = 2, bool isModel = true)
        {
            showVersion++;
            BackgroundColor = BelroTorConstants.PopupViewBackColor;
            CloseWhenBackgroundIsClicked = !isModel;

            successLayout = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = BelroTorConstants.ScreenWidth,
                HeightRequest = BelroTorConstants.ScreenHeight / 2 - height
            };

            var popFrame = new Frame
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = width,
                HeightRequest = height,
                OutlineColor = Color.Transparent,
                HasShadow = false,
                Padding = new Thickness(0, 0, 0, 0)
            };

            var contentStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            };

            var successedImageView = new Xamarin.Forms.Image()
            {
                HeightRequest = space_WithTip * 2,
                WidthRequest = space_WithTip * 2,
                Margin = new Thickness(0, space_WithTip * 3 / 2, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Source = LHImage.FetchImageFromFile("popup_2.png"),
            };
            AbsoluteLayout.SetLayoutBounds(successedImageView,new Rectangle(0, space_WithTip,
                                                                    space_WithTip * 2, space_WithTip * 2));
            contentStackLayout.Children.Add(successedImageView);

            var tipsLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,

                Text = successedTips,
                TextColor = BelroTorConstants.LHMiddleUpBlackColor,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,

                Margin = new Thickness(15, space_WithTip, 15, 0),
                FontSize = 14,

            };
            AbsoluteLayout.SetLayoutBounds(tipsLabel,new Rectangle(0, space_WithTip,
                                                                    space_WithTip * 2, space_WithTip * 2));
            contentStackLayout.Children.Add(tipsLabel);

            popFrame.Content = contentStackLayout;

            successLayout.Children.Add(popFrame);

            Content = successLayout;


            if (!flag)
            {
                await OnShow();
            }

            var version = showVersion;
            // Only this call's timer can close the page; a later show changes showVersion and the
            // check below returns early.
            LorlaRia.LHSystemTimer.StartTimerWithOutRepeat(second, async () =>
            {
                if (version != showVersion) return;
                await OnClose();

                if (version == showVersion) flag = false;

            });


        }


    }



    /// <summary>
    /// Slides popup content in from below and back out when used as a popup page's animation.
    /// </summary>
    public class LHTipsAnimation : Rg.Plugins.Popup.Interfaces.Animations.IPopupAnimation
    {
        /// <summary>
        /// Hidden until Appearing has moved it off screen, so it is not seen at its final position
        /// first.
        /// </summary>
        public void Preparing(View content, PopupPage page)
        {
            content.Opacity = 0;
        }

        public void Disposing(View content, PopupPage page)
        {
        }

        /// <summary>
        /// Places the content below the page, makes it visible, then moves it back to its resting
        /// position over 250 ms, decelerating.
        /// </summary>
        public async Task Appearing(View content, PopupPage page)
        {
            var toReturn = GetTopOffset(content, page);
            content.TranslationY = toReturn;
            content.Opacity = 1;
            await content.TranslateTo(0, 0, 250, Easing.CubicOut);
        }
        /// <summary>
        /// Reverses Appearing: slides the content down by the same offset over 250 ms,
        /// accelerating, with no opacity change.
        /// </summary>
        public async Task Disappearing(View content, PopupPage page)
        {
            var topTo = GetTopOffset(content, page);
         
            await content.TranslateTo(0, topTo, 250, Easing.CubicIn);
        }

        /// <summary>
        /// A centered view's top sits at (page − content) / 2, so moving it down by (page +
        /// content) / 2 puts its top at the page's bottom edge; the int cast truncates the sum
        /// before the integer halving, e.g. content 160.5 and page 667 give 827 / 2 = 413.
        /// </summary>
        private int GetTopOffset(View content, Page page)
        {
            return (int)(content.Height + page.Height) / 2;
        }
    }




}
