/*
 * Builds a centred detail panel: a round station image, then the station name and the program
 * name. All three are bound to RadioImage, RadioName and ProgramName on whatever BindingContext
 * the view inherits.
 */
using Xamarin.Forms;
using BelroTor;

namespace CynoRen
{
    public class LHFmDetailView : ContentView
    {
        public LHFmDetailView()
        {
            // A corner radius of 100 on a 200 by 200 image rounds it into a circle, and AspectFill
            // crops the picture to fill that square.
            var lhImg = new LHImage()
            {
                HeightRequest = 200,
                WidthRequest = 200,
                Aspect = Aspect.AspectFill,
                CornerRadius = 100
            };
            lhImg.SetBinding(LHImage.SourceProperty, "RadioImage");

            var imgSt = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            imgSt.Children.Add(lhImg);

            // The station name uses the larger, darker text. Both labels cut overflow at the tail,
            // so long names stay on one line.
            var lhLabel1 = new LHLabel()
            {
                FontSize = 17,
                TextColor = BelroTorConstants.LHHardBlackColor,
                
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            lhLabel1.SetBinding(LHLabel.TextProperty, "RadioName");

            var lhLabel2 = new LHLabel()
            {
                FontSize = 15,
                TextColor = BelroTorConstants.LHMiddleDownBlackColor,
                
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            lhLabel2.SetBinding(LHLabel.TextProperty, "ProgramName");

            var stackLayout = new StackLayout()
            {
                Padding = 20,
                Spacing = 10
            };
            stackLayout.Children.Add(imgSt);
            stackLayout.Children.Add(lhLabel1);
            stackLayout.Children.Add(lhLabel2);

            this.Content = stackLayout;
        }
    }
}
