/*
 * Lets the user name and create a new home. Handle_TextChanged turns EnterButton blue with white
 * text while the entry has text, and gray with light-black text while it is empty. OnMainPage
 * passes a non-empty name through save to the view model's AddNewHome, which does the creation and
 * the navigation afterwards.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmHelpers;
using System.Runtime.CompilerServices;

namespace LHPositionCOM
{
	public partial class LHHomeAddNewPage : LHBaseRootPage
	{
		LHHomeAddNewViewModel viewModel;
		public Action AddHomeFinish;

		public LHHomeAddNewPage ()
		{
			InitializeComponent ();
			IsReloadTitle = true;
			EnterButton.TextColor = BelroTorConstants.LHLightBlackColor;
			// The view model gets this page so its callback can call the page's OnBack after a
			// successful create, and it also serves as the binding context.
			BindingContext = viewModel = new LHHomeAddNewViewModel (this);
		}

		async void save ()
		{
				
			var name = EntryCell.Text;
			if (String.IsNullOrEmpty (name)) {
				await LHTipsWithAction.instance.ShowTipsWithClose (LHPositionResources.Home_Name_Empty);
				return;
			}

			viewModel.AddNewHome (name);
		}

		public void OnMainPage (object sender,EventArgs e)
		{
			if (string.IsNullOrEmpty (EntryCell.Text))
				return;
			save ();
		}


		protected override bool OnBackButtonPressed ()
		{
			// Returning true marks the hardware back press as handled, so it does not pop this
			// page.
			return true;
		}

		void Handle_TextChanged (object sender, Xamarin.Forms.TextChangedEventArgs e)
		{
			// These colors match the initial light-black text set in the constructor, so an empty
			// entry looks the same before and after typing.
			if(string.IsNullOrEmpty((sender as LHEntry).Text))
			{
				EnterButton.BackgroundColor = BelroTorConstants.BackgroundDarkGrayColor;
				EnterButton.TextColor = BelroTorConstants.LHLightBlackColor;
			}
			else
			{
				EnterButton.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
				EnterButton.TextColor = Color.White;
			}
		}
	}
}
