/*
 * Drives a popup that controls an RGB light. A spinner is shown until updateStatus swaps in
 * MainLayout and loads the colour and brightness pickers from LHMainRGBLightViewModel. A colour
 * pick is merged with the last known brightness into one ARGB integer before it is sent. A
 * brightness pick is sent directly, and tapping the switch image toggles the light. The view model
 * is created with this view and subscribed in the constructor, then unsubscribed when the close
 * area is tapped.
 */
using System;

using Xamarin.Forms;
using Newtonsoft.Json;

using AlnoRio.LHViewModel.Extensions;
using AlnoRio.LHViewModel.MainViewModel;
using LHAbstractLogic.COM.SmartControlCOM;
using AlnoRio.LHViewModel.Connection;
using LHAbstractLogic.COM.DataPointCOM;

namespace AlnoRio
{
    public partial class LHMainRGBLightControlView : ContentView
    {
        LHMainRGBLightViewModel rgbLightViewModel;

        Image lightSwitchImage;

        public Action<bool> OnClose;

        /// <summary>
        /// The old fields hold the state last loaded from the view model or the last picked
        /// brightness; the new fields hold the values most recently combined by convertRgbToARgb.
        /// </summary>
        int oldRgbValue;
        int newRgbVaValue;
        int oldBrightValue;
        int newBrightValue;
        public LHMainRGBLightControlView(LHGridItemData itemData)
        {
            InitializeComponent();

            //Loading Content stack
            StackLayout loadContent = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                   new ActivityIndicator()
                   {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        IsRunning = true,             // Set IsRunning property.
                        IsVisible = true,
                        Color = Color.Black,
                        HeightRequest = 30,
                        WidthRequest = 30,
                   }
                }
            };

            // The spinner remains the Content until updateStatus replaces it with MainLayout.
            Content = loadContent;


            if (Device.OS == TargetPlatform.Android)
            {
                colorLayout.Padding = new Thickness(40, 0);
                brightLayout.Padding = new Thickness(40, 0);

            }

            colorPicker.HeightRequest = 30;
            BindingContext = this.rgbLightViewModel = new LHMainRGBLightViewModel(this, itemData);
            // The matching UnSubscribeAttr runs in the close tap handler.
            rgbLightViewModel.SubscribeAttr();

            //电灯的开关按钮，默认为开
            lightSwitchImage = new Image();
            lightSwitchImage.Source = Device.OnPlatform(
            ImageSource.FromFile("Images/sl_11.png"), //iOS
            ImageSource.FromFile("sl_11.png"), //Android
            ImageSource.FromFile("Images/sl_11.png") // Windows Phone
            );
            var actionTap = new TapGestureRecognizer();
            actionTap.NumberOfTapsRequired = 1;
            actionTap.Tapped += OnChangeLightState;
            lightSwitchImage.GestureRecognizers.Add(actionTap);
            MainLayout.Children.Add(lightSwitchImage, Constraint.RelativeToParent((parent) =>
            {
                // Centres a square 109*ScaleWidth wide: with parent width 375 and ScaleWidth 1, x
                // = 187.5 - 54.5 = 133.
                return parent.Width * 0.5 - 109 * LHAppConstants.ScaleWidth / 2;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 10;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 109 * LHAppConstants.ScaleWidth;
            }), Constraint.RelativeToParent((parent) =>
            {
                return 109 * LHAppConstants.ScaleWidth;
            }));
            

            //=====颜色板初始化==================
            colorPicker.HeightRequest = 30;
            // Passing brightness 0 makes convertRgbToARgb reuse oldBrightValue, so the colour is
            // sent with the last known brightness.
            colorPicker.SelectColorAction = (rst) =>
            {
                //RGB change
                rgbLightViewModel.controlRGB(convertRgbToARgb(rst, 0));
            };


            //==============亮度板初始化========
            lightPicker.ShowMax = 100;
            lightPicker.HeightRequest = 30;
            lightPicker.SelectBrightAction = (rst) =>
            {
                rgbLightViewModel.controlBright(rst);
                // Stored so that later colour picks carry this brightness in the top byte.
                oldBrightValue = rst;
            };


