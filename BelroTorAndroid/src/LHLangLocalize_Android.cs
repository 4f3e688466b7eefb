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
			// The Java locale string can carry a script, as in zh_CN_#Hans, which is no .NET culture
			// name, so the name is built from language and country ("zh-CN"). An unknown name makes
			// the CultureInfo constructor throw, so the language alone is used then.
			var locale = Locale.Default;
			CultureInfo currentCultureInfo;
			try
			{
				currentCultureInfo = new CultureInfo(string.IsNullOrEmpty(locale.Country) ? locale.Language : locale.Language + "-" + locale.Country);
			}
			catch (CultureNotFoundException)
			{
				currentCultureInfo = new CultureInfo(locale.Language);
			}
			// Both the current thread's culture and its UI culture are replaced as a side effect
			// of reading the culture.
			Thread.CurrentThread.CurrentCulture = currentCultureInfo;
			Thread.CurrentThread.CurrentUICulture = currentCultureInfo;
			return currentCultureInfo;
		}

	}

}
