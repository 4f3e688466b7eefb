/*
 * A list cell that shows one action as an icon, the action's app name with its time band in
 * parentheses when there is one, and a trailing "more" button that raises MoreBtnClicked. The
 * constructor stores its inputs and then BuildSubView builds a white vertical stack, padded 5 at
 * top and bottom, holding one horizontal row: icon, text column, and a tap area pushed to the end.
 * Most sizes are derived from the cell height.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;

namespace LHIFTCOM
{
    public class LHAppMessageCell : ViewCell
    {
        private string delayTimeIcon;
        private string moreOptionIcon;
        private LHIFTAction action;
        /// <summary>
        /// Height is set before BuildSubView because the sub-views read this.Height;
        /// View.HeightRequest can only be set after BuildSubView has assigned View.
        /// </summary>
        public LHAppMessageCell(LHIFTAction action,string icon, double height = 70)
        {
            this.Height = height;
            this.action = action;
            this.delayTimeIcon = icon;
            this.moreOptionIcon = "common_more.png";
            BuildSubView();
            this.View.HeightRequest = height;
        }

        /// <summary>
        /// Raised on a tap on the "more" area; it may stay null, and the tap then does nothing.
        /// </summary>
        public System.Action MoreBtnClicked;

        private void BuildSubView()
        {
            var sl = new StackLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = this.Height,
                Spacing = 0,
                Padding = new Thickness(0, 5, 0, 5),
                Orientation = StackOrientation.Vertical,
            };

            // The row is one unit shorter than the cell, e.g. 69 for the default 70.
            var lay = new StackLayout()
            {
                HeightRequest = this.Height - 1,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0
            };
            sl.Children.Add(lay);

            var image = new Image
            {
                WidthRequest = 30,
                HeightRequest = 30,
                Source = LHImage.FetchImageFromFile(delayTimeIcon),
                Margin = new Thickness(10, 0, 10, 0),
            };
            lay.Children.Add(image);

            var timeScene = new StackLayout()
            {
                Spacing = 5,
                Orientation = StackOrientation.Vertical,
                HeightRequest = this.Height,
                VerticalOptions = LayoutOptions.Center
            };



            lay.Children.Add(timeScene);


            var text = new Label
            {
                FontSize = 16,
            };

            // The action's begin and end bands are turned into one period string; if it is null or
            // whitespace, only the name is shown, otherwise e.g. name "Lamp" and band "B" give
            // "Lamp(B)".
            var timeBand = LHDataTimer.ConverPeriod(action.beginTimeBand, action.endTimeBand);
            if (String.IsNullOrWhiteSpace(action.appName))
            {
                // This writes back into the action object the caller passed in, so an empty
                // appName is replaced by name on that shared instance.
                action.appName = action.name;
            }
            text.Text = !String.IsNullOrWhiteSpace(timeBand) ? action.appName + "(" + timeBand + ")" : action.appName;
            text.TextColor = BelroTorConstants.LHHardBlackColor;
            text.VerticalOptions = LayoutOptions.CenterAndExpand;
            // The label takes two thirds of the height, e.g. 70 / 1.5 ≈ 46.7.
            text.HeightRequest = this.Height / 1.5;
            text.VerticalTextAlignment = TextAlignment.Center;
            timeScene.Children.Add(text);


            // The tap area is half the cell height wide (35 at 70), and EndAndExpand pushes it to
            // the right end of the row.
            var moreBtn = new AbsoluteLayout
            {
                WidthRequest = this.Height / 2,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };
            lay.Children.Add(moreBtn);


            var moreBtnCGR = new TapGestureRecognizer();
            moreBtnCGR.Tapped += delegate (object sender, EventArgs e)
            {
                MoreBtnClicked?.Invoke();
            };
            moreBtn.GestureRecognizers.Add(moreBtnCGR);

            var moreImage = new Image()
            {
                Source = LHImage.FetchImageFromFile(moreOptionIcon)
            };
            // The "more" image sits 10 units from the area's left edge and a quarter of the height
            // down (17.5 at 70), sized 6 by 40.
            AbsoluteLayout.SetLayoutBounds(moreImage, new Rectangle(10, this.Height / 4, 6, 40));
            moreBtn.Children.Add(moreImage);


            View = sl;
        }
    }
}
