/*
 * Builds the form that starts a home transfer. The user taps a row to pick a home, and the view
 * model does the picking; the public UpdateHomeLabel sets the chosen name. The user also types the
 * receiver's account. Two flags, one for the home and one for the account, decide whether the
 * confirm button is styled blue and counted as ready. On confirm, the page checks readiness, then
 * that both shown values are non-empty, then that the cached home list holds more than one home.
 * Only then does it ask the view model to transfer. A toolbar item opens the transfer record page.
 */
using AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans;
using LHAbstractLogic;
using BelroTor;
using BelroTor.Component;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHHomeTransferPage : LHPageBase
    {
        private LHHomeTransferViewModel viewModel;
        private LHLabel homeLabel;
        private LHEntry receiverEntry;
        private LHButton btnConfirm;

        /// <summary>
        /// isHomeOk is set only by UpdateHomeLabel and isAcountOk only by the entry's TextChanged
        /// handler. isBtnConfirmReady is true once both hold and is the first thing
        /// BtnConfirmOnClicked checks. The button's blue or gray style follows it.
        /// </summary>
        private bool isHomeOk;
        private bool isAcountOk;
        private bool isBtnConfirmReady;

        public LHHomeTransferPage()
        {
            InitializeComponent();
            BuildSubViews();
        }

        private void BuildSubViews()
        {
            Title = PrisalinResources.Home_Transfer;
            // The view model receives this page instance; UpdateHomeLabel is the public member
            // that sets the chosen home on it.
            viewModel = new LHHomeTransferViewModel(this);

            BarItems.Add(new LHBaseToolBarItem
            {
                IconName = "dh_rizhi",
                ItemColor = LHAppConstants.BackgroundBlueColor,
                ClickAction = () =>
                {
                    // Opens the transfer record list. The Task returned by PushAsync is not
                    // awaited.
                    Navigation.PushAsync(new LHHomeTransferRecordPage());
                }
            });

            var imgIcon = new LHImage
            {
                Source = LHFetchImageFIle.FetchImageFromFile("jia_1.png"),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            homeLabel = new LHLabel
            {
                FontSize = 16,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.Black
            };

            var imgMore = new LHImage
            {
                Source = LHFetchImageFIle.FetchImageFromFile("tjwg_4.png"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var focusHome = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 0),
                HeightRequest = 50,
                BackgroundColor = Color.White,
                Children = { homeLabel, imgMore }
            };
            // The tap recognizer sits on the whole home row, so a tap anywhere on the label or the
            // arrow starts selection through HomeSelect.
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += HomeSelect;
            focusHome.GestureRecognizers.Add(tapGestureRecognizer);

            var focusHomeTitle = new LHLabel
            {
                Text = PrisalinResources.Home_Transfer_Choice,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 14,
            };
            var homeTitleLayout = new StackLayout
            {
                Padding = new Thickness(15, 0),
                HeightRequest = 30,
                Children = { focusHomeTitle }
            };

            var focusAcount = new LHLabel
            {
                Text = PrisalinResources.Home_Transfer_Count,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FontSize = 14
            };
            var acountTitleLayout = new StackLayout
            {
                HeightRequest = 30,
                Padding = new Thickness(15, 0),
                Children = { focusAcount }
            };

            receiverEntry = new LHEntry
            {
                Placeholder = PrisalinResources.Home_Transfer_Phone,
                HeightRequest = 50,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
            };

            var entryLayout = new StackLayout
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(15, 0),
                Children = { receiverEntry }
            };

            // Recomputes readiness on every edit. Example: a home is already chosen and the text
            // goes from "" to "1". isAcountOk becomes true, so the button turns blue and is ready.
            // Deleting back to "" turns it gray and not ready. Whitespace-only text counts as
            // filled.
            receiverEntry.TextChanged += (sender, args) =>
            {
                if(!string.IsNullOrEmpty(receiverEntry.Text))
                {
                    isAcountOk = true;
                }
                else
                {
                    isAcountOk = false;
                }

                if(isHomeOk && isAcountOk)
                {
                    isBtnConfirmReady = true;
                    btnConfirm.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
                    btnConfirm.TextColor = Color.White;
                }
                else
                {
                    isBtnConfirmReady = false;
                    btnConfirm.BackgroundColor = BelroTorConstants.BackgroundGrayColor;
                    btnConfirm.TextColor = LHAppConstants.LHLightBlackColor;
                }
            };

            // Shadow views go above and below the home row and the entry row in contentStack. The
            // bool argument differs between the upper and lower ones.
            var shadowStackTop = new LHShadowDownView(false);
            var shadowStack = new LHShadowDownView(true);

            var shadowStackBtm2 = new LHShadowDownView(false);
            var shadowStack3 = new LHShadowDownView(true);

            var contentStack = new StackLayout
            {
                Padding = new Thickness(0, 50),
                Spacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    homeTitleLayout, shadowStackTop, focusHome, shadowStack,
                    acountTitleLayout, shadowStackBtm2, entryLayout, shadowStack3
                }
            };

            // Starts in the gray, not-ready style. The radius is half the height, cast to int,
            // which gives rounded ends.
            btnConfirm = new LHButton
            {
                Text = PrisalinResources.Home_Transfer_Confirm,
                BorderRadius = (int)(LHAppConstants.BottomRoundBtnHeight / 2),
                TextColor = LHAppConstants.LHLightBlackColor,
                HeightRequest = LHAppConstants.BottomRoundBtnHeight,
                BackgroundColor = LHAppConstants.BackgroundGrayColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                FontSize = 18,
            };
            btnConfirm.Clicked += BtnConfirmOnClicked;

            var btnLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(15, 0),
                Children = { btnConfirm }
            };

            Content = new StackLayout { Padding = new Thickness(0, 50, 0, 20), Children = { imgIcon, contentStack, btnLayout } };
        }

        private void HomeSelect(object sender, System.EventArgs eventArgs)
        {
            viewModel.SelectHomeTrans();
        }

        private async void BtnConfirmOnClicked(object sender, System.EventArgs eventArgs)
        {
            // Taps are ignored until both inputs are set. The button is never disabled, only
            // restyled, so this check is what actually blocks it.
            if(!isBtnConfirmReady)
            {
                return;
            }

            // Checks the displayed values themselves, shows a failure tip and returns before any
            // transfer is sent.
            if(string.IsNullOrEmpty(homeLabel.Text))
            {
                await LHTips.instance.ShowFailed(PrisalinResources.Home_Transfer_Select_No_Home, 2, true);
                return;
            }

            if(string.IsNullOrEmpty(receiverEntry.Text))
            {
                await LHTips.instance.ShowFailed(PrisalinResources.Home_Transfer_No_Fill_Account, 2, true);
                return;
            }

            // Stops the transfer when the cached home list holds one home or none, and shows a tip
            // instead. If the cache returns null, ?. makes the comparison false, so the check
            // passes and the transfer goes ahead.
            if(LHPositionCache.GetHomeListCache()?.Count <= 1)
            {
                await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Home_Transfer_Need_OneHome);
                return;
            }

            // Only the receiver text is passed; the choice of home is left to the view model.
            viewModel.TransferHome(receiverEntry.Text);
        }

        public void UpdateHomeLabel(string text)
        {
            // Marks the home as chosen. Nothing in this page sets it back to false.
            isHomeOk = true;

            // Can only turn the button on. When the account is empty, the button keeps the gray
            // style set by TextChanged.
            if(isAcountOk)
            {
                isBtnConfirmReady = true;
                btnConfirm.BackgroundColor = BelroTorConstants.BackgroundBlueColor;
                btnConfirm.TextColor = Color.White;
            }

            homeLabel.Text = text;
        }
    }
}
