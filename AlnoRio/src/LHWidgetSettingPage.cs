/*
 * Edits which services appear in the widget, keeping the working list in the view model's
 * temShowWidgetBaseServiceList. Tapping the add tile opens the picking page, which returns its
 * result through ReloadData; tapping any other tile removes that service and reloads. Save refuses
 * lists above maxWidgetNum; otherwise it uploads the configuration and, on success, stores it
 * locally and pops.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using LHAbstractLogic;
using BelroTor;
using Rg.Plugins.Popup.Pages;

namespace AlnoRio
{
	public partial class LHWidgetSettingPage : LHPageBase
	{

		public Action PuchAction;
		public Action PuchEditPageAction;

		public Action<List<LHBaseService>> reloadData;
		LHWidgetSettingViewModel viewModel;

		/// <summary>
		/// This upper bound is checked on save and shown in the title as the divisor.
		/// </summary>
		public int maxWidgetNum = 16;

		public LHWidgetSettingPage()
		{

			//Binding views
			this.InitializeComponent();
			this.Title = PrisalinResources.Widget_Setting_Title;
			this.buidlSubViews();

			//Binding viewmodel
			BindingContext = viewModel = new LHWidgetSettingViewModel(this);
		}
        
		//buid ui
		void buidlSubViews()
		{
			//The describe of the selected
			this.titleLable.Text = PrisalinResources.Widget_Setting_FastOperation;
			this.titleLable.TextColor = LHAppConstants.LHMiddleDownBlackColor;
			this.titleLable.FontSize = 15;

			this.guideLabel.Text = PrisalinResources.Widget_Setting_HowToOpen;
			this.guideLabel.FontSize = 14;
			TapGestureRecognizer guideLabelTap = new TapGestureRecognizer();
			guideLabelTap.Tapped += pushToWidgetGuidePage;
			this.guideLabel.GestureRecognizers.Add(guideLabelTap);
			this.guideLabel.TextColor = LHAppConstants.LHMiddleDownBlackColor;

			//Add save action
			LHBaseToolBarItem saveTab = new LHBaseToolBarItem();
			saveTab.Title = PrisalinResources.save;
			saveTab.ClickAction = OnSave;
			this.BarItems.Add(saveTab);
		}

		void AddIcon_OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			// Tiles are matched back to the working list by ServiceId, and only the first match is
			// removed.
			var tappedItem = (LHWidgetService)e.Item;

			if (tappedItem.widgetType == LHWidgetService.ADD_TYPE)
			{
				this.pushToWidgetEditPage();
			}
			else 
			{
				var baseService = viewModel.temShowWidgetBaseServiceList.Find(obj => obj.ServiceId == tappedItem.ServiceId);
				viewModel.temShowWidgetBaseServiceList.Remove(baseService);
				viewModel.reloadData(viewModel.temShowWidgetBaseServiceList);
			}
		}

		void pushToWidgetGuidePage(object sender, EventArgs e)
		{
			this.Navigation.PushAsync(new LHWidgetGuidePage());
		}

		void pushToWidgetEditPage ()
		{
			// Passes this page so the picking page can call ReloadData on it, along with the
			// current working list as its starting point.
			this.Navigation.PushAsync(new LHWidgetPlusServicePage(this,viewModel.temShowWidgetBaseServiceList));
		}

		public void ReloadData(List<LHBaseService> serviceList)
		{
			viewModel.reloadData(serviceList);
		}

		public void refreshItems()
		{
			// Updates the count in the title before the grid is redrawn.
			this.UpdateTitleLabelText();
			this.GridView?.RefreshItems(false);
		}

		async void OnSave()
		{
			// Only lists above the limit are refused: 16 services save, while 17 show the tip and
			// stop before any loading or upload.
			if(this.viewModel.temShowWidgetBaseServiceList.Count > maxWidgetNum)
			{
				await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Widget_Setting_OverMaxNumTips);
				return;
			}

			await LHTips.instance.ShowLoading(PrisalinResources.saving, true);

			// The loading tip is closed first whatever the result, then on success the list goes to
			// the local cache and the widget and the page pops; on failure the user stays to retry.
			this.viewModel.UploadUserWidgetConfigToCloud( async obj => {
				await LHTips.instance.OnClose();
				if(obj)
				{
					this.viewModel.saveShowWidgetBaseServiceList();
					await this.Navigation.PopAsync();
				}
				else
				{
					await LHTips.instance.ShowFailed(PrisalinResources.setting_failed, 2);
				}
			});
		}
			

		private void UpdateTitleLabelText()
		{
			// With three services and the default limit, the title reads the fast-operation text
			// followed by "(3/16)".
			this.titleLable.Text = PrisalinResources.Widget_Setting_FastOperation + "(" + viewModel.temShowWidgetBaseServiceList.Count + "/" + maxWidgetNum + ")";
		}
	}
}
