/*
 * Converts the Android default locale into a .NET CultureInfo, applies it to the current thread
 * and returns it, registered as the Xamarin.Forms dependency for ILHAbLocalize. Both public
 * methods run the same steps and differ only in the text they log on failure.
 */
using System;
using System.Threading;
using System.Globalization;
using Java.Util;
using LHAbstractLogic.Doid;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LHAbstractLogic.Doid.LHAbLocalize_Android))]
namespace LHAbstractLogic.Doid
{
	public class LHAbLocalize_Android : ILHAbLocalize
	{
		public CultureInfo GetCurrentCultureInfo()
		{
			Locale currentLocal = Locale.Default;

			// Java locale strings use underscores, but .NET culture names need hyphens, so en_US
			// becomes en-US before parsing.
			string systemCurrentLocal = currentLocal.ToString().Replace("_", "-");
			CultureInfo ci = new CultureInfo("en-US");
			try
			{
				ci = new CultureInfo(systemCurrentLocal);
			}
			catch (Exception ex)
			{
				// When parsing fails, a name containing zh-CN falls back to zh-CN and one
				// containing en falls back to en-US; any other name keeps the en-US value set
				// before the try.
				if (systemCurrentLocal.Contains("zh-CN"))
				{
					ci = new CultureInfo("zh-CN");
				}
				else if (systemCurrentLocal.Contains("en"))
				{
					ci = new CultureInfo("en-US");
				}
				LHLog.Log(LHLog.Error, "LHAbLocalize_Android GetCurrentCultureInfo " + ex.Message);
			}
			// Both the formatting culture and the resource-lookup culture change for the calling
			// thread only.
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;
			return ci;
		}

		public CultureInfo SetLocale()
		{
			Locale currentLocal = Locale.Default;

			string systemCurrentLocal = currentLocal.ToString().Replace("_", "-");
			CultureInfo ci = new CultureInfo("en-US");
			try
			{
				ci = new CultureInfo(systemCurrentLocal);
			}
			catch (Exception ex)
			{
				if (systemCurrentLocal.Contains("zh-CN"))
				{
					ci = new CultureInfo("zh-CN");
				}
				else if (systemCurrentLocal.Contains("en"))
				{
					ci = new CultureInfo("en-US");
				}
				LHLog.Log(LHLog.Error, "LHAbLocalize_Android SetLocale " + ex.Message);
			}
			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;
			return ci;
		}
	}
}
