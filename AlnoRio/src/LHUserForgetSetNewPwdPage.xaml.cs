/*
 * Lets the user enter a new password after verification: typed text is mirrored into pwd, the Next
 * button turns blue while the field is non-empty, and OnNext hands the password to the view model.
 */
using System;
using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHUserForgetSetNewPwdPage : LHPageBase
    {
        String userName;
        string pwd;
        LHUserForgetSetNewPwdViewModel viewModel;

        public LHUserForgetSetNewPwdPage(string userName)
        {
            InitializeComponent();
            Title = PrisalinResources.User_Forget_SetNewPwd;
            this.userName = userName;
            BindingContext = viewModel = new LHUserForgetSetNewPwdViewModel(this);
            UserNameLabel.Text = userName;
            NextBtn.TextColor = LHAppConstants.LHLightBlackColor;
        }



        protected override void OnAppearing()
        {
            base.OnAppearing();
            PwdInput.BecomeFirstResponse?.Invoke();
        }

        /// <summary>
        /// An empty password does nothing, and so does a user name that CommonUtils recognises as
        /// neither an email nor a phone number.
        /// </summary>
        void OnNext(object sender, EventArgs args)
        {
            if (string.IsNullOrEmpty(pwd))
                return;

            if (CommonUtils.isEmail(userName))
            {
                viewModel.SetNewPassword(userName, pwd, false);
            }
            else if (CommonUtils.isPhoneNum(userName))
            {
                viewModel.SetNewPassword(userName, pwd, true);
            }
        }

        void Password_TextChanged(object sender, TextChangedEventArgs e)
        {
            pwd = PwdInput.Text;
            judgeTextLength();
        }

        /// <summary>
        /// Grey text and background mark the button as inactive while the field is empty; OnNext
        /// separately ignores taps in that state.
        /// </summary>
        void judgeTextLength()
        {
            if (string.IsNullOrEmpty(PwdInput.Text))
            {
                NextBtn.TextColor = LHAppConstants.LHLightBlackColor;
                NextBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
                return;
            }

            NextBtn.TextColor = Color.White;
            NextBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
        }
    }
}
