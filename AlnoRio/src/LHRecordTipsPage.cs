/*
 * Builds and shows the popup that appears while voice recording runs. ShowRecording lays out a
 * centred stack holding a square frame with an LHRecordView and a tips label, then calls OnShow to
 * push this page onto the popup stack. The flag field records whether this instance has asked to
 * be pushed: OnShow pops first if it is already set, and OnClose pops only while it is set.
 * Back-button and background taps only invoke OnCloseClicked, so whoever handles that callback
 * does the closing through OnClose. LHRecordTipsPageAnimation slides the content in from below the
 * page and back out again.
 */
using System;

using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Interfaces.Animations;
using System.Diagnostics.CodeAnalysis;
using LorlaRia;
using BelroTor;

namespace AlnoRio
{

    [ExcludeFromCodeCoverage]
    public class LHRecordTipsPage : PopupPage
    {
        /// <summary>
        /// Raised on back-button and background taps; the page does not pop itself here.
        /// </summary>
        public Action OnCloseClicked;

        /// <summary>
        /// Created on each ShowRecording call; stays null until then.
        /// </summary>
        private LHRecordView RecordView;

        /// <summary>
        /// Scales a 160-point size on the iPhone 6 reference width to the current screen, so it is
        /// exactly 160 when ScreenWidth equals that reference width.
        /// </summary>
        private static readonly double width = 160.0 / BelroTorConstants.iPhone6_Width * BelroTorConstants.ScreenWidth;
        /// <summary>
        /// Equal to width, so the frame around the record view is square.
        /// </summary>
        private static readonly double height = width;

        /// <summary>
        /// True from the moment OnShow requests a push until OnClose starts popping.
        /// </summary>
        private bool flag;

        public LHRecordTipsPage()
        {

        }

        public async Task OnClose()
        {
            try
            {
                if (flag)
                {
                    // Cleared before the await, so a second OnClose that arrives during the pop
                    // finds it false and does nothing.
                    flag = false;
                    await Application.Current.MainPage.Navigation.PopPopupAsync(false);
                }
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so callers never see an exception from
                // closing.
                LHLog.Log(LHLog.Error, "LHRecordTipsPage OnClose " + e.Message);
            }
        }

        async Task OnShow()
        {
            try
            {
                // Popping an already shown instance first keeps the same page from sitting on the
                // popup stack twice.
                if (flag)
                {
                    await OnClose();
                }
                flag = true;
                await Application.Current.MainPage.Navigation.PushPopupAsync(this,false);
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHRecordTipsPage OnShow " + e.Message);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnCloseClicked?.Invoke();

            // The callback runs first, and then the base result decides how the back press is
            // handled.
            return base.OnBackButtonPressed();
        }

        protected override bool OnBackgroundClicked()
        {
            OnCloseClicked?.Invoke();

            // The owner is notified first, and then true is returned to the popup library.
            return true;
        }

        public async Task ShowRecording()
        {
            this.BackgroundColor = BelroTorConstants.LHLightBlackColor;
            CloseWhenBackgroundIsClicked = true;
 
            StackLayout KuangKuang = new StackLayout { Spacing = 0, Orientation = StackOrientation.Vertical };
            KuangKuang.VerticalOptions = LayoutOptions.Center;
            KuangKuang.HorizontalOptions = LayoutOptions.Center;
            KuangKuang.BackgroundColor = Color.Transparent;
            KuangKuang.WidthRequest = BelroTorConstants.ScreenWidth;
            // Half the screen height minus the square's side. For example, a 667-point screen with
            // a 160-point square gives a request of 173.5.
            KuangKuang.HeightRequest = BelroTorConstants.ScreenHeight / 2.0 - height;

            // This is the same object under a second name, so children added through titleStack
            // end up in KuangKuang.
            StackLayout titleStack = KuangKuang;


            Frame frame = new Frame()
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = width,
                HeightRequest = height,
                OutlineColor = Color.Transparent,
                HasShadow = false,
                Padding = new Thickness(0, 0, 0, 0),
            };



            RecordView = new LHRecordView();
            frame.Content = RecordView;
            
            Label TipsLable = new Label();
            TipsLable.TextColor = LHAppConstants.LHMiddleDownBlackColor;
            TipsLable.Text = PrisalinResources.SpeechRecognizer_iflyTips;
            TipsLable.HorizontalTextAlignment = TextAlignment.Center;
            TipsLable.FontSize = 12;
            // The frame is added first, so the tips label sits below the recording view in the
            // vertical stack.
            titleStack.Children.Add(frame);
            titleStack.Children.Add(TipsLable);

            this.Content = titleStack;

            // Content is fully built before the push, so the popup appears with its layout in
            // place.
            await OnShow();
        }

        public void RecordVolumChange(int volum)
        {
            // Both null checks make this a no-op before ShowRecording has run or while no volume
            // handler is set.
            RecordView?.VolumChangeAction?.Invoke(volum);
        }
    }

    [ExcludeFromCodeCoverage]
    public class LHRecordTipsPageAnimation : IPopupAnimation
    {
        public void Preparing(View content, PopupPage page)
        {
            // Hides the content before Appearing moves it, so it is never seen at its resting spot
            // first.
            content.Opacity = 0;
        }
        public void Disposing(View content, PopupPage page)
        {
        }

        public async Task Appearing(View content, PopupPage page)
        {
            var topOffset = GetTopOffset(content, page);
            // Starts from below, then fades in at once and slides up to its rest position over 250
            // ms with a cubic ease-out.
            content.TranslationY = topOffset;
            content.Opacity = 1;
            await content.TranslateTo(0, 0, 250, Easing.CubicOut);
        }

        public async Task Disappearing(View content, PopupPage page)
        {
            var topOffset = GetTopOffset(content, page);
            // Slides back down by the same offset over 250 ms, accelerating with cubic ease-in.
            await content.TranslateTo(0, topOffset, 250, Easing.CubicIn);
        }

        int GetTopOffset(View content, Xamarin.Forms.Page page)
        {
            // For centred content, this offset moves its top edge to the bottom of the page. For
            // example, content 200 high on an 800-high page gives 500, and its top goes from 300
            // to 800, fully off screen.
            return (int)((content.Height + page.Height) / 2);
        }
    }
}
