/*
 * Runs the forgot-password flow: the user enters an account and a verification code, the page
 * decides whether the account is an email or a phone number, and the view model fetches the code
 * or moves on with that choice. A country from LHUserLoginMainViewModel supplies the phone prefix
 * and the environment. Text changes recolor the two buttons, and HandCountDown greys the code
 * button and blocks repeat requests while its timer runs.
 */
using LHAbstractLogic;
using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
	public partial class LHUserForgetPwdPage : LHPageBase
	{
		LHUserForgetPwdViewModel viewModel;
		string userName;
		string idCode;
		LHISOCountry _curCountry;
		bool isCountDown = false;

		public LHUserForgetPwdPage()
		{
			InitializeComponent();
			NetxBtn.TextColor = LHAppConstants.LHLightBlackColor;
			// The view model must exist before SetCountryTips, which calls SetCurrentEnvironment
			// on it.
			this.BindingContext = viewModel = new LHUserForgetPwdViewModel(this);
			SetCountryTips();
		}

		public void SetCountryTips()
		{
			LHISOCountry country = LHUserLoginMainViewModel.GetCountryTips();
			if (country != null)
			{
				_curCountry = country;
				// _curCountry stays null if no country tip is found. Confirm and fetch then return
				// early.
				CountryTips.Text = country.ToNamePhone(PrisalinResources.Culture, false);
				viewModel.SetCurrentEnvironment(country);
			}

		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Focuses the account entry on each appearance when the entry exposes that delegate.
			this.UserNameEntry.BecomeFirstResponse?.Invoke();
		}

		private void OnChooseCountry(object sender, System.EventArgs e)
		{
		}

		void Confirm_Clicked(object sender, System.EventArgs events)
		{
			if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(idCode) || _curCountry == null) { return; }

			// Email is tested first; the final flag is false for email and true for a phone
			// number, and an account matching neither is ignored here.
			if (CommonUtils.isEmail(userName))
            {
				viewModel.handleOnNext(userName, idCode, _curCountry.ShortPhone, false);
            }
            else if (CommonUtils.isPhoneNum(userName))
			{
				viewModel.handleOnNext(userName, idCode, _curCountry.ShortPhone, true);
			}

		}

		public void HandCountDown()
		{
			isCountDown = true;
			IdentifyBtn.TextColor = LHAppConstants.LHLightBlackColor;
			IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
			IdentifyBtn.Text = "60s";
			int start = 60;
			// Each tick while start is above zero shows the current value and then decrements it,
			// so the first tick shows "60s" and leaves 59; once start reaches zero the button
			// text, colors and isCountDown are restored.
			LHSystemTimer.StartTimerWithRepeatCount(1, 60, () =>
			{
				if (start <= 0)
				{
					IdentifyBtn.Text = PrisalinResources.User_Reg_FetchCode;
					IdentifyBtn.TextColor = Color.White;
					IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
					isCountDown = false;
				}
				else
				{
					IdentifyBtn.Text = string.Format("{0}s", start--);
				}
			});
		}

		private async void OnFetchCode(object sender, System.EventArgs events)
		{
			if (isCountDown) { return; }
			if (string.IsNullOrEmpty(userName))
			{
				await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.User_Reg_EmptyAccount);
				return;
			}
            if (_curCountry == null) { return; }
            // The environment is applied again before each fetch, so the request uses the current
            // country.
            viewModel.SetCurrentEnvironment(_curCountry);
            if (CommonUtils.isEmail(userName))
            {
				viewModel.FetchAuthCode(userName, _curCountry.ShortPhone, false);
            }
            else if (CommonUtils.isPhoneNum(userName))
			{
				viewModel.FetchAuthCode(userName, _curCountry.ShortPhone, true);
			}
			else
			{
				await LHTips.instance.ShowFailed(PrisalinResources.User_Login_FormatError, 2, true);
			}


		}

		private void IdentifyCode_TextChanged(object sender, System.EventArgs events)
		{
			idCode = (sender as LHEntry).Text;
			judgeTextLength();
		}

		private void Name_TextChanged(object sender, System.EventArgs events)
		{
			userName = (sender as LHEntry).Text;
			judgeTextLength();
		}

		void judgeTextLength()
		{
			// The code button looks active only with an account entered and no countdown running;
			// the next button needs both account and code.
			if (string.IsNullOrEmpty(userName) || isCountDown)
			{
				IdentifyBtn.TextColor = LHAppConstants.LHLightBlackColor;
				IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
			}
			else
			{
				IdentifyBtn.TextColor = Color.White;
				IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
			}

			if (string.IsNullOrEmpty(idCode) || string.IsNullOrEmpty(userName))
            {
				NetxBtn.TextColor = LHAppConstants.LHLightBlackColor;
				NetxBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
            }
            else
            {
				NetxBtn.TextColor = Color.White;
				NetxBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
            }
		}
	}
}
