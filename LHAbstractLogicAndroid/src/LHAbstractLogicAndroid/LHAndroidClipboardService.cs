/*
 * Puts text on the Android system clipboard as a plain-text clip, registered as the Xamarin.Forms
 * dependency for ILHClipboardService.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using LHAbstractLogic;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(LHAbstractLogicAndroid.LHAndroidClipboardService))]
namespace LHAbstractLogicAndroid
{
	class LHAndroidClipboardService : ILHClipboardService
	{
		public void CopyToClipboard(string text)
		{
			ClipboardManager clipboard = (ClipboardManager)Forms.Context.GetSystemService("clipboard");
			// The label only describes the clip; pasting returns the text alone.
			ClipData clip = ClipData.NewPlainText("xxx_title", text);
			clipboard.PrimaryClip = clip;
		}
	}
}
