/*
 * Second step for a phone number that has no account yet. HandleOnFetch sends a verification code
 * to the number held in LHPhoneAccount and starts the page's countdown. handleOnNext checks that
 * code, binds the WeChat user to the phone account with the chosen password, then asks for a home
 * name and creates that home. The login action runs and the root modal closes only after the home
 * is created.
 */
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using LHPositionCOM;

namespace AlnoRio
{
    public class LHUserBindingStepTwoBindNotRegViewModel : LHViewModelBase
    {

        private string userName;
        private string password;
        private string identify;

        public string Password
        {
            set
            {
                SetProperty(ref password, value);
            }
            get { return password; }
        }

        public string Identify
        {
            set
            {
                SetProperty(ref identify, value);
            }
            get { return identify; }
        }

        private LHUserBindingStepTwoBindNotRegPage currentPage;
        private Action loginAction;

        public LHUserBindingStepTwoBindNotRegViewModel(LHUserBindingStepTwoBindNotRegPage page, Action action) : base(page)
        {
            currentPage = page;
            loginAction = action;
            Title = PrisalinResources.User_Bind_Title;
            // The number is read once here from the shared account set in step one, and only this
            // copy guards HandleOnFetch.
            userName = LHPhoneAccount.Instance.PhoneNum;
        }

        public async Task handleOnNext()
        {


            // Both the password and the code must be non-empty before any request is made.
            if (string.IsNullOrEmpty(Password) || string.IsNullOrEmpty(Identify))
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_AccountAuthEmpty);
                return;
            }

            await LHTips.instance.ShowLoading(PrisalinResources.User_Bind_Binding, true);
            LHUser.instance.CheckIdentifyMsg(LHPhoneAccount.Instance, Identify, async (result, err) =>
            {
                // Only the result flag is read here; a false result is reported as a wrong code
                // whatever the error is.
                if (result)
                { //直接绑定
                    await LHTips.instance.OnClose();
                    LHUser.instance.RequestBindOtherAccount(LHWeiXinUser.Instance, LHPhoneAccount.Instance, Password, async (error) =>
                    {
                        if (error == null)
                        {
                            // The name dialog defaults to the default home name. Its callback runs
                            // addNewHome with a finish step that invokes the login action and then
                            // pops the root modal without animation.
                            LHTipsWithAction.instance.ShowTipsWithInputOneBtn(PrisalinResources.User_Bind_BindRegSuccess, PrisalinResources.Home_AddNew_Hint, name => addNewHome(name, async () => { loginAction?.Invoke(); await App.LHRootNavigationPage.PopModalAsync(false); }), null, PrisalinResources.Home_Default);
                        }
                        else
                        {
                            await LHTips.instance.ShowFailed(error.Message);
                        }
                    });
                    

                }
                else
                { //验证码错误
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_AuthCodeWrong);
                }
            });
        }


        private async void addNewHome(string name, Action finish)
        {
            // An empty name returns without creating a home, so the finish step does not run.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            await LHTips.instance.ShowLoading(PrisalinResources.setting, true);
            var home = new LHHome() { Name = name };
            home.CreateHome(async (error) =>
            {
                // On failure the message is shown and finish is skipped.
                if (error != null)
                {
                    await LHTips.instance.ShowFailed(error.Message);

                }
                else
                {
                    await LHTips.instance.OnClose();
                    finish();
                }
            });
        }

        public async void HandleOnFetch()
        {
            // No code is sent without a stored number.
            if (string.IsNullOrEmpty(userName))
            {
                return;
            }

            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_SendAuthCode, true);
            LHUser.instance.SendIdentifyMsg(LHPhoneAccount.Instance, async (result, err) =>
            {
                if (err != null)
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_SendFailed);
                }
                else
                {
                    await LHTips.instance.OnClose();
                    // The countdown starts only after the code was sent without error.
                    currentPage.HandCountDown();
                }
            });


        }

    }
}
