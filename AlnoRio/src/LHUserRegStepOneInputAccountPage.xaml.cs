/*
 * Runs the first registration step: the user types an email or phone number, picks a country,
 * requests a verification code, then submits the account and the code. This page checks each tap
 * and then hands it to LHUserRegStepOneViewModel along with the country's ShortPhone. The view
 * model is also given this page, and HandCountDown is the public entry that starts the 60-second
 * lock on the code button. _curCountry comes from the login page's saved tips at construction or
 * later from LHEnvironmentPage. isCountDown is shared by the code handler, the timer and the
 * button colouring.
 */
using System;
using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHUserRegStepOneInputAccountPage : LHPageBase
    {
        LHUserRegStepOneViewModel viewModel;
        /// <summary>
        /// True from HandCountDown until the timer restores the code button; while it is set,
        /// OnFetchCode ignores taps and judgeTextLength keeps the code button grey.
        /// </summary>
        bool isCountDown;
        /// <summary>
        /// Null until a country is known; OnFetchCode and OnNext need its ShortPhone, so while it
        /// is null both open the country picker instead of acting.
        /// </summary>
        LHAbstractLogic.LHISOCountry _curCountry;

        public LHUserRegStepOneInputAccountPage(Action loginSuccess)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHUserRegStepOneViewModel(this, loginSuccess);
            buildSubView();
        }

        private void buildSubView()
        {
            //这里的状态是初始化的时候下一步灰色状态
            NetxBtn.TextColor = LHAppConstants.LHLightBlackColor;

            SetCountryTips();
        }

        public void SetCountryTips()
        {
            var country = LHUserLoginMainViewModel.GetCountryTips();
            // A null result leaves the current value in place, so a country that is already set is
            // not cleared.
            if (country != null)
            {
                _curCountry = country;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            UserNameEntry.BecomeFirstResponse?.Invoke();
        }

        void OnChooseCountry(object sender, System.EventArgs e)
        {
            // The picker reports the chosen country through this callback, which updates the
            // field, the label and the view model together so later requests all use the same
            // country.
            Navigation.PushAsync(new LHEnvironmentPage((country) =>
            {
                _curCountry = country;
                CountryTips.Text = country.ToNamePhone(PrisalinResources.Culture, false);
                this.viewModel.SetCurrentEnvironment(country);
            }));
        }

        async void OnFetchCode(object sender, System.EventArgs args)
        {
            if (isCountDown)
            {
                return;
            }
            if (string.IsNullOrEmpty(UserNameEntry.Text))
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.User_Reg_EmptyAccount);
				return;
            }

            if (_curCountry == null)
            {
                OnChooseCountry(sender, args);
                return;
            }
            // The view model is refreshed before every request because a country set by
            // SetCountryTips never passes through the picker callback and would otherwise not
            // reach it.
            this.viewModel.SetCurrentEnvironment(_curCountry);
            // Email is tested before phone, and the last argument tells the view model which kind
            // the account is, true for a phone number; text that matches neither gets a two-second
            // failure tip and no request.
            if (CommonUtils.isEmail(UserNameEntry.Text))
            {
                viewModel.handleOnFetch(UserNameEntry.Text, _curCountry.ShortPhone, false);
            }
            else if (CommonUtils.isPhoneNum(UserNameEntry.Text))
            {
                viewModel.handleOnFetch(UserNameEntry.Text, _curCountry.ShortPhone, true);
            }
            else
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Login_FormatError, 2.0d, true);
            }
        }

        void OnNext(object sender, System.EventArgs args)
        {
            // Missing input is ignored silently here; the grey Next button set by judgeTextLength
            // is the only hint.
            if ((string.IsNullOrEmpty(IdentifyCodeEntry.Text)) || (string.IsNullOrEmpty(UserNameEntry.Text)))
            {
                return;
            }
            if (_curCountry == null)
            {
                OnChooseCountry(sender, args);
                return;
            }
            viewModel.handleOnNext(UserNameEntry.Text, IdentifyCodeEntry.Text, _curCountry.ShortPhone);
        }

        public void HandCountDown()
        {
            // Set before the timer starts so that a second tap during the countdown returns early
            // in OnFetchCode.
            isCountDown = true;
            IdentifyBtn.TextColor = LHAppConstants.LHLightBlackColor;
            IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
            IdentifyBtn.Text = string.Format("60s");
            int start = 60;
            // Each tick shows start and then decrements it: the first shows 60s and leaves 59, so
            // start reaches 0 only after the tick that shows 1s. A tick that finds start at 0 or
            // below restores the fetch text and blue colours and clears isCountDown.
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
                    IdentifyBtn.Text = string.Format("{0}s",start--);
				}
            });
        }

        void Name_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            judgeTextLength();
        }

        void IdentifyCode_TextChanged(object sender, TextChangedEventArgs e)
        {
            judgeTextLength();
        }

        void judgeTextLength()
        {
            // Only colours change here; the buttons stay tappable and their handlers repeat their
            // own checks. The code button stays grey while a countdown runs so that typing does
            // not turn it blue early.
            if ((string.IsNullOrEmpty(UserNameEntry.Text)) || (isCountDown))
            {
                IdentifyBtn.TextColor = LHAppConstants.LHLightBlackColor;
                IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
            }
            else
            {
                IdentifyBtn.TextColor = Color.White;
                IdentifyBtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
            }

            if ((string.IsNullOrEmpty(IdentifyCodeEntry.Text)) || (string.IsNullOrEmpty(UserNameEntry.Text)))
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
