/*
 * Resolves a key string written in XAML to the matching static value in BelroTorConstants, so
 * sizes and colours defined there can be used in markup. The XAML loader creates the extension,
 * sets Text, then calls ProvideValue, which compares the key against a fixed set of names and
 * returns the constant as it reads at that moment.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;

namespace LHIFTCOM
{
	/// <summary>
	/// Marks Text as the content property, so the key can be written without naming Text, as in
	/// {local:LHIFTConstantsExtension CellHeight}.
	/// </summary>
	[ContentPropertyAttribute ("Text")]
	public class LHIFTConstantsExtension : IMarkupExtension {

		/// <summary>
		/// XAML creates the extension through this parameterless constructor before it assigns
		/// Text.
		/// </summary>
		public LHIFTConstantsExtension()
		{
			
		}

		public string Text { get; set; }

		/// <summary>
		/// A null Text returns "". An unknown key returns null, and key matching is case-sensitive.
		/// </summary>
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// Only null is caught here; an empty string goes on to the switch, matches no case,
			// and comes back as null.
			if (Text == null)				
				return "";

			object translation = null;
			// To add a key, add a case here whose label matches the name used in XAML exactly.
			switch (Text) {
			case "ScreenWidth":
				// Values keep their own types (numbers, colours, strings), so the target property
				// must accept the returned type.
				translation = BelroTor.BelroTorConstants.ScreenWidth;
				break;
			case "ScreenHeight":
				translation = BelroTorConstants.ScreenHeight;
				break;
			case "Max_Y":
				translation = BelroTorConstants.Max_Y;
				break;
			case "CellHeight":
				translation =BelroTorConstants.CellHeight;
				break;
			case "HeaderHeight":
				translation =  BelroTorConstants.HeaderHeight;
				break;
			case "PopupViewBackColor":
				translation =  BelroTorConstants.PopupViewBackColor;
				break;
			case "PageBackgroundColor":
				translation = BelroTorConstants.PageBackgroundColor;
				break;
			case "NavigationBarColor":
				translation = BelroTorConstants.NavigationBarColor;
				break;
			case "BackgroundBlueColor":
				translation = BelroTorConstants.BackgroundBlueColor;
				break;
			case "BackgroundHardRed":
				translation = BelroTorConstants.BackgroundHardRed;
				break;
			case "BackgroundLightRed":
				translation = BelroTorConstants.BackgroundLightRed;
				break;
			case "BackgroundGrayColor":
				translation = BelroTorConstants.BackgroundGrayColor;
				break;
			case "LHHardBlackColor":
				translation = BelroTorConstants.LHHardBlackColor;
				break;
			case "LHMiddleUpBlackColor":
				translation = BelroTorConstants.LHMiddleUpBlackColor;
				break;
			case "LHMiddleDownBlackColor":
				translation = BelroTorConstants.LHMiddleDownBlackColor;
				break;
			case "LHLightBlackColor":
				translation = BelroTorConstants.LHLightBlackColor;
				break;
			case "CellHeightStr":
				translation = BelroTorConstants.CellHeightStr;
				break;
			case "BottomBtnHeight":
				translation = BelroTorConstants.BottomBtnHeight;
				break;
			case "BottomButtonRedious":
				translation = BelroTorConstants.BottomButtonRedious;
				break;
			case "BottomRoundBtnHeight":
				translation = BelroTor.BelroTorConstants.BottomRoundBtnHeight;
				break;
			}

			return translation;
		}
	}
}
