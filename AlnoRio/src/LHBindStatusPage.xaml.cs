/*
 * Shows a finished-binding status: the text passed in becomes the view model's title and Status,
 * appearing re-raises the Status notice, and the complete button goes back two pages.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using LorlaRia;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHBindStatusPage : LHPageBase
    {
        LHBindStatusViewModel viewModel;

        public LHBindStatusPage(string status)
        {
            InitializeComponent();

            BindingContext = viewModel = new LHBindStatusViewModel(status);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            viewModel.OnRefresh();
        }

        void CompleteBtnAction(object sender, System.EventArgs args)
        {
            // Two pops also leave the page that pushed this one; only the second pop animates.
            Navigation.PopAsync(false);
            Navigation.PopAsync(true);
        }
    }
}
