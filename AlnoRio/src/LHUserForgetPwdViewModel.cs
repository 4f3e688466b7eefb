/*
 * Drives the forgot-password screen: it picks the server environment from the selected country,
 * requests a verification code and checks it. Both request methods first write the account into
 * the shared LHPhoneAccount singleton, show a loading tip, and then react in the callback. A
 * successful code request starts the page's countdown, and a successful check opens the page for
 * setting a new password.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;

namespace AlnoRio
{
    public class LHUserForgetPwdViewModel : LHViewModelBase
    {
        LHUserForgetPwdPage currentPage;
        public LHUserForgetPwdViewModel(LHUserForgetPwdPage page) : base (page)
        {
            Title = PrisalinResources.User_Login_ForgePsw;
            currentPage = page;
        }

        public void SetCurrentEnvironment(LHISOCountry curCountry)
        {
            // Only CN and HK select the China environment; any other code, for example "US",
            // selects the overseas one.
            if (curCountry.Code.Equals("CN") || curCountry.Code.Equals("HK"))
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.ChinaAIOT);
            }
            else
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.OverSeasAIOT);
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it; the outcome shows only through the tips
        /// and the page.
        /// </summary>
        public async void FetchAuthCode(string userName, string countryCode,bool isPhoneNum = true)
        {
            LHPhoneAccount.Instance.PhoneNum = userName;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            LHPhoneAccount.Instance.AccountType = isPhoneNum ? "phoneNum" : "email";

            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_SendAuthCode, true);

            LHUser.instance.SendIdentifyMsg(LHPhoneAccount.Instance, async (result, err) =>
            {
                if (err == null)
                {
                    await LHTips.instance.OnClose();
                    currentPage.HandCountDown();
                }
                else
                {
                    // On failure the server's error message is shown and the countdown is not
                    // started.
                    await LHTips.instance.ShowFailed(err.Message,2);
                }
            });
        }


        public async void handleOnNext(string userName, string identify, string countryCode, 
            bool isPhoneNum = true)
        {
            var phoneNum = userName;

            LHPhoneAccount.Instance.PhoneNum = phoneNum;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            LHPhoneAccount.Instance.AccountType = isPhoneNum ? "phoneNum" : "email";

            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_Authing, true);

            LHUser.instance.CheckIdentifyMsg(LHPhoneAccount.Instance,identify,async (result, err)=> 
            {
                if (result)
                {
                    await LHTips.instance.OnClose();

                    // userName is passed on so the next page can show it and choose between email
                    // and phone when saving.
                    var pushPage = new LHUserForgetSetNewPwdPage(userName);

                    await currentPage.Navigation.PushAsync(pushPage);
                }
                else
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_AuthFailed,2);
                }
            });
        }
    }
}
