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
}
