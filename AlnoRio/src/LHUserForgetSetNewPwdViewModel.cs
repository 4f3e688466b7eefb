/*
 * Saves the new password in the forgot-password flow: after a loading tip,
 * LHUser.instance.SetNewPassword reports either an error or null. An error shows its message,
 * while null pops the navigation stack back to its root and leaves the flow.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
    public class LHUserForgetSetNewPwdViewModel : LHViewModelBase
    {
        LHUserForgetSetNewPwdPage currentPage;

        public LHUserForgetSetNewPwdViewModel(LHUserForgetSetNewPwdPage page) : base (page)
        {
            currentPage = page;
        }

        public async void SetNewPassword(string userName, string pwd,bool isPhoneNum = true)
        {
            await LHTips.instance.ShowLoading(PrisalinResources.setting, true);

            LHUser.instance.SetNewPassword(userName, pwd, isPhoneNum, async (obj) =>
            {
                // The loading tip is closed before either outcome is shown.
                await LHTips.instance.OnClose();

                if (obj != null)
                {
                    await LHTips.instance.ShowFailed(obj.Message, 2);
                    return;
                }
                else
                {
                    await currentPage.Navigation.PopToRootAsync();
                }
            });
        }
    }
}
