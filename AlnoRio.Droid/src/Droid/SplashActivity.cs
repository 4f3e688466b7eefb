/*
 * Launcher activity shown with the splash theme that starts MainActivity at once; NoHistory keeps
 * it off the back stack.
 */
using Android.App;
using Android.OS;

namespace AlnoRio.Droid
{
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/Theme.Splash", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
			// Runs right after base.OnCreate, so the splash shows only until MainActivity appears.
			StartActivity(typeof(MainActivity));
        }
    }
}
