/*
 * Builds a horizontal banner: a centred white message label and a close image on a
 * half-transparent black background. A tap on the banner calls OnContentTapAction, and a tap on
 * the close area calls OnClose; either action is skipped if it is unset. The label starts empty
 * and gets its text only when buildData is called.
 */
using System;
using Xamarin.Forms;

namespace AlnoRio
{
    public partial class LHMainTopMessageView : ContentView
    {
        /// <summary>
        /// Static, so it is computed once from LHAppConstants.ScaleWidth and shared by every
        /// banner; the label's left margin is twice this value, 20 scaled units.
        /// </summary>
        static double leftMargin = 10 * LHAppConstants.ScaleWidth;
		private Label titleLabel;
		public Action OnClose;
		public Action OnContentTapAction;
		public string messageType;
		public string messageTime;
		public string messageName;

		public LHMainTopMessageView (LHMainPage page = null,string nameType = null)
		{
			InitializeComponent ();

			StackLayout globalStack = new StackLayout{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				WidthRequest = LHAppConstants.ScreenWidth,
				Margin = 0,
				Spacing = 0,
				Padding = 0,
			};
			var tapGesture = new TapGestureRecognizer ();
            tapGesture.NumberOfTapsRequired = 1;
			// The handler reads OnContentTapAction when the tap happens, so the action can be
			// assigned after the view is built.
			tapGesture.Tapped += (object sender, EventArgs e) => {
				OnContentTapAction?.Invoke();
			};
			globalStack.GestureRecognizers.Add (tapGesture);
			titleLabel = new Label{
				FontSize = 14,
				TextColor = Color.White,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Margin = new Thickness(2 * leftMargin,0,0,0),
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center,
			};
			globalStack.Children.Add (titleLabel);

			var closeImg = new Image {
				Margin = new Thickness(0,0,15,0),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			// The image path differs by platform: Android loads the file by bare name, iOS and
			// Windows Phone from the Images folder.
			closeImg.Source = Device.OnPlatform<ImageSource>
					(ImageSource.FromFile("Images/gy_26.png") // iOS
						, ImageSource.FromFile("gy_26.png") // android
						, ImageSource.FromFile("Images/gy_26.png")); //windows phone

			StackLayout leftStackLayout = new StackLayout{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.EndAndExpand,
				HeightRequest = 40,
			};

			leftStackLayout.Children.Add (closeImg);
			globalStack.Children.Add (leftStackLayout);
			var closeClick = new TapGestureRecognizer ();
            closeClick.NumberOfTapsRequired = 1;
			closeClick.Tapped += (object sender, EventArgs e) => {
				OnClose?.Invoke ();
			};
			leftStackLayout.GestureRecognizers.Add (closeClick);
			globalStack.BackgroundColor = Color.FromRgba (0, 0, 0, 0.5);

			Content = globalStack;
		}

		public void buildData(string titleStr,string timeStr){

			// The time comes first, then four spaces, then the title, so ("Door opened", "10:30")
			// shows "10:30    Door opened".
			titleLabel.Text = timeStr + "    " + titleStr;
		}
    }
}
