/*
 * Lists Wi-Fi network names from a platform scan as gateway choices. The page maps its cell type
 * to a gateway type and creates the view model, which scans once during construction. The page
 * then calls OnRefresh, which clears the list and scans again; the toolbar refresh item and
 * pull-to-refresh also run OnRefresh. Selecting an entry runs ItemSelected if it is set, and
 * otherwise opens the Wi-Fi setup page.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
using MvvmHelpers;

namespace LHFastLink
{
	public class LHChooseAddGatewayPageViewModel : LHViewModelBase
	{
		public ObservableRangeCollection<LHSearchGateway> DeviceList { get; set; }
		LHChooseAddGatewayPage currentPage;
		LHGatewayType gatewayType;
		public Action<LHSearchGateway> ItemSelected { get; set; }

		public bool IsEmpty{get;set;}

		public LHChooseAddGatewayPageViewModel(LHChooseAddGatewayPage page, LHGatewayType gatewayType) : base(page)
		{
			this.Title = LHFastLinkResources.Device_Default_Gateway;
			DeviceList = new ObservableRangeCollection<LHSearchGateway> ();

			currentPage = page;
			this.gatewayType = gatewayType;

			DependencyService.Get<ILHWifiMgr>().init();//IWifiMgr中表明，需要在搜索之前调用init()方法
			List<string> wifiList =DependencyService.Get<ILHWifiMgr>().scanWifi("");
			// IsEmpty is set when the first scan returns null or no names, and again on each rescan.
			if (wifiList == null || wifiList.Count == 0) {
				IsEmpty = true;
				return;
			}

			foreach (string item in wifiList) {
				LHSearchGateway device = new LHSearchGateway ();
				device.Name =item;
				DeviceList.Add (device);
			}


		}
			
		LHSearchGateway selectedDevice;

		public LHSearchGateway SelectedDevice {
			get { return selectedDevice; }
			set {
				selectedDevice = value;
				this.OnPropertyChanged ("SelectedDevice");
				// Without a callback, the Wi-Fi setup page opens for the stored gateway type; the
				// chosen entry itself is not passed to it.
				if (ItemSelected == null) {
					page.Navigation.PushAsync (new LHAddGatewayWiFiSetPage (this.gatewayType));
				} else {
					ItemSelected.Invoke (selectedDevice);
				}

			}
		}

		public void initDevice()
		{
			DeviceList.Clear ();

			DependencyService.Get<ILHWifiMgr>().init();//IWifiMgr中表明，需要在搜索之前调用init()方法
			List<string> wifiList =DependencyService.Get<ILHWifiMgr>().scanWifi("");
			// An empty list still passes the null check below; its loop simply adds nothing.
			IsEmpty = wifiList == null || wifiList.Count == 0;
			if (wifiList == null) {
				return;
			}

			foreach (string item in wifiList) {
				LHSearchGateway device = new LHSearchGateway ();
				device.Name =item;
				DeviceList.Add (device);
			}
		}



	}


	public partial class LHChooseAddGatewayPage : LHBaseRootPage
	{
		LHChooseAddGatewayPageViewModel viewModel;
		LHGatewayType gatewayType;

		/// <summary>
		/// Stored on the view model, whose SelectedDevice setter reads it.
		/// </summary>
		public Action<LHSearchGateway> ItemSelected { get { return viewModel.ItemSelected; } set { viewModel.ItemSelected = value; } }

		public LHChooseAddGatewayPage(string celltype)
		{
			InitializeComponent ();
			// A cell type matching neither resource leaves gatewayType at the enum's default
			// value.
			if (celltype == LHFastLinkResources.Device_Default_Gateway) {
				this.gatewayType = LHGatewayType.General;
			}
			else if(celltype == LHFastLinkResources.Device_Default_Acpartner)
			{
				this.gatewayType = LHGatewayType.AC;
			}

			this.SearchList.NoShowEmptyList = true;

			BindingContext = viewModel = new LHChooseAddGatewayPageViewModel (this,this.gatewayType);

			LHBaseRootToolBarItem refreshbarItems = new LHBaseRootToolBarItem ();
			refreshbarItems.Title = "刷新";
			refreshbarItems.ClickAction = OnRefresh;
			this.BarItems.Add (refreshbarItems);
			this.SearchList.RefreshAction = OnRefresh;
			this.SearchList.CanPullToRefresh = true;

			// Replaces the list the view model built in its constructor, since initDevice clears
			// it first.
			OnRefresh ();
		}



		void onClicked()
		{
			LHSearchGateway info = new LHSearchGateway ();
			this.Navigation.PushAsync(new LHAddGatewayWiFiSetPage (this.gatewayType));
		}

		/*
		 * 下拉刷新事件
		 */
		public void OnRefresh()
		{
			// The scan runs synchronously here, so the indicator is shown and stopped within one
			// call, after NoDeviceTitle has been set from IsEmpty.
			this.SearchList.IsRefreshing = true;
			viewModel.initDevice ();
			this.NoDeviceTitle.IsVisible = viewModel.IsEmpty;
			StopRefresh ();
		}

		/*
		 * 关闭刷新
		 */
		public void StopRefresh()
		{
			this.SearchList.StopRefresh();
		}
	}
}
