/*
 * Asks for storage write permission and then starts an APK download from the URL in the launching
 * intent's "ApkURL" extra. It shows a toast and hands the download to LHDownloadHttp with a new
 * DownloadCallback. It finishes right after, or after the permission answer, so it shows no
 * lasting screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Widget;
using LorlaRia;
using AlnoRio.Droid;
using Plugin.Permissions;
namespace AlnoRio.Droid
{
    [Activity(
        Label = "PermissionActivity",
        Theme = "@android:style/Theme.Translucent.NoTitleBar.Fullscreen")]
    public class PermissionActivity : Activity
    {
        /// <summary>
        /// Request code that lets OnRequestPermissionsResult tell its own storage request from
        /// others.
        /// </summary>
        private static readonly int REQUEST_STORAGE = 1;

        private string url;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Intent intent = this.Intent;
            // Kept in a field because, when permission must be asked first, the download starts
            // later in OnRequestPermissionsResult.
            url = intent.GetStringExtra("ApkURL");
            DownloadAPK(url);
        }

        private void DownloadAPK(string downURL)
        {
            if (ContextCompat.CheckSelfPermission(this,
                    Android.Manifest.Permission.WriteExternalStorage)
                != Permission.Granted)
            {
                // The download is deferred, and the activity stays open until the user answers the
                // permission dialog.
                ActivityCompat.RequestPermissions(this,
                    new String[] { Android.Manifest.Permission.WriteExternalStorage },
                    REQUEST_STORAGE);
            }
            else
            {
                Toast.MakeText(this, LHAppConstants.Download_Background_Tips, ToastLength.Short).Show();
                LHDownloadHttp.DownloadFileForServer(downURL, new LHDownloadHttp.DownloadCallback());
                Finish();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == PermissionActivity.REQUEST_STORAGE)
            {
                // Needs exactly one result and it must be granted; a denial or an empty array from
                // a cancelled dialog skips the download.
                if (grantResults.Length == 1
                        && grantResults[0] == Permission.Granted)
                {
                    Toast.MakeText(this, LHAppConstants.Download_Background_Tips, ToastLength.Short).Show();
                    LHDownloadHttp.DownloadFileForServer(url, new LHDownloadHttp.DownloadCallback());
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
            // Runs for every outcome, granted or not, so the activity always closes after the
            // answer.
            Finish();
        }
    }
}
