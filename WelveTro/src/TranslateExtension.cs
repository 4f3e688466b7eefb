/*
 * Provides two XAML markup extensions. TranslateExtension looks up Text as a key in the embedded
 * LHServiceResources resources, using the culture returned by the platform's ILHLangLocalize
 * service when the extension is created. If no translation is found, it falls back to the key
 * itself. LHServiceConstantsExtension maps Text to a named layout or color value from
 * BelroTorConstants. Both return an empty string when Text is null.
 */
using System;
using System.Text;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using System.Resources;
using LorlaRia;
using BelroTor;
using System.Globalization;
using System.Reflection;

namespace WelveTro
{
    /// <summary>
    /// Makes Text the default property, so XAML can give the key without naming it, as in
    /// {local:Translate Save}.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// The culture is captured once per extension instance, when the extension is constructed.
        /// </summary>
        readonly System.Globalization.CultureInfo ci;
        /// <summary>
        /// This is the manifest base name of the embedded .resx: the namespace plus the resource
        /// file name.
        /// </summary>
        const string ResourceId = "WelveTro.LHServiceResources";

        public TranslateExtension()
        {
            // SetLocale on the platform implementation returns the culture used for every lookup
            // this instance makes.
            ci = DependencyService.Get<ILHLangLocalize>().SetLocale();
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return "";
            }

            // A new ResourceManager is built on each call, reading from the assembly that contains
            // this class.
            var resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
            // ResourceManager.GetString returns null when the key is absent from this culture and
            // from its fallback cultures.
            var translation = resmgr.GetString(Text, ci);
            if (translation == null)
            {
                translation = Text; // returns the key, which GETS DISPLAYED TO THE USER
            }
            return translation;
        }
    }

    /// <summary>
    /// Maps a name used in XAML to a shared layout value from BelroTorConstants.
    /// </summary>
    [ContentProperty("Text")]
    public class LHServiceConstantsExtension : IMarkupExtension
    {
        public LHServiceConstantsExtension()
        {
        }

        public string Text { get; set; }

        /// <summary>
        /// Matching uses an exact, case-sensitive string switch on Text.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return "";
            }

            // This stays null for names not listed below, so an unknown name yields null, whereas
            // a null Text yields "".
            object result = null;
            switch (Text)
            {
                case "ScreenWidth":
                    {
                        // Each value is returned boxed as its declared type, so the XAML property
                        // receiving it must accept that type, such as a Color for the color names.
                        result = BelroTorConstants.ScreenWidth;
                        break;
                    }

                case "ScreenHeight":
                    {
                        result = BelroTorConstants.ScreenHeight;
                        break;
                    }

                case "Max_Y":
                    {
                        result = BelroTorConstants.Max_Y;
                        break;
                    }

                case "CellHeight":
                    {
                        result = BelroTorConstants.CellHeight;
                        break;
                    }

                case "HeaderHeight":
                    {
                        result = BelroTorConstants.HeaderHeight;
                        break;
                    }

                case "PopupViewBackColor":
                    {
                        result = BelroTorConstants.PopupViewBackColor;
                        break;
                    }

                case "PageBackgroundColor":
                    {
                        result = BelroTorConstants.PageBackgroundColor;
                        break;
                    }
                case "NavigationBarColor":
                    {
                        result = BelroTorConstants.NavigationBarColor;
                        break;
                    }

                case "BackgroundBlueColor":
                    {
                        result = BelroTorConstants.BackgroundBlueColor;
                        break;
                    }

                case "BackgroundHardRed":
                    {
                        result = BelroTorConstants.BackgroundHardRed;
                        break;
                    }
                case "BackgroundLightRed":
                    {
                        result = BelroTorConstants.BackgroundLightRed;
                        break;
                    }

                case "BackgroundGrayColor":
                    {
                        result = BelroTorConstants.BackgroundGrayColor;
                        break;
                    }

                case "LHHardBlackColor":
                    {
                        result = BelroTorConstants.LHHardBlackColor;
                        break;
                    }
                case "LHMiddleUpBlackColor":
                    {
                        result = BelroTorConstants.LHMiddleUpBlackColor;
                        break;
                    }

                case "LHMiddleDownBlackColor":
                    {
                        result = BelroTorConstants.LHMiddleDownBlackColor;
                        break;
                    }

                case "LHLightBlackColor":
                    {
                        result = BelroTorConstants.LHLightBlackColor;
                        break;
                    }

                case "CellHeightStr":
                    {
                        result = BelroTorConstants.CellHeightStr;
                        break;
                    }
            }
            // For example, Text "CellHeight" returns BelroTorConstants.CellHeight, and Text "Foo"
            // returns null.
            return result;
        }
    }
}
