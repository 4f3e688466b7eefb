/*
 * Supplies the change-password page's view model, whose only own work is setting the localized
 * title.
 */
using BelroTor;
using Xamarin.Forms;
namespace AlnoRio
{
	public class LHUserChangePasswordViewModel : LHViewModelBase
	{
		public LHUserChangePasswordViewModel(LHUserChangePasswordPage page):base(page)
		{
            base.Title = PrisalinResources.User_ChangePwd;
		}

	}
}
