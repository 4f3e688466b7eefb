/*
 * Lets the user pick sensor devices for a position, in single or multiple selection mode. In
 * single mode a tapped item's identifier goes to SelectedDidsAction as a one-element list and the
 * page pops. In multiple mode taps only toggle the item in the view model. A toolbar button opens
 * LHPositionOtherRoomPage with the same callback, and a confirm button sends
 * viewModel.SelectedDids and leaves through OnBack.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;

namespace CynoRen
{
    //虚拟设备其他设备选择，可连多选
    public partial class LHPositionDeviceChooseSensorsPage : LHBaseRootPage
    {
        public LHPositionDeviceChooseSensorsViewModel viewModel;
        public bool isMultiSeleted;
        LHPosition currentPosition;
        public Action<List<string>, bool> SelectedDidsAction;

        public LHPositionDeviceChooseSensorsPage(bool isMultiple, List<LHDeviceBase> sensorsList, LHPosition currPosition = null)
        {
            InitializeComponent();
            isMultiSeleted = isMultiple;
            currentPosition = currPosition;

            // The toolbar item and confirm button are added only in multiple mode.
            if (isMultiSeleted)
            {
                Title = LHDeviceResources.Device_Virtual_Position_OtherCell;
                var nextbtn = new LHBaseRootToolBarItem
                {
                    IconName = "nav_2.png",
                    ClickAction = () => Add()
                };
                BarItems.Add(nextbtn);

                var r = new LHButton
                {
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.FillAndExpand,

                    FontSize = 17,
                    BorderRadius = 0,
                    BackgroundColor = BelroTorConstants.BackgroundBlueColor,
                    Text = BelroTorLangCode.Instance.Confirm,
                    TextColor = Color.White
                };
                r.Clicked += ConfirmBtn_Clicked;
                // Appended after the XAML content, so the button sits below the sensor list.
                MainStackLayout.Children.Add(r);
            }
            else
            {
                Title = LHDeviceResources.Device_Virtual_Position_MagnetCell;
            }

            // Created last, with this page and the incoming sensor list.
            BindingContext = viewModel = new LHPositionDeviceChooseSensorsViewModel(this, sensorsList);
        }

        public void RefreshTable()
        {
            // Sets the empty state from the current count before the list is asked to reload.
            SensorListView.IsEmptyList = viewModel.SensorList.Count == 0;
            SensorListView.ReloadTable?.Invoke();
        }

        void ConfirmBtn_Clicked(object sender, EventArgs e)
        {
            SelectedDidsAction?.Invoke(viewModel.SelectedDids, false);
            OnBack();
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = (LHVirtualDeviceChecked)e.SelectedItem;
            // The list selection and the cell button handler both pass the item's Identify to
            // selectedCallBack.
            selectedCallBack(item.Identify);
        }

        void Handle_Clicked(object sender, SelectedItemChangedEventArgs e)
        {
            var item = (LHBaseCell)e.SelectedItem;
            selectedCallBack(item.Identify);
        }

        async void Add()
        {
            var page = new LHPositionOtherRoomPage(currentPosition);
            // Hands on the same callback, so choices made on that page reach this page's caller
            // directly.
            page.SelectedDidsAction = SelectedDidsAction;
            await Navigation.PushAsync(page);
        }

        void selectedCallBack(string did)
        {
            if (!isMultiSeleted)
            {
                // The second argument is false here, as it is on confirm.
                SelectedDidsAction?.Invoke(new List<string> { did }, false);
                Navigation.PopAsync();
            }
            else
            {
                viewModel.CheckedSensor(did);
            }
        }
    }
}
