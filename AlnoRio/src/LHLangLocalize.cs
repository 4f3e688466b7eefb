/*
 * Wraps the platform localization service and reads strings from the PrisalinResources resource
 * set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

using LorlaRia;
using BelroTor;
using Xamarin.Forms;


namespace AlnoRio
{
	public static class LHLangLocalize 
	{
		static readonly CultureInfo ci;
        static readonly String baseName;
		static LHLangLocalize()
		{
            baseName = "AlnoRio.PrisalinResources";
			// The culture is read once when the class is first used; GetString uses it until SetLocale sets one.
			ci =  DependencyService.Get<ILHLangLocalize>().GetCurrentCultureInfo();
		}

		public static List<string> GetCountryList()
		{
			return DependencyService.Get<ILHLangLocalize>().GetISOCountryList();
		}

		public static string GetCurrentCountry()
		{
			return DependencyService.Get<ILHLangLocalize>().CurrentCountry();
		}

		public static void SetLocale() 
		{
            // Refreshes the culture from the platform each time it is called, so later GetString
            // calls follow the new culture.
            PrisalinResources.Culture = DependencyService.Get<ILHLangLocalize>().GetCurrentCultureInfo();
		}


		public static string GetString (string key, string comment)
		{
			var resourceMgr = new ResourceManager(baseName, typeof(LHLangLocalize).GetTypeInfo().Assembly);  
			// A new ResourceManager is built on each call. The culture set by SetLocale wins,
			// falling back to the one captured at class load, and a missing key yields null.
			return resourceMgr.GetString(key, PrisalinResources.Culture ?? ci);
		}
	}
}
