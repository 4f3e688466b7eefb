/*
 * Searches for devices as soon as the page is built and again on pull-to-refresh, and passes a
 * tapped item to the view model. A loading tip is shown while the page is visible; hiding the page
 * closes the tip and stops the view model.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LHFastLink
{
    public partial class LHAddDongleDevice : BelroTor.LHBaseRootPage
    {
        LHAddDongleDeviceViewModel viewModel;
        public LHAddDongleDevice()
        {
            InitializeComponent();
            // The view model gets this page as well as becoming the binding source, so it can call
            // back into it.
            BindingContext = viewModel = new LHAddDongleDeviceViewModel(this);
            SearchList.RefreshAction = OnRefresh;
            SearchList.CanPullToRefresh = true;
            // The first search starts in the constructor, before OnAppearing runs.
            OnRefresh();
        }

        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            await viewModel.SelectDevice((LHAbstractLogic.LHSearchDevice)e.SelectedItem);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            BelroTor.LHTips.instance.ShowLoading(LHFastLinkResources.searching, true);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            BelroTor.LHTips.instance.OnClose();
            viewModel.StopAll();
        }

        public void OnRefresh()
        {
            SearchList.IsRefreshing = true;
            viewModel.InitAddDeviceToAccount();
        }

        /// <summary>
        /// Counterpart of OnRefresh: it ends the list's refresh indicator and the view model's
        /// add-device process.
        /// </summary>
        public void StopRefresh()
        {
            SearchList.StopRefresh();
            viewModel.StopAddDeviceToAccount();
        }
    }
}
