using System;
using System.Globalization;
using System.Threading;
using Java.Util;
using BelroTor;

[assembly: Xamarin.Forms.Dependency(typeof(BelroTorAndroid.LHLangLocalize_Android))]
namespace BelroTorAndroid
{
	public class LHLangLocalize_Android : ILHLangLocalize
	{
		public LHLangLocalize_Android()
		{
		}

		public CultureInfo GetCurrentCultureInfo()
		{
			// The Java locale uses an underscore, as in en_US, while .NET culture names need a
			// hyphen. An unknown name makes the CultureInfo constructor throw.
			var currentCultureInfo = new CultureInfo(Locale.Default.ToString().Replace("_", "-"));
			// Both the current thread's culture and its UI culture are replaced as a side effect
			// of reading the culture.
			Thread.CurrentThread.CurrentCulture = currentCultureInfo;
			Thread.CurrentThread.CurrentUICulture = currentCultureInfo;
			return currentCultureInfo;
		}

	}

}
