/*
 * Backs the login page, which offers password login by phone number or email, and login through
 * WeChat. Before each password login, the shared LHPhoneAccount is filled from the entry. A
 * successful password login stores the entered name under the LastPhoneNum preference for later
 * prefilling. A WeChat login that comes back with a 401 source moves on to the binding pages and
 * passes the page's LoginSuccess action along.
 */
using LHAbstractLogic;
using LorlaRia;
using CynoRen;
using MvvmHelpers;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Threading.Tasks;
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
    public class LHUserLoginMainViewModel : LHViewModelBase
    {
        
        private string entryUserName;

        public string EntryUserName
        {
            set
            {
                SetProperty(ref entryUserName, value);
            }
            get { return entryUserName; }
        }

        private ICommand wechatLoginCommand;

        private LHUserLoginMainPage currentPage;

        public LHUserLoginMainViewModel(LHUserLoginMainPage page) : base(page)
        {

            currentPage = page;
            Title = PrisalinResources.User_Login;

            EntryUserName = LHUser.instance.PhoneNum;
            // When the stored name contains @, the entry falls back to the last saved phone
            // number, or to an empty string if none was saved.
            if (EntryUserName?.Contains("@") == true)
            {
                EntryUserName = LHPreferencesHelper.GetStringValue("LastPhoneNum","");
            }
            // wechat command
            wechatLoginCommand = new Command(HandleOnWXLogin);
        }

       
        public void SetCurrentEnvironment(LHISOCountry curCountry)
        {
            // CN and HK select AIOT_STAGING; every other code selects AIOT_STAGING_US.
            if (curCountry.Code.Equals("CN") || curCountry.Code.Equals("HK"))
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.AIOT_STAGING);
            }
            else
            {
                LHAIOTEnvironment.instance.SetCurrentEnvironment(LHAIOTEnvironment.AIOTEnvironment.AIOT_STAGING_US);
            }
        }

        public async Task handleOnLogin(string pwd, string countryCode, bool isPhoneNum = true)
        {
            await LHTips.instance.ShowLoading(PrisalinResources.User_Login_Loging, true);

            LHPhoneAccount.Instance.PhoneNum = EntryUserName;
            LHPhoneAccount.Instance.CountryCode = countryCode;
            // The account type is the fixed text phoneNum or email, picked by isPhoneNum.
            LHPhoneAccount.Instance.AccountType = isPhoneNum? "phoneNum":"email";
            LHUser.instance.LoginWithPassword(LHPhoneAccount.Instance, pwd, async (result, err) =>
            {
                if (err == null)
                {
                    // The name is saved only on success, so a failed attempt keeps the previous
                    // value.
                    LHPreferencesHelper.SetStringValue("LastPhoneNum", EntryUserName);
                    await LHTips.instance.OnClose();
                    currentPage.OnDismiss();
                }
                else
                {
                    await LHTips.instance.ShowFailed(err.Message);
                }
            });


        }

        private async void HandleOnWXLogin(object s)
        {
            if (!LHWeiXinUser.Instance.IsWxAppInstalled())
            {
               await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.NoWechat);
                return;
            }
            await LHTips.instance.ShowLoading(PrisalinResources.User_Login_Loging, true);

            bool isWeixinBind = false;
            bool isCancelWXLogin = false;
            ILHThirdUser wxUser = LHWeiXinUser.Instance;

            LHUser.instance.AuthLogin(wxUser, async (msg, err) =>
            {
                await LHTips.instance.OnClose();
                // A cancel comes back as an error whose message is cancelWXLogin; the overlay is
                // already closed and nothing else is shown.
                if (err != null && err.Message.Equals("cancelWXLogin"))
                {
                    isCancelWXLogin = true;
                    return;
                }
                if (err == null)
                {
                    currentPage.OnDismiss();
                    MessagingCenter.Send(this as object, "ReLoadLHUserAccountPage");
                }
                else if (err.Source == "401")
                {
                    isWeixinBind = true;
                    await currentPage.Navigation.PushAsync(new LHUserBindingStepOneInputAccountPage(currentPage.LoginSuccess));
                }
            });
        }

        /// <summary>
        /// 获取国别
        /// </summary>
        /// <returns>国别</returns>
        public static LHISOCountry GetCountryTips()
        {
            string country = LHLangLocalize.GetCurrentCountry();

            List<LHISOCountry> countrys = LHISOCountry.FetchCurrentSupportCountryList();

            // Returns null when the device country is not in the supported list; a match gets its
            // ShortPhone set to +86 whatever its code.
            var c = countrys.Find(n => n.Code == country);
            if (c != null)
            {
                c.ShortPhone = "+86";
            }
            return c;
        }

        public void InitPhoneNum()
        {
            // Refreshes the entry from the user's stored number, without the @ fallback used in
            // the constructor.
            EntryUserName = LHUser.instance.PhoneNum;
        }

        public ICommand WechatLoginCommand
        {
            get
            {
                return wechatLoginCommand;
            }
        }
    }
}
