/*
 * Reads the Android version, device model, app version and name, and network operator from
 * Android's Build, PackageManager and TelephonyManager.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Telephony;
using LorlaRia;

[assembly: Xamarin.Forms.Dependency(typeof(LorlaRiaAndroid.LHAdapterSystemInfo_Android))]
namespace LorlaRiaAndroid
{
	/// <summary>
	/// The phone, its system and the installed app, as Android reports them.
	/// </summary>
	public class LHAdapterSystemInfo_Android : ILHAdapterSystemInfo
	{
		public string osVersion()
		{
			return Build.VERSION.Release;
		}

		public string phoneVersion()
		{
			return Build.Model;
		}

		public string appVersion()
		{
			Context context = Application.Context;
			// The versionName of the package, not its version code.
			return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
		}

		public string appName()
		{
			Context context = Application.Context;
			return context.ApplicationInfo.LoadLabel(context.PackageManager);
		}

		public string carrier()
		{
			var telephony = Application.Context.GetSystemService(Context.TelephonyService) as TelephonyManager;
			// Null only when the telephony service is not available.
			return telephony?.NetworkOperatorName;
		}
	}
}
