/*
 * Code-behind for a binding step that takes a verification code and password. It fills the user
 * name from the shared phone account and passes the next and fetch-code taps to its view model.
 * The resend countdown and password visibility are handled here on the page.
 */
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
	public partial class LHUserBindingStepTwoBindNotRegPage : LHPageBase
    {
        LHUserBindingStepTwoBindNotRegViewModel viewModel;

        public LHUserBindingStepTwoBindNotRegPage (string phone, Action loginAction)
        {
			InitializeComponent ();
            // The view model receives this page and the login action, and the same object becomes
            // the binding context.
            BindingContext = viewModel = new LHUserBindingStepTwoBindNotRegViewModel(this, loginAction);
            UserNameEntry.Text = LHPhoneAccount.Instance.PhoneNum;
		}

        #region Lifecycle
        protected override void OnAppearing()
        {
            base.OnAppearing();
            IndentifyEntry.BecomeFirstResponse?.Invoke();
        }
        #endregion

        #region Action
        private void OnNext(object sender, EventArgs args)
        {
            viewModel.handleOnNext();
        }

        private void FetchCode_Clicked(object sender, EventArgs e)
        {
            viewModel.HandleOnFetch();
        }

        /// <summary>
        /// Disables the fetch button and shows a countdown in its text. Each tick shows the current
        /// value and then decrements it, so the first tick still reads 60s and leaves start at 59.
        /// Once start is at or below 0, the original label, blue colours and enabled state are
        /// restored.
        /// </summary>
        public void HandCountDown()
        {
            fetchCodeBtn.IsEnabled = false;
            fetchCodeBtn.TextColor = Color.FromRgba(0, 0, 0, 0.5);
            fetchCodeBtn.BorderColor = Color.FromRgba(0, 0, 0, 0.2);
            fetchCodeBtn.Text = "60s";
            int start = 60;
            LHSystemTimer.StartTimerWithRepeatCount(1, 60, () =>
            {
                if (start <= 0)
                {
                    fetchCodeBtn.Text = PrisalinResources.User_Reg_FetchCode;
                    fetchCodeBtn.TextColor = Color.FromHex("#0094ff");
                    fetchCodeBtn.BorderColor = Color.FromHex("#0094ff");
                    fetchCodeBtn.IsEnabled = true;
                }
                else
                {
                    fetchCodeBtn.Text = string.Format("{0}s", start--);
                }
            });
        }

        private void OnPassword(object sender, EventArgs args)
        {
            // Toggles masking; login_7 is shown while the password is hidden and login_6 while it
            // is visible.
            PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
            if (PasswordEntry.IsPassword == true)
            {
                PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_7.png");
            }
            else
            {
                PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_6.png");
            }
        }
        #endregion
    }
}
