/*
 * Drives the email binding flow behind the bind page through the shared LHPhoneAccount and LHUser
 * singletons. handleOnFetch checks that the address is not bound elsewhere, sends a code and then
 * starts the page countdown. handleOnNext verifies the code, binds the email and pushes a success
 * status page. LHTips shows loading and failure tips at each step.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using LorlaRia;
using BelroTor;
using LHAbstractLogic;

namespace AlnoRio
{
    public class LHUserEmailBindViewModel : LHViewModelBase
    {
        LHUserEmailBindPage currentPage;
        /// <summary>
        /// The country is read once, when the view model is built; its ShortPhone becomes the
        /// account's country code, and handleOnFetch does nothing when it is null.
        /// </summary>
        LHISOCountry country = LHUserLoginMainViewModel.GetCountryTips();

        public LHUserEmailBindViewModel(LHUserEmailBindPage page) : base(page)
        {
            Title = PrisalinResources.User_Login_NewUser;
            currentPage = page;
        }


        public void SetCurrentEnvironment(LHISOCountry curCountry)
        {
            // CN and HK select the home environment; every other code selects the EU one.
            if (curCountry.Code.Equals("CN") || curCountry.Code.Equals("HK"))
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.AIOTEnvHome);
            }
            else
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.AIOTEnvHomeEU);
            }
        }

        public async void handleOnFetch(string Email)
        {
            if (country == null)
            {
                return;
            }
            // The email goes into the account's PhoneNum field, with AccountType marking it as
            // email, before the binding check reads the same singleton.
            LHPhoneAccount.Instance.PhoneNum = Email;
            LHPhoneAccount.Instance.CountryCode = country.ShortPhone;
            LHPhoneAccount.Instance.AccountType = "email";
			await LHTips.instance.ShowLoading(PrisalinResources.User_Bind_Checking, true);
            LHUser.instance.IsOtherAccountBinded(LHPhoneAccount.Instance, async (bool status, Exception error) =>
            {
                if (error == null)
                { // 验证
					await LHTips.instance.OnClose();
                    if (status)
                    { //未绑定
						await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_SendAuthCode, true);
						LHUser.instance.SendIdentifyMsg(LHPhoneAccount.Instance, async (Dictionary<string, Object> result, Exception err) =>
						{
							if (err == null)
							{
								await LHTips.instance.OnClose();
								// The countdown starts only after the code is sent, so a failed
								// send leaves the code button usable.
								currentPage.HandCountDown();
							}
							else
							{
								await LHTips.instance.ShowFailed(err.Message);
							}
						});
                    }
                    else
                    {
						await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_AlreadyBinded);
                    }
                }
                else
                {
					await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_CheckFailed);
                }
            });
        }

        public async void handleOnNext(string email, string identify)
        {
            // AccountType is not set here, so it keeps whatever was last assigned, such as email
            // from handleOnFetch.
            LHPhoneAccount.Instance.PhoneNum = email;
            LHPhoneAccount.Instance.CountryCode = country.ShortPhone;
			await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_Authing, true);
            LHUser.instance.CheckIdentifyMsg(LHPhoneAccount.Instance, identify, async (bool result, Exception err) =>
            {
                // A false result shows the generic auth failure; err from the check is not
                // displayed.
                if (result)
                {
                    LHUser.instance.BindEmail(email, true, async (bool arg1, Exception arg2) =>
                    {
                        if (arg1)
                        {
                            // On success the user's cached email is updated before the status page
                            // is pushed.
                            LHUser.instance.Email = email;
                            await LHTips.instance.OnClose();
                            LHBindStatusPage statusPage = new LHBindStatusPage(PrisalinResources.User_Bind_BindSuccess);
                            await currentPage.Navigation.PushAsync(statusPage);
                        }
                        else
                        {
                            // A failed bind whose exception Source is "410" maps to the
                            // already-registered message; any other failure shows the exception
                            // text.
                            if (arg2.Source.Equals("410"))
                            {
                                await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_AlreadyReg);
                            }
                            else
                            {
								await LHTips.instance.ShowFailed(arg2.Message);
                            }

                        }
                    });
                }
                else
                {
					await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_AuthFailed);
                }
            });
        }

    }
}
