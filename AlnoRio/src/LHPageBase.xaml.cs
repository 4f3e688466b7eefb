/*
 * Reports each appearance and disappearance of the page to LHViewModelBase, passing the runtime
 * type name, a "show" or "leave" action and the current UTC time as a string.
 */
using LorlaRia;
using BelroTor;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LHPageBase : LHBarSwitchPage
    {
		LHViewModelBase viewModel;
        public LHPageBase()
        {
			InitializeComponent();
			this.SetHasBackButton(false);
			BindingContext = viewModel = new LHViewModelBase(this);
        }

		protected override void OnAppearing()
		{
			base.OnAppearing();
			pageShow();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			pageLeave();
		}

		void pageShow()
		{
			// GetType returns the most derived type, so each subclass is reported under its own
			// full name.
			var page = GetType().ToString();
			var time = DateTime.UtcNow.ToString();
			viewModel.SendAppActionData(page, "show", time);
		}
		void pageLeave()
		{
			var page = GetType().ToString();
			var time = DateTime.UtcNow.ToString();
			viewModel.SendAppActionData(page, "leave", time);
		}
    }
}
