/*
 * Signs a user in with email and password. The page checks both fields and a region, picked from
 * the device locale or the region picker. The view model then maps the region to the CN or US
 * environment and logs in through LHUser, with the account stored in LHPhoneAccount. On success
 * the view model calls back OnDismiss, which fires LoginSuccess and closes the modal page; on
 * failure the error message is shown.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;

namespace AlnoRio
{
	public partial class LHUserLoginWithEmailPage : LHPageBase
	{
        LHUserLoginWithEmailViewModel viewModel;
        LHISOCountry _curCountry;
        /// <summary>
        /// Invoked from OnDismiss after a successful login, before the modal page is popped.
        /// </summary>
        public Action LoginSuccess;

		public LHUserLoginWithEmailPage()
		{
			InitializeComponent();
			BindingContext = viewModel = new LHUserLoginWithEmailViewModel(this);
            BuildSubView();
		}

        void BuildSubView()
        {
            PasswordEntry.Clear_Btn = true;

			// 设置默认CountryTips.
			SetCountryTips();

			// Widths scale with ScreenWidth relative to iPhone6_Width; a screen of exactly that
			// width gives 305 and 260.
			UserNameEntry.WidthRequest = LHAppConstants.ScreenWidth / LHAppConstants.iPhone6_Width * 305;
			PasswordEntry.WidthRequest = LHAppConstants.ScreenWidth / LHAppConstants.iPhone6_Width * 260;
        }

        public void SetCountryTips()
        {
            string localeCountry = LHLangLocalize.GetCurrentCountry();
            var findCountry = LHISOCountry.FetchCurrentSupportCountryList().Find((c) => c.Code == localeCountry);
            if (findCountry != null)
            {
                _curCountry = findCountry;
                CountryTips.Text = findCountry.ToNamePhone(PrisalinResources.Culture);
            }
        }

		/// <summary>
		/// The environment is not changed here; OnLogin sets it from _curCountry when login starts.
		/// </summary>
		void OnChooseCountry(object sender, EventArgs e)
		{
			Navigation.PushAsync(new LHEnvironmentPage((country) =>
			{
				_curCountry = country;
				CountryTips.Text = country.ToNamePhone(PrisalinResources.Culture);
			}));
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
			//To detect the input:Whether the login button is grayed
			if (string.IsNullOrEmpty(PasswordEntry.Text) || string.IsNullOrEmpty(UserNameEntry.Text))
			{//Grey
				LoginBtn.TextColor = LHAppConstants.LHLightBlackColor;
			}
			else
			{//White
				LoginBtn.TextColor = Color.White;
			}
		}

		async public void OnLogin(object sender, EventArgs args)
        {
            if (string.IsNullOrEmpty(PasswordEntry.Text) || string.IsNullOrEmpty(UserNameEntry.Text))
			{
				return;
			}

            // Login does not proceed if no country was found or picked, because _curCountry is then null.
            if (_curCountry == null)
            {
                return;
            }
            viewModel.SetCurrentEnvironment(_curCountry);
            await viewModel.handleOnLogin(PasswordEntry.Text, _curCountry.ShortPhone);
		}

		/// <summary>
		/// On Android, the previous page's appearing logic is triggered by hand, which requires
		/// lastPopPage to be an LHTabMainPage. The modal page is then popped without animation.
		/// </summary>
		public void OnDismiss()
		{
			if (Device.RuntimePlatform == "Android" && lastPopPage != null)
				(lastPopPage as LHTabMainPage).CallOnAppearingForAndroid();
			LoginSuccess?.Invoke();
			App.LHRootNavigationPage.PopModalAsync(false);
		}

		//Show/Hide Password
		public void OnPassword(object o, EventArgs e)
		{
			PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
			if (PasswordEntry.IsPassword)
			{//hide
				PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_7.png");
			}
			else
			{//show
				PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_6.png");
			}
		}

		void OnRegisterTapped(object sender, EventArgs args)
		{
			Navigation.PushAsync(new LHUserEmailRegister());
		}
	}

	public class LHUserLoginWithEmailViewModel : LHViewModelBase
	{
        LHUserLoginWithEmailPage currentPage;

		public LHUserLoginWithEmailViewModel(LHUserLoginWithEmailPage page) : base(page)
		{
			currentPage = page;
            Title = PrisalinResources.User_Login_Email;
            EntryUserName = LHUser.instance.Email;
		}

		/// <summary>
		/// Only the codes CN and HK select the CN environment; every other region, for example US
		/// or DE, selects US.
		/// </summary>
		public void SetCurrentEnvironment(LHISOCountry curCountry)
        {
            if(curCountry.Code.Equals("CN") || curCountry.Code.Equals("HK"))
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.CN); 
            }
            else
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.US); 
            }
        }

        /// <summary>
        /// The account sent is EntryUserName, which starts from LHUser.instance.Email, with the
        /// type fixed to email and countryCode as given. The shared LHPhoneAccount instance is
        /// overwritten before the call. The loading tip stays up until the reply: it closes on
        /// success or is replaced by the failure message.
        /// </summary>
        public async Task handleOnLogin(string pwd, string countryCode)
        {
			await LHTips.instance.ShowLoading(PrisalinResources.User_Login_Loging, true);

			LHPhoneAccount.Instance.PhoneNum = EntryUserName;
            LHPhoneAccount.Instance.AccountType = "email";
			LHPhoneAccount.Instance.CountryCode = countryCode;
			LHUser.instance.LoginWithPassword(LHPhoneAccount.Instance, pwd, async (result, err) =>
			{
                if (err == null)
                {
                    await LHTips.instance.OnClose();
                    currentPage.OnDismiss();
                }
				else
					await LHTips.instance.ShowFailed(err.Message, isModel: true);
            });
        }

        string entryUserName;
        public string EntryUserName
        {
            set
            {
                // The equality check skips SetProperty when the value is unchanged.
                if (entryUserName != value)
                {
                    SetProperty(ref entryUserName, value, "EntryUserName");
                }
            }
            get
            {
                return entryUserName;
            }
        }
	}
}
