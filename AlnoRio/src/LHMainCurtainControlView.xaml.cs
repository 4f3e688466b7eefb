/*
 * A curtain control panel that first shows a white layout with a spinner, then builds its view
 * model, subscribes it to attributes and wires the tap gestures and level picker. The real layout
 * is shown only once updateLevelPickValue runs. Image taps send an action code to the view model,
 * and the close and full-screen taps unsubscribe before raising their callbacks.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
	public partial class LHMainCurtainControlView : ContentView
	{
		public System.Action<bool> OnClose;
		public Action<LHMainCurtainControlViewModel> OnFullScreen;
        public LHMainCurtainControlViewModel viewModel;
		public bool isManualControl = true;
        public LHMainCurtainControlView(LHGridItemData itemData = null)
		{
			InitializeComponent();
            // This spinner page replaces the XAML content until updateLevelPickValue sets
            // MainLayout back as Content.
            ActivityIndicator spiner = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                IsRunning = true,
                IsVisible = true,
                Color = Color.Black,
                HeightRequest = 30,
                WidthRequest = 30,
            };
            StackLayout p1 = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                                        spiner
                }
            };
            StackLayout p2 = p1;
            Content = p2;

			// The same view model instance goes into the field and the binding context, and it
			// must exist before SubscribeAttr is called.
			this.BindingContext = viewModel = new LHMainCurtainControlViewModel(itemData, this);
            viewModel.SubscribeAttr();
			levelPicker.WidthRequest = LHAppConstants.ScreenWidth - 100;
			openLabel.TextColor = Color.FromRgba(0, 0, 0, 0.5);
			closeLabel.TextColor = Color.FromRgba(0, 0, 0, 0.5);
			openLabel.Text = PrisalinResources.MainPage_Curtain_Close;
			closeLabel.Text = PrisalinResources.MainPage_Curtain_Open;

			var tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += OnCurtainControlTapped;
			openImage.GestureRecognizers.Add(tapGestureRecognizer);
			closeImage.GestureRecognizers.Add(tapGestureRecognizer);
			pauseImage.GestureRecognizers.Add(tapGestureRecognizer);

			// With a maximum of 100, the picker's progress number is a percentage, which is passed
			// unchanged to controlCutainLevel on key-up.
			levelPicker.maxVolumNum = 100;
			levelPicker.onKeyUpAction += (progressNum) =>
			{
				viewModel.controlCutainLevel(progressNum);
			};

			var closeGestureRecognizer = new TapGestureRecognizer();
			closeGestureRecognizer.Tapped += OnCloseTapped;
			closeLayout.GestureRecognizers.Add(closeGestureRecognizer);

			var refreshTapRecognizer = new TapGestureRecognizer();
			refreshTapRecognizer.Tapped += OnFullScreenTapped;
			refreshLayout.GestureRecognizers.Add(refreshTapRecognizer);
		
		}
		/// <summary>
		/// The level is 0 to 100; iOS takes a fraction, so 40 becomes 0.4, while other platforms
		/// get the raw number through ProgressSet, skipped when unset.
		/// </summary>
		public void updateLevelPickValue(int levelNum)
		{
			Content = MainLayout;
            if (Device.RuntimePlatform == "iOS") 
			   levelPicker.Value = levelNum / 100.0f;
            else
				levelPicker.ProgressSet?.Invoke(levelNum);
		}

		private void OnCurtainControlTapped(object sender, EventArgs e)
		{
			// Codes are 0 for closeImage, 1 for openImage and 2 for any other sender, which here
			// is pauseImage; the result callback is ignored.
			int action;
			if (sender == closeImage)
				action = 0;
			else if (sender == openImage)
				action = 1;
			else
				action = 2;
			viewModel.controlCurtain(action, (result, error) => { });
		}

		private void OnCloseTapped(object sender, EventArgs e)
		{
			// Both exit paths unsubscribe first, and the callbacks may be null.
			viewModel.UnSubscribeAttr();
			OnClose?.Invoke(true);
		}

		private void OnFullScreenTapped(object sender, EventArgs e)
		{
			viewModel.UnSubscribeAttr();
			OnFullScreen?.Invoke(viewModel);
		}
	}
}
