/*
 * Builds a fixed-height list cell whose view is an absolute layout holding one image, both sized
 * to the cell height and painted in the page background colour.
 */
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
	public class LHIFTLinkageIntervalCell : ViewCell
	{
		public double cellHeight;

		public LHIFTLinkageIntervalCell(double cellHeight = 50)
		{
			this.cellHeight = cellHeight;
			// BuildSubView is what assigns View, so it has to run before the two lines below,
			// which dereference View.
			BuildSubView();
			View.Margin = 0;
			View.HeightRequest = cellHeight;
		}

		private void BuildSubView()
		{
			var root = new AbsoluteLayout();
			root.Margin = 0;
			root.Padding = 0;
			root.HeightRequest = cellHeight;
			root.VerticalOptions = LayoutOptions.StartAndExpand;
			root.BackgroundColor = BelroTorConstants.PageBackgroundColor;

			var roomImage = new LHImage();
			roomImage.HeightRequest = cellHeight;
			roomImage.Margin = 0;
			roomImage.HorizontalOptions = LayoutOptions.FillAndExpand;
			roomImage.VerticalOptions = LayoutOptions.FillAndExpand;
			roomImage.BackgroundColor = BelroTorConstants.PageBackgroundColor;
			root.Children.Add(roomImage);

			View = root;
		}
	}
}
