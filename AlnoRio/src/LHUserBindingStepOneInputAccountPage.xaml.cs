/*
 * Page for the first step of user binding: it focuses the account entry on appearing, and on Next
 * hands control to the view model only when the entry holds a phone number.
 */
using LHAbstractLogic;
using LorlaRia;
using CommonUtils = LorlaRia.CommonUtils;
using BelroTor;
using MvvmHelpers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AlnoRio
{
    public partial class LHUserBindingStepOneInputAccountPage : LHPageBase
    {
        LHUserBindingStepOneViewModel viewModel;
        public LHUserBindingStepOneInputAccountPage(Action loginAction)
        {
            InitializeComponent();
            // One view model instance serves as both the binding context and the target of OnNext,
            // and it receives this page and the login callback.
            this.BindingContext = viewModel = new LHUserBindingStepOneViewModel(this, loginAction);
        }
        #region Lifecycle
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Focusing is skipped when no focus handler is set on the entry.
            UserNameEntry.BecomeFirstResponse?.Invoke();
        }
        #endregion
        #region Event
        private async void OnNext(object sender, EventArgs args)
        {
            // Only a well-formed phone number reaches the view model; otherwise a failure tip is
            // shown for 2 seconds.
            if (CommonUtils.isPhoneNum(UserNameEntry.Text))
            {
                viewModel.handleOnNext();
            }
            else
            {
                await LHTips.instance.ShowFailed(PrisalinResources.User_Login_FormatError, 2);
            }
        }
        #endregion
    }
}
