/*
 * Drives the first registration step: it picks the server environment from the chosen country,
 * checks the account and sends a verification code, then checks the entered code and opens the
 * password page. Both handlers write the user name, country code and account type into the shared
 * LHPhoneAccount.Instance before calling LHUser, so later calls see the same account. Progress
 * goes through LHTips: a loading tip before each remote call, closed on success or replaced by a
 * failure message. The loginSuccess action is only stored here and passed on to the next page.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using BelroTor;
using Xamarin.Forms;


namespace AlnoRio
{
    public class LHUserRegStepOneViewModel : LHViewModelBase
    {
        public LHUserRegStepOneViewModel(LHUserRegStepOneInputAccountPage page, Action loginSuccess) : base(page)
        {
            Title = PrisalinResources.User_Login_NewUser;
            action = loginSuccess;
            currentPage = page;
        }

        /// <summary>
        /// Only the codes CN and HK select the China product environment; any other code, such as
        /// US, and a null country or null code all fall through to the America call.
        /// </summary>
        public void SetCurrentEnvironment(LHISOCountry curCountry)
        {
            if (LHAIOTEnvironment.instance != null && curCountry != null && curCountry.Code != null)
            {
                if (curCountry.Code.Equals("CN") || curCountry.Code.Equals("HK"))
                {
                    LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.China_Product_Evn);
                    return;
                }
            }
            LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.America_Produc_Env);
        }

        /// <summary>
        /// isPhoneNum defaults to true and only chooses the account type string; userName is stored
        /// as PhoneNum in both cases.
        /// </summary>
        public async void handleOnFetch(string userName, string countryCode, bool isPhoneNum = true)
        {
            LHPhoneAccount.Instance.PhoneNum = userName;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            LHPhoneAccount.Instance.AccountType = isPhoneNum ? "phoneNum" : "email";
            await LHTips.instance.ShowLoading(PrisalinResources.User_Bind_Checking);
            // A true status leads to sending a code, and a false one shows the already-bound hint;
            // when an error is reported, status is ignored and the check-failed message is shown.
            LHUser.instance.IsOtherAccountBinded(LHPhoneAccount.Instance, async(status, error) =>
            {
                if (error == null)
                {
                    await LHTips.instance.OnClose();
                    if (status)
                    {
                        await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_SendAuthCode);
                        // On success the loading tip closes and the page starts its countdown; on
                        // failure the error's own message is shown.
                        LHUser.instance.SendIdentifyMsg(LHPhoneAccount.Instance, async (result, err) =>
                        {
                            if (err == null)
                            {
                                await LHTips.instance.OnClose();
                                this.currentPage.HandCountDown();
                            }
                            else
                            {
                                await LHTips.instance.ShowFailed(err.Message);
                            }
                        });
                    }
                    else
                    {
                        await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_AlreadyBindHint);
                    }
                }
                else
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_CheckFailed);
                }
            });
        }

        /// <summary>
        /// Unlike handleOnFetch, the type is decided by testing the text with isEmail and is
        /// written only for an email, so a non-email keeps the type already on the shared account.
        /// </summary>
        public async void handleOnNext(string userName, string identify, string countryCode)
        {
            LHPhoneAccount.Instance.PhoneNum = userName;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            if (LorlaRia.CommonUtils.isEmail(userName))
            {
                LHPhoneAccount.Instance.AccountType = "email";
            }
            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_Authing);
            // Only the boolean result is checked, and err is never read, so every false result
            // shows the generic auth-failed message.
            LHUser.instance.CheckIdentifyMsg(LHPhoneAccount.Instance, identify, async (result, err) =>
            {
                if (result)
                {
                    await LHTips.instance.OnClose();
                    // The step-two page receives the plain user name and the same loginSuccess
                    // action.
                    await currentPage.Navigation.PushAsync(new LHUserRegStepTwoInputPswPage(userName, action));
                }
                else
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_AuthFailed);
                }
            });
        }

        /// <summary>
        /// Kept so the callbacks can start the countdown and navigate after the handler has
        /// returned.
        /// </summary>
        LHUserRegStepOneInputAccountPage currentPage;
        Action action;
    }
}
