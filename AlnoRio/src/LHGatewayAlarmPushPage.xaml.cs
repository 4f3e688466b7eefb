/*
 * A full-screen alarm page drawn over a blurred snapshot view. It lists alarm log entries through
 * a view model and can play or stop an alarm sound through ILHMediaPlayerManager. The constructor
 * builds the layout and then loads the payload into the view model. The cancel button asks the
 * view model to cancel the alarms. On success it broadcasts a main-page refresh and closes the
 * page through OnBack, which pops the modal stack, clears IsShowing and stops the sound.
 */
using LHAbstractLogic;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlnoRio
{
    public partial class LHGatewayAlarmPushPage : LHPageBase
    {
        /// <summary>
        /// Created in the constructor with only its did set, even when alarmDid is null.
        /// </summary>
        private LHAlarmDevice alarmGateway;

        Dictionary<string, object> userInfo;
        BelroTor.LHBlurView blurView;
        public BelroTor.LHBaseListView logListView;
        LHGatewayAlarmPushViewModel viewModel;

        /// <summary>
        /// Set true at construction and false only in OnBack.
        /// </summary>
        public bool IsShowing;

        /// <summary>
        /// LHGatewayAlarmPushPage
        /// </summary>
        /// <param name="alarmDid">报警的设备did</param>
        /// <param name="userInfo">报警的报文payload</param>
        /// <param name="view">当前截图视图</param>
        public LHGatewayAlarmPushPage(string alarmDid = null, Dictionary<string, object> userInfo = null, BelroTor.LHBlurView view = null)
        {
            InitializeComponent();
            BindingContext = viewModel = new LHGatewayAlarmPushViewModel(this);

            Title = PrisalinResources.Push_Alarm;

            IsShowing = true;

            alarmGateway = new LHAlarmDevice()
            {
                did = alarmDid
            };

            // Must be assigned before buildSubView, which places this view as the full-screen
            // background layer.
            blurView = view;

            buildSubView();
            // Must follow buildSubView, since the list's binding to DataSource is set up there.
            ReloadData(userInfo);

        }

        public void PlayAlarmSound()
        {
            try
            {
                DependencyService.Get<LorlaRia.ILHMediaPlayerManager>().StartPlayer();
            }
            catch (Exception ex)
            {
                // A failure to start playback is only logged, so the page still works without
                // sound.
                LorlaRia.LHLog.Log("LHGatewayAlarmPushPage init line49 " + ex.Message);
            }
        }
        public void ReloadData(Dictionary<string, object> info)
        {
            viewModel?.ReloadDataSource(info);
        }
        private void buildSubView()
        {
            this.BackgroundColor = Color.Transparent;

            RelativeLayout rootLayout = new RelativeLayout();
            rootLayout.WidthRequest = LHAppConstants.ScreenWidth;
            rootLayout.HeightRequest = LHAppConstants.ScreenHeight;
            rootLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
            {
                // Pinned at (0,0) with constant screen-sized width and height, so the blurred
                // snapshot fills the whole page behind every other child.
                rootLayout.Children.Add(blurView, 
                    Constraint.RelativeToParent(parent =>
                    {
                        return 0;
                    }),
                    Constraint.RelativeToParent(parent =>
                    {
                        return 0;
                    }),
                    Constraint.Constant(LHAppConstants.ScreenWidth),
                    Constraint.Constant(LHAppConstants.ScreenHeight)
                    );
            }
            // The relative layout is nested inside backLayout, a container declared in the page's
            // XAML.
            backLayout.Children.Add(rootLayout);

            rootLayout.Children.Add(BackIcon,
                Constraint.RelativeToParent((parent) =>
                {
                    return 15;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return Device.RuntimePlatform == Device.iOS ? 30 : 15;
                }),
                Constraint.Constant(22),
                Constraint.Constant(22)
                );
            this.AlarmTitle.FontSize = 16;
            rootLayout.Children.Add(this.AlarmTitle,
                Constraint.RelativeToParent(parent =>
                {
                    // Centres a 100-wide title: for a page 375 wide, x = 187.5 − 50 = 137.5.
                    return this.Width * 0.5 - 50;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return Device.RuntimePlatform == Device.iOS ? 20 : 5;
                }),
                Constraint.RelativeToParent(parent =>
                {
                    return 100;
                }),
                Constraint.Constant(44)
                );

            var alarmImg = new Image();
            // Device.OnPlatform takes the iOS, Android and Windows Phone sources in that order, so
            // iOS loads from the Images folder.
            alarmImg.Source = Device.OnPlatform(ImageSource.FromFile("Images/gy_25.png"),
                ImageSource.FromFile("gy_25.png"),
                ImageSource.FromFile(""));
            rootLayout.Children.Add(alarmImg,
                Constraint.RelativeToParent(parent =>
                {
                    // Centres the 140-square image: for width 375, x = 187.5 − 70 = 117.5.
                    return this.Width * 0.5 - 70;
                }),
                Constraint.RelativeToParent((parent) =>
                {
                    return Device.RuntimePlatform == Device.iOS ? 133 : 113;
                }),
                Constraint.Constant(100 + 40),
                Constraint.Constant(100 + 40)
                );

            {
                logListView = new BelroTor.LHBaseListView() { CellHeight = "50" };
                logListView.BackgroundColor = Color.Transparent;
                logListView.NoShowEmptyList = true;
                // Items come from the view model's DataSource, and each row shows the item's Title
                // in white.
                logListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("DataSource"));

                var template = new DataTemplate(() =>
                {
                    Label v = new Label()
                    {
                        HeightRequest = 50,
                        TextColor=Color.White
                    };
                    v.SetBinding(Label.TextProperty, "Title");
                    var cell = new ViewCell()
                    {
                        View = v
                    };
                    return cell;
                });
                this.logListView.ItemTemplate = template;

                rootLayout.Children.Add(
                logListView,
                    Constraint.RelativeToParent(parent =>
                    {
                        return 60;
                    })
                    ,
                    Constraint.RelativeToParent((parent) =>
                    {
                        return Device.RuntimePlatform == Device.iOS ? 300 : 280;
                    })
                    ,
                    Constraint.RelativeToParent(parent =>
                    {
                        return this.Width - 80;
                    })
                    ,
                    Constraint.RelativeToParent((parent) =>
                    {
                        // The list stretches to 90 points above the page bottom: on iOS with
                        // Height 812 the height is 812 − 390 = 422.
                        return this.Height - (Device.RuntimePlatform == Device.iOS ? (300 + 90) : (280 + 90));
                    })
                );
            }

            {
                var CloseBtn = new BelroTor.LHButton() { BorderColor = Color.White, Text = PrisalinResources.Push_Alarm_Cancle, FontSize = 18, TextColor = Color.White, BackgroundColor = Color.Transparent, BorderRadius = 26, BorderWidth = 0.5 };
                CloseBtn.Clicked += onCancleAlarm;
                rootLayout.Children.Add(
                     CloseBtn,
                    Constraint.RelativeToParent(parent =>
                    {
                        return 50;
                    }),
                    Constraint.RelativeToParent(parent =>
                    {
                        // The button is 52 high and sits 75 from the bottom, leaving a 23-point
                        // gap below it.
                        return this.Height - 75;
                    }),
                    Constraint.RelativeToParent(parent =>
                    {
                        // With x = 50, the button leaves a 40-point margin on the right.
                        return this.Width - 90;
                    }),
                    Constraint.RelativeToParent(parent =>
                    {
                        return 52;
                    })
                );
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        async void onCancleAlarm(object sender, EventArgs e)
        {
            try
            {
                // This path returns early, so the StopPlayer call at the end of the method is
                // skipped.
                if (alarmGateway == null)
                {
                    if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
                    {
                        Application.Current.MainPage.Navigation.PopModalAsync();
                    }
                    return;
                }

                // The loading tip stays up until the callback closes it on success or replaces it
                // with a failure message.
                await BelroTor.LHTips.instance.ShowLoading(PrisalinResources.loading);

                // Exceptions thrown inside the callback are caught and logged here, because the
                // outer try cannot see them.
                viewModel?.CancelAlarms(async (arg1, err) =>
                {
                    try
                    {
                        if (err == null)
                        {
                            // Broadcast before closing, so subscribers to MainPageRefresh can
                            // reload after the alarms are cleared.
                            Xamarin.Forms.MessagingCenter.Send<Object>(this, LorlaRia.LHSystemMessageManager.MainPageRefresh);
                            await BelroTor.LHTips.instance.OnClose();
                            this.OnBack();
                        }
                        else
                        {
                            await BelroTor.LHTips.instance.ShowFailed(err.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, string.Format("LHGatewayAlarmPushPage:onCancleAlarm{0}", ex));
                    }
                });


            }
            catch (Exception ex)
            {
                LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, string.Format("LHGatewayAlarmPushPage:onCancleAlarm{0}", ex));
            }

            // Runs whether or not the outer try threw; the sound is stopped again by OnBack when
            // the success callback runs.
            DependencyService.Get<LorlaRia.ILHMediaPlayerManager>().StopPlayer();
        }

        void onBack(object sender, EventArgs e)
        {
            OnBack();
        }

        public override void OnBack()
        {
            // Pops the top modal page only if one exists, and does not await it.
            if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
            {
                Application.Current.MainPage.Navigation.PopModalAsync();
            }

            IsShowing = false;
            DependencyService.Get<LorlaRia.ILHMediaPlayerManager>().StopPlayer();
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();

            // Returning true consumes the hardware back press, so closing always goes through
            // OnBack.
            return true;
        }
        public void recoverCustomBar()
        {
            // If the current tab page is not an LHCustomNaviBarPage, the cast gives null and the
            // call is skipped.
            var page = App.TabMainPage.CurrentPage as BelroTor.LHCustomNaviBarPage;
            page?.ChangeToCustomBar();
        }
        protected override void OnDisappearing()
        {
            if (Device.RuntimePlatform == "Android")
            {
                recoverCustomBar();
            }
            base.OnDisappearing();
        }
    }
}
