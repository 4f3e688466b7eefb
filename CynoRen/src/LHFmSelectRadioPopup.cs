/*
 * Shows a full-screen popup laid out as a vertical stack. At the top is a transparent strip of
 * height startPoint, then a four-column grid of radio choices of height contentHeight, then a
 * dimmed strip that fills the rest of the screen. Tapping either strip closes the popup. Tapping a
 * grid item turns the item's Id and the popup's request type into a new request type and passes
 * both to Confirm. The view model is created with this popup and the type, and it supplies
 * RadioList, which the grid binds to.
 */
using System;

using Xamarin.Forms;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace CynoRen
{
    class LHFmSelectRadioPopup : PopupPage
    {
        StackLayout contentStackLayout;

        LHFmSelectRadioPopupViewModel viewModel;

        /// <summary>
        /// Called with the request type derived in GridViewOnItemTapped and the tapped item's Id,
        /// after the popup has been closed.
        /// </summary>
        public Action<TellavioFmReqType, long> Confirm;

        TellavioFmReqType currType;

        LHGridCollectionView GridView;

        public long preSelectId = -1;

        /// <summary>
        /// The children are added in screen order: the top strip here, the grid inside
        /// BuildGrdiView, then the bottom strip. Moving the BuildGrdiView call would move the grid
        /// in the stack.
        /// </summary>
        public LHFmSelectRadioPopup(double contentHeight, double startPoint, TellavioFmReqType type, long preId = -1)
        {
            this.currType = type;
            this.preSelectId = preId;
            this.BindingContext = this.viewModel = new LHFmSelectRadioPopupViewModel(this, type);

            this.BackgroundColor = Color.Transparent;

            this.contentStackLayout = new StackLayout()
            {
                Spacing = 0,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Transparent,
                HeightRequest = BelroTorConstants.ScreenHeight
            };

            var topBoxView = new BoxView()
            {
                BackgroundColor = Color.Transparent,
                HeightRequest = startPoint
            };

            this.contentStackLayout.Children.Add(topBoxView);

            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                this.Close();
            };

            topBoxView.GestureRecognizers.Add(tap);

            this.BuildGrdiView(contentHeight);

            // The radio data is loaded only after the grid exists.
            this.viewModel.UpdateRadioData(type);

            // The bottom strip takes the height left below the grid. For example, with a screen
            // height of 800, a startPoint of 100 and a contentHeight of 300, it is 400 units tall.
            var bottmBoxView = new BoxView()
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.5),
                HeightRequest = BelroTorConstants.ScreenHeight - contentHeight - startPoint,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            this.contentStackLayout.Children.Add(bottmBoxView);

            // The same tap recognizer serves both strips, so a tap above or below the grid closes
            // the popup.
            bottmBoxView.GestureRecognizers.Add(tap);
            

            base.Content = this.contentStackLayout;
        }

        public void UpdateData()
        {
            // Sets the grid's source directly to the view model's current RadioList, alongside the
            // binding made in BuildGrdiView.
            this.GridView.ItemsSource = this.viewModel.RadioList;
        }

        private void BuildGrdiView(double height)
        {
            int colCnt = 4;

            this.GridView = new LHGridCollectionView(colCnt)
            {
                Padding = 5,
                HeightRequest = height,
                BackgroundColor = Color.White
            };

            this.GridView.SetBinding(LHGridCollectionView.ItemsSourceProperty, "RadioList");

            this.GridView.ItemTapped += GridViewOnItemTapped;

            this.GridView.ItemTemplate = new DataTemplate(() =>
            {
                LHLabel label = new LHLabel
                {
                    HeightRequest = 30,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                label.SetBinding(Label.TextProperty, "Name");

                LHImage img = new LHImage
                {
                    HeightRequest = 30
                };
                img.SetBinding(LHImage.UpdateImageWithResourceProperty, "BakImg");

                RelativeLayout relaLy = new RelativeLayout()
                {
                    HeightRequest = 30,
                    WidthRequest = (BelroTorConstants.ScreenWidth - 10) / colCnt - 10,
                };

                
                // The image and the label get the same frame, inset 5 on every side, so the label
                // is drawn over the background image. In a 30-unit-high cell, both are 20 units
                // high.
                relaLy.Children.Add(img,
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 5;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 5;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width - 10;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Height - 10;
                    }));

                relaLy.Children.Add(label,
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 5;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return 5;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Width - 10;
                    }),
                    Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Height - 10;
                    }));

                return relaLy;
            });

            var scrollerView = new ScrollView()
            {
                Content = this.GridView,
                BackgroundColor = BelroTorConstants.PageBackgroundColor
            };
            

            this.contentStackLayout.Children.Add(this.GridView);
        }

        private void GridViewOnItemTapped(object sender, ItemTappedEventArgs itemTappedEventArgs)
        {
            var item = itemTappedEventArgs.Item as LHRadioSelectData;

            TellavioFmReqType type;
            // The item's Id and the popup's type together choose the next request. Under
            // CategoryRadio, Id 0 gives NetWorkRadio and any other Id gives CategoryRadio. Under
            // any other type, Id 0 gives CountryRadio and any other Id gives LocalRadio.
            if (this.currType == TellavioFmReqType.CategoryRadio)
            {
                if (item.Id == 0)
                {
                    type = TellavioFmReqType.NetWorkRadio;
                } else
                {
                    type = TellavioFmReqType.CategoryRadio;
                }
            } else
            {
                if (item.Id == 0)
                {
                    type = TellavioFmReqType.CountryRadio;
                }
                else
                {
                    type = TellavioFmReqType.LocalRadio;
                }
            }

            this.Close();

            this.Confirm?.Invoke(type, item.Id);
        }

        public void Close()
        {
            try
            {
                // The pop runs without animation and is not awaited, so the catch only sees
                // exceptions thrown before the task is returned.
                PopupNavigation.PopAsync(false);
            }
            catch (Exception)
            {

            }
        }

        public void Show()
        {
            try
            {
                // The popup is pushed onto the application's main page without animation. The task
                // is not awaited, as in Close.
                Application.Current.MainPage.Navigation.PushPopupAsync(this, false);
            }
            catch (Exception)
            {

            }
        }
    }
}
