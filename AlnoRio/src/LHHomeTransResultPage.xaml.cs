/*
 * Shows the result of a home transfer as an icon, a message and one button, and leaves the page
 * when that button is pressed. The constructor stores the modal and go-back flags before
 * BuildSubviews builds the layout, because the click handler reads them later. On success the page
 * also calls LHHome.FetchHomesForUI, whose callback sends the ReLogin message. The button reads
 * "done" and returns to the root after a success, or reads "retry" and steps back otherwise.
 */
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHHomeTransResultPage : LHPageBase
    {
        private bool isSuccess;
        private bool isModel;
        private bool bBack;

        /// <summary>
        /// Set before the first successful pop is awaited, so any later press takes the else branch
        /// instead of popping to root again.
        /// </summary>
        private bool isBtnDoneClicked;

        public LHHomeTransResultPage(bool isSuccess = true, string tips = "", bool isModel = false, bool bGoBack = false)
        {
            InitializeComponent();
            this.isModel = isModel;
            bBack = bGoBack;

            BuildSubviews(isSuccess, tips);
        }

        private void BuildSubviews(bool isSucc, string tips)
        {
            isSuccess = isSucc;
            if (isSuccess)
            {
                // The callback ignores both of its arguments and sends ReLogin whenever it runs.
                LHHome.FetchHomesForUI((home, exp) =>
                {
                    // The page itself is the sender, and the message is typed as object, so
                    // subscribers must register for object to receive it.
                    MessagingCenter.Send<object>(this, LHSystemMessageManager.ReLogin);
                }, "");
            }

            #region 切图
            var icon = new Image
            {
                Source = LHFetchImageFIle.FetchImageFromFile(isSuccess ? "tjwg_7.png" : "tjwg_6.png")
            };
            #endregion

            Title = PrisalinResources.Home_Transfer;

            var label = new Label
            {
                Text = tips,
                FontSize = 16,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.WordWrap
            };

            #region 完成button
            // One button serves both outcomes, and only its text changes; BtnDoneOnClicked picks
            // the navigation from isSuccess.
            var btnDone = new LHButton
            {
                Text = isSuccess ? PrisalinResources.done : PrisalinResources.retry,
                BorderRadius = LHAppConstants.BottomButtonRedious,
                TextColor = Color.White,
                HeightRequest = LHAppConstants.BottomRoundBtnHeight,
                BackgroundColor = LHAppConstants.BackgroundBlueColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            btnDone.Clicked += BtnDoneOnClicked;
            #endregion

            #region 底部button
            var bottomSpace = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0d, 0d, 0d, 30d),
                Children = { btnDone }
            };
            #endregion

            #region 结果的icon及描述
            var layoutResultTip = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = 50,
                Children = { icon, label }
            };

            var layoutALl = new StackLayout
            {
                Margin = new Thickness(30, 0),
                Orientation = StackOrientation.Vertical,
                Children = { layoutResultTip, bottomSpace }
            };
            #endregion

            Content = layoutALl;
        }

        /// <summary>
        /// async void because it is an event handler; a failed pop is not seen by the caller.
        /// </summary>
        private async void BtnDoneOnClicked(object sender, System.EventArgs eventArgs)
        {
            //成功点完成返回首页；其他情况都是到上一页重试
            if (isSuccess && !isBtnDoneClicked)
            {
                isBtnDoneClicked = true;
                // A modal result page is popped from the app's root navigation page without
                // animation; otherwise this page's own stack pops to its root.
                if (isModel) await App.LHRootNavigationPage.PopModalAsync(false);
                else await Navigation.PopToRootAsync();
            }
            else
            {
                OnBack();
                isPoped_Android = false;//界面正确返回后，真实值会改变的
                // When the page was built with bGoBack true, OnBack runs a second time, right
                // after the flag is reset.
                if (bBack)
                    OnBack();
            }
        }
    }
}
