/*
 * Shows the outcome of a device replacement as a full page: an image and a message, then a single
 * done button on success or a cancel and retry pair on failure. The constructor stores the error
 * text before building the layout, because the failure label reads it. Each button runs the
 * callback the caller supplied, if any; otherwise the page navigates itself, either back through
 * two OnBack calls or straight to the root, depending on IsPopToRoot. On success it also reloads
 * the home list and then broadcasts MainPageRefresh.
 */
using System;
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CynoRen
{
    public partial class LHDeviceReplaceResultPage : LHBaseRootPage
    {
        /// <summary>
        /// Optional callbacks for the done, retry and cancel buttons. The three-argument
        /// constructor leaves all of them null, and a null callback makes the matching handler fall
        /// back to built-in navigation.
        /// </summary>
        System.Action confirmAction;
        System.Action retryAction;
        System.Action cancleAction;
        /// <summary>
        /// Chooses that fallback navigation: true pops to the root, false goes back twice through
        /// OnBack. Only the three-argument constructor sets it; the five-argument one leaves it
        /// false.
        /// </summary>
        bool IsPopToRoot;

        /// <summary>
        /// Chains to the full constructor with no callbacks and only then sets IsPopToRoot, so this
        /// page relies entirely on fallback navigation.
        /// </summary>
        public LHDeviceReplaceResultPage(bool isSuccess,bool isPopToRoot, string err = "")
        : this(isSuccess, err,null,null,null)
        {
            IsPopToRoot = isPopToRoot;
        }

        string errMessage = "";
        public LHDeviceReplaceResultPage(bool isSuccess, string err,System.Action cancle,System.Action retry,System.Action comfirm)
        {
            InitializeComponent();
            // Must come before BuildSubviews, since the failure label takes its text from
            // errMessage while the layout is built.
            errMessage = err;
            BuildSubviews(isSuccess);
            confirmAction = comfirm;
            retryAction = retry;
            cancleAction = cancle;
        }

        void BuildSubviews(bool isSuccess)
        {
            var resultImage = new Image
            {
                Source = isSuccess ? LHImage.FetchImageFromFile("tjwg_7.png") : LHImage.FetchImageFromFile("tjwg_6.png")
            };
      
            Title = LHDeviceResources.Home_Replace_Device;

            var resultLabel = new Label
            {
                Text = isSuccess ? LHDeviceResources.Home_Replace_Device_Success : errMessage,
                FontSize = 14
            };

            LHButton btnConfirm = new LHButton()
            {
                Text = BelroTorLangCode.Instance.done,
                BorderRadius = BelroTorConstants.BottomButtonRedious,
                TextColor = Color.White,
                HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
                BackgroundColor = BelroTorConstants.BackgroundBlueColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
            };

            btnConfirm.Clicked += BtnDoneOnClicked;

            // Success footer: only the done button, pushed to the bottom by EndAndExpand and inset
            // 20 on the left, right and bottom.
            StackLayout doneCancleLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(20, 0, 20, 20),
                Children =
                { 
                    btnConfirm
                }
            };


            Button btnClose = new Button()
            {
                Text = BelroTorLangCode.Instance.Cancel,
                BorderWidth = 1,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BorderRadius = BelroTorConstants.BottomButtonRedious,
                TextColor = BelroTorConstants.BackgroundBlueColor,
                BorderColor = BelroTorConstants.BackgroundBlueColor,
                HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
            };
            btnClose.Clicked += BtnCancleOnClicked;
            
            Button btnRetry = new Button()
            {
                Text = BelroTorLangCode.Instance.retry,
                BackgroundColor = BelroTorConstants.BackgroundBlueColor,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BorderRadius = BelroTorConstants.BottomButtonRedious,
                TextColor = Color.White,
                HeightRequest = BelroTorConstants.BottomRoundBtnHeight,
            };
            btnRetry.Clicked += BtnRetryOnClicked;

            // Failure footer: cancel and retry side by side in a horizontal row. Both buttons use
            // FillAndExpand, so they share the width.
            StackLayout doneCancleLayout2 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(20, 0, 20, 20),
                Children =
                {
                    btnClose,
                    btnRetry
                }
            };

            StackLayout contentMessageLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 50,
                Children =
                {
                    resultImage,
                    resultLabel
                }
            };

            StackLayout mainLayout = new StackLayout
                {Orientation = StackOrientation.Vertical, Children = {contentMessageLayout}};

            // Both footers are always built, but only the one matching isSuccess is added to the
            // page.
            if (isSuccess)
            {
                mainLayout.Children.Add(doneCancleLayout);
                // The callback ignores its home and error arguments and schedules the refresh
                // message in every case it is invoked, so MainPageRefresh is sent after the
                // one-shot timer whatever the fetch returned.
                LHHome.FetchHomesForUI((home, exp) =>
                {
                    // 为了UI计算问题, 暂时延时展示
                    LHSystemTimer.StartTimerWithOutRepeat(1, () =>
                    {
                        MessagingCenter.Send<object>(this, LHSystemMessageManager.MainPageRefresh);
                    });

                }, "");
            }
            else
            {
                mainLayout.Children.Add(doneCancleLayout2);
            }

            Content = mainLayout;
        }

        async void BtnRetryOnClicked(object sender, EventArgs eventArgs)
        {
            // Without a retry callback this page only pops, leaving the previous page on screen to try again.
            if (retryAction == null)
            {
                await Navigation.PopAsync();
            }
            else
            {
                retryAction();
            }
        }

        void BtnDoneOnClicked(object sender, System.EventArgs eventArgs)
        {
            
            // Without a confirm callback the page navigates itself. The two OnBack calls have
            // isPoped_Android set to false between them.
            if (confirmAction == null)
            {
                if (IsPopToRoot == false)
                {
                    OnBack();
                    isPoped_Android = false;
                    OnBack();
                }
                else
                {
                    // PopToRootAsync is not awaited, so the handler returns before the navigation
                    // finishes.
                    Navigation.PopToRootAsync();
                }
            }
            else
            {
                confirmAction();
            }
        }
        /// <summary>
        /// Mirrors the done handler. With no cancel callback, both buttons leave the page the same
        /// way.
        /// </summary>
        void BtnCancleOnClicked(object sender, System.EventArgs eventArgs)
        {
            if (cancleAction == null)
            {
                if (IsPopToRoot == false)
                {
                    OnBack();
                    isPoped_Android = false;
                    OnBack();
                }
                else
                {
                    Navigation.PopToRootAsync();
                }
            }
            else
            {
                cancleAction();
            }
        }
    }
}
