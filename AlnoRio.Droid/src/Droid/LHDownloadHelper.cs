/*
 * Holds the download constants and the notification, install and delete helpers used by the APK
 * download flow. The target file is the app name plus .apk in the public Downloads folder.
 * DeleteFile and InstallApk locate it through the same rootPath and fileName the downloader writes
 * to. The notification manager and builder are static: they are created on the first progress
 * update and reused for every later update under one notification id.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Widget;
using AlnoRio;

namespace AlnoRio.Droid
{
    public class LHDownloadContants
    {
        /// <summary>
        /// These values match the message codes the download handler switches on: 1 for progress, 2
        /// for success, 3 for failure.
        /// </summary>
        public static readonly int downloading = 1;
        public static readonly int downloadSuccess = 2;
        public static readonly int downloadFailure = 3;
        public static readonly string downProgress = "progress";
        /// <summary>
        /// Evaluated once, when the class is first used.
        /// </summary>
        public static string rootPath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).ToString();
        public static string fileName = LorlaRia.LHSystemInfo.AppName()+ ".apk";
    }

    public class LHDownloadUtil
    {
        //通知id
        private static readonly int notificationId = 2017;

        private static NotificationManager manager = null;
        private static Notification notification = null;
        private static Notification.Builder builder = null;

        private static void InitNotification(Context context)
        {
            manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            builder = new Notification.Builder(context)
                .SetSmallIcon(Resource.Drawable.icon_1024)
                .SetLargeIcon(Android.Graphics.BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.icon_1024))
                .SetAutoCancel(true);
        }

        /// <summary>
        /// 发送一个下载通知
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="currentProgress">Current progress.</param>
        public  static void ShowDownloadingNotification(Context context, int currentProgress)
        {
            // Lazily creates the static manager and builder; they keep the context passed on that
            // first call.
            if (manager == null || builder == null)
            {
                InitNotification(context);
            }

            builder.SetContentTitle(LHDownloadContants.fileName + AlnoRio.LHAppConstants.Has_Been_Download + currentProgress + "%")
                   .SetProgress(100, currentProgress, false);//设置进度
            notification = builder.Build();
            // NoClear keeps the user from swiping away the progress notification while
            // downloading.
            notification.Flags = NotificationFlags.NoClear;
            manager.Notify(notificationId, notification);

            // At 100 percent the notification is removed right after being posted, so a finished
            // download leaves no progress entry.
            if (currentProgress > 99)
            {
                manager.Cancel(notificationId);
            }
        }
        /// <summary>
        /// 取消通知
        /// </summary>
        /// <param name="context">Context.</param>
        public static void CancelNotification(Context context)
        {
            // Looks up the system manager directly instead of using the static one, so this works
            // even if no progress notification was ever shown.
            NotificationManager manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            manager.Cancel(notificationId);
        }

        /// <summary>
        /// 安装apk
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="file">File.</param>
        public static void InstallApk(Context context, Java.IO.File file)
        {
            //以下提示安装
            Intent intent = new Intent();
            //执行动作
            intent.AddFlags(ActivityFlags.NewTask);
            intent.SetAction(Intent.ActionView);
            //执行的数据类型
            intent.SetDataAndType(Android.Net.Uri.FromFile(file), "application/vnd.android.package-archive");
            // NewTask is needed because the callers pass the application context rather than an
            // activity.
            context.StartActivity(intent);
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <returns><c>true</c>, if file was deleted, <c>false</c> otherwise.</returns>
        public static bool DeleteFile()
        {
			try
			{
				Java.IO.File f = new Java.IO.File(LHDownloadContants.rootPath, LHDownloadContants.fileName);
				// Returns true only when a regular file existed and was removed. A missing file, a
				// failed delete or an exception all give false.
				if (f.Exists() && f.IsFile)
				{
					if (f.Delete())
					{
						return true;
					}
				}
			}
			catch (Exception e)
			{
				LorlaRia.LHLog.Log(LorlaRia.LHLog.Error,string.Format("LHDownloadUtil DeleteFile ERROR:{0}",e.Message));
                return false;
			}

            return false;
        }
    }
}
