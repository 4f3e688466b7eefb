/*
 * Sets BelroTorResources.Culture to the given CultureInfo, or, when null, to the culture the
 * platform's ILHLangLocalize service reports.
 */
using Xamarin.Forms;
using System.Globalization;
using static BelroTor.BelroTorResources;
namespace BelroTor
{
    public static class BelroTorLocalize
    {
        static readonly CultureInfo ci = null;

        // 初始化默认本地化语言
        public static void SetLocale(CultureInfo ci = null)
        {
            if (ci == null)
            {
                Culture = DependencyService.Get<ILHLangLocalize>().GetCurrentCultureInfo();
            }
            else
            {
                Culture = ci;
            }
        }
    }
}
