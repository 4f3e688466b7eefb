/*
 * Builds a lamp control panel with a tappable power icon, a colour temperature slider and a
 * brightness slider, using platform-specific image paths and margins. The view model owns the
 * device state and talks to the device. This view forwards slider and tap input to the model and
 * redraws from the model's values through UpdateStatus and UpdateSourceImage when the model calls
 * back. Tapping the close area raises OnClose and unsubscribes from device attribute pushes.
 */
using System;

using Xamarin.Forms;
using BelroTor;
using LHAbstractLogic;

namespace AlnoRio
{
    public partial class LHMainCTControlView : ContentView
    {
        LHMainCTControlViewModel ctViewModel;
        /// <summary>
        /// Raised with true when the close area is tapped; the host decides how to dismiss the
        /// view.
        /// </summary>
        public Action<bool> OnClose;

        int oldColourTempValue = 0;
        int oldBrightValue = 0;
        public LHMainCTControlView(LHGridItemData itemData)
        {
            InitializeComponent();
            // The model is created before BuildView so the slider and tap handlers can use it.
            // UpdateStatus then shows the values the model holds at construction, and the model
            // calls UpdateStatus again when its status fetch returns.
            BindingContext = ctViewModel = new LHMainCTControlViewModel(this, itemData);
            ctViewModel.SubscribeAttr();
            BuildView();
            UpdateStatus();
        }

        void BuildView()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                colorLayout.Padding = new Thickness(40, 0);
                brightLayout.Padding = new Thickness(40, 0);
            }

            colourTempPicker.PickerType = LHColorPicker.Picker_Type.COLD_WARM;
            colourTempPicker.HeightRequest = 30;

            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    {
                        // iOS loads the icon from an Images/ folder and Android by bare file name;
                        // IconName in the model applies the same rule.
                        lightSwitchImage.Source = ImageSource.FromFile("Images/" + "sl_11.png");
                        break;
                    }
                case Device.Android:
                    {
                        lightSwitchImage.Source = ImageSource.FromFile("sl_11.png");
                        break;
                    }
                default:
                    break;
            }

            //添加灯开关
            TapGestureRecognizer TapRecognizer = new TapGestureRecognizer();
            TapRecognizer.NumberOfTapsRequired = 1;
            TapRecognizer.Tapped += OnChangeLightState;
            lightSwitchImage.GestureRecognizers.Add(TapRecognizer);

            //色温调整
            colourTempPicker.HeightRequest = 30;
            colourTempPicker.ShowMax = 3800;
            colourTempPicker.SelectProgressAction = (ct) =>
            {
                // Converts the picker position (0 to ShowMax 3800) to the device value by integer
                // division. Position 0 gives 1000000 / 2700 = 370 and position 3800 gives 1000000
                // / 6500 = 153, so moving the slider right lowers the value sent.
                int colour_temperature = 1000000 / (ct + 2700);
                ctViewModel.ControlColourTemp(colour_temperature);

                oldColourTempValue = colour_temperature;
            };

            //亮度调整
            lightPicker.HeightRequest = 30;
            lightPicker.ShowMax = 100;
            // Brightness is sent to the device unchanged, on the picker's 0 to 100 scale.
            lightPicker.SelectBrightAction = (rst) =>
            {
                ctViewModel.ControlBright(rst);
                oldBrightValue = rst;
            };

            //调整对应设备layout
            if (Device.RuntimePlatform == Device.Android)
            {
                colorLayout.Padding = new Thickness(40, 0);
                brightLayout.Padding = new Thickness(40, 0);

                lightSwitchImage.Margin = new Thickness(0, 15, 0, 0);
                colorLayout.Margin = new Thickness(0, 40, 0, 0);
                brightLayout.Margin = new Thickness(0, 45, 0, 0); //整体下移+5
            }
            if (Device.RuntimePlatform == Device.iOS)
            {
                // Screens exactly as wide as the iPhone 6 get one set of spacing and wider screens
                // get larger gaps; narrower iOS screens keep their default margins.
                if ((int)LHAppConstants.ScreenWidth == LHAppConstants.iPhone6_Width)
                {
                    lightSwitchImage.Margin = new Thickness(0, 15, 0, 0);
                    colorLayout.Margin = new Thickness(30, 40, 30, 0);
                    brightLayout.Margin = new Thickness(30, 45, 30, 0); //整体下移+5
                }
                else if (LHAppConstants.ScreenWidth > LHAppConstants.iPhone6_Width)
                {
                    lightSwitchImage.Margin = new Thickness(0, 20, 0, 0);
                    colorLayout.Margin = new Thickness(30, 50, 30, 0);
                    brightLayout.Margin = new Thickness(30, 50, 30, 0);
                }
            }

            //关闭按钮
            var TapGestureRecognizer = new TapGestureRecognizer();
            TapGestureRecognizer.Tapped += (sender, e) => {
                OnClose?.Invoke(true);
                // Releases the power, colour temperature and brightness subscriptions that the
                // constructor set up through SubscribeAttr.
                ctViewModel.UnSubscribeAttr();
            };
            closeLayout.GestureRecognizers.Add(TapGestureRecognizer);
        }

        //状态刷新(ios需要通过修改source来改变状态显示)
        public void UpdateStatus()
        {
            Content = MainLayout;

            //更新颜色温度
            oldColourTempValue = ctViewModel.colourTempValue;
            colourTempPicker.SetDefaultValueAction?.Invoke(oldColourTempValue);

            //更新亮度
            oldBrightValue = ctViewModel.brightValue;
            lightPicker.SetDefaultValueAction?.Invoke(oldBrightValue);

            //更新状态
            UpdateSourceImage();
        }

        public void UpdateSourceImage()
        {
            string iconStr = ctViewModel.IconName;

            lightSwitchImage.Source = ImageSource.FromFile(iconStr);
        }

        void OnChangeLightState(object sender, EventArgs e)
        {
            ctViewModel.ChangeLightState();
        }
    }
}