            if (Device.OS == TargetPlatform.Android)
            {
                colorLayout.Padding = new Thickness(40, 0);
                brightLayout.Padding = new Thickness(40, 0);
                lightSwitchImage.Margin = new Thickness(0, 15, 0, 0);
                colorLayout.Margin = new Thickness(0, 40, 0, 0);
                brightLayout.Margin = new Thickness(0,45, 0, 0);
            }
            if (Device.OS == TargetPlatform.iOS)
            {
                // Only a width exactly equal to iPhone6_Width, or a wider screen, gets adjusted
                // margins; narrower iOS screens keep the layout's defaults.
                if ((int)LHAppConstants.ScreenWidth == LHAppConstants.iPhone6_Width)
                {
                    lightSwitchImage.Margin = new Thickness(0, 15, 0, 0);
                    colorLayout.Margin = new Thickness(0, 40, 0, 0);
                    brightLayout.Margin = new Thickness(30, 45, 30, 0);
                }
                else if (LHAppConstants.ScreenWidth > LHAppConstants.iPhone6_Width)
               {
                    lightSwitchImage.Margin = new Thickness(0, 20, 0, 0);
                    colorLayout.Margin = new Thickness(0, 50, 0, 0);
                    brightLayout.Margin = new Thickness(30, 50, 30, 0);
                }

            }

            var close = new TapGestureRecognizer();
            close.Tapped += (sender, e) =>
            {

              
                OnClose?.Invoke(true);
                // The owner is notified first, then the view model's attribute subscription is
                // stopped.
                rgbLightViewModel.UnSubscribeAttr();

            };
            closeLayout.GestureRecognizers.Add(close);
            
        }
            
        /// <summary>
        /// Packs brightness into bits 24-31 above a 24-bit colour. A zero argument falls back:
        /// brightness falls back to oldBrightValue, and colour falls back to the previous
        /// newRgbVaValue or, if that is also zero, to oldRgbValue. Example: rgbValue 0xFF0000,
        /// brightValue 0 and oldBrightValue 50 give 0xFF0000 + (50 &lt;&lt; 24) = 0x32FF0000.
        /// </summary>
        private int convertRgbToARgb(int rgbValue,int brightValue)
        {
            if (brightValue!=0)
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
            }else if (newRgbVaValue == 0)
            {
                newRgbVaValue = oldRgbValue;
            }

            return newRgbVaValue + (newBrightValue << 24);
        }

        //更新状态
        public void updateStatus()
        {
            Content = MainLayout;
            // Order matters: setupBrightValue strips the alpha byte from oldRgbValue before the
            // colour picker receives it, and oldBrightValue is then overwritten with the view
            // model's brightValue.
            oldRgbValue = rgbLightViewModel.argbValue;
            //根据传过来的ARGB值计算出亮度
            setupBrightValue(oldRgbValue);

            colorPicker.SetDefaultValueAction?.Invoke(oldRgbValue);

            oldBrightValue = rgbLightViewModel.brightValue;
            lightPicker.SetDefaultValueAction?.Invoke(oldBrightValue);


            UpdateSourceImage();

        }

        /// <summary>
        /// Splits a packed ARGB int: the top byte becomes alpha, and the low 24 bits are kept as
        /// oldRgbValue. Negative input, which has the top bit set, is first replaced by a fixed
        /// value. Example: 0x32FF8000 gives red 0xFF, green 0x80, blue 0, alpha 0x32 and
        /// oldRgbValue 0xFF8000.
        /// </summary>
        private void setupBrightValue(int color)
        {
            // 增加透明度的计算
            if (color < 0)
            {
                color = 0x64FFFFFF;
            };
           
            //算法来源https://stackoverflow.com/questions/6615002/given-an-rgb-value-how-do-i-create-a-tint-or-shade
           int red = (color >> 16) & 0xFF;
            int green = (color >> 8) & 0xFF;
            int blue = (color) & 0xFF;
            long alpha = (color >> 24);
            Color temp = Color.FromRgba(red,green,blue,alpha);
            oldRgbValue = (int)(color - (alpha << 24));
            // Brightness is the alpha component of the built Color, multiplied by 100.
            oldBrightValue = (int)(temp.A * 100);

        }

        public void UpdateSourceImage()
        {
           
            // The image file comes from the view model's IconName, so the picture follows the view
            // model's state.
            lightSwitchImage.Source = ImageSource.FromFile(rgbLightViewModel.IconName);
        }

        /// <summary>
        /// Only forwards the tap; the switch picture changes when UpdateSourceImage is called, as
        /// updateStatus does.
        /// </summary>
        private void OnChangeLightState(object sender, EventArgs e)
        {
            //开关灯
            rgbLightViewModel.ChangeLightState();
        }

    }
}
