/*
 * Builds icon file paths inside the current theme. The theme folder name is read from preferences,
 * then the theme name is looked up under "AppTheme/Themes/" plus that folder.
 * LHStoreWithText.LocalFilePath joins that theme name with the icon id.
 */
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHServiceIconManager
	{
		public static string ServiecsIconsFilePathKey = "ServiecsIconsFilePathKey";
		public static string ThemeFileNameKey = "ThemeFileNameKey";
		public static string  GetFullPath(string iconId)
		{
			string themeDir = LHPreferencesHelper.GetStringValue ("CurrentThemeNameKey","");
			string themeName = LHPreferencesHelper.GetStringValue ("AppTheme/Themes/" + themeDir, "");

			return LHStoreWithText.LocalFilePath (iconId, themeName) +".png";
		}

		public static string  GetPathIconExit()
		{
			string themeDir = LHPreferencesHelper.GetStringValue ("CurrentThemeNameKey","");

			string themeName = LHPreferencesHelper.GetStringValue ("AppTheme/Themes/" + themeDir, "");

			// An empty icon id yields the theme's own path rather than a file.
			return LHStoreWithText.LocalFilePath ("", themeName);
		}

		public LHServiceIconManager ()
		{
		}
	}
}
