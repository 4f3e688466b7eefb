/*
 * Builds a gateway light panel with a tappable switch image, a color picker and a brightness
 * picker. Each pick goes to LHGatewayLightControlViewModel as one packed int, with brightness in
 * the top byte and RGB in the lower three bytes. Until updateStatus runs, the view shows only a
 * spinner; updateStatus then puts MainLayout back and seeds both pickers from the view model's
 * argbValue and brightValue. The old/new fields keep the last known color and brightness, so a
 * pick on one picker can be combined with the other's current value.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AlnoRio.LHViewModel.MainViewModel;
using BelroTor;

namespace AlnoRio
{
    public partial class LHGatewayLightControlView : ContentView
    {
        #region 网关灯在红色时计算不正确，应该是去除红色的值，再加上去就好了，所以这里多了个old的值
        /// <summary>
        /// Invoked with true when the close area is tapped, before the view model unsubscribes.
        /// </summary>
        public Action<bool> OnClose;
        /// <summary>
        /// Last RGB, without its brightness byte, read from the view model; used only while no
        /// color has been picked yet.
        /// </summary>
        int oldRgbValue;
        int newRgbVaValue;
        /// <summary>
        /// Last brightness, from the view model or from the brightness picker (mapped to at least
        /// 1).
        /// </summary>
        int oldBrightValue;
        int newBrightValue;
        #endregion

        Image lightSwitchImage;
        public LHGridItemData gateWayDevice;
        LHGatewayLightControlViewModel lightControlViewModel;

        public LHGatewayLightControlView(LHGridItemData itemData = null)
        {
            InitializeComponent();

            var activeView = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                IsRunning = true,
                IsVisible = true,
                Color = Color.Black,
                HeightRequest = 30,
                WidthRequest = 30
            };
            // The XAML content is swapped for a spinner until updateStatus restores MainLayout, so
            // the controls stay hidden until state has been read.
            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children = { activeView }
            };

            colorPicker.HeightRequest = 30;

            this.BindingContext = lightControlViewModel = new LHGatewayLightControlViewModel(this, itemData);
            // Paired with UnSubscribeAttr in the close handler below.
            lightControlViewModel.SubscribeAttr();

            #region
            lightSwitchImage = new Image();
            lightSwitchImage.Source = Device.OnPlatform(ImageSource.FromFile("Images/sl_11.png"), ImageSource.FromFile("sl_11.png"), ImageSource.FromFile("Images/sl_11.png"));
            TapGestureRecognizer tapGest = new TapGestureRecognizer();
            tapGest.NumberOfTapsRequired = 1;
            tapGest.Tapped += OnChangeLightState;
            lightSwitchImage.GestureRecognizers.Add(tapGest);

            // Centers the image horizontally: for example, a parent width of 375 and a ScaleWidth
            // of 1 give x = 187.5 - 54.5 = 133, with a 109-unit square.
            MainLayout.Children.Add(lightSwitchImage,
                    Constraint.RelativeToParent(parent => parent.Width * 0.5 - 109 * LHAppConstants.ScaleWidth / 2),
                    Constraint.RelativeToParent(parent => 10),
                    Constraint.RelativeToParent(parent => 109 * LHAppConstants.ScaleWidth),
                    Constraint.RelativeToParent(parent => 109 * LHAppConstants.ScaleWidth));
            #endregion

            colorPicker.HeightRequest = 30;
            colorPicker.SelectColorAction = rst =>
            {
                // Passing 0 as brightness makes convertRgbToARgb reuse oldBrightValue, so a color
                // change keeps the current brightness.
                lightControlViewModel.controlRGB(convertRgbToARgb(rst, 0));
            };

            lightPicker.ShowMax = 100;
            lightPicker.HeightRequest = 30;
            lightPicker.SelectBrightAction = rst =>
            {
                // A picked 0 is sent as 1, so this slider never sets brightness to zero; the value
                // is stored for later color picks.
                var tempbrightValue = rst == 0 ? 1 : rst;
                lightControlViewModel.controlBright(tempbrightValue);
                oldBrightValue = tempbrightValue;
            };

            if (Device.OS == TargetPlatform.Android)
            {
                colorLayout.Padding = new Thickness(40, 0);
                brightLayout.Padding = new Thickness(40, 0);
                lightSwitchImage.Margin = new Thickness(0, 15, 0, 0);
                colorLayout.Margin = new Thickness(0, 40, 0, 0);
                brightLayout.Margin = new Thickness(0, 45, 0, 0);
            }
            if (Device.OS == TargetPlatform.iOS)
            {
                if ((int)LHAppConstants.ScreenWidth == LHAppConstants.iPhone6_Width)
                {
                    lightSwitchImage.Margin = new Thickness(0, 35, 0, 0);
                    colorLayout.Margin = new Thickness(0, 40, 0, 0);
                    brightLayout.Margin = new Thickness(30, 45, 30, 0);
                }
                else if (LHAppConstants.ScreenWidth > LHAppConstants.iPhone6_Width)
                {
                    lightSwitchImage.Margin = new Thickness(0, 40, 0, 0);
                    colorLayout.Margin = new Thickness(0, 50, 0, 0);
                    brightLayout.Margin = new Thickness(30, 50, 30, 0);
                }

            }
            var closeGes = new TapGestureRecognizer();
            closeGes.Tapped += (sender, e) =>
            {
                OnClose?.Invoke(true);
                lightControlViewModel.UnSubscribeAttr();
            };
            closeLayout.GestureRecognizers.Add(closeGes);
        }

        /// <summary>
        /// Puts brightness in bits 24-31 above a 24-bit RGB value, where a zero argument means
        /// "keep the previous value". Brightness falls back to oldBrightValue, and RGB keeps the
        /// last picked color, or oldRgbValue if none has been picked. For example, 0xFF0000 with
        /// brightness 50 gives 0xFF0000 + (50 &lt;&lt; 24) = 0x32FF0000. Brightness up to 100 keeps
        /// the sum positive.
        /// </summary>
        int convertRgbToARgb(int rgbValue, int brightValue)
        {
            if (brightValue != 0)
            {
                newBrightValue = brightValue;
            }
            else
            {
                newBrightValue = oldBrightValue;
            }

            if (rgbValue != 0)
            {
                newRgbVaValue = rgbValue;
            }
            else if (newRgbVaValue == 0)
            {
                newRgbVaValue = oldRgbValue;
            }

            return newRgbVaValue + (newBrightValue << 24);
        }
        #region
        public void updateStatus()
        {
            this.Content = MainLayout;
            // setupBrightValue strips the brightness byte from oldRgbValue before the color picker
            // receives it.
            oldRgbValue = lightControlViewModel.argbValue;
            setupBrightValue(oldRgbValue);
            colorPicker.SetDefaultValueAction?.Invoke(oldRgbValue);
            // The slider's brightness comes from the view model's brightValue, replacing the value
            // setupBrightValue derived.
            oldBrightValue = lightControlViewModel.brightValue;
            lightPicker.SetDefaultValueAction?.Invoke(oldBrightValue);
            this.UpdateSourceImage();
        }

        void setupBrightValue(int color)
        {
            if (color < 0)
            {
                // A negative input has its top bit set; it is replaced by white with 0x64 (100) in
                // the brightness byte.
                color = 0x64ffffff;
            }
            var red = ((color >> 16) & 0xFF);
            var green = ((color >> 8) & 0xFF);
            var blue = ((color) & 0xFF);
            var alph = (color >> 24);
            var tempColor = Color.FromRgba((double)red, (double)green, (double)blue, (double)alph);
            // Removes the top byte, for example 0x32FF0000 becomes 0xFF0000.
            oldRgbValue = color - (alph << 24);
            oldBrightValue = (int)(tempColor.A * 100);
        }
        #endregion
        #region 根据开关状态显示图片

        public void UpdateSourceImage()
        {
            // The view model's IconName decides which switch image is shown.
            lightSwitchImage.Source = ImageSource.FromFile(lightControlViewModel.IconName);
        }
        #endregion

        void OnChangeLightState(object sender, EventArgs e)
        {
            // The tap only asks the view model to toggle the light; the image changes only when
            // UpdateSourceImage runs.
            lightControlViewModel.ChangeLightState();
        }
    }
}
