/*
 * Wraps a pull-to-refresh device list bound to an LHDeviceListViewModel that is given this view.
 * Refreshing runs the view model's GetDevicesCommand, and selecting a row hands the device and
 * FilterPosition to the view model to open its page.
 */
using System;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
    public partial class LHDeviceListView : ContentView
    {
        public bool isShow;
        public Action<string, string> OtherDeviceCallBack;
        public Action FreshAction;
        public Action StopFreshAction;
        public LHCommandParam curParam;
        LHDeviceListViewModel viewModel;

        public LHPosition FilterPosition;

        public LHDeviceListView()
        {
            InitializeComponent();
            // The view model is built with this view and also serves as the binding context.
            BindingContext = viewModel = new LHDeviceListViewModel(this);

            DeviceListView.NoShowEmptyList = true;

            // Public alias to the named list control, so outside code can reach it.
            deviceListView = DeviceListView;
            DeviceListView.RefreshAction = () => { OnRefresh(); };
            DeviceListView.CanPullToRefresh = true;
        }
        public void OnRefresh()
        {
            viewModel?.GetDevicesCommand?.Execute(null);
            // Marks the list as refreshing after the command starts; StopRefresh ends the
            // indicator.
            DeviceListView.IsRefreshing = true;
        }

        public void StartRefresh()
        {
            DeviceListView.IsRefreshing = true;
        }

        public void StopRefresh()
        {
            DeviceListView?.StopRefresh();
        }

        public LHBaseListView deviceListView;

        //第一次导航过来，需要用到缓存来加快反应速度
        public void FetchDeviceListWithCache(LHCommandParam param)
        {
            // Keeps the parameter on the public field; the view model call itself takes no
            // arguments.
            curParam = param;
            viewModel?.GetCacheDeviceList();
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Every selected item must be an LHPositionDevice, or this cast throws.
            var device = (LHPositionDevice)e.SelectedItem;
            viewModel?.PushDevicePage(device, FilterPosition);
        }

        public void SetDeviceToCenter(Object item)
        {
            DeviceListView?.ScrollTo(item, ScrollToPosition.Center, true);
        }

        public void SubscribeAllDeviceIam()
        {
            viewModel?.SubscribeAllDeviceIam();
        }

        public void UnSubscribeAllDeviceIam()
        {
            viewModel?.UnSubscribeAllDeviceIam();
        }
    }
}
