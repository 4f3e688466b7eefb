/*
 * Runs email registration: the user enters an account, requests a verification code, then submits
 * the account with the code. The region comes from the device locale or from the region picker.
 * Before each fetch or submit, the region is pushed to the view model as the current environment
 * and its ShortPhone is passed along. HandCountDown locks the code button while a 60-step
 * countdown runs.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
	public partial class LHUserEmailRegister : LHPageBase
	{
        LHUserEmailRegisterViewModel viewModel;
        LHISOCountry _curCountry;

		public LHUserEmailRegister()
		{
			InitializeComponent();
			BindingContext = viewModel = new LHUserEmailRegisterViewModel(this);
			buildSubView();
		}

		void buildSubView()
		{
            // Widths scale with ScreenWidth relative to iPhone6_Width; a screen of exactly that
            // width gives 315 and 200.
            UserNameEntry.WidthRequest = LHAppConstants.ScreenWidth/LHAppConstants.iPhone6_Width*315;
			IdentifyCodeEntry.WidthRequest = LHAppConstants.ScreenWidth / LHAppConstants.iPhone6_Width * 200;
			NetxBtn.TextColor = LHAppConstants.LHLightBlackColor;

			SetCountryTips();
        }

        /// <summary>
        /// Finds the default region from the device locale. It leaves _curCountry null if that
        /// region is not supported, and the later fetch or next step then does nothing.
        /// </summary>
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

		protected override void OnAppearing()
		{
			base.OnAppearing();
			UserNameEntry.BecomeFirstResponse?.Invoke();
		}

		void OnChooseCountry(object sender, EventArgs e)
		{
			// Picking a region updates the field, the label and the environment at once.
			Navigation.PushAsync(new LHEnvironmentPage((country) =>
			{
				_curCountry = country;
				CountryTips.Text = country.ToNamePhone(PrisalinResources.Culture);
                viewModel.SetCurrentEnvironment(country);
			}));
		}
        		
		async void OnFetchCode(object sender, EventArgs args)
		{
			if (string.IsNullOrEmpty(UserNameEntry.Text))
			{
				await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.User_Reg_EmptyAccount);
				return;
			}

            // Without a region nothing happens and no message is shown.
            if (_curCountry == null)
            {
                return;
            }
            viewModel.SetCurrentEnvironment(_curCountry);
			viewModel.handleOnFetch(UserNameEntry.Text, _curCountry.ShortPhone);
		}

		void OnNext(object sender, EventArgs args)
		{
            // Any missing value makes Next a silent no-op. The colour set by judgeTextLength is
            // only a hint and does not block the tap.
            if (string.IsNullOrEmpty(IdentifyCodeEntry.Text) || string.IsNullOrEmpty(UserNameEntry.Text) || _curCountry == null)
			{
				return;
			}
			viewModel.handleOnNext(UserNameEntry.Text,IdentifyCodeEntry.Text, _curCountry.ShortPhone);
		}

		public void HandCountDown()
		{
			IdentifyBtn.IsEnabled = false;
			IdentifyBtn.TextColor = LHAppConstants.LHLightBlackColor;
			IdentifyBtn.BorderColor = LHAppConstants.LHLightBlackColor;
			IdentifyBtn.Text = "60s";

			// start is captured by the timer callback. Each tick shows the current value and then
			// decrements it. A tick that finds start at zero or below restores the button's text,
			// colours and enabled state.
			int start = 60;
			LHSystemTimer.StartTimerWithRepeatCount(1, 60, () =>
			{
				if (start <= 0)
				{
					IdentifyBtn.Text = PrisalinResources.User_Reg_FetchCode;
					IdentifyBtn.TextColor = LHAppConstants.BackgroundBlueColor;
					IdentifyBtn.BorderColor = LHAppConstants.BackgroundBlueColor;
					IdentifyBtn.IsEnabled = true;
					return;
				}
				IdentifyBtn.Text = string.Format("{0}s", start--);
			});
		}

		void Name_TextChanged(object sender, TextChangedEventArgs e)
		{
			judgeTextLength();
		}

		void IdentifyCode_TextChanged(object sender, TextChangedEventArgs e)
		{
			judgeTextLength();       
		}

		void judgeTextLength()
		{
			//To detect the input:Whether the login button is grayed
			if (string.IsNullOrEmpty(IdentifyCodeEntry.Text) || string.IsNullOrEmpty(UserNameEntry.Text))
			{//Grey
				NetxBtn.TextColor = LHAppConstants.LHLightBlackColor;
			}
			else
			{//White
				NetxBtn.TextColor = Color.White;
			}
       }
	}
}
