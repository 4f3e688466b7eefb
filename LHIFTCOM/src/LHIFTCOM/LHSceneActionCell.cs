/*
 * Builds a fixed 70-unit-high list cell for a scene action. The cell shows an icon, a title above
 * a subtitle, and a right-hand area whose content depends on hasDevice. The constructor stores its
 * arguments and sets Height, then calls BuildSubView. BuildSubView sizes every part from Height
 * and assigns View only at its end. Both variants of the right-hand area raise the same
 * MoreBtnClicked callback, so an owner subscribes to that one action.
 */
using System;
using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;
namespace LHIFTCOM
{
    public class LHSceneActionCell : ViewCell
    {
        private bool hasDevice;
        private Color textColor;
        private string cellTitle;
        private string cellSubTitle;
        private string appType;
        private String iconName;
        /// <summary>
        /// Read only when the tap or click happens, so it can be assigned after construction; while
        /// it is null the input does nothing.
        /// </summary>
        public Action MoreBtnClicked;

        public LHSceneActionCell(string appType, string title, string subTitle, string iconName, bool hasDevice, Color textColor)
        {
            cellTitle = title;
            cellSubTitle = subTitle;
            this.appType = appType;
            this.hasDevice = hasDevice;
            this.iconName = iconName;
            this.textColor = textColor;
            // Must be set before BuildSubView, because every height in the layout is derived from
            // it; 70 gives 35 for each text label.
            Height = 70;
            BuildSubView();
            // Only valid after BuildSubView, since that is what assigns View.
            View.HeightRequest = Height;
        }

        private void BuildSubView()
        {
            StackLayout mainStack = new StackLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = Height,
                Spacing = 0,
                Padding = new Thickness(0, 5, 0, 5),
                Orientation = StackOrientation.Vertical,
            };

            // Horizontal row holding the icon, the text column and the right-hand area, in that
            // order.
            StackLayout subStackLayout = new StackLayout
            {
                HeightRequest = Height,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0,
            };

            mainStack.Children.Add(subStackLayout);

            Image icon = new Image()
            {
                WidthRequest = 30,
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.Start,
                Source = GetIconSource(appType),
                Margin = new Thickness(10, 0, 10, 0)
            };

            subStackLayout.Children.Add(icon);

            /* 中间的StackLayout */
            StackLayout mainViewStack = new StackLayout()
            {
                Spacing = 5,
                Orientation = StackOrientation.Vertical,
                HeightRequest = Height
            };

            subStackLayout.Children.Add(mainViewStack);

            // Title and subtitle each take half the cell height; the title aligns its text to the
            // bottom and the subtitle to the top, so the two lines meet in the middle.
            Label actionTitle = new Label
            {
                HeightRequest = Height / 2,
                FontSize = 16,
                VerticalTextAlignment = TextAlignment.End,
                LineBreakMode = LineBreakMode.TailTruncation,
                Text = cellTitle,
                TextColor = textColor
            };

            mainViewStack.Children.Add(actionTitle);

            Label subTile = new Label
            {
                VerticalOptions = LayoutOptions.End,
                Text = cellSubTitle,
                HeightRequest = Height / 2,
                FontSize = 13,
                TextColor = textColor,
                VerticalTextAlignment = TextAlignment.Start
            };

            mainViewStack.Children.Add(subTile);

            // EndAndExpand pushes this area to the right edge; each branch below sets its width.
            AbsoluteLayout absLayout = new AbsoluteLayout()
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };


            subStackLayout.Children.Add(absLayout);

            if (hasDevice)
            {
                // With a device the area is 35 wide and a tap anywhere in it raises
                // MoreBtnClicked.
                absLayout.WidthRequest = Height / 2;
                TapGestureRecognizer singleTapBuyBtn = new TapGestureRecognizer();
                singleTapBuyBtn.Tapped += (sender, e) =>
                {
                    MoreBtnClicked?.Invoke();
                };
                absLayout.GestureRecognizers.Add(singleTapBuyBtn);
                Image arrow = new Image()
                {
                    Source = LHImage.FetchImageFromFile("common_more.png")
                };
                // Places the arrow 10 in and Height / 4 = 17.5 down, at 6 wide and 40 tall, which
                // roughly centres it in the 70-high row.
                AbsoluteLayout.SetLayoutBounds(arrow, new Rectangle(10, Height / 4, 6, 40));
                absLayout.Children.Add(arrow);

            }
            else
            {
                // Without a device the area widens to the full 70 and holds a borderless text
                // button that fills it.
                absLayout.WidthRequest = Height;

                LHButton noDevice = new LHButton()
                {
                    TextColor = BelroTorConstants.BackgroundBlueColor,
                    BorderColor = BelroTorConstants.PageBackgroundColor,
                    BorderRadius = 0,
                    BorderWidth = 0,
                    Text = LHIFTResources.Scene_Recom_NoDevice,
                    FontSize = 12
                };
                noDevice.Clicked += (sender, e) =>
                {
                    MoreBtnClicked?.Invoke();
                };
                AbsoluteLayout.SetLayoutBounds(noDevice, new Rectangle(0, 0, Height, Height));
                absLayout.Children.Add(noDevice);
            }

            View = mainStack;
        }

        /// <summary>
        /// The two fixed app types use built-in icons from the service icon manager; any other type
        /// loads the iconName passed to the constructor.
        /// </summary>
        private ImageSource GetIconSource(string appType)
        {
            ImageSource source;
            if (appType == "app.ifttt.v1")
            {
                source = ImageSource.FromFile(LHServiceIconManager.GetFullPath("ctrl_ifttt_default"));
            }
            else if (appType == "app.alert.v1")
            {
                source = ImageSource.FromFile(LHServiceIconManager.GetFullPath("ctrl_alert_default"));
            }
            else
            {
                source = LHImage.FetchImageFromFile(iconName);
            }
            return source;
        }
    }
}
