/*
 * Supplies translated strings to XAML. It looks up Text as a key in the embedded resource table,
 * using the culture that the platform localisation service reports, and falls back to the key
 * itself when no translation exists.
 */
using System;
using System.Resources;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Globalization;
using LorlaRia;
using BelroTor;

namespace LHIFTCOM{
	/// <summary>
	/// Marking Text as the content property lets XAML pass the key without naming Text.
	/// </summary>
	[ContentPropertyAttribute ("Text")]
	public class TranslateExtension : IMarkupExtension {
		private const string ResourceId = "PRIDATIA.LHIFTResources";
		/// <summary>
		/// The culture is fetched once, when the extension is constructed, and reused for every
		/// lookup.
		/// </summary>
		readonly CultureInfo ci;

		public TranslateExtension()
		{			
			ci = Xamarin.Forms.DependencyService.Get<ILHLangLocalize>().SetLocale (); // set platofrm specific Locale
		}

		public string Text { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// A missing key yields an empty string instead of a lookup.
			if (Text == null)				
				return "";

			// A new resource manager is created on every call, reading the table from the assembly
			// that contains this class.
			ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
			var translation = resmgr.GetString (Text,ci); 

			if (translation == null) 
 				translation =  Text; // returns the key, which GETS DISPLAYED TO THE USER

			return translation;
		}
	}	
}
