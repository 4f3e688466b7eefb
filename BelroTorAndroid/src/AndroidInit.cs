/*
 * Registered with DependencyService; Init copies Android display metrics into BelroTorConstants as
 * density-independent values.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Util;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(BelroTorAndroid.AndroidInit))]
namespace BelroTorAndroid
{
	public class AndroidInit : IBelroTorInit
	{
		public AndroidInit ()
		{
		}

		public void Init(){
			MR.Gestures.Android.Settings.LicenseKey = "";
		    // Subtracts 280 raw pixels before converting to dp, so a 1920 px tall screen at
		    // density 3 gives (1920 - 280) / 3 ≈ 546.7.
		    BelroTorConstants.Max_Y = (Android.App.Application.Context.Resources.DisplayMetrics.HeightPixels - 280) / Android.App.Application.Context.Resources.DisplayMetrics.Density;

            // Half a pixel is removed before dividing, so 1080 px at density 3 gives about 359.83
            // dp.
            BelroTorConstants.ScreenWidth = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels - 0.5f) / Android.App.Application.Context.Resources.DisplayMetrics.Density;
            BelroTorConstants.ScreenHeight = (Android.App.Application.Context.Resources.DisplayMetrics.HeightPixels - 0.5f) / Android.App.Application.Context.Resources.DisplayMetrics.Density;
            BelroTorConstants.Density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
        }
	}
}
