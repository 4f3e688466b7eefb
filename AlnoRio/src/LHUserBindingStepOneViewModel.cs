/*
 * First step of linking a phone account to a WeChat login. handleOnNext stores the entered number
 * in the shared LHPhoneAccount, checks the account, and routes to one of two second-step pages.
 * Each page is handed the login action to run once binding finishes.
 */
using LHAbstractLogic;
using MvvmHelpers;
using System;
using Xamarin.Forms;
using BelroTor;

namespace AlnoRio
{
    public class LHUserBindingStepOneViewModel : LHViewModelBase
    {
        private Action loginAction;
        private string userName;

        public string UserName
        {
            set
            {
                SetProperty(ref userName, value);
            } 
            get { return userName; }
        }

        public LHUserBindingStepOneViewModel(LHUserBindingStepOneInputAccountPage page, Action action):base(page)
        {
            Title = PrisalinResources.User_Bind_Title;
            loginAction = action;
        }

        public async void handleOnNext()
        {
            // Only null stops here; an empty string still goes on to the check.
            if (UserName == null)
            {
                return;
            }

            LHPhoneAccount.Instance.PhoneNum = UserName;
            LHPhoneAccount.Instance.AccountType = "phoneNum";
            await LHTips.instance.ShowLoading(PrisalinResources.User_Bind_Checking, true);
            LHUser.instance.IsOtherAccountBinded(LHPhoneAccount.Instance, async (result, err) =>
             {
                 if (err == null)
                 {
                     await LHTips.instance.OnClose();
                     // A true result shows a two-button tip whose confirm action opens the
                     // not-registered page; false goes straight to the registered-account page.
                     if (result)
                     {//need register binding 
                         LHTipsWithAction.instance.ShowTipsWithTwoButton(PrisalinResources.User_Bind_EmptyAccount, ()=>
                         {
                             page.Navigation.PushAsync(new LHUserBindingStepTwoBindNotRegPage(UserName, loginAction));
                         });
                         
                     }
                     else
                     {
                         await page.Navigation.PushAsync(new LHUserBindingStepTwoBindRegedPage(loginAction));
                     }
                 }
                 else
                 {
                     await LHTips.instance.ShowFailed(PrisalinResources.User_Bind_CheckFailed);
                 }


             });

        }

    }

}
