/*
 * Presents an incoming home-transfer offer, with the sender's nickname, the home name, the device
 * count and an image, and offers refuse and confirm buttons that pass the decision to
 * LHReceiveTransferViewModel. The constructor stores the offer, writes "YES" to the
 * "isShowingPageNow" preference and builds the view once. UpdateSubviews reuses the same page for
 * a new offer: it replaces the view model and rebuilds the message text. OnAppearing loads the
 * image when imgUrl is set. OnBack, which the hardware back button also calls, writes "NO" to the
 * preference and leaves either by a modal pop or by base navigation, depending on IsModel.
 */
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHReceiveTransferPage
    {
        /// <summary>
        /// Read only in OnBack: true pops the root navigation page's modal stack, and false defers
        /// to base.OnBack.
        /// </summary>
        public bool IsModel = false;

        /// <summary>
        /// Replaced by UpdateSubviews, so the button handlers always act on the most recent
        /// positionId.
        /// </summary>
        private LHReceiveTransferViewModel viewModel;

        /// <summary>
        /// 当前要交接给用户的昵称
        /// </summary>
        public string User;
        /// <summary>
        /// 原家庭名称
        /// </summary>
        public string HomeName;
        /// <summary>
        /// 原家庭设备数
        /// </summary>
        public int DeviceCnt;

        /// <summary>
        /// OnAppearing skips the remote load when this is null or whitespace, which leaves the
        /// bundled icon in place.
        /// </summary>
        public string imgUrl;

        /// <summary>
        /// Created in BuildSubViews; UpdateSubviews and OnAppearing use it without a null check, so
        /// they rely on the constructor having run.
        /// </summary>
        LHImage img;

        /// <summary>
        /// Set to true in OnAppearing and to false in OnBack; nothing in this class reads it.
        /// </summary>
        public bool IsAppearing = false;

        LHLabel tipsLabel;


        /// <summary>
        /// Runs once the cloud has taken the refusal, so the caller sees a refusal only once it
        /// has been made.
        /// </summary>
        public System.Action RejectAction;

        public LHReceiveTransferPage(string positionId, string user, string homeName, int deviceCnt, string imgurl, bool isModel = false)
        {
            InitializeComponent();
            // Cleared to "NO" in OnBack, so the flag stays "YES" while this page is open.
            LHPreferencesHelper.SetStringValue("isShowingPageNow", "YES");
            User = user;
            HomeName = homeName;
            DeviceCnt = deviceCnt;
            imgUrl = imgurl;
            IsModel = isModel;
            IsReloadTitle = true;

            // User, HomeName and DeviceCnt are assigned above this line because BuildSubViews
            // reads them into the message spans.
            viewModel = new LHReceiveTransferViewModel(this, positionId);
            BuildSubViews();
        }

        /// <summary>
        /// 此页跑到Appear时需要调用更新
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="user"></param>
        /// <param name="homeName"></param>
        /// <param name="deviceCnt"></param>
        /// <param name="imgurl"></param>
        /// <param name="isModel"></param>
        public void UpdateSubviews(string positionId, string user, string homeName, int deviceCnt, string imgurl, bool isModel = false)
        {
            imgUrl = imgurl;
            //设置图片
            img.UpdateImageUrl = imgUrl;
            // Null-conditional: if LHImage has not set LoadFromUrlAction, the URL is recorded but
            // no load starts.
            img.LoadFromUrlAction?.Invoke(imgUrl);

            IsModel = isModel;
            // A new view model is bound to the new positionId, so confirm and refuse act on this
            // offer and not the previous one.
            viewModel = new LHReceiveTransferViewModel(this, positionId);
            User = user;
            HomeName = homeName;
            DeviceCnt = deviceCnt;

            // Same five spans as BuildSubViews. For example, user A, home B and 3 devices give
            // Notify_1 "A" Notify_2, a line break, "B" and then Notify_3 3 Notify_4. The fields
            // are updated above so the spans pick up the new values.
            var titleLabelFormattedList = new FormattedString();

            titleLabelFormattedList.Spans.Add(new Span { Text = PrisalinResources.Home_Transfer_Notify_1, ForegroundColor = Color.Black, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = $"\"{User}\"", ForegroundColor = LHAppConstants.BackgroundBlueColor, FontSize = 16 });
            // The "\r\n" ends the first line here, so the quoted home name starts the second line.
            titleLabelFormattedList.Spans.Add(new Span { Text = PrisalinResources.Home_Transfer_Notify_2 + "\r\n", ForegroundColor = Color.Black, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = $"\"{HomeName}\"", ForegroundColor = LHAppConstants.BackgroundBlueColor, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = $"{PrisalinResources.Home_Transfer_Notify_3} {DeviceCnt} {PrisalinResources.Home_Transfer_Notify_4}", ForegroundColor = Color.Black, FontSize = 16 });

            // The whole FormattedText is replaced, not appended to, so nothing from the earlier
            // offer remains.
            tipsLabel.FormattedText = titleLabelFormattedList;
        }

        private void BuildSubViews()
        {
            Title = PrisalinResources.Home_Transfer_Receive;

            #region icon
            // The bundled icon shows until a remote URL load replaces it.
            img = new LHImage
            {
                Source = LHFetchImageFIle.FetchImageFromFile("jia_3.png"),
                WidthRequest = 50,
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Center
            };
            tipsLabel = new LHLabel
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            var stackTips = new StackLayout
            {
                Padding = new Thickness(0, 30),
                Spacing = 10,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = { img, tipsLabel }
            };
            #endregion

            #region tips
            var titleLabelFormattedList = new FormattedString();

            titleLabelFormattedList.Spans.Add(new Span { Text = PrisalinResources.Home_Transfer_Notify_1, ForegroundColor = Color.Black, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = $"\"{User}\"", ForegroundColor = LHAppConstants.BackgroundBlueColor, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = PrisalinResources.Home_Transfer_Notify_2 + "\r\n", ForegroundColor = Color.Black, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = $"\"{HomeName}\"", ForegroundColor = LHAppConstants.BackgroundBlueColor, FontSize = 16 });
            titleLabelFormattedList.Spans.Add(new Span { Text = $"{PrisalinResources.Home_Transfer_Notify_3} {DeviceCnt} {PrisalinResources.Home_Transfer_Notify_4}", ForegroundColor = Color.Black, FontSize = 16 });

            tipsLabel.FormattedText = titleLabelFormattedList;
            #endregion

            #region 底部button
            var btnRefuse = new LHButton
            {
                Text = PrisalinResources.Home_Transfer_Refused,
                BorderRadius = LHAppConstants.BottomButtonRedious,
                BorderWidth = 1,
                BorderColor = LHAppConstants.BackgroundBlueColor,
                TextColor = LHAppConstants.BackgroundBlueColor,
                HeightRequest = LHAppConstants.BottomRoundBtnHeight,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            btnRefuse.Clicked += BtnRefuseOnClicked;

            // Both buttons use FillAndExpand inside a horizontal stack, so they split the row
            // width evenly, with 15 units between them.
            var btnConfirm = new LHButton
            {
                Text = PrisalinResources.Home_Transfer_Confirm_Receice,
                BorderRadius = LHAppConstants.BottomButtonRedious,
                TextColor = Color.White,
                HeightRequest = LHAppConstants.BottomRoundBtnHeight,
                BackgroundColor = LHAppConstants.BackgroundBlueColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            btnConfirm.Clicked += BtnConfirmOnClicked;

            var bottomSpace = new StackLayout
            {
                Spacing = 15,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Children = { btnRefuse, btnConfirm }
            };
            #endregion

            var layoutALl = new StackLayout
            {
                Padding = new Thickness(30, 30),
                Children = { stackTips, bottomSpace }
            };

            // This page builds its layout in code rather than XAML.
            Content = layoutALl;
        }

        protected override void OnAppearing()
        {
            // IsAppearing is set on every appearance, including a return from a page pushed on top
            // of this one.
            base.OnAppearing();
            IsAppearing = true;

            //设置图片
            if (!string.IsNullOrWhiteSpace(imgUrl))
            {
                img.UpdateImageUrl = imgUrl;
                img.LoadFromUrlAction?.Invoke(imgUrl);
            }
        }

        //它不应该负责内部逻辑
        private void BtnConfirmOnClicked(object sender, System.EventArgs eventArgs)
        {
            // All confirm logic lives in the view model, and the page only forwards the tap.
            viewModel.ConfirmReceive();
        }

        private void BtnRefuseOnClicked(object sender, System.EventArgs eventArgs)
        {
            viewModel.RejectReceive();
        }

        /// <summary>
        /// async void override: the preference is written before the awaited pop, so it is "NO"
        /// even if the pop fails.
        /// </summary>
        public override async void OnBack()
        {
            IsAppearing = false;
            LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
            if (IsModel)
            {
                await App.LHRootNavigationPage.PopModalAsync(false);
            }
            else base.OnBack();

        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true tells Xamarin.Forms the press is handled, so only OnBack's own
            // navigation runs and the default pop does not also happen.
            return true;

        }
    }
}
