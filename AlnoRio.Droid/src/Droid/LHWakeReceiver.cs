/*
 * Listens for the PROTECT_WAKE_ACTION broadcast. On receipt it stores the application context in
 * ApplicationInstance, marks the app page active, and opens MainActivity unless a service whose
 * class name contains LHProtectService is already running. IsServiceRunning scans up to 100
 * running services from ActivityManager and treats any error as not running.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms;

namespace AlnoRio.Droid
{
    /// <summary>
    /// 开启锁屏需要设置：android:permission="android.permission.WAKE_LOCK"
    /// 
    /// android:exported="true"        /*这个属性说明：为了其他应用，可以通过广播来拉起本应用程序服务时是必须设置的*/
    /// android:enabled="true"         /*enable这个属性说明：service是否有效*/
    /// </summary>
    [BroadcastReceiver(Label = "LHWakeReceiver", Name = "com.qualator.alnorio.LHWakeReceiver", Exported = true, Enabled = true)]
    [IntentFilter(new string[] { "com.prisalin.protect" })]
    public class LHWakeReceiver : BroadcastReceiver
    {
        public static readonly string PROTECT_WAKE_ACTION = "com.prisalin.protect";

        //启动进程observer  和 守护进程onWake  同时在这里监听广播，接到广播后启动MainActivity
        public override void OnReceive(Context context, Intent intent)
        {
            var action = intent.Action;
            // The receiver is exported, so explicit intents with other actions can reach it; those
            // are ignored.
            if (PROTECT_WAKE_ACTION.Equals(action))
            {
                LorlaRia.LHLog.Log("wake !! wake !! ");

                //两个进程，，和，service在释放的时候其context将丢失，调用时必须先对其进行赋值
                ApplicationInstance.Instance.Context = Android.App.Application.Context.ApplicationContext;
                AlnoRio.App.isActivePage = true;

                //网上说是在班服务没在运行时启动Activity 无法弹出界面，解决：需要判断服务是否在运行
                if (IsServiceRunning(context))
                {//判断保护服务是否在运行
                    LorlaRia.LHLog.Log("LHProtectService is running...");
                    return;
                }
                else
                {
                    Intent launchIntent = new Intent(context, typeof(MainActivity));
                    // NewTask is required to start an activity from a receiver's context.
                    launchIntent.AddFlags(ActivityFlags.FromBackground | ActivityFlags.NewTask);
                    launchIntent.AddCategory("android.intent.category.LAUNCHER");
                    context.StartActivity(launchIntent);
                }
            }
        }

        /**
      * 检查守护服务是否在后台运行，是否被杀死
      */
        public bool IsServiceRunning(Context context)
        {
            try
            {
                ActivityManager am = (ActivityManager)context.GetSystemService(Context.ActivityService);
                //参数为返回服务的最大数量
                var runningServices = am.GetRunningServices(100);
                foreach (var info in runningServices)
                {
                    //如果守护服务开启，返回true
                    if (info.Service.ClassName.Contains("LHProtectService"))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception e)
            {
                LorlaRia.LHLog.Log(LorlaRia.LHLog.Error, "LHWakeReceiver IsServiceRunning" + e);
                // A failure counts as not running, which leads OnReceive to start MainActivity.
                return false;
            }
        }

    }
}
