/*
 * Lets a signed-in user change the password: two entries feed oldPwd and newPwd, the OK button
 * turns blue only when both boxes hold text, and confirming sends both values through
 * LHUser.ChangePassword. On success the page shows a message, pops itself and then runs
 * LogoutAction if one was set; failures show either a dedicated 411 message or the error's own
 * text.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
	public partial class LHUserChangePasswordPage : LHPageBase
	{
		private LHUserChangePasswordViewModel viewModel;

		/// <summary>
		/// The logout action.
		/// </summary>
		public Action LogoutAction;

		public LHUserChangePasswordPage()
		{
			InitializeComponent();
			this.BindingContext = viewModel = new LHUserChangePasswordViewModel(this);

			// Labels longer than four characters are widened to two thirds of the font size per
			// character plus one; with FontSize 15 and five characters that is 15 * 2 * 6 / 3 =
			// 60, leaving ScreenWidth - 60 for the entry.
			if (oldPwdLabel.Text.Length > 4)
			{
				oldPwdLabel.WidthRequest = oldPwdLabel.FontSize * 2.0 * (oldPwdLabel.Text.Length + 1) / 3.0;
				UserInput.WidthRequest = LHAppConstants.ScreenWidth - oldPwdLabel.WidthRequest;
			}

			if (newPwdLabel.Text.Length > 4)
			{
				newPwdLabel.WidthRequest = oldPwdLabel.FontSize * (oldPwdLabel.Text.Length + 2) * 2.0 / 3.0;

				if (Device.RuntimePlatform == Device.Android)
				{
					// After the label width and twice the stack spacing, Android also subtracts
					// 100 divided by the screen density, other platforms a fixed 33.
					PwdInput.WidthRequest = LHAppConstants.ScreenWidth - newPwdLabel.WidthRequest - newPwdStack.Spacing * 2 - 100.0 / LHAppConstants.Density;
				}
				else
				{
					PwdInput.WidthRequest = LHAppConstants.ScreenWidth - newPwdLabel.WidthRequest - newPwdStack.Spacing * 2 - 33;
				}
			}
		}

		/// <summary>
		/// Both stay null until their entry first raises TextChanged, and the confirm check treats
		/// null as empty.
		/// </summary>
		private string oldPwd;
		private string newPwd;

		private void OldPwd_TextChanged(object sender, EventArgs args)
		{
			oldPwd = (sender as LHEntry).Text;
			judgeTextLength();
		}

		private void NewPwd_TextChanged(object sender, EventArgs args)
		{
			newPwd = (sender as LHEntry).Text;
			judgeTextLength();
		}

		private void judgeTextLength () {
			if (string.IsNullOrEmpty(UserInput.Text) || string.IsNullOrEmpty(PwdInput.Text))
			{
				OKbtn.TextColor = LHAppConstants.LHLightBlackColor;
				OKbtn.BackgroundColor = LHAppConstants.BackgroundDarkGrayColor;
			}
			else 
			{
				OKbtn.TextColor = Color.White;
				OKbtn.BackgroundColor = LHAppConstants.BackgroundBlueColor;
			}
		}

		private async void OnConfirm(object sender, EventArgs args)
		{
			if (string.IsNullOrEmpty(oldPwd) || string.IsNullOrEmpty(newPwd))
			{
				await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.User_Reg_EmptyPsw);
			}
			else
			{
                await LHTips.instance.ShowLoading(PrisalinResources.sending, true);
				LHUser.instance.ChangePassword(newPwd, oldPwd, async (err) =>
				{

                    if (err == null)
					{
                        await LHTips.instance.ShowSuccessed(PrisalinResources.User_ChangePwd_Succeed, 2, true);
						await Navigation.PopAsync();
						if (LogoutAction != null)
						{
							LogoutAction();
						}

					}

                    else if (err.Source.Equals("411")) {
                        await LHTips.instance.ShowFailed(PrisalinResources.sys_error_411_original, 2, true);
                    }
					else
					{
                        await LHTips.instance.ShowFailed(err.Message, 2, true);
					}
				});
			}
		}

		private void OnPassword(object sender, EventArgs args)
		{
			// Toggles masking and swaps the icon so it matches the new state.
			PwdInput.IsPassword = !PwdInput.IsPassword;

			if (PwdInput.IsPassword)
			{
				PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_7.png");
			}
			else
			{
				PasswordHintBtn.Source = LHImage.FetchImageFromFile("login_6.png");
			}
		}
	}
}
