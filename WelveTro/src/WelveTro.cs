/*
 * Entry point whose Init passes the given culture, null by default, to BelroTorLocalize.SetLocale.
 */
using System.Globalization;
using LorlaRia;

namespace WelveTro
{
    public class WelveTro
    {
        public WelveTro()
        {
        }
        public static void Init(CultureInfo currentCi = null)
        {
            BelroTor.BelroTorLocalize.SetLocale(currentCi);
        }
    }
}
