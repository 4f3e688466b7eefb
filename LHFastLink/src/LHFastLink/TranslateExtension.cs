/*
 * XAML markup extension that looks up localized strings in the embedded LHFastLinkResources
 * resource set.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorlaRia;
using BelroTor;

namespace LHFastLink
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "LHFastLink.LHFastLinkResources";
        readonly CultureInfo ci;

        public TranslateExtension() {
            // Asks the platform service for the culture once per extension instance, and every
            // lookup then uses that culture.
            ci = DependencyService.Get<ILHLangLocalize>().SetLocale();
        }

        public string Text { get; set; }

        public object ProvideValue(System.IServiceProvider serviceProvider)
        {
            if (this.Text == null)
                return "";

			// A new ResourceManager is built on each call.
			ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);

			var translation = resmgr.GetString(this.Text, ci);

            // When a key is missing, the key itself is shown, so an untranslated entry shows its
            // resource name.
            if (translation == null)
            {
                translation = this.Text;
            }

            return translation;
        }
    }
}
