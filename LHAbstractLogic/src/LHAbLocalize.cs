using System.Globalization;
using System.Resources;
using System.Reflection;

using Xamarin.Forms;


namespace LHAbstractLogic
{	
	/// <summary>
	/// Two separate cultures are kept: GetString reads the one set by SetLocale, else the one fixed when the class first loads,
	/// while SetLocale changes the culture used by the generated resource properties.
	/// </summary>
	public static class LHAbLocalize
	{
		static readonly CultureInfo ci;
		static readonly string baseName;

		static LHAbLocalize()
		{
			baseName = "LHAbstractLogic.LHAbstractLogicResources";
			ci = DependencyService.Get<ILHAbLocalize>().GetCurrentCultureInfo();
        }

		public static void SetLocale(CultureInfo ci = null)
		{
            if (ci == null)
            {
                LHAbstractLogicResources.Culture = DependencyService.Get<ILHAbLocalize>().GetCurrentCultureInfo();
            } else
            {
                LHAbstractLogicResources.Culture = ci;
            }
		}

		/// <summary>
		/// The comment parameter is ignored, and a new ResourceManager is built on every call.
		/// </summary>
		public static string GetString(string key,string comment)
		{
			var assembly = typeof(LHAbLocalize).GetTypeInfo().Assembly;
			var res = new ResourceManager(baseName, assembly);
			return res.GetString(key, LHAbstractLogicResources.Culture ?? ci);
		}
	}
}
