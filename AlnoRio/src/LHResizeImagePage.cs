/*
 * Holds an image object and a file path for a page that hides the navigation bar while shown and
 * restores it on leaving; OnCancel defaults to popping the page, and OnDone is only a hook for
 * callers to assign.
 */
using System;
using Xamarin.Forms;


using LorlaRia;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
	public class LHResizeImagePage : LHPageBase
	{
		public object uiImage;
		public Action<String> OnDone;
		public Action OnCancel;
        public String file;

		public LHResizeImagePage(object image, string filepath)
		{
			uiImage = image;
            file = filepath;
			NavigationPage.SetHasNavigationBar(this, false);
			OnCancel = cancel;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			NavigationPage.SetHasNavigationBar(this, false);
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			NavigationPage.SetHasNavigationBar(this, true);
		}

		void cancel()
		{
			this.Navigation.PopAsync();
		}
	}
}
