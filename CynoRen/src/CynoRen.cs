/*
 * Initialization passes an optional culture, null by default, straight to
 * BelroTorLocalize.SetLocale.
 */
using System.Globalization;
namespace CynoRen
{
    public class CynoRen
    {
        public static void Init(CultureInfo currentCi=null)
        {
            BelroTor.BelroTorLocalize.SetLocale(currentCi);
        }


    }



}
