/*
 * Runs the second registration step: the page shows the account name from step one, limits the
 * password to 16 characters as it is typed, and passes the last accepted password to
 * LHUserRegStepTwoInputPswViewModel when Next is tapped. The Next button's colours follow whether
 * the password box is empty.
 */
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHUserRegStepTwoInputPswPage : LHPageBase
    {
        LHUserRegStepTwoInputPswViewModel viewModel;
        /// <summary>
        /// Last accepted password, at most 16 characters; null until the password box first
        /// changes.
        /// </summary>
        string pwd;

        public LHUserRegStepTwoInputPswPage(string userName, System.Action loginSuccess)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHUserRegStepTwoInputPswViewModel(this, loginSuccess);
            UserInput.Text = userName;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            PwdInput.BecomeFirstResponse?.Invoke();
        }

        void Name_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
        }

        void judgeTextLength()
        {
            if ((string.IsNullOrEmpty(PwdInput.Text)))
            {
                NextBtn.TextColor = LHAppConstants.LHLightBlackColor;
                NextBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
            }
            else
            {
                NextBtn.TextColor = Color.White;
                NextBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
            }
        }

        async void Password_TextChangedAsync(object sender, TextChangedEventArgs e)
        {
            judgeTextLength();

            // Over 16 characters, the tip is shown and then the text is cut to 16, which raises
            // this handler again and stores the 16-character value in pwd; for example, typing a
            // 17th character shows the tip and keeps the first 16.
            if (PwdInput.Text.Length > 16)
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Login_PswHint_TooLong, 2.0d, true);
                PwdInput.Text = PwdInput.Text.Substring(0, 16);
            }
            else
            {
                pwd = PwdInput.Text;
            }
        }

        async void OnNext(object sender, System.EventArgs args)
        {
            // Sends pwd rather than PwdInput.Text, so only a value that passed the length check
            // reaches the view model.
            await viewModel.handleOnNext(pwd);
        }
    }
}
