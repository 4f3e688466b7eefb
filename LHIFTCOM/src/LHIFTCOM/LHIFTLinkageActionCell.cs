/*
 * Builds one list row for a scene entry: an icon, a title, a subtitle shown only for the action
 * scene type, and at the right either a tappable "more" image or a buy button. The constructor
 * stores its arguments, then BuildSubView creates the layouts and calls the four Add methods in
 * order, each appending to contentLayout, so that order is the left-to-right order on screen. Taps
 * go out through BuyBtnClicked and MoreBtnClicked, which are read only when a tap happens and so
 * may be set after construction.
 */
using System;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace LHIFTCOM
{
	public class LHIFTLinkageActionCell:ViewCell
	{
		private bool hasDevice = false;
        private string iconName;
		private string titleText;
		private string subTitleText;
		private LHIFTActionScene.ActionSceneType type;
		private Color textColor;
		private Color subTitleColor;
		public Action BuyBtnClicked;
		public Action MoreBtnClicked;
		private Image icon;
		private StackLayout contentLayout;
		private StackLayout lblLayout;
		public LHIFTLinkageActionCell(string iconName, LHIFTActionScene.ActionSceneType type,string title, string subTitle, Color textColor, bool hasDevice,double height = 70)
		{
			this.type = type;
            this.iconName = iconName;
			titleText = title;
			subTitleText = subTitle;
			this.hasDevice = hasDevice;
			this.textColor = textColor;
			// Set before BuildSubView because every Add method sizes its views from Height.
			Height = height;
			// A hard black title gets a lighter subtitle; any other colour is reused unchanged for
			// the subtitle.
			subTitleColor = textColor == BelroTorConstants.LHHardBlackColor ? BelroTorConstants.LHMiddleUpBlackColor : textColor;
			BuildSubView();
            // View is assigned at the end of BuildSubView, so this must come after that call.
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
			icon = new Image ();
			icon.WidthRequest = 30;
			icon.HeightRequest = 30;

            // The checks run in order, so a name containing "http" loads as a cached remote image
            // even if it has a dot. Otherwise a name with a dot, such as "common_more.png", is
            // loaded as a file, and a bare name is first resolved to a full path. iconName must
            // not be null, or Contains throws.
            if (iconName.Contains("http"))
            {
                icon.Source = LorlaRia.LHCacheImage.FetchImageSource(iconName);
            }else if(iconName.Contains("."))
            {
                icon.Source = LHImage.FetchImageFromFile(iconName);
            }
            else
            {
                string callTestIconPath = LHServiceIconManager.GetFullPath(iconName);
                icon.Source = ImageSource.FromFile(callTestIconPath);
            }
            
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
            // Action rows split the height: the title takes the top half, bottom-aligned and cut
            // to one line, to meet the subtitle below. Other types get no subtitle, so the title
            // is taller and centred, e.g. 70 / 1.5 ≈ 46.7.
            if (type == LHIFTActionScene.ActionSceneType.ActionSceneType_Action)
            {
                label.HeightRequest = Height / 2;
                label.IsSingleLine = true;
                label.LineBreakMode = LineBreakMode.TailTruncation;
                label.VerticalTextAlignment = TextAlignment.End;
            }
            else {
                label.HeightRequest = Height / 1.5;
                label.VerticalTextAlignment = TextAlignment.Center;
            }

			label.FontSize = 16;
			label.Text = titleText;
			label.TextColor = textColor;
			label.VerticalOptions = LayoutOptions.CenterAndExpand;
			lblLayout.Children.Add(label);
		}

		void AddSubTitle(){
			// Uses lblLayout from AddTitle, so it must run after it; the top-aligned text in the
			// lower half sits just under the title.
			if (type == LHIFTActionScene.ActionSceneType.ActionSceneType_Action) {
				LHLabel subTitleLabel = new LHLabel ();
				subTitleLabel.VerticalOptions = LayoutOptions.End;
				subTitleLabel.Text = subTitleText;
				subTitleLabel.TextColor = subTitleColor;
				subTitleLabel.HeightRequest = Height / 2;
				subTitleLabel.FontSize = 13;
				subTitleLabel.VerticalTextAlignment = TextAlignment.Start;
				lblLayout.Children.Add (subTitleLabel);
			}
		}

		void AddMoreBtn(){
			// EndAndExpand pushes this box to the right edge; its width is half the cell height,
			// 35 at the default 70.
			AbsoluteLayout btnLayout = new AbsoluteLayout {
				WidthRequest = Height / 2,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.EndAndExpand,
			};
			contentLayout.Children.Add (btnLayout);

			
			// The tap is on the whole box, not just the image; the null check makes an unset
			// MoreBtnClicked do nothing.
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
				// At the default height 70 the image sits at x 10, y 17.5, and is 6 wide and 40
				// tall.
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
