/*
 * Email binding form: the code button validates the address before asking the view model to send a
 * code, the bind button passes the address and code on, and text changes recolor both buttons. The
 * view model calls HandCountDown once a code is sent; isCountDown then blocks further requests
 * until the timer clears it.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHUserEmailBindPage : LHPageBase
    {
        LHUserEmailBindViewModel viewModel;
        private bool isCountDown = false;

        public LHUserEmailBindPage()
        {
            InitializeComponent();

            Title = PrisalinResources.User_Bind_BindEmail;
            BindingContext = viewModel = new LHUserEmailBindViewModel(this);
        }

        private void Password_TextChanged(object sender, TextChangedEventArgs e)
		{   
			judgeTextLength();
		}

        /// <summary>
        /// The code button is blue only when an email is typed and no countdown is running; the
        /// bind button is blue with white text only when both email and code are filled.
        /// </summary>
        private void judgeTextLength()
        {
            if (String.IsNullOrEmpty(EmailEntry.Text)||isCountDown)
            {
                IdentifyBtn.TextColor = LHAppConstants.BackgroundDarkGrayColor;
                IdentifyBtn.BorderColor = LHAppConstants.BackgroundDarkGrayColor;
            }
            else
            {
                IdentifyBtn.TextColor = LHAppConstants.BackgroundBlueColor;
                IdentifyBtn.BorderColor = LHAppConstants.BackgroundBlueColor;
            }
            if (String.IsNullOrEmpty(EmailEntry.Text)||String.IsNullOrEmpty(CodeEntry.Text))
            {
                BlindBtn.TextColor = LHAppConstants.LHLightBlackColor;
                BlindBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
            }
            else
            {
                BlindBtn.TextColor = Color.White;
                BlindBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
            }
		}

        /// <summary>
        /// The checks run in order: countdown, empty email, then format. Each failure shows a tip
        /// and stops before any request.
        /// </summary>
        async void OnFetchCode(object sender, System.EventArgs args)
        {
            if (isCountDown)
            {
                return;
            }

            if (string.IsNullOrEmpty(EmailEntry.Text))
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.User_Reg_EmptyAccount);
                return;
            }
            if (LorlaRia.CommonUtils.isEmail(EmailEntry.Text) == false)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.User_Login_FormatError);
                return;
            }

            viewModel.handleOnFetch(EmailEntry.Text);
        }

        void BindEmail(object sender, System.EventArgs args)
        {
			// Empty fields return silently here, matching the greyed bind button, without a tip.
			if (String.IsNullOrEmpty(EmailEntry.Text) || String.IsNullOrEmpty(CodeEntry.Text))
            {
                return;
            }

            viewModel.handleOnNext(EmailEntry.Text, CodeEntry.Text);
        }

        /// <summary>
        /// The closure's start counter is formatted before it decrements, so the ticks show 60s,
        /// 59s and on down to 1s. A tick that finds it at zero or below restores the fetch label
        /// and blue colors and clears isCountDown.
        /// </summary>
        public void HandCountDown()
        {
            isCountDown = true;
            IdentifyBtn.TextColor = LHAppConstants.LHLightBlackColor;
            IdentifyBtn.BorderColor = LHAppConstants.BackgroundDarkGrayColor;
            IdentifyBtn.Text = "60s";
            int start = 60;
			LHSystemTimer.StartTimerWithRepeatCount(1, 60, () =>
            {
                if (start <= 0)
                {
                    IdentifyBtn.Text = PrisalinResources.User_Reg_FetchCode;
                    IdentifyBtn.TextColor = LHAppConstants.BackgroundBlueColor;
                    IdentifyBtn.BorderColor = LHAppConstants.BackgroundBlueColor;
                    isCountDown = false;
                    return;
                }
                IdentifyBtn.Text = String.Format("{0}s",start--);
            });
        }
    }
}
