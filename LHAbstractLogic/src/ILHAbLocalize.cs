/*
 * Contract for platform code that returns CultureInfo objects for the current culture and for
 * locale setup.
 */
using System.Globalization;

namespace LHAbstractLogic
{
    public interface ILHAbLocalize
    {
        CultureInfo GetCurrentCultureInfo();
        CultureInfo SetLocale();
    }
}
