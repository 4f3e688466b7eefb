/*
 * Lets the user pick services for the widget, starting from the primary home and the settings
 * page's current list. Add and remove taps are routed to the view model by the cell's icon type.
 * Done hands the view model's chosen list back to the settings page through ReloadData, then pops
 * back to that page.
 */
using System;
using System.Collections.Generic;

using LHAbstractLogic;
using Xamarin.Forms;

using LorlaRia;
using BelroTor;


namespace AlnoRio
{
	///Add widget setting Page

	public partial class LHWidgetPlusServicePage : LHPageBase
    {
        LHWidgetPlusServiceViewModel viewModel;
        private LHWidgetSettingPage widgetSettingPage;
		

		public LHWidgetPlusServicePage(LHWidgetSettingPage page, List<LHBaseService> temList)
        {
			this.InitializeComponent();
			this.widgetSettingPage = page;
			this.Title = PrisalinResources.Widget_Setting_AddFastOperation;

			LHBaseToolBarItem dispatchTab = new LHBaseToolBarItem();
			dispatchTab.Title = PrisalinResources.done;
			dispatchTab.ClickAction = onDone;
			this.BarItems.Add(dispatchTab);

			LHPosition defaultPosition = LHPositionCache.GetPrimaryHome();
			BindingContext = viewModel = new LHWidgetPlusServiceViewModel(this,defaultPosition,temList);
        }
         
		void Handle_ButtonClicked(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
		{
			LHEditServiceCell cell = sender as LHEditServiceCell;
			// Type 1 removes and type 0 adds; any other type is ignored.
			if (cell.EditBtnIconType == 1)
			{
				this.viewModel.RemoveCellClicked(cell.Identify);
			}
			else if (cell.EditBtnIconType == 0)
			{
				this.viewModel.AddCellClicked(cell.Identify);
			}
		}

		void Handle_GoDetailSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
		{
		}

		public void onDone()
		{
			this.widgetSettingPage.ReloadData(viewModel.currentChosenSevices);
			this.Navigation.PopAsync();
		}

    }
}
