/*
 * Login screen that binds to a view model, keeps the chosen country region in _curCountry, checks
 * that the user name is an email or phone number, and passes the password and the region's
 * ShortPhone to the view model's login call. The constructor seeds _curCountry through
 * BuildSubView and SetCountryTips. The region-picker callback can replace it later. OnLogin opens
 * the picker instead of logging in while no region is known. Entry widths and the lower login area
 * are scaled to the screen. OnDismiss runs LoginSuccess and pops any modal page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using BelroTor;
using LHAbstractLogic;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using LHAbstractLogic.LHDB;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHUserLoginMainPage : LHPageBase
    {
        private LHUserLoginMainViewModel viewModel;
        /// <summary>
        /// Invoked by OnDismiss and also handed to the registration page, so a login made through
        /// either path runs the same callback.
        /// </summary>
        public Action LoginSuccess;
        /// <summary>
        /// Null until SetCountryTips finds a stored region or the picker returns one; OnLogin
        /// refuses to log in while it is null.
        /// </summary>
        private LHISOCountry _curCountry;
        public LHUserLoginMainPage()
        {
			InitializeComponent();

            this.BindingContext = viewModel = new LHUserLoginMainViewModel(this);
            ForgetLabel.Text = PrisalinResources.User_Login_ForgePsw + "?";
            IsReloadTitle = true;
            // An alpha of 0 makes the register button background fully transparent.
            RegisterBtn.BackgroundColor = new Color(1, 1, 1, 0);
            BuildSubView();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            LHTips.instance.OnClose();
            //判断微信登录状态
            bool IsWxInstalled = LHWeiXinUser.Instance.IsWxAppInstalled();
            // The & only ever keeps or clears visibility, so once hidden (WeChat missing) the area
            // stays hidden on later appearances even if the app is installed afterwards.
            OtherLoginContent.IsVisible = OtherLoginContent.IsVisible & IsWxInstalled;
        }

		public override void OnResume()
		{
            base.OnResume();
            LHTips.instance.OnClose();
		}

        void OnChooseCountry(object sender, EventArgs e) {
            // The callback stores the picked region and shows its name and phone code in
            // CountryTips; nothing else reads the label.
            Navigation.PushAsync(new LHEnvironmentPage((LHAbstractLogic.LHISOCountry country)=> {
                _curCountry = country;
                CountryTips.Text = country.ToNamePhone(PrisalinResources.Culture);
            }));
        }

        void BuildSubView()
        {
            NoBackButton = true;

            PasswordEntry.Clear_Btn = true;

            SetCountryTips();
            //重置两个输入框宽度
            UserNameEntry.WidthRequest = 305 / LHAppConstants.iPhone6_Width * LHAppConstants.ScreenWidth;
            PasswordEntry.WidthRequest = 260 / LHAppConstants.iPhone6_Width * LHAppConstants.ScreenWidth;

            ForgetLabel.HeightRequest = 30;

            // Short iOS screens (height under 600) reserve 202 scaled units at the bottom instead
            // of 232 and get half the top padding.
            if (Device.RuntimePlatform == Device.iOS && LHAppConstants.ScreenHeight < 600)
            {
                OtherLoginContent.TranslationY = LHAppConstants.ScreenHeight - 202 * LHAppConstants.ScaleHeigth;
                // TranslationY measures from the top, so this height fills exactly to the bottom
                // edge, that is 202 (or 232) times ScaleHeigth.
                OtherLoginContent.HeightRequest = LHAppConstants.ScreenHeight - OtherLoginContent.TranslationY;
                double padding = 42 / LHAppConstants.iPhone6_Height * LHAppConstants.ScreenHeight;
                BtnRegion.Padding = new Thickness(0, padding * 0.5, 0, 0);
            }
            else
            {
                OtherLoginContent.TranslationY = LHAppConstants.ScreenHeight - 232 * LHAppConstants.ScaleHeigth;
                OtherLoginContent.HeightRequest = LHAppConstants.ScreenHeight - OtherLoginContent.TranslationY;
                double padding = 42 / LHAppConstants.iPhone6_Height * LHAppConstants.ScreenHeight;
                BtnRegion.Padding = new Thickness(0, padding, 0, 0);
            }
        }

        public void SetCountryTips()
        {
            LHISOCountry env = LHUserLoginMainViewModel.GetCountryTips();
            // Only a non-null result is stored, so an existing region is never cleared here.
            if (env != null) {
                _curCountry = env;
            }
        }

        public async void OnLogin(object sender, EventArgs args)
        {
            // Returns silently when either field is empty; JudgeTextLength greys the button in the
            // same case.
            if (string.IsNullOrEmpty(PasswordEntry.Text) ||
                string.IsNullOrEmpty(UserNameEntry.Text))
                return;
            // With the phone's region not in the list no region is known yet, so the user picks one.
            if (_curCountry == null)
            {
                OnChooseCountry(sender, args);
                return;
            }
            // Both accepted formats set the environment first and send ShortPhone; only the final
            // flag differs, false for email and true for phone.
            if (CommonUtils.isEmail(UserNameEntry.Text))
            {
                viewModel.SetCurrentEnvironment(_curCountry); 
                await viewModel.handleOnLogin( PasswordEntry.Text, _curCountry.ShortPhone, false);
            }
            else if (CommonUtils.isPhoneNum(UserNameEntry.Text))
            {
                viewModel.SetCurrentEnvironment(_curCountry);               
                await viewModel.handleOnLogin(PasswordEntry.Text, _curCountry.ShortPhone, true);
            }
            else
            {
               // Input that is neither an email nor a phone number never reaches the view model.
               await LHTips.instance.ShowFailed( PrisalinResources.User_Login_FormatError);
            }
        }

        public void OnDismiss()
        {
            // On Android the previous page's appearing logic is re-run by hand before the callback
            // fires.
            if (Device.RuntimePlatform == "Android" && lastPopPage != null)
            {
                (lastPopPage as LHTabMainPage).CallOnAppearingForAndroid();
            }
            if (LoginSuccess != null)
            {
                LoginSuccess.Invoke();
            }
            // Popping only when the stack is non-empty keeps the call from running when the page
            // was not shown modally.
            if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
            {
                App.LHRootNavigationPage.PopModalAsync(false);
            }
        }

        public void OnPassword(object o, EventArgs e) {
            // After toggling, the icon follows the new state: eye-off while masked, eye-on while
            // visible.
            PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
            if (PasswordEntry.IsPassword)
            {
                PasswordHintBtn.Source = LHImage.FetchImageFromFile("sign_eye_off_icon.png");
            }
            else
            {
                PasswordHintBtn.Source = LHImage.FetchImageFromFile("sign_eye_on_icon.png");
            }
        }

        void Name_TextChanged(object sender, TextChangedEventArgs e)
        {
            JudgeTextLength();
        }

        void Password_TextChanged(object sender, TextChangedEventArgs e)
        {
            JudgeTextLength();
        }

        void JudgeTextLength()
        {
            if (string.IsNullOrEmpty(PasswordEntry.Text) || 
                string.IsNullOrEmpty(UserNameEntry.Text))
            {
                LoginBtn.TextColor = LHAppConstants.LHLightBlackColor;
                LoginBtn.BackgroundColor = BelroTorConstants.BackgroundDarkGrayColor;
            }
            else
            {
                LoginBtn.TextColor = Color.White;
                LoginBtn.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
            }
        }

		void OnRegisterTapped(object sender, EventArgs args)
		{
            // Registration gets the same LoginSuccess so finishing sign-up can trigger the
            // post-login action.
            Navigation.PushAsync(new LHUserRegStepOneInputAccountPage(LoginSuccess));
		}

        void OnForgetTapped(object sender, EventArgs args)
        {
			var forgetPage = new LHUserForgetPwdPage();
            Navigation.PushAsync(forgetPage);
        }

        public void recoverCustomBar()
        {
            var curPage = App.TabMainPage.CurrentPage;
            var customBar = curPage as BelroTor.LHCustomNaviBarPage;
            if (customBar!=null)
            {
                customBar.ChangeToCustomBar();
            }

        }
        protected override void OnDisappearing()
        {
            // On Android the current tab's custom navigation bar is restored before base handling.
            if (Device.RuntimePlatform == Device.Android)
            {
				// 还原系统通知栏遮挡的问题。
                recoverCustomBar();
            }
            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            App.TabMainPage.BackAction?.Invoke();
            // Returning true consumes the back press so the default navigation does not pop this
            // page; the tab page's BackAction handles it instead.
            return true;
        }
    }
}
