/*
 * XAML markup extension that turns a key given as Text into the matching BelroTorConstants value.
 * ContentProperty lets the key be written as element content instead of as a Text attribute.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BelroTor;

namespace LHFastLink
{
	[ContentProperty ("Text")]
	public class LHFaskLinkConstantsExtension : IMarkupExtension
	{
		public LHFaskLinkConstantsExtension ()
		{
		}

		public string Text { get; set; }

		public object ProvideValue (IServiceProvider serviceProvider)
		{
			// A missing key yields an empty string rather than null.
			if (Text == null) {
				return "";
			}
			object ret = null;
			// Keys are matched exactly and case-sensitively. Any key not listed falls through with
			// ret still null, so null is what gets returned.
			switch (Text) {
			//views static field
			case "ScreenWidth":
				// Each case reads the constant at the moment ProvideValue runs, so a later change
				// to the constant does not reach properties that were already set.
				ret = BelroTorConstants.ScreenWidth;
				break; 
			case "ScreenHeight":
				ret = BelroTorConstants.ScreenHeight;
				break; 
			case "Max_Y":
				ret = BelroTorConstants.Max_Y;
				break; 
			case "CellHeight":
				ret = BelroTorConstants.CellHeight;
				break; 
			case "HeaderHeight":
				ret = BelroTorConstants.HeaderHeight;
				break; 
			case "PopupViewBackColor":
				ret = BelroTorConstants.PopupViewBackColor;
				break; 
			case "PageBackgroundColor":
				ret = BelroTorConstants.PageBackgroundColor;
				break; 
			case "NavigationBarColor":
				ret = BelroTorConstants.NavigationBarColor;
				break;
			case "BackgroundBlueColor":
				ret = BelroTorConstants.BackgroundBlueColor;
				break; 
			case "BackgroundHardRed":
				ret = BelroTorConstants.BackgroundHardRed;
				break; 
			case "BackgroundLightRed":
				ret = BelroTorConstants.BackgroundLightRed;
				break; 
			case "BackgroundGrayColor":
				ret = BelroTorConstants.BackgroundGrayColor;
				break; 
			case "LHHardBlackColor":
				ret = BelroTorConstants.LHHardBlackColor;
				break; 
			case "LHMiddleUpBlackColor":
				ret = BelroTorConstants.LHMiddleUpBlackColor;
				break; 
			case "LHMiddleDownBlackColor":
				ret = BelroTorConstants.LHMiddleDownBlackColor;
				break; 
			case "LHLightBlackColor":
				ret = BelroTorConstants.LHLightBlackColor;
				break; 
			case "CellHeightStr":
				ret = BelroTorConstants.CellHeightStr; 
				break;
			}
			return ret;
		}
	}
}
