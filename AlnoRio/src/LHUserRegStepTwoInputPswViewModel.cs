/*
 * Runs the final registration step: it validates the password, registers the account held in
 * LHPhoneAccount.Instance, then makes sure the new user has a named home. After registration it
 * fetches homes. With none, it asks for a name and creates a home; otherwise it offers to rename
 * the first home. Both completion callbacks ignore an empty name, and on success they close the
 * tip, run loginSuccess and pop the root modal without animation.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using System.Threading.Tasks;


namespace AlnoRio
{
    public class LHUserRegStepTwoInputPswViewModel : LHViewModelBase
    {
        public LHUserRegStepTwoInputPswViewModel(LHUserRegStepTwoInputPswPage page, Action loginSuccess) : base(page)
        {
            Title = PrisalinResources.User_Login_NewUser;
            this.loginSuccess = loginSuccess;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: blank or whitespace-only, then
        /// under 6 characters, then over 18, so lengths 6 to 18 pass; for example "abc12" (5
        /// characters) is rejected as too short, and an 18-character password goes on to
        /// registration.
        /// </summary>
        public async Task handleOnNext(string pwd)
        {
            if (string.IsNullOrWhiteSpace(pwd))
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_EmptyPsw);
                return;
            }

            if(pwd.Length < 6)
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_TooShort);
                return;
            }

            if (pwd.Length > 18)
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_TooLong);
                return;
            }

            await LHTips.instance.ShowLoading(PrisalinResources.User_Reg_Creating);
            // Any error whose Source is not "410" gets the generic create-failed message.
            LHUser.instance.RegisterUserAccount(LHPhoneAccount.Instance, pwd, async (result, err) =>
            {
                if (err == null)
                {
                    // Homes are fetched only after a successful registration, and the loading tip
                    // stays up until the fetch reports back. The fetch error is not read, so a
                    // null list takes the same path as an account with no homes.
                    LHHome.FetchHomesForUI(async (homes, error) =>
                    {
                        await LHTips.instance.OnClose();
                        if (homes == null || homes.Count == 0)
                        {
                            LHTipsWithAction.instance.ShowTipsWithInputOneBtn(PrisalinResources.User_Bind_BindRegSuccess, PrisalinResources.Home_AddNew_Hint, addNewHome, null, PrisalinResources.Home_Default);
                        }
                        else
                        {
                            // The first home is kept in a field because ModifyHome renames it
                            // later, from a callback.
                            this.home = homes[0];
                            LHTipsWithAction.instance.ShowTipsWithInputOneBtn(PrisalinResources.User_Bind_BindRegSuccess, PrisalinResources.Home_AddNew_Hint, ModifyHome, null, home.Name);
                        }

                    }, "");
                    
                }
                else if (err.Source.Equals("410"))
                {
                    // already registered
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_AlreadyReg);
                }
                else
                {
                    await LHTips.instance.ShowFailed(PrisalinResources.User_Reg_CreateFailed);
                }
            });
        }

        /// <summary>
        /// A null or empty name returns at once, with no loading tip and no navigation.
        /// </summary>
        private async void ModifyHome(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            await LHTips.instance.ShowLoading(PrisalinResources.setting);
            home.UpdateHome(name, async error => 
            {
                if (error != null)
                {
                    // This failure tip passes an extra 1.5 argument, which addNewHome does not.
                    await LHTips.instance.ShowFailed(error.Message, 1.5);
                }
                else 
                {
                    await LHTips.instance.OnClose();
                    if (loginSuccess != null)
                    {
                        // loginSuccess runs before the modal is popped and is skipped when null.
                        loginSuccess();
                    }
                    await App.LHRootNavigationPage.PopModalAsync(false);
                }
            });
        }

        private async void addNewHome(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            await LHTips.instance.ShowLoading(PrisalinResources.setting);
            // A fresh LHHome with only Name set is created through CreateHome; the home field is
            // not used on this path.
            var houseInfo = new LHHome { Name = name };
            houseInfo.CreateHome(async error => {
                if (error != null)
                {
                    await LHTips.instance.ShowFailed(error.Message);
                }
                else 
                {
                    await LHTips.instance.OnClose();
                    if (loginSuccess != null)
                    {
                        loginSuccess();
                    }
                    await App.LHRootNavigationPage.PopModalAsync(false);
                }
            });
        }

        /// <summary>
        /// Set only when the fetch returned at least one home.
        /// </summary>
        LHHome home;
        Action loginSuccess;
    }
}
