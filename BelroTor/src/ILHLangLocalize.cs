using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace BelroTor
{
    /// <summary>
    /// Platform service that reports the device's current culture.
    /// </summary>
    public interface ILHLangLocalize
    {

        CultureInfo GetCurrentCultureInfo();
    }

    /// <summary>
    /// Calls that pages make on the service, worked out from the culture it reports.
    /// </summary>
    public static class LHLangLocalizeExtensions
    {
        /// <summary>
        /// Applies the device culture (GetCurrentCultureInfo sets it on the thread) and returns it.
        /// </summary>
        public static CultureInfo SetLocale(this ILHLangLocalize localize)
        {
            return localize.GetCurrentCultureInfo();
        }

        /// <summary>
        /// Two-letter ISO country of the device culture, e.g. "CN" for zh-CN; empty for a culture
        /// without a country.
        /// </summary>
        public static string CurrentCountry(this ILHLangLocalize localize)
        {
            try
            {
                return new RegionInfo(localize.GetCurrentCultureInfo().Name).TwoLetterISORegionName;
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        /// <summary>
        /// Two-letter ISO codes of all countries the system knows.
        /// </summary>
        public static List<string> GetISOCountryList(this ILHLangLocalize localize)
        {
            var codes = new SortedSet<string>();
            foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                try
                {
                    codes.Add(new RegionInfo(culture.Name).TwoLetterISORegionName);
                }
                catch (ArgumentException)
                {
                }
            }
            return new List<string>(codes);
        }
    }
}
