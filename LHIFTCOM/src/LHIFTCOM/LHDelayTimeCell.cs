/*
 * A list cell for a delay step, showing a dotted-line image, the given title followed by the
 * localized "later" text, and a trailing "more" button that raises MoreBtnClicked. The constructor
 * stores the title and icons, then BuildSubView builds a white vertical stack padded 5 at top and
 * bottom with one horizontal row of image, text column and tap area, sized from the cell height.
 */
using System;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHDelayTimeCell : ViewCell
    {
        private string Title;
        private string delayTimeIcon;
        private string moreOptionIcon;
        /// <summary>
        /// Height is stored before BuildSubView because every sub-view size reads this.Height; the
        /// view's HeightRequest is set only once View exists.
        /// </summary>
        public LHDelayTimeCell(string title,string delayIcon, double height=70)
        {
            this.Height = height;
            this.Title = title;
            this.delayTimeIcon = delayIcon;
            this.moreOptionIcon = "common_more.png";
            BuildSubView();
            this.View.HeightRequest = height;
        }

        /// <summary>
        /// Invoked on a tap on the "more" area; a null value makes the tap do nothing.
        /// </summary>
        public System.Action MoreBtnClicked;

        private void BuildSubView()
        {
            var sl = new StackLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = this.Height,
                Spacing = 0,
                Padding = new Thickness(0,5,0,5),
                Orientation = StackOrientation.Vertical,
            };

            var lay = new StackLayout()
            {
                HeightRequest = this.Height,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0
            };
            sl.Children.Add(lay);

            // The dotted image is as tall as the cell, so it runs through the whole row height.
            var image = new Image
            {
                WidthRequest = 30,
                HeightRequest = this.Height,
                Source = LHImage.FetchImageFromFile("dot_line.png"),
                Margin = new Thickness(10,0,10,0),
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
			
			// The title and the localized Timer_Delay_Later text are joined by a single space.
			text.Text = Title + " "+ LHIFTResources.Timer_Delay_Later;
			text.TextColor = BelroTorConstants.LHLightBlackColor;
			text.VerticalOptions = LayoutOptions.CenterAndExpand;
			// The label is a third of the cell height, e.g. 70 / 3 ≈ 23.3.
			text.HeightRequest = this.Height / 3;
            text.VerticalTextAlignment = TextAlignment.Center;
            timeScene.Children.Add(text);


            // Half the cell height wide (35 at 70); EndAndExpand pushes it to the row's right end.
            var moreBtn = new AbsoluteLayout
            {
                 WidthRequest = this.Height/2,
                 BackgroundColor = Color.Transparent,
                 HorizontalOptions = LayoutOptions.EndAndExpand,
            };
            lay.Children.Add(moreBtn);


            var moreBtnCGR = new TapGestureRecognizer();
            moreBtnCGR.Tapped += delegate (object sender, EventArgs e) {
                if (MoreBtnClicked!=null)
                {
                    MoreBtnClicked?.Invoke();
                }
                
            };
            moreBtn.GestureRecognizers.Add(moreBtnCGR);

            var moreImage = new Image()
            {
                 Source = LHImage.FetchImageFromFile(moreOptionIcon)
            };
            // Places the image 10 from the left and a quarter of the height down (17.5 at 70),
            // sized 6 by 40.
            AbsoluteLayout.SetLayoutBounds(moreImage, new Rectangle(10, this.Height / 4, 6, 40));
            moreBtn.Children.Add(moreImage);


            View = sl;
        }
    }
}
