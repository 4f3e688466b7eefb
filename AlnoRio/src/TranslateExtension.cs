/*
 * A XAML markup extension that looks up Text as a key in the PrisalinResources resources, using
 * the culture returned by the platform service when the extension is created. A null Text gives an
 * empty string, and an unknown key gives the key itself.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms.Xaml;

using LorlaRia;
using BelroTor;
using Xamarin.Forms;

namespace AlnoRio
{
	[ContentProperty ("Text")]
	 public class TranslateExtension : IMarkupExtension
	{
		readonly CultureInfo ci;

		const string ResourceId = "AlnoRio.PrisalinResources";

		public TranslateExtension ()
		{
            ci = DependencyService.Get<ILHLangLocalize>().SetLocale();
		}

		public string Text { get; set; }

		public Object ProvideValue (IServiceProvider serviceProvider)
		{
			if (Text == null)
				return "";

			ResourceManager resourceMgr = new ResourceManager (ResourceId, typeof (TranslateExtension).GetTypeInfo().Assembly);

			string translated = resourceMgr.GetString (Text, ci);

			if (translated == null) {
				translated = Text;
			} 

			return translated;
		}


	}
}
