/*
 * Drives email registration: it picks the backend environment from the chosen country, asks for a
 * verification code, then checks the code the user enters. Both handlers write the account into
 * the shared LHPhoneAccount singleton before calling LHUser. On success, the first handler starts
 * the page's countdown and the second opens the password page.
 */
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Plugin.Settings;
using System;
using Xamarin.Forms;

namespace AlnoRio
{
	public class LHUserEmailRegisterViewModel : LHViewModelBase
	{
        /// <summary>
        /// Kept so the async callbacks can reach the page's countdown and navigation.
        /// </summary>
        private LHUserEmailRegister currentPage;
		public LHUserEmailRegisterViewModel(LHUserEmailRegister page) : base(page)
		{
            Title = PrisalinResources.User_Login_NewUser;
            currentPage = page;
		}

        public void SetCurrentEnvironment(LHISOCountry curCountry)
        {
            // Only "CN" and "HK" select Production, and the match is case-sensitive, so "cn" falls
            // through to International.
            if (curCountry.Code.Equals("CN") || curCountry.Code.Equals("HK"))
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.Production);
            }
            else
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.International);
            }
        }

        public async void handleOnFetch(string userName, string countryCode)
        {
            LHPhoneAccount.Instance.PhoneNum = userName;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            // Each handler writes these same three fields before its own call, so the verify step
            // does not rely on values left by the fetch step.
            LHPhoneAccount.Instance.AccountType = "email";

            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_SendAuthCode, true);

            LHUser.instance.SendIdentifyMsg(LHPhoneAccount.Instance, async (result, err) =>
            {
                // Success here is judged by err being null, while handleOnNext judges it by
                // result.
                if (err == null)
                {
                    await LHTips.instance.OnClose();
                    currentPage.HandCountDown();
                }
                else
                {
                    await LHTips.instance.ShowFailed(err.Message, 2, true);
                }
            });
        }

        public async void handleOnNext(string userName, string identify, string countryCode)
        {
            LHPhoneAccount.Instance.PhoneNum = userName;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            LHPhoneAccount.Instance.AccountType = "email";

            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_Authing, true);

            LHUser.instance.CheckIdentifyMsg(LHPhoneAccount.Instance, identify, async (result, err) =>
            {
                // err is ignored, so every failed check shows the same generic auth-failed text.
                if (result)
                {
                    await LHTips.instance.OnClose();
                    await currentPage.Navigation.PushAsync(new LHUserRegStepTwoInputPswPage(userName, null));
                }
                else
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_AuthFailed, 2, true);
                }
            });
        }
    }
}
