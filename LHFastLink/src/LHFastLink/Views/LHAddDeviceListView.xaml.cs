/*
 * Shows the addable device kinds as a grid of tiles and opens the matching setup page when one is
 * tapped. The constructor wires hooks into AddListView. handle_itemAdd styles each tile as it is
 * added, trimming its shadows and edge padding by position. addRemainingShadow fills the empty
 * cells of a partial last row with thin shadow images. A tap sends dongles, gateways and all other
 * devices to three different pages.
 */
using System;
using MvvmHelpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BelroTor;
using LHAbstractLogic;
using static LHFastLink.LHFastLink;

namespace LHFastLink.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceListView : ContentView
    {
        ObservableRangeCollection<LHDeviceBase> list;

        public DeviceListView(ObservableRangeCollection<LHDeviceBase> list, string title)
        {
            InitializeComponent();
            
            Title.Text = title;
            Title.IsVisible = false;
            this.list = list;

            this.AddListView.ResetTapListenerFun = () =>
            {
                return "item_detail";
            };

            this.AddListView.BeforeChildAddAction = handle_itemAdd;
            this.AddListView.AfterChildAddAction = addRemainingShadow;

            // The template goes first: setting ItemsSource builds the tiles from it.
            this.AddListView.ItemTemplate = new DataTemplate(typeof(LHAddDeviceItemView));
            this.AddListView.ItemsSource = list;
            
            // This is queued on the main thread, so the hidden title only becomes visible on a
            // later pass after construction.
            Device.BeginInvokeOnMainThread(() =>
            {
                Title.IsVisible = true;
            });
        }

        void addRemainingShadow()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // This runs only when the last row is partial. For example, with ColumnCount 3 and
                // 4 items, 4 % 3 = 1, so 2 shadows go to positions 4 and 5.
                if (list.Count % AddListView.ColumnCount != 0)
                {

                    for (int i = 0; i < AddListView.ColumnCount - list.Count % AddListView.ColumnCount; i++)
                    {
                        LHImage tempShadow = new LHImage()
                        {
                            UpdateImageWithResource = "suolvepin",
                            HeightRequest = 5,
                            VerticalOptions = LayoutOptions.Start,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Aspect = Aspect.Fill
                        };

                        // Positions continue after the last item; for example, position 5 with 3
                        // columns lands in column 2, row 1.
                        var pos2 = list.Count + i;
                        AddListView.Children.Add(tempShadow, pos2 % AddListView.ColumnCount, pos2 / AddListView.ColumnCount);
                    }

                }
            });
        }

        void handle_itemAdd(View view, int pos)
        {
            if (null == view || pos < 0)
            {
                return;
            }
            var item_content = view.FindByName<StackLayout>("item_content");
            item_content.BackgroundColor = CellSeperatorLineColor;

            // A position past the item count keeps the colour but skips the shadow and padding
            // changes. A position equal to the count still goes on.
            if (pos > this.list.Count)
            {
                return;
            }

            alignGridItem(pos, view);
            adjustItemEdge(pos, view);
            
        }

        /// <summary>
        /// Tiles below the first row lose their top shadow and 5 units of height. With more than 3
        /// items, tiles before the partial last row also lose their bottom shadow, with the 5 units
        /// moved into content and detail. For example, 7 items in 3 columns affects positions 0 to
        /// 5, while 6 items affects all six.
        /// </summary>
        void alignGridItem(int pos, View child)
        {
            var item_Shadow_up = child.FindByName<Image>("item_Shadow_up");
            var item_Shadow_down = child.FindByName<Image>("item_Shadow_down");
            var item_content = child.FindByName<StackLayout>("item_content");
            var item_detail = child.FindByName<StackLayout>("item_detail");
            if (pos >= AddListView.ColumnCount)
            {
                item_Shadow_up.HeightRequest = 0;
                child.HeightRequest -= 5;
            }
            if (list.Count > 3 && pos < (list.Count - list.Count % AddListView.ColumnCount))
            {
                child.HeightRequest -= 5;
                item_Shadow_down.HeightRequest = 0;
                item_content.HeightRequest += 5;
                item_detail.HeightRequest += 5;
                item_detail.Padding = new Thickness(0, 0, 0, 5);
            }
        }

        /// <summary>
        /// Removes outer padding at the grid edges: left padding in column 0, right in column index
        /// 2, top in row 0, and bottom for the last ColumnCount positions. For example, with 7
        /// items in 3 columns, positions 4, 5 and 6 lose their bottom padding.
        /// </summary>
        void adjustItemEdge(int pos, View child)
        {
            var item_content = child.FindByName<StackLayout>("item_content");
            double paddingleft = item_content.Padding.Left;
            double paddingtop = item_content.Padding.Top;
            double paddingright = item_content.Padding.Right;
            double paddingbottom = item_content.Padding.Bottom;
            if (pos % AddListView.ColumnCount == 0)
            {
                paddingleft = 0;
            }
            if (pos % AddListView.ColumnCount == 2)
            {
                paddingright = 0;
            }
            if (pos / AddListView.ColumnCount == 0)
            {
                paddingtop = 0;
            }
            if (list.Count - pos <= AddListView.ColumnCount )
            {
                paddingbottom = 0;
            }

            item_content.Padding = new Thickness(paddingleft, paddingtop, paddingright, paddingbottom);
        }


        async void AddDevice_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var pd = (LHDeviceBase)e.Item;
            LHLocation.instance.FetchLocation();
			// Dongles get their own page, and this check runs before the gateway types are tested.
			if (pd is LHDeviceDongle)
			{
				await Navigation.PushAsync (new LHAddDongleDevice ());
			}
            else if (pd is LHDeviceGateway || pd is LHDeviceACGateway || pd is LHDeviceCameraGateway)
		    {
                // The type defaults to a plain gateway unless one of the subclass tests below
                // matches. ACGateway is tested first.
                LHGatewayType type = LHGatewayType.LHGateway;

                if (pd is LHDeviceACGateway)
                {
                    type = LHGatewayType.LHACGateway;
                } else if (pd is LHDeviceCameraGateway)
		        {
                    type = LHGatewayType.LHCameraGateway;
                }
                else if (pd is LHDevicePlugGateway)
                {
                    type = LHGatewayType.LHPlugGateway;
                }
                
                await Navigation.PushAsync(new LHAddGatewayPage(pd.name, type));
		    }
		    else
		    {
		        // Any other device goes to gateway choice, with its model passed on as the
		        // sub-device type.
		        await Navigation.PushAsync(new LHAddSubDeviceChooseGatewayPage(pd.model));
            }
        }
    }
}
