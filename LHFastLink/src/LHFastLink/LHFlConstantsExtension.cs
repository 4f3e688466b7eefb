/*
 * XAML markup extension that turns a name given as Text into the matching BelroTorConstants value.
 * The value is returned boxed as object so XAML can assign it to sizes, heights and colors alike.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using BelroTor;

namespace LHFastLink
{
    /// <summary>
    /// XAML markup extension that maps a constant's name to its value in BelroTorConstants.
    /// </summary>
    [ContentProperty("Text")]
    public class LHFlConstantsExtension : IMarkupExtension
    {
        public LHFlConstantsExtension()
        {
        }


        public string Text { get; set; }

        /// <summary>
        /// A null Text returns an empty string rather than null. A name that matches no case leaves
        /// obj null, so XAML gets null for a misspelled or unmapped name. Names must match exactly,
        /// because the switch compares strings with case sensitivity: "screenwidth" would fall
        /// through to null. Each call reads the constant's current value at that moment and caches
        /// nothing, so the value comes from when the XAML is loaded.
        /// </summary>
        public object ProvideValue(System.IServiceProvider serviceProvider)
        {
            if (this.Text == null)
                return "";

            object obj = null;
            switch (this.Text)
            {
                // Each key here matches the BelroTorConstants member name exactly; adding a
                // constant there needs a matching case here.
                case "ScreenWidth":
                    obj = BelroTorConstants.ScreenWidth;
                    break;

                case "ScreenHeight":
                    obj = BelroTorConstants.ScreenHeight;
                    break;

                case "Max_Y":
                    obj = BelroTorConstants.Max_Y;
                    break;

                case "CellHeight":
                    obj = BelroTorConstants.CellHeight;
                    break;

                case "HeaderHeight":
                    obj = BelroTorConstants.HeaderHeight;
                    break;

                case "PopupViewBackColor":
                    obj = BelroTorConstants.PopupViewBackColor;
                    break;

                case "PageBackgroundColor":
                    obj = BelroTorConstants.PageBackgroundColor;
                    break;

                case "NavigationBarColor":
                    obj = BelroTorConstants.NavigationBarColor;
                    break;

                case "BackgroundBlueColor":
                    obj = BelroTorConstants.BackgroundBlueColor;
                    break;

                case "BackgroundHardRed":
                    obj = BelroTorConstants.BackgroundHardRed;
                    break;

                case "BackgroundLightRed":
                    obj = BelroTorConstants.BackgroundLightRed;
                    break;

                case "BackgroundGrayColor":
                    obj = BelroTorConstants.BackgroundGrayColor;
                    break;

                case "LHHardBlackColor":
                    obj = BelroTorConstants.LHHardBlackColor;
                    break;

                case "LHMiddleUpBlackColor":
                    obj = BelroTorConstants.LHMiddleUpBlackColor;
                    break;

                case "LHMiddleDownBlackColor":
                    obj = BelroTorConstants.LHMiddleDownBlackColor;
                    break;

                case "LHLightBlackColor":
                    obj = BelroTorConstants.LHLightBlackColor;
                    break;

                case "BottomBtnHeight":
                    obj = BelroTorConstants.BottomBtnHeight;
                    break;

                case "BottomButtonRedious":
                    obj = BelroTorConstants.BottomButtonRedious;
                    break;

                case "BottomRoundBtnHeight":
                    obj = BelroTorConstants.BottomRoundBtnHeight;
                    break;
            }

            return obj;
        }
    }
}
