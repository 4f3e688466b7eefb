/*
 * Runs the waiting screen of a home transfer that has already been started. The page shows the
 * confirmation code it was given, lets the user copy it to the clipboard, ask the receiver again,
 * or leave. The constructor stores homeId, phone and code before BuildSubViews, because the code
 * button reads confirmCode while it is being built. While the page is visible it keeps a result
 * subscription open for homeId through the view model. The same homeId and phone are later sent
 * with each urge request.
 */
using AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans;
using LHAbstractLogic;
using BelroTor;
using BelroTor.Component;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHHomeTransOperationPage : LHPageBase
    {
        /// <summary>
        /// Set once in the constructor. Shown as the text of the large code button and read again
        /// at click time by the copy button.
        /// </summary>
        private string confirmCode;
        private string homeId;
        private string phone;

        private LHHomeTransOperationViewModel viewModel;

        /// <summary>
        /// homeId is the key for the result subscription and, with phone, for the urge request.
        /// code is the confirmation code the page displays.
        /// </summary>
        public LHHomeTransOperationPage(string homeId, string phone, string code)
        {
            InitializeComponent();
            Title = PrisalinResources.Home_Transfer;

            viewModel = new LHHomeTransOperationViewModel(this);
            confirmCode = code;
            this.homeId = homeId;
            this.phone = phone;

            BuildSubViews();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribes every time the page appears and is paired with the unsubscribe in
            // OnDisappearing, so this page listens for results only while it is on screen.
            viewModel.SubscribeResult(homeId);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            viewModel.UnSubscribeResult(homeId);
        }

        private void BuildSubViews()
        {
            var img1 = new LHImage
            {
                Source = LHFetchImageFIle.FetchImageFromFile("jia_2.png"),
                HorizontalOptions = LayoutOptions.Center
            };

            var tips = new LHLabel
            {
                Text = PrisalinResources.Home_Transfer_Waitting,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.Black
            };

            var topStack = new StackLayout
            {
                Padding = new Thickness(20, 50),
                Spacing = 15,

                Children = { img1, tips }
            };

            // Shows the confirmation code as a bordered white button that fills the row. It has no
            // click handler, so only copybtn copies the code.
            var copy = new LHButton
            {
                Text = confirmCode,
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                FontSize = 16,
                BorderWidth = 1,
                BorderRadius = 1,
                BorderColor = LHAppConstants.LHLightBlackColor,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var copybtn = new LHButton
            {
                Text = PrisalinResources.Home_Transfer_Copy,
                BorderRadius = 1,
                TextColor = Color.White,
                BackgroundColor = LHAppConstants.BackgroundBlueColor,
                WidthRequest = 100,
            };
            // Reads confirmCode when the button is clicked and hands it to the platform clipboard
            // service resolved through DependencyService.
            copybtn.Clicked += (s, e) => { DependencyService.Get<ILHClipboardService>().CopyToClipboard(confirmCode); };

            var codeStack = new StackLayout
            {
                HeightRequest = 50,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { copy, copybtn }
            };

            var code1 = new LHLabel
            {
                Text = PrisalinResources.Home_Transfer_Confirm_Code,
                HeightRequest = 20
            };

            var code2 = new LHLabel
            {
                Text = PrisalinResources.Home_Transfer_Code_Info
            };

            var btn = new LHButton
            {
                Text = PrisalinResources.Home_Transfer_Urging_Receive,
                BorderRadius = 1,
                BorderWidth =1,
                BorderColor = LHAppConstants.BackgroundBlueColor,
                TextColor = LHAppConstants.BackgroundBlueColor,
                HeightRequest = LHAppConstants.CellHeight,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            btn.Clicked += BtnUrgeReceiveOnClicked;

            var btn2 = new LHButton
            {
                Text = PrisalinResources.Home_Transfer_Background,
                BorderRadius = 1,
                TextColor = Color.White,
                HeightRequest = LHAppConstants.CellHeight,
                BackgroundColor = LHAppConstants.BackgroundBlueColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            // Calls OnBack, clears isPoped_Android, then calls OnBack again, so the second call
            // runs with the flag set to false.
            btn2.Clicked += (s, e) =>
            {
                OnBack();

                isPoped_Android = false;

                OnBack();
            };

            // EndAndExpand pushes the urge and background buttons to the bottom of botStack, below
            // the code section.
            var btnStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Spacing = 15,
                Children = { btn, btn2 }
            };

            var botStack = new StackLayout
            {
                Padding = new Thickness(20, 0, 20, 20),
                Children = { topStack, code1, codeStack, code2, btnStack }
            };

            Content = botStack;
        }

        /// <summary>
        /// Passes the homeId and phone captured in the constructor to the view model to ask the
        /// receiver again.
        /// </summary>
        private void BtnUrgeReceiveOnClicked(object sender, System.EventArgs eventArgs)
        {
            viewModel.UrgeReceive(homeId, phone);
        }
    }
}
