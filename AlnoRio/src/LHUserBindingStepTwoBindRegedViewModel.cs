/*
 * Second step for a phone number that already has an account, where binding the WeChat user to it
 * needs only that account's password. After a successful bind it fetches homes, then runs the
 * login action, closes the root modal and broadcasts a message that asks the account page to
 * reload.
 */
using LHAbstractLogic;
using MvvmHelpers;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
    public class LHUserBindingStepTwoBindRegedViewModel : LHViewModelBase
    {

        private string userName;
        private Action loginAction;

        public string Password
        {
            set
            {
                SetProperty(ref password, value);
            }
            get { return password; }
        }

        private string password;

        public LHUserBindingStepTwoBindRegedViewModel(LHUserBindingStepTwoBindRegedPage page,Action action):base(page)
        {
            Title = PrisalinResources.User_Bind_Title;
            userName = LHPhoneAccount.Instance.PhoneNum;
            loginAction = action;
            // Starting at an empty string keeps Password non-null before the user types anything.
            Password = "";
        }

        public async void handleOnNext()
        {
            // An empty number or password returns silently, with no tip.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(Password))
            {
                return;
            }

            await LHTips.instance.ShowLoading(PrisalinResources.User_Bind_Binding, true);
            LHUser.instance.RequestBindOtherAccount(LHWeiXinUser.Instance, LHPhoneAccount.Instance, Password,  async (error) =>
            {
                if (error == null)
                {
                    await LHTips.instance.OnClose();

                    // The fetch result and error are ignored; the login action, the modal close
                    // and the reload message follow in every case.
                    LHHome.FetchHomesForUI(async (List<LHHome> homes, Exception err) =>
                     {
                         loginAction?.Invoke();
                         await App.LHRootNavigationPage.PopModalAsync(false);
                         MessagingCenter.Send(this as object, "ReLoadLHUserAccountPage");
                     });
                }
                else
                {
                    
                    await LHTips.instance.ShowFailed(error.Message);

                }
            });
        }

     
    }

}
