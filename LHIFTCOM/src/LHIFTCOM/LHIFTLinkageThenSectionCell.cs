/*
 * Builds the blue header row of the action section: a title label and an image pushed to the right
 * edge. The label starts with the resource text, but the title field stays null until Title is
 * set, so the getter returns null before then.
 */
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
	public class LHIFTLinkageThenSectionCell:ViewCell
	{
		private double cellHeight;
		private Label titleLabel;
		private string title;
		public string Title {
			get { return title; }
			// Writing Title updates the label at once; titleLabel exists from the constructor on.
			set {
				title = value;
				titleLabel.Text = title;
			}
		}
		public LHIFTLinkageThenSectionCell(double height = 50)
		{
			cellHeight = height;
			buildSubView ();
			View.HeightRequest = height;
		}
		private void buildSubView(){
			StackLayout contentLayout = new StackLayout ();
			contentLayout.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
			contentLayout.Spacing = 0;
			contentLayout.Orientation = StackOrientation.Horizontal;
			titleLabel = new Label ();
			titleLabel.Margin = new Thickness (20, 0, 0, 0);
			titleLabel.HeightRequest = cellHeight * 0.5;
			titleLabel.FontSize = 16;
			titleLabel.TextColor = Color.White;
			titleLabel.VerticalTextAlignment = TextAlignment.Center;
			titleLabel.VerticalOptions = LayoutOptions.Center;
			titleLabel.Text = LHIFTResources.Linkage_Action;
			contentLayout.Children.Add (titleLabel);
			Image phoneImg = new Image ();
			phoneImg.HorizontalOptions = LayoutOptions.EndAndExpand;
			phoneImg.Margin = new Thickness (0, 0, 22, 0);
			phoneImg.Source = LHImage.FetchImageFromFile ("ld_1.png");
			contentLayout.Children.Add (phoneImg);
			View = contentLayout;
		}
	}
}
