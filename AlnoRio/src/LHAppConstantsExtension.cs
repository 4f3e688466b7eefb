/*
 * Maps a name written in XAML to one of the LHAppConstants values, so markup can reuse the app's
 * shared sizes and colors without code-behind. XAML creates the extension, assigns Text, then
 * calls ProvideValue, which looks the name up and hands back the constant.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AlnoRio
{
	/// <summary>
	/// Marking Text as the content property lets XAML pass the constant name positionally, without
	/// writing Text=.
	/// </summary>
	[ContentProperty("Text")]
	public class LHAppConstantsExtension : IMarkupExtension
	{
		public LHAppConstantsExtension()
		{
		}

		public string Text { get; set; }

		public object ProvideValue(System.IServiceProvider serviceProvider)
		{
			// A missing name yields an empty string rather than null.
			if (Text == null) { return ""; }
			object value = null;
			// Matching is an exact, case-sensitive string comparison against the listed names; any
			// other name, including a misspelt one, leaves value null, and null is returned.
			switch(Text){
				case "ScreenWidth":
					value = LHAppConstants.ScreenWidth;
					break;
				case "ScreenHeight":
					value = LHAppConstants.ScreenHeight;
					break;
				case "iPhone6_Width":
					value = LHAppConstants.iPhone6_Width;
					break;
				case "iPhone6_Height":
					value = LHAppConstants.iPhone6_Height;
					break;
				case "Max_Y":
					value = LHAppConstants.Max_Y;
					break;
				case "CellHeight":
					value = LHAppConstants.CellHeight;
					break;
				case "HeaderHeight":
					value = LHAppConstants.HeaderHeight;
					break;
				case "PopupViewBackColor":
					value = LHAppConstants.PopupViewBackColor;
					break;
				case "PageBackgroundColor":
					value = LHAppConstants.PageBackgroundColor;
					break;
				case "NavigationBarColor":
					value = LHAppConstants.NavigationBarColor;
					break;
				case "BackgroundBlueColor":
					value = LHAppConstants.BackgroundBlueColor;
					break;
				case "BackgroundGreenColor":
					value = LHAppConstants.BackgroundGreenColor;
					break;
				case "BackgroundHardRed":
					value = LHAppConstants.BackgroundHardRed;
					break;
				case "BackgroundLightRed":
					value = LHAppConstants.BackgroundLightRed;
					break;
				case "BackgroundGrayColor":
					value = LHAppConstants.BackgroundGrayColor;
					break;
				case "BackgroundDarkGrayColor":
					value = LHAppConstants.BackgroundDarkGrayColor;
					break;
				case "LHHardBlackColor":
					value = LHAppConstants.LHHardBlackColor;
					break;
				case "LHMiddleUpBlackColor":
					value = LHAppConstants.LHMiddleUpBlackColor;
					break;
				case "LHMiddleDownBlackColor":
					value = LHAppConstants.LHMiddleDownBlackColor;
					break;
				case "LHLightBlackColor":
					value = LHAppConstants.LHLightBlackColor;
					break;
				case "CellBackgroundColor":
					value = LHAppConstants.CellBackgroundColor;
					break;
				case "CellHeightStr":
					value = LHAppConstants.CellHeightStr;
					break;
				case "BottomBtnHeight":
					value = LHAppConstants.BottomBtnHeight;
					break;
				case "BottomButtonRedious":
					value = LHAppConstants.BottomButtonRedious;
					break;
				case "BottomRoundBtnHeight":
					value = LHAppConstants.BottomRoundBtnHeight;
					break;
			}
			// The constant is returned boxed as object, with whatever type LHAppConstants gives
			// it, and is not converted here.
			return value;
		}


	}
}
