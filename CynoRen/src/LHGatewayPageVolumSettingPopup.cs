/*
 * A bottom popup with a single slider that sets a device volume attribute, "Music_Volume" unless
 * another name is given. The constructor starts fetching the attribute's current value, while Show
 * builds the slider and pushes the popup. The fetch may finish before or after the slider exists,
 * so the value is kept in defaultVolume and applied by whichever step runs second. Releasing the
 * slider passes its integer value to callBackAction.
 */
using System;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using LorlaRia;
using System.Collections.Generic;
using BelroTor;
using LHAbstractLogic;
using System.Threading.Tasks;
namespace CynoRen
{

    public class LHGatewayPageVolumSettingPopup : LHBottomPopMenu
    {
        public Action<int> callBackAction;
        private LHSlider slider;
        public bool CloseAnimation = true;

        LHDeviceBase currentDevice;
        /// <summary>
        /// A fraction from 0 to 1: a stored value of 45 becomes 0.45.
        /// </summary>
        float defaultVolume = 0f;
        public LHGatewayPageVolumSettingPopup(string title, LHDeviceBase device, List<LHBottomPopDataSource> dataSource = null, string attrName = "Music_Volume") :base(title, dataSource)
        {
            Animation = new LHBottomPopAnimation();
            HasSystemPadding = true;
            CloseWhenBackgroundIsClicked = true;
            BackgroundColor = BelroTorConstants.PopupViewBackColor;
            currentDevice = device;
            Title = "";
            List<string> forFetch = new List<string>();
            forFetch.Add(attrName);
            currentDevice.FetchStatus(forFetch, (arg1, arg2) =>
            {
                if (arg1.ContainsKey(attrName))
                {
                    // The attribute entry is cast to a dictionary, and its "value" is read as an
                    // integer percentage.
                    var attr = (Dictionary<string, Object>)arg1[attrName];
                    defaultVolume = LHValidation.ToInt(attr, "value") / 100f;
                    // If the slider is not built yet, buildSubView picks up defaultVolume later.
                    if (this.slider == null)
                    {
                        return;
                    }
                    // iOS takes the fraction directly; other platforms receive the percentage
                    // through ProgressSet, so 0.45 becomes 45.
                    if (Device.RuntimePlatform == "iOS")
                    {
                        this.slider.Value = defaultVolume;
                    }
                    else
                    {
                        this.slider.ProgressSet?.Invoke((int)(defaultVolume * 100f));
                    }
                }
            });
        }

        /// <summary>
        /// Must run before the popup is pushed, because it creates the content and the slider. Show
        /// calls it every time, replacing any earlier content.
        /// </summary>
        public void buildSubView()
        {
            StackLayout xRoot = new StackLayout { Orientation = StackOrientation.Horizontal, BackgroundColor = Color.White, VerticalOptions = LayoutOptions.End, HeightRequest = 60 };
            this.Content = xRoot;
           
            LHImage img = new LHImage();
            img.Margin = new Thickness(10, 0, 0, 0);
            img.HorizontalOptions = LayoutOptions.Center;
            // Device.OnPlatform picks the iOS, Android or Windows Phone source, in that order;
            // Android uses the bare file name.
            img.Source = Device.OnPlatform(ImageSource.FromFile("Images/gy_11.png"), ImageSource.FromFile("gy_11.png"), ImageSource.FromFile("Images/gy_11.png"));
            xRoot.Children.Add(img);

            this.slider = new LHSlider();
            this.slider.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.slider.VerticalOptions = LayoutOptions.CenterAndExpand;
            this.slider.maxVolumNum = 100;
            this.slider.Value = defaultVolume;
            this.slider.minTrackTintColor = BelroTorConstants.BackgroundBlueColor;
            // The released value is forwarded only when a callback is set.
            this.slider.onKeyUpAction += (obj) =>
                {
                    if (this.callBackAction != null)
                    {
                        this.callBackAction(obj);
                    }
                };

            xRoot.Children.Add(this.slider);
            
            LHImage img2 = new LHImage();
            img2.Margin = new Thickness(0, 0, 10, 0);
            img2.HorizontalOptions = LayoutOptions.Center;

            img2.Source = Device.OnPlatform(ImageSource.FromFile("Images/gy_12.png"), ImageSource.FromFile("gy_12.png"), ImageSource.FromFile("Images/gy_12.png"));
            xRoot.Children.Add(img2);

        }

        public void Show()
        {
            this.buildSubView();
            Application.Current.MainPage.Navigation.PushPopupAsync(this);
        }

        public async Task Close()
        {
            // CloseAnimation decides whether the pop is animated.
            await Application.Current.MainPage.Navigation.PopPopupAsync(CloseAnimation);
        }

        /// <summary>
        /// Has the shape of an event handler and only closes the popup.
        /// </summary>
        public async Task OnCancel(object o, EventArgs e)
        {
            await Close();
        }

    }


}
