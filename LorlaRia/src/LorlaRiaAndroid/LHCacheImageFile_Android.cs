using System.IO;
using Android.Graphics;
using LorlaRia;

namespace LorlaRiaAndroid
{
	/// <summary>
	/// Image files decoded for Android views, and the main page's theme colour.
	/// </summary>
	public static class LHCacheImageFile_Android
	{
		/// <summary>
		/// Set when the theme wants offline tiles less faded.
		/// </summary>
		public static bool shouldAdjustColor;

		/// <summary>
		/// Null when the file is not there or cannot be decoded.
		/// </summary>
		public static Bitmap LoadImageFromFile(string filePath)
		{
			if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
			{
				return null;
			}
			return BitmapFactory.DecodeFile(filePath);
		}

		/// <summary>
		/// The colour kept in the setting "MainPageBgPrimaryColor", or -1 when none is kept.
		/// </summary>
		public static int GetMainPageBgPrimaryColor()
		{
			return LHPreferencesHelper.GetIntValue("MainPageBgPrimaryColor", -1);
		}
	}
}
