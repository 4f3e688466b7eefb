/*
 * Starts an APK download by setting LHMainPage.isSetPermission and launching PermissionActivity
 * with the URL in the ApkURL extra. The context falls back to the application context when
 * Forms.Context is null.
 */
using LorlaRia;
using Android.Content;
using Xamarin.Forms;

namespace AlnoRio.Droid
{
    public class LHDownloadApk_Android : LorlaRia.ILHDownloadApk
    {
        private static Context Context
        {
            get
            {
                return Forms.Context??Android.App.Application.Context;
            }
        }

        public void DownloadAPK(string downURL)
        {
            AlnoRio.LHMainPage.isSetPermission = true;
            Intent intent = new Intent(Context, typeof(PermissionActivity));
            intent.PutExtra("ApkURL", downURL);
            Context.StartActivity(intent);
        }
    }
}
