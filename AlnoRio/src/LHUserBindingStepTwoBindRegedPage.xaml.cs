/*
 * Xamarin.Forms page that pre-fills the user name from the phone account, focuses the password
 * field on appearing, hands the next tap to its view model, and toggles password masking.
 */
using System;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHUserBindingStepTwoBindRegedPage : LHPageBase
    {
        LHUserBindingStepTwoBindRegedViewModel viewModel;

        public LHUserBindingStepTwoBindRegedPage(Action loginAction)
        {
            InitializeComponent();
        	// One view model instance, given this page and the login callback, serves as both
        	// binding context and OnNext target.
        	BindingContext = viewModel = new LHUserBindingStepTwoBindRegedViewModel(this, loginAction);
            UserNameEntry.Text = LHAbstractLogic.LHPhoneAccount.Instance.PhoneNum;
        }

        protected override void OnAppearing()
        {
        	base.OnAppearing();
        	// The null-conditional invoke skips focusing when no handler is set.
        	PasswordEntry.BecomeFirstResponse?.Invoke();
        }

        void OnNext(object sender, EventArgs args)
        {
            viewModel.handleOnNext();
        }

        void OnPassword(object sender, EventArgs args)
        {
            PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
            // This checks the state after the flip, so the masked field gets login_7 and the
            // unmasked field gets login_6.
            if (PasswordEntry.IsPassword)
                PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_7.png");
            else
                PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_6.png");
        }
    }
}
