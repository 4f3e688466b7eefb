/*
 * Builds a 50-unit-high list row with a blue title on the left and an icon at the right edge. The
 * icon is loaded from the given file name. A RelativeLayout places both children with constraints
 * that are recomputed from the row's current size, so they follow width changes.
 */
using BelroTor;
using Xamarin.Forms;

namespace WelveTro {
    public class LHServiceRuleAddCell : ViewCell {

        public LHServiceRuleAddCell(string name,string icon) {

            LHLabel titleLabel = new LHLabel()
            {
                Text = name,
            };
            titleLabel.VerticalTextAlignment = Xamarin.Forms.TextAlignment.Center;
            titleLabel.TextColor = BelroTorConstants.BackgroundBlueColor;
            titleLabel.FontSize = 15;

            LHImage serviceRuleImage = new LHImage()
            {
                Source = LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile(icon),
            };

            LHSeperateLine sepLine = new LHSeperateLine();

            var relativeLay = new RelativeLayout() { HeightRequest = 50 };

            // The title starts 15 in and is Width - 80 wide, so on a 375-wide row it covers x 15
            // to 310.
            relativeLay.Children.Add(
                titleLabel,
                Constraint.RelativeToParent(parent=> 15),
                Constraint.RelativeToParent(parent=>0),
                Constraint.RelativeToParent(parent=>parent.Width - 80),
                Constraint.RelativeToParent(parent=>parent.Height -4)
            );

            // The icon sits 15 down and is Height - 30 tall, which gives 20 units in the 50-high
            // row, centred with 15 above and below.
            relativeLay.Children.Add(
                serviceRuleImage,
                Constraint.RelativeToParent(parent=>parent.Width - 70),
                Constraint.RelativeToParent(parent=>15),
                Constraint.RelativeToParent(parent=>70),
                Constraint.RelativeToParent(parent=>parent.Height - 30)
            );

            View = relativeLay;
        }
    }
}
