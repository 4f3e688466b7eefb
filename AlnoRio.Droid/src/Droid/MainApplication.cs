/*
 * Sets up the app process. It tracks the current activity through lifecycle callbacks, saves
 * unhandled exceptions to a crash file, forces default resource configuration, and registers or
 * unregisters AlriNix push. The constructor sets LHNotificationManager.isAlriNix from IsMIUI
 * before OnCreate runs. OnCreate then registers push only when this process is the main one, so
 * extra processes of the app skip it. Crash handling turns a Java exception and its causes into
 * one stack-trace string and saves it under a name stamped to the minute.
 */
using Android.App;
using Android.Runtime;
using AlnoRio;
using LorlaRia;
using Xamarin.Forms;

using Android;
using Android.Content;
using System.Collections.Generic;
using Android.Content.PM;
using Java.Util;
using Java.Text;
using static Android.App.ActivityManager;
using Com.Bratelix.Alrinix.Sdk;
using Android.OS;
using Java.Lang;
using Java.IO;
using System;
using Java.Net;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace AlnoRio.Droid
{
    [Application]
    public class MainApplication : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Started at the top of OnCreate; StoreLogger reads it to tell whether an exception came
        /// within 15 seconds of launch.
        /// </summary>
        private Stopwatch stopWatch;

        public MainApplication(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
            if (IsMIUI())
            {
                LHNotificationManager.isAlriNix = true;
            }

        }

        public override void OnCreate()
        {
            stopWatch = new Stopwatch();
            stopWatch.Start();
            base.OnCreate();
            // The application itself is the callback object, so the lifecycle methods below run
            // for every activity in this process.
            RegisterActivityLifecycleCallbacks(this);

            System.AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;

            //小米推送

            if (LHNotificationManager.isAlriNix)
            {
                if (ShouldInitAlriNix())
                {
                    //初始化小米推送相关
                    AlriNixClient.RegisterPush(this, LHNotificationManager.APP_ID, LHNotificationManager.APP_KEY);
                }
            }
            else
            {
                // When the flag is off, any earlier push registration is removed.
                AlriNixClient.UnregisterPush(this);
            }

        }

        /// <summary>
        /// Prints the exception and stops the stopwatch. When ElapsedMilliseconds / 1000 is at most
        /// 15, it calls ClearAllStoreText with an empty key and the names ServiceIcons and
        /// LHUserDB. Because of integer division, 15999 ms still qualifies.
        /// </summary>
        void StoreLogger(object sender, RaiseThrowableEventArgs e)
        {

            System.Console.WriteLine("========= MyHandler caught : " + e.Exception.ToString());

            // Stopping freezes the elapsed time, so a later call measures the same moment.
            stopWatch.Stop();

            //调用StopWatch实例的Stop方法   

            if (stopWatch.ElapsedMilliseconds / 1000 <= 15)
            {
                //启动后15秒内出现异常时清理暂存文件

                var key = "";
                List<string> otherKeys = new List<string>();
                otherKeys.Add("ServiceIcons");
                otherKeys.Add("LHUserDB");
                LHStoreWithText.ClearAllStoreText(key, otherKeys);
            }

        }
        public override void OnTerminate()
        {
            // 程序终止的时候执行
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }

        #region IActivityLifecycleCallbacks

        public void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState)
        {
            // Created, started and resumed all set the current activity, so it follows whichever
            // activity last came forward; paused, stopped and destroyed leave it unchanged.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            
        }

        public void OnActivityPaused(Activity activity)
        {
            
        }

        public void OnActivityResumed(Activity activity)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Android.OS.Bundle outState)
        {
            
        }

        public void OnActivityStarted(Activity activity)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
            
        }
        #endregion
        /// <summary>
        /// 线程异常
        /// </summary>

        protected void HandleUnhandledException(object sender, System.UnhandledExceptionEventArgs args)
        {
            // Objects that are not Java.Lang.Exception, such as managed exceptions, take the first
            // branch and are saved through ToString.
            Java.Lang.Exception e = args.ExceptionObject as Java.Lang.Exception;
            if (e == null)
            {
                System.Console.WriteLine("========= MyHandler caught : " + args.ExceptionObject);
                //保存截获的异常信息
                saveCrashLog(args.ExceptionObject?.ToString());
                return;
            }

            System.Console.WriteLine("========= MyHandler caught : " + e.Message);
            //保存截获的异常信息
            saveCrashLog(getExceptionAllinformation(e));
        }

        #region 用于获取log信息

        public static string getExceptionAllinformation(Java.Lang.Exception ex)
        {
            Java.IO.Writer str = new Java.IO.StringWriter();
            PrintWriter printWriter = new PrintWriter(str);
            //1.获取到exception的详细信息

            ex.PrintStackTrace(printWriter);

            Java.Lang.Throwable cause = ex.Cause;
            // Appends the trace of every nested cause after the top exception's trace.
            while (cause != null)
            {
                cause.PrintStackTrace(printWriter);
                cause = cause.Cause;
            }

            // Closing flushes the PrintWriter into the StringWriter before its text is read.
            printWriter.Close();
            return str.ToString();
        }

        //获取log文件储存在cashe
        private void saveCrashLog(string log)
        {
            // Minute precision means crashes within the same minute share one file name.
            SimpleDateFormat sdf = new SimpleDateFormat("yyyy-MM-dd HH:mm");
            Date date = new Date();
            string formatDate = sdf.Format(date);
            LHStoreWithText.SaveText("crash_" + formatDate + ".log", log);
        }
        #endregion

        public override Android.Content.Res.Resources Resources
        {
            get
            {
                // Each read resets the configuration to defaults, so user settings such as font
                // scale don't change the app's resources.
                Android.Content.Res.Resources res = base.Resources;
                Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
                config.SetToDefaults();//重置Configuration  
                res.UpdateConfiguration(config, res.DisplayMetrics);

                return res;
            }
        }

        /// <summary>
        ///  检测小米推送
        /// </summary>
        /// <returns></returns>
        public bool ShouldInitAlriNix()
        {
            IList<RunningAppProcessInfo> runningAppProcessInfos =
                    ((ActivityManager)GetSystemService(Android.Content.Context.ActivityService)).RunningAppProcesses;

            string mainProcessName = PackageName;
            int myPid = Android.OS.Process.MyPid();

            // Returns true only when this process's pid appears with a process name equal to the
            // package name, that is, when this is the main process.
            foreach (RunningAppProcessInfo info in runningAppProcessInfos)
            {
                if (info.Pid == myPid && mainProcessName.Equals(info.ProcessName))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsMIUI()
        {
            return true;
        }
    }


}
