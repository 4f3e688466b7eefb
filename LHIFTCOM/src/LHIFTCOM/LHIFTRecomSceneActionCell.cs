/*
 * Builds a list cell for one action at a fixed height. The cell shows an icon taken from the
 * device type behind the action, the action's app name and its description. On the right it shows
 * either a "more" arrow that raises MoreBtnClicked when tapped, or a button with the no-device
 * text, depending on hasDevice. The constructor builds the whole view in one pass, and IconName
 * can later replace the icon source.
 */
using System;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;
using static PRIDATIA.LHIFTResources;

namespace LHIFTCOM
{	
	public class LHIFTRecomSceneActionCell: ViewCell
	{
		LHIFTAction action;
		bool hasDevice;
		private string iconName;
		private Image icon;
		private bool selectAble;
		private double cellheight;

		/// <summary>
		/// Height defaults to 60 and drives every size below. In this code selectAble only changes
		/// the title colour, and hasDevice picks the right-hand part.
		/// </summary>
		public LHIFTRecomSceneActionCell(LHIFTAction action,bool hasDevice,double height=60,bool selectAble=true)
		{
			this.action = action;
			this.hasDevice = hasDevice;
			this.selectAble = selectAble;
			this.cellheight = height;

			// buildSubView must run first, because it is what assigns View. Setting HeightRequest
			// before it would act on a view that does not exist yet.
			this.buildSubView ();

			this.View.HeightRequest = height;
		}
			
		public string IconName {			
			set {
				this.iconName = value;
				// Any value containing "http" anywhere is loaded through the image cache, and
				// anything else is loaded as a local file. A null value throws at Contains, and
				// the icon must already have been built by the constructor.
				if (this.iconName.Contains ("http")) {
					this.icon.Source = LHCacheImage.FetchImageSource (this.iconName);
					return;
				}
				this.icon.Source = LHImage.FetchImageFromFile(this.iconName);
			}
			get {				
				return this.iconName;
			}
		}
		public Action BuyBtnClicked;
		public Action MoreBtnClicked;

		private void buildSubView(){
			StackLayout mainStack = new StackLayout ();
			mainStack.BackgroundColor = Color.White;
			mainStack.HeightRequest = cellheight;
			mainStack.Spacing = 0;
			mainStack.Orientation = StackOrientation.Horizontal;

			StackLayout cellstackLayout = new StackLayout();
			cellstackLayout.HeightRequest = cellheight-1;
			cellstackLayout.Orientation = StackOrientation.Vertical;
			cellstackLayout.VerticalOptions = LayoutOptions.StartAndExpand;
			cellstackLayout.Spacing = 0;
			mainStack.Children.Add (cellstackLayout);

			//icon
			icon = new Image ();
			// The icon is a square half the cell height, so a 60-high cell gets a 30 by 30 icon.
			icon.WidthRequest = cellheight/2;
			icon.HeightRequest = cellheight/2;
			icon.HorizontalOptions = LayoutOptions.Start;
			// An instance of the device class mapped from appType is created only to ask for its
			// icon file name in state 0. That class needs a parameterless constructor and must
			// derive from LHDeviceBase, or the call below fails on a null cast.
			var obj = Activator.CreateInstance(LHDeviceBase.GetSpecificDeviceByModel (action.appType));
			icon.Source = LHImage.FetchImageFromFile ((obj as LHDeviceBase).GetDeviceIconFileName(0));
			icon.Margin = new Thickness (10, 0, 10, 0);
			cellstackLayout.Children.Add (icon);

			//recom cell action title
			StackLayout contentStack = new StackLayout ();
			contentStack.Spacing = 5;
			contentStack.Orientation = StackOrientation.Horizontal;
			contentStack.HeightRequest = cellheight;
			cellstackLayout.Children.Add (contentStack);

			Label iconTitle = new Label ();
			// The title gets 60% of the cell height and the description below gets 40%. At a
			// height of 60 these are 36 and 24.
			iconTitle.HeightRequest = cellheight * 0.6;
			iconTitle.FontSize = 15;
			iconTitle.VerticalTextAlignment = TextAlignment.Center;
			iconTitle.Text = action.appName;;
			iconTitle.TextColor = selectAble ? BelroTorConstants.LHHardBlackColor : BelroTorConstants.LHLightBlackColor;
			contentStack.Children.Add (iconTitle);

			//recom cell action desc
			Label iconDesc = new Label ();
			iconDesc.VerticalOptions = LayoutOptions.End;
			iconDesc.Text = action.GetDescActionName ();
			iconDesc.HeightRequest = cellheight * 0.4;
			iconDesc.FontSize = 13;
			iconDesc.TextColor = BelroTorConstants.LHMiddleDownBlackColor;
			iconDesc.VerticalTextAlignment = TextAlignment.Center;
			contentStack.Children.Add (iconDesc);

			// A strip as wide as the cell is high, pushed to the end, holds either the arrow or
			// the button.
			AbsoluteLayout absoLayout = new AbsoluteLayout ();
			absoLayout.BackgroundColor = Color.Transparent;
			absoLayout.WidthRequest = cellheight;
			absoLayout.HorizontalOptions = LayoutOptions.EndAndExpand;
			cellstackLayout.Children.Add (absoLayout);

			if (hasDevice) {
				//查看更多
				var moreTapGesure = new TapGestureRecognizer ();
				// The handler reads MoreBtnClicked when the tap happens, so subscribers added
				// after construction are still called. The null check makes a tap with no
				// subscriber do nothing.
				moreTapGesure.Tapped += (object sender, EventArgs e) => {
					MoreBtnClicked?.Invoke();			
				};

				absoLayout.GestureRecognizers.Add (moreTapGesure);

				Image moreImage = new Image ();
				moreImage.Source = LHImage.FetchImageFromFile ("common_more.png");
				// The 6 by 15 arrow starts at x = cellheight/2 and y = cellheight/2-8. At a height
				// of 60 that is (30, 22), which puts it about vertically centred.
				AbsoluteLayout.SetLayoutBounds (moreImage, new Rectangle (cellheight/2, cellheight/2-8, 6, 15));
				absoLayout.Children.Add (moreImage);
			}else{
				//商家未上云平台
				LHButton buyBtn = new LHButton ();
				buyBtn.TextColor = BelroTorConstants.BackgroundBlueColor;
				buyBtn.BorderColor = BelroTorConstants.PageBackgroundColor;
				buyBtn.BorderRadius = 0;
				buyBtn.BorderWidth = 0;
				buyBtn.Text = Scene_Recom_NoDevice;
				buyBtn.FontSize = 12;
				// The button fills a square of cellheight by cellheight in the strip. No tap
				// handler is attached to it here.
				AbsoluteLayout.SetLayoutBounds (buyBtn, new Rectangle (0,0,cellheight,cellheight));
				absoLayout.Children.Add (buyBtn);
			}

			this.View = mainStack;

		}
	}
}
