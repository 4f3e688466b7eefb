/*
 * Builds the blue header row of the trigger section. It holds a fixed title, a tappable group
 * showing whether the conditions are joined with Or or And, and an image pushed to the right edge.
 * Tapping the group only raises SwitchBtnClicked and does not change the relation itself. The
 * shown text changes only when a new relation is passed to SetRelationTitle, which rewrites the
 * label kept in btnTitle.
 */
using System;
using BelroTor;
using Xamarin.Forms;
using LHAbstractLogic;

namespace LHIFTCOM
{
	public class LHIFTLinkageIFSectionCell:ViewCell
	{
		private double cellHeight;
		private LHIFTLinkage.ConditionsRelation relation;
		private Label btnTitle;
		public Action SwitchBtnClicked;
		public LHIFTLinkageIFSectionCell(LHIFTLinkage.ConditionsRelation relation,double height = 50)
		{
			cellHeight = height;
			this.relation = relation;
			buildSubView ();
			View.HeightRequest = height;
		}
		private void buildSubView(){
			StackLayout contentLayout = new StackLayout ();
			contentLayout.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
			contentLayout.Spacing = 0;
			contentLayout.Orientation = StackOrientation.Horizontal;
			Label titleLabel = new Label ();
			titleLabel.Margin = new Thickness (20, 0, 0, 0);
			// Label heights are half the cell height, 25 at the default 50.
			titleLabel.HeightRequest = cellHeight * 0.5;
			titleLabel.FontSize = 16;
			titleLabel.TextColor = Color.White;
			titleLabel.VerticalTextAlignment = TextAlignment.Center;
			titleLabel.VerticalOptions = LayoutOptions.Center;
			titleLabel.Text = LHIFTResources.Linkage_Trigger;
			contentLayout.Children.Add (titleLabel);
			StackLayout btnLayout = new StackLayout ();
			btnLayout.Spacing = 0;
			btnLayout.Orientation = StackOrientation.Horizontal;
			// The recognizer is on the whole group, so both the text and the unfold image respond;
			// an unset SwitchBtnClicked is ignored.
			TapGestureRecognizer continueTapGesture = new TapGestureRecognizer ();
            continueTapGesture.Tapped += (sender, e) => {
                if (SwitchBtnClicked != null)
                {
                    SwitchBtnClicked();
                }
            };
			btnLayout.GestureRecognizers.Add (continueTapGesture);
			btnTitle = new Label ();
			btnTitle.Margin = new Thickness (15, 0, 0, 0);
			btnTitle.HeightRequest = cellHeight * 0.5;
			btnTitle.FontSize = 13;
			btnTitle.TextColor = Color.White;
			btnTitle.VerticalOptions = LayoutOptions.Center;
            btnTitle.VerticalTextAlignment = TextAlignment.Center;
            // Any value other than ConditionsRelationOr shows the And text.
            btnTitle.Text = relation == LHIFTLinkage.ConditionsRelation.ConditionsRelationOr ? LHIFTResources.Linkage_Trigger_ConditionOr : LHIFTResources.Linkage_Trigger_ConditionAnd;
			btnLayout.Children.Add (btnTitle);
			Image navigateImg = new Image ();
			navigateImg.Margin = new Thickness (5, 0, 5, 0);
			navigateImg.Source = LHImage.FetchImageFromFile ("common_unfold.png");
			btnLayout.Children.Add (navigateImg);
			contentLayout.Children.Add (btnLayout);
			Image phoneImg = new Image ();
			phoneImg.HorizontalOptions = LayoutOptions.EndAndExpand;
			phoneImg.Margin = new Thickness (0, 0, 22, 0);
			phoneImg.Source = LHImage.FetchImageFromFile ("ld_1.png");
			contentLayout.Children.Add (phoneImg);
			View = contentLayout;
		}

		/// <summary>
		/// btnTitle is created in buildSubView, which the constructor runs, so this works on any
		/// constructed cell. It uses the same Or/And choice as the initial text.
		/// </summary>
		public void SetRelationTitle(LHIFTLinkage.ConditionsRelation relation){
			this.relation = relation;
            btnTitle.Text = relation == LHIFTLinkage.ConditionsRelation.ConditionsRelationOr ? LHIFTResources.Linkage_Trigger_ConditionOr : LHIFTResources.Linkage_Trigger_ConditionAnd;
		}
	}
}
