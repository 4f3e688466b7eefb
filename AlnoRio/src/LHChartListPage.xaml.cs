/*
 * Shows the user's service charts in a pull-to-refresh list and lets them open, add, edit, rename
 * or delete one. The constructor creates the view model with this page, adds the toolbar add
 * button, wires pull-to-refresh and starts a first load. OnRefresh turns on the spinner and asks
 * the view model to fetch. The view model calls OnStopRefresh once the list is replaced. Child
 * pages and view-model actions are given OnRefresh as a callback, so any change reloads the list.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using LHAbstractLogic;
using BelroTor;

namespace AlnoRio
{
    public partial class LHChartListPage : LHPageBase
    {
        private LHChartListViewModel viewModel;
		/// <summary>
		/// Holds the menu built by the most recent Handle_Clicked. Its item actions close whatever
		/// menu this field holds when they run.
		/// </summary>
		LHBottomPopMenu popMenu;

        public LHChartListPage()
        {
            InitializeComponent();
			// On iOS the list stays in its XAML layout, sized to the screen height less 64. Other
			// platforms make the list the whole page content.
			if (Device.RuntimePlatform == Device.iOS)
			{
				ChartListView.HeightRequest = LHAppConstants.ScreenHeight - 64;
			}
			else
			{
				Content = ChartListView;
			}
            BindingContext = viewModel = new LHChartListViewModel(this);

			LHBaseToolBarItem addButton = new LHBaseToolBarItem();
            addButton.IconName = "nav_2";
			addButton.ClickAction = AddNewChart;
			addButton.ItemColor = LHAppConstants.BackgroundBlueColor;
			BarItems.Add(addButton);

			ChartListView.RefreshAction = OnRefresh;
			ChartListView.CanPullToRefresh = true;

			// Runs after viewModel is assigned, so the fetch in OnRefresh is not skipped by its
			// null check.
			OnRefresh();
		}

		void AddNewChart()
		{
			LHAddServicesToChartPage newChartPage = new LHAddServicesToChartPage();
			newChartPage.AddNewChartAction = OnRefresh;
			Navigation.PushAsync(newChartPage);
		}

		async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var service = (LHServicesChart)e.SelectedItem;
			if (service == null)
			{
				return;
			}
			// Only an empty, non-null SubServices list offers deletion. A null list gives null ==
			// 0, which is false, so it opens the chart page instead.
			if (service.SubServices?.Count == 0)
			{
                await LHTipsWithAction.instance.ShowTipsWithTwoButton(PrisalinResources.Service_NoChart_Tips, async () =>
                {
                    await viewModel.DeleteService(service);
                }, null, null, null);
			}
			else
			{
				var serviceChartPage = new LHChartWebViewPage(service.ServiceName);
                serviceChartPage.LocalHtmlPath = LHMainInfoDataManager.FetchWebViewFullPath(service.sType, null, 1);
                serviceChartPage.SetServiceLogParams(service);
				// Whatever the edit page passes back is ignored; the list is just reloaded.
				serviceChartPage.CallBackNewService = (LHServicesChart obj) => 
				{
					OnRefresh();
				};
				Navigation.PushAsync(serviceChartPage);
			}
        }

		void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
		{
			var cell = sender as LHTextActionCell;
			LHServicesChart sc = null;
			// Finds the first service whose ServiceId equals the tapped cell's Identify. With no
			// match, no menu is shown.
			foreach (var service in viewModel.ServiceList)
			{
				if (service.ServiceId == cell.Identify)
				{
					sc = service;
					break;
				}
			}
			if (sc == null)
			{
				return;
			}
			List<LHBottomPopDataSource> datasource = new List<LHBottomPopDataSource>();
			var editData = new LHBottomPopDataSource();
			editData.Title = BelroTorLangCode.Instance.edit;
			editData.IconName = "peizhi_ed.png";
			editData.ClickAction = async () => 
			{
				await popMenu.Close();
				LHChartEditPage editContentPage = new LHChartEditPage(sc, false);
				editContentPage.SaveAction = OnRefresh;
				await Navigation.PushAsync(editContentPage);
			};
			datasource.Add(editData);

			var rnData = new LHBottomPopDataSource();
			rnData.Title = BelroTorLangCode.Instance.rename;
			rnData.IconName = "peizhi_rn.png";
			rnData.ClickAction = async () => 
			{
				await popMenu.Close();
				await LHTipsWithAction.instance.ShowTipsWithInput(PrisalinResources.rename, "", (string rst) => 
				{
					viewModel.RenameService(sc, rst);
				}, null, null, null, sc.ServiceName);
			};
			datasource.Add(rnData);

			var deleteData = new LHBottomPopDataSource();
			deleteData.Title = BelroTorLangCode.Instance.delete;
			deleteData.IconName = "peizhi_del.png";
			deleteData.ClickAction = async () =>
			{ 
				await popMenu.Close();
				await viewModel.DeleteService(sc);
			};
			datasource.Add(deleteData);
			popMenu = new LHBottomPopMenu(cell.Title, datasource);
			popMenu.Show();
		}

        public void OnRefresh() 
		{
			ChartListView.IsRefreshing = true;
			// The null check skips the fetch if this runs before the view model exists.
			viewModel?.FetchChartList();
		}

		public void OnStopRefresh()
		{
			ChartListView.StopRefresh();
		}
	}
}
