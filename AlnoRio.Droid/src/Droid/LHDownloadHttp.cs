/*
 * Downloads a file over HTTP to the fixed APK path and reports progress, success and failure
 * through a static Handler. Callbacks therefore run on that Handler's looper.
 * DownloadFileForServer stores the callback in a static field, posts an initial progress message
 * and starts WebClient's async download. The progress and completion events post messages, and
 * MyHandler maps each one to a callback method. DownloadCallback updates the notification on
 * progress and installs the APK on success. On failure it clears the notification, deletes the
 * file and shows a toast.
 */
using System;
using System.IO;
using System.Net;
using Android.App;
using Android.OS;
using LorlaRia;
using AlnoRio;
using Android.Widget;

namespace AlnoRio.Droid
{
    public class LHDownloadHttp
    {
        /// <summary>
        /// Static, so a second download started before the first finishes replaces the callback for
        /// both.
        /// </summary>
        static LHDownloadCallbackInterface downloadCallback;

        //定义消息发送器（线程安全）
        static MyHandler myHandler = new MyHandler();

        private class MyHandler : Handler
        {
            public override void HandleMessage(Message msg)
            {
                Bundle msgData = msg.Data;
                switch (msg.What)
                {
                    // These case labels are the literal values of LHDownloadContants downloading,
                    // downloadSuccess and downloadFailure.
                    case 1:
                        downloadCallback.OnProgress(msgData.GetInt(LHDownloadContants.downProgress));
                        break;
                    case 2:
                        downloadCallback.OnDownloadSuccess(LHDownloadContants.downloadSuccess);
                        break;
                    case 3:
                        downloadCallback.OnDownloadFailure(LHDownloadContants.downloadFailure);
                        break;
                }
            }
        }

        public static void DownloadFileForServer(string downloadPath, LHDownloadCallbackInterface callback)
        {
            downloadCallback = callback;

            Bundle data = new Bundle();
            int progressChange = 0;
            string downloadTargetPath = new Java.IO.File(LHDownloadContants.rootPath, LHDownloadContants.fileName).AbsolutePath;
            SendDownloadingMsg(1, data);//开始先发个1保证进度显示从0开始

            using (var client = new WebClient())
            {
                client.DownloadProgressChanged += (sender, e) =>
                {
                    var progrss = e.ProgressPercentage;
                    // Forwards only increases, plus any 0 reading, so repeated events at the same
                    // percent don't each post a message. For example, readings 5, 5, 6 send 5 and
                    // 6.
                    if (progrss > progressChange || progrss == 0)
                    {//保证进度一个（因为比较频繁）
                        progressChange = progrss;
                        SendDownloadingMsg(progrss, data);
                    }

                };

                client.DownloadFileCompleted += (sender, e) =>
                {
                    LHLog.Log("progressChange===" + progressChange);
                    if (e.Cancelled || e.Error != null)
                    {
                        SendFailMsg();
                    }
                    else
                    {
                        // Success also requires the last forwarded progress to be exactly 100. A
                        // completed event without that counts as failure.
                        if (progressChange == 100)
                        {
                            SendSuccessMsg();
                        }
                        else
                        {
                            SendFailMsg();
                        }
                    }
                };

                try
                {
                    // Only errors thrown while starting the download reach the catch; transfer
                    // errors arrive through DownloadFileCompleted.
                    client.DownloadFileAsync(new System.Uri(downloadPath), downloadTargetPath);
                }
                catch (System.Exception ex)
                {
                    LHLog.Log("ex===" + ex);
                    SendFailMsg();
                }
            }

        }

        private static void SendDownloadingMsg(int progress, Bundle bundle)
        {
            LHLog.Log("progress=========" + progress);
            var message = Message.Obtain();
            message.What = LHDownloadContants.downloading;
            // The same Bundle is reused for every progress message, so its progress value is
            // overwritten on each send.
            bundle.PutInt(LHDownloadContants.downProgress, progress);
            message.Data = bundle;
            myHandler.SendMessage(message);
        }

        private static void SendSuccessMsg()
        {
            LHLog.Log("apk下载完成======");
            var message = Message.Obtain();
            message.What = LHDownloadContants.downloadSuccess;
            myHandler.SendMessage(message);
        }

        private static void SendFailMsg()
        {
            LHLog.Log("下载失败===");
            var message = Message.Obtain();
            message.What = LHDownloadContants.downloadFailure;
            myHandler.SendMessage(message);
        }

        /// <summary>
        /// 分离回调处理
        /// </summary>
        public class DownloadCallback : LHDownloadCallbackInterface
        {
          
            /// <summary>
            /// The failure code is ignored. This clears the progress notification, removes any
            /// partial file, then shows the failure toast.
            /// </summary>
            public void OnDownloadFailure(int fail)
            {
                //取消通知
                LHDownloadUtil.CancelNotification(Application.Context);
                //删除文件
                if (LHDownloadUtil.DeleteFile())
                {
                    LHLog.Log("file delete success===");
                }
                Toast.MakeText(Application.Context, LHAppConstants.Download_Failure_Tips, ToastLength.Short).Show();
            }

            public void OnDownloadSuccess(int success)
            {
                // Installs from the same path DownloadFileForServer wrote to.
                LHDownloadUtil.InstallApk(Application.Context, new Java.IO.File(LHDownloadContants.rootPath, LHDownloadContants.fileName));
            }

            public void OnProgress(int progress)
            {
                LHDownloadUtil.ShowDownloadingNotification(Application.Context, progress);
            }
        }

    }
}
