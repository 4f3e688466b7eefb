using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using LorlaRia;

// 所有扩展的控件及其属性都放在这里

namespace BelroTor
{
    /// <summary>
    /// Entry with extra options held in plain fields. Changing these fields raises no property
    /// change notification.
    /// </summary>
    public class LHEntry : Xamarin.Forms.Entry
    {
        public double Border_Width;
        public bool AutomationWord;
        public bool Clear_Btn;
        public Color Border_Color;
        public Color Text_Color;
        public Action BecomeFirstResponse;
        public bool HasLeftMarin;
        public int InputTyte;

        public bool nobackWhite_Android;
        public LHEntry()
        {
            // The effect is only added on Android. Its name must match the ID in ClearEntryEffect.
            // Effect.Resolve yields an empty effect when no effect is registered under that name.
            if (Device.RuntimePlatform == "Android")
            {
                Effects.Add(
                Xamarin.Forms.Effect.Resolve("Effects.ClearEntryEffect"));
            }
            FontSize = 16;
            Border_Color = BelroTorConstants.BackgroundGrayColor;
            Placeholder = BelroTorResources.inputplaceholder;
        }

    }

    /// <summary>
    /// Routes to the platform effect registered as "Effects.ClearEntryEffect".
    /// </summary>
    internal class ClearEntryEffect : RoutingEffect
    {
        public ClearEntryEffect() : base("Effects.ClearEntryEffect")
        {
        }
    }

    public class LHBoxView : Xamarin.Forms.BoxView
    {
        public double CornerRadius;
        public Xamarin.Forms.Color BoxBorderColor;
    }

    /// <summary>
    /// 自定义各种菊花的风格
    /// </summary>
    public class LHActivityIndicator : ActivityIndicator
    {
        /// <summary>
        /// 是否设置为大的
        /// </summary>
        /// <value><c>true</c> if is large; otherwise, <c>false</c>.</value>
        public bool IsLarge
        {
            get
            {
                return (bool)GetValue(IsLargeProperty);
            }
            set
            {
                SetValue(IsLargeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true, so the large style applies unless it is set to false.
        /// </summary>
        public static readonly BindableProperty IsLargeProperty =
            BindableProperty.Create("IsLarge", typeof(bool), typeof(LHActivityIndicator), true);


    }

    public class LHButton : Xamarin.Forms.Button
    {
        public Action ClickAction;
        public string TextAlign = "center";
        public LHButton()
        {
            BackgroundColor = Color.Transparent;
        }


    }

    public class LHColorPicker : Xamarin.Forms.ContentView
    {
        public Action<int> SelectColorAction;
        public Action<int> SelectProgressAction;
        public Action<int> SetDefaultValueAction;
        public enum Picker_Type
        {
            COLOR,
            COLD_WARM
        }
        public int ShowMax { get; set; }

        public Picker_Type PickerType { get; set; }
    }

    public class LHBrightPicker : Xamarin.Forms.ContentView
    {
        public Action<int> SelectBrightAction;
        public Action<int> SetDefaultValueAction;
        public int DefaultSliderValue;
        public bool isDimmer;

        public int ShowMax { get; set; }
    }

    public class LHCircleWidget : Xamarin.Forms.View
    {
        /// <summary>
        /// The bindable name is lowercase "title", matching the CLR property below.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                propertyName: "title",
                returnType: typeof(string),
                declaringType: typeof(LHCircleWidget),
                defaultValue: default(string));

        public string title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Plain fields with no change notification.
        /// </summary>
        public int totalValue;
        public int roundValue;
        public int currentValue;
        public float progressWidth;
        public float progressHeight;
        public bool isTouch;
        public string subTitle; 
        private Action refreshWidgetAction;

        public LHCircleWidget()
        {
        }

        /// <summary>
        /// Calls RefreshWidgetAction if one is set. Otherwise it does nothing.
        /// </summary>
        public void beginProgress()
        {
            if(refreshWidgetAction != null)
            {
                refreshWidgetAction();
            }
        }

        public Action RefreshWidgetAction
        {
            get
            {
                return refreshWidgetAction;
            }

            set
            {
                refreshWidgetAction = value;
            }
        }
    }

    /// <summary>
    /// Label with an asset font name and a single-line switch, read by the platform renderer.
    /// </summary>
    public class LHLabel : Xamarin.Forms.Label
    {
        /// <summary>
        /// Font file name without ".ttf"; empty keeps the system font.
        /// </summary>
        public string FontNameStr { get; set; }
        public bool IsSingleLine { get; set; }
    }

    /// <summary>
    /// Image that the platform renderer loads from a url, a compiled resource or a file, and clips
    /// to a rounded rectangle (HasRound) or a circle when CornerRadius is above zero.
    /// </summary>
    public class LHImage : Xamarin.Forms.Image
    {
        public static readonly BindableProperty UpdateImageUrlProperty =
            BindableProperty.Create(nameof(UpdateImageUrl), typeof(string), typeof(LHImage), default(string));
        public static readonly BindableProperty UpdateImageWithResourceProperty =
            BindableProperty.Create(nameof(UpdateImageWithResource), typeof(string), typeof(LHImage), default(string));
        public static readonly BindableProperty UpdateImageWithFileProperty =
            BindableProperty.Create(nameof(UpdateImageWithFile), typeof(string), typeof(LHImage), default(string));

        public string UpdateImageUrl
        {
            get { return (string)GetValue(UpdateImageUrlProperty); }
            set { SetValue(UpdateImageUrlProperty, value); }
        }

        public string UpdateImageWithResource
        {
            get { return (string)GetValue(UpdateImageWithResourceProperty); }
            set { SetValue(UpdateImageWithResourceProperty, value); }
        }

        public string UpdateImageWithFile
        {
            get { return (string)GetValue(UpdateImageWithFileProperty); }
            set { SetValue(UpdateImageWithFileProperty, value); }
        }

        public double CornerRadius { get; set; }
        public bool HasRound { get; set; }
        public Color BoxBorderColor { get; set; }

        /// <summary>
        /// Set by the platform renderer; loads the given url into the native view.
        /// </summary>
        public Action<string> LoadFromUrlAction;

        public static ImageSource FetchImageFromFile(string fileName)
        {
            return LHAbstractLogic.LHFetchImageFIle.FetchImageFromFile(fileName);
        }

        /// <summary>
        /// The platform's path of a bundled image: Android uses the bare name, others "Images/".
        /// </summary>
        public static string FetchImageNameFromFile(string fileName)
        {
            return Device.RuntimePlatform == Device.Android ? fileName : "Images/" + fileName;
        }
    }

    /// <summary>
    /// Slider whose renderer reports the value (scaled to maxVolumNum) when the finger lifts and
    /// sets ProgressSet for moving the native bar.
    /// </summary>
    public class LHSlider : Xamarin.Forms.Slider
    {
        public Action<int> onKeyUpAction;
        public Action<int> ProgressSet;
        public int maxVolumNum;
        public bool IsSpecial;
        public Color minTrackTintColor;
    }

    /// <summary>
    /// Thin separator line in the cell separator colour.
    /// </summary>
    public class LHSeperateLine : Xamarin.Forms.BoxView
    {
        public LHSeperateLine()
        {
            HeightRequest = 0.5;
            Color = BelroTorConstants.CellSeperatorLineColor;
        }
    }

}
