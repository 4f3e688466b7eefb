/*
 * Builds a list row for a condition entry with the same layout as the action row. The icon source
 * comes in ready-made, and the subtitle, with its own colour, is always shown. The constructor
 * stores its arguments and sets Height, then BuildSubView creates the layouts and calls the Add
 * methods in their left-to-right order. View exists only after that, so its HeightRequest is set
 * last. Depending on hasDevice, the right-hand box holds either a tappable "more" image raising
 * MoreBtnClicked or a buy button raising BuyBtnClicked.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
	public class LHIFTLinkageConditionCell:ViewCell
	{
		private bool hasDevice = false;
		public Action BuyBtnClicked;
		public Action MoreBtnClicked;
		private ImageSource iconSource;
		private string titleText;
		private string subTitleText;
		private Color textColor;
		private Color subTitleColor;
		private StackLayout contentLayout;
		private StackLayout lblLayout;
		public LHIFTLinkageConditionCell(ImageSource iconSource, string title, string subTitle, Color textColor, Color subTitleColor, bool hasDevice, double height = 70)
		{
			this.iconSource = iconSource;
			titleText = title;
			subTitleText = subTitle;
			this.hasDevice = hasDevice;
			this.textColor = textColor;
			this.subTitleColor = subTitleColor;
			Height = height;
			BuildSubView();
			View.HeightRequest = height;
		}
		void BuildSubView(){
			StackLayout layout = new StackLayout ();
			layout.BackgroundColor = Color.White;
			layout.HeightRequest = Height;
			layout.Spacing = 0;
			layout.Padding = new Thickness (0, 5, 0, 5);
			layout.Orientation = StackOrientation.Vertical;
			contentLayout = new StackLayout ();
			contentLayout.HeightRequest = Height;
			contentLayout.Orientation = StackOrientation.Horizontal;
			contentLayout.VerticalOptions = LayoutOptions.StartAndExpand;
			contentLayout.Spacing = 0;
			layout.Children.Add (contentLayout);
			AddIcon ();
			AddTitle ();
			AddSubTitle ();
			AddMoreBtn ();
			View = layout;
		}

		void AddIcon(){
			Image icon = new Image ();
			icon.WidthRequest = 30;
			icon.HeightRequest = 30;
			icon.Source = iconSource;
			icon.Margin = new Thickness (10, 0, 10, 0);
			contentLayout.Children.Add (icon);
		}

		void AddTitle(){
			lblLayout = new StackLayout ();
			lblLayout.Orientation = StackOrientation.Vertical;
			lblLayout.HeightRequest = Height;
			lblLayout.VerticalOptions = LayoutOptions.Center;
			contentLayout.Children.Add (lblLayout);
			LHLabel label = new LHLabel ();
			// The title takes the top half, bottom-aligned and cut to one line, so it meets the
			// top-aligned subtitle in the bottom half.
			label.HeightRequest = Height / 2;
			label.IsSingleLine = true;
			label.LineBreakMode = LineBreakMode.TailTruncation;
			label.FontSize = 16;
			label.VerticalTextAlignment = TextAlignment.End;
			label.Text = titleText;
			label.TextColor = textColor;
			label.VerticalOptions = LayoutOptions.CenterAndExpand;
			lblLayout.Children.Add(label);
		}

		/// <summary>
		/// Uses lblLayout created by AddTitle, so it must run after it.
		/// </summary>
		void AddSubTitle(){
			LHLabel subTitleLabel = new LHLabel ();
			subTitleLabel.VerticalOptions = LayoutOptions.End;
			subTitleLabel.Text = subTitleText;
			subTitleLabel.TextColor = subTitleColor;
			subTitleLabel.HeightRequest = Height / 2;
			subTitleLabel.FontSize = 13;
			subTitleLabel.VerticalTextAlignment = TextAlignment.Start;
			lblLayout.Children.Add (subTitleLabel);
		}

		void AddMoreBtn(){
			// Pushed to the right edge, with a width of half the cell height, 35 at the default
			// 70.
			AbsoluteLayout btnLayout = new AbsoluteLayout {
				WidthRequest = Height / 2,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.EndAndExpand,
			};
			contentLayout.Children.Add (btnLayout);

			
			// Taps anywhere in the box fire MoreBtnClicked; an unset action is ignored.
			if (hasDevice) {
				TapGestureRecognizer moreTapGesture = new TapGestureRecognizer ();
                moreTapGesture.Tapped += (sender, e) =>
                {
                    if (MoreBtnClicked != null)
                    {
                        MoreBtnClicked();
                    }
                };
				btnLayout.GestureRecognizers.Add (moreTapGesture);
				Image moreBtn = new Image ();
				moreBtn.Source = LHImage.FetchImageFromFile ("common_more.png");
				AbsoluteLayout.SetLayoutBounds (moreBtn, new Rectangle (10, Height /4, 6, 40));
                btnLayout.Children.Add (moreBtn);
			} else {
				LHButton buyBtn = new LHButton ();
				buyBtn.BorderColor = BelroTorConstants.BackgroundBlueColor;
				buyBtn.BorderRadius = 1;
				buyBtn.BorderWidth = 1;
                buyBtn.Clicked += (sender, e) =>
                {
                    if (BuyBtnClicked != null)
                    {
                        BuyBtnClicked();
                    }
                };

				buyBtn.Text = LHIFTResources.Scene_Recom_NoneAction_Buy;
				// At height 70 this gives bounds (0, 15, 60, 35).
				AbsoluteLayout.SetLayoutBounds (buyBtn, new Rectangle (Height / 2 -35, Height /2 -20, 60, 35));
                btnLayout.Children.Add (buyBtn);
			}
		}
	}
}
