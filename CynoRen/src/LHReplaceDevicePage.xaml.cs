/*
 * Lets the user pick a device from a list for replacement, in one of two modes chosen by viewType.
 * Mode 0 lists candidates to replace the given device and confirms through a toolbar button; mode
 * 1 shows a bottom bar with replace and cancel buttons. The view model owns the list and the
 * replace logic; the page only forwards list selections and button clicks to it.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    public partial class LHReplaceDevicePage : LHBaseRootPage
    {
        LHReplaceDeviceViewModel viewModel;

        /// <summary>
        /// View types accepted by the constructor. Any other value skips both configure methods,
        /// leaving the title, hint text and buttons unconfigured.
        /// </summary>
        public const int TYPE_REPLACE_CURRENT = 0;
        public const int TYPE_REPLACE_TARGET = 1;

        int currentViewType = TYPE_REPLACE_CURRENT;

        /// <summary>
        /// Has effect only once construction is done, since the view model is created in the
        /// constructor.
        /// </summary>
        public void setPopToRoot(bool isToRoot)
        {
            if(viewModel!=null){
                viewModel .isPopToRoot = isToRoot;
            }
        }

        public LHReplaceDevicePage(LHDeviceBase device,  System.Action<string> action)
        : this(device,  action, TYPE_REPLACE_CURRENT)
        {
        }

        public LHReplaceDevicePage(LHDeviceBase device,System.Action<string> action, int viewType)  
        {
            InitializeComponent();
            currentViewType = viewType;
            DeviceListView.NoShowEmptyList = true;
            BindingContext = viewModel= new LHReplaceDeviceViewModel(this,device , action, viewType);

            DeviceListView.ItemsSource = viewModel.DeviceList;
            // Each selection stores the chosen row in the view model and then asks it to refresh
            // the list.
            DeviceListView.ItemSelected += (sender, e) =>
            {
                viewModel.selectData = e.SelectedItem as LHReplaceDeviceModel;
                viewModel.UpdateList();
            };

            switch (viewType)
            {
                case TYPE_REPLACE_CURRENT:
                    ConfigureViewReplaceCurrent(device);
                    break;

                case TYPE_REPLACE_TARGET:
                    ConfigureViewReplaceTarget(device);
                    break;

                default:
                    break;
            }
        }

        void ConfigureViewReplaceCurrent(LHDeviceBase device){
            Title = LHDeviceResources.Home_Replace + device.name;
            LHBaseRootToolBarItem confirmBarItem = new LHBaseRootToolBarItem
            {
                Title = BelroTorLangCode.Instance.Confirm,
                ClickAction = OnConfirm
            };

            replaceHintLabel.Text = LHDeviceResources.Home_Replace_Device_Tip;
            bottomLayout.IsVisible = false;
            TipsLayout.BackgroundColor = Color.FromRgba(0, 0, 0, 0.5);
            MainLayout.Spacing = 0; 
            BarItems.Add(confirmBarItem);
        }

        void ConfigureViewReplaceTarget(LHDeviceBase device){
            Title = LHDeviceResources.Home_Replace_Target_Title;

            TipsLayout.BackgroundColor = Color.FromRgba(0, 0, 0, 0.5);
            replaceHintLabel.Text = LHDeviceResources.Home_Replace_Target_Tip;
            MainLayout.Spacing = 0;

            bottomLayout.IsVisible = true;
            // Opens the rename page for the device on the application's main navigation stack, not
            // on this page's.
            CancleReplaceBtn.Clicked += async (send, e) =>
            {
                await Application.Current.MainPage.Navigation.PushAsync(new LHDeviceChangeName(device,true));
            };

            ReplaceButton.Clicked += (object sender, EventArgs e) =>
            {
                ReplaceTargetDevcie();
            };
        }

        /// <summary>
        /// Removes the tips banner and reassigns Content so the page shows MainLayout without it.
        /// </summary>
        void Cancel_Tapped(object sender, EventArgs e)
        {
            MainLayout.Children.Remove(TipsLayout);
            Content = MainLayout;
        }

        void OnConfirm()
        {
            viewModel.ConfirmReplace();
        }

        void ReplaceTargetDevcie(){
            viewModel?.ReplaceTargetDevcie();
        }
    }
}
