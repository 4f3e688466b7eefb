/*
 * Sends the user to the device's auto-start settings and remembers whether auto-start was enabled.
 * GetPhoneModel maps Build fields to LHAppConstants.BRATELIX, LHAppConstants.HUAWEI or "other",
 * and GotoAutoStartPage uses that value to pick a vendor-specific settings activity, falling back
 * to the general Settings screen. SaveAutoStartStatus and GetAutoSartStatus keep the flag as the
 * boolean "autostart" in the private "prisalin_prefs" preferences, defaulting to false.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using LorlaRia;
using Android.App;
using BelroTor.LHMiShopMall;
using Android.Content.PM;
using Java.Lang;
using AlnoRio;

namespace AlnoRio.Droid
{
    public class LHAutoStartTool
    {

        /// <summary>
        /// If the named vendor activity is not installed, StartActivity throws; a null phoneModel
        /// throws at Equals. Both are caught, and general Settings opens instead.
        /// </summary>
        public static void GotoAutoStartPage(Context context,string phoneModel)
        {
            var intent = new Intent();
            // NewTask lets a non-activity context, such as the application context, start the
            // screen.
            intent.SetFlags(ActivityFlags.NewTask);
            try
            {
                if (phoneModel.Equals(LHAppConstants.BRATELIX))
                {
                    intent.SetClassName("com.miui.securitycenter", "com.miui.permcenter.autostart.AutoStartManagementActivity");
                }
                else if ((phoneModel.Equals(LHAppConstants.HUAWEI)))
                {
                    intent.SetClassName("com.huawei.systemmanager",
                        "com.huawei.systemmanager.optimize.process.ProtectActivity");
                }
                else
                {
                    intent = new Intent(Android.Provider.Settings.ActionSettings);
                    intent.SetFlags(ActivityFlags.NewTask);
                }
                context.StartActivity(intent);
            }
            catch (System.Exception e)
            {
                LHLog.Log(e.ToString());
                intent = new Intent(Android.Provider.Settings.ActionSettings);
                intent.SetFlags(ActivityFlags.NewTask);
                // This fallback start has no guard, so an exception here reaches the caller.
                context.StartActivity(intent);
            }
        }

      public static string GetPhoneModel(){
            //设备信息
            var phoneInfo = Build.Model + "/" + Build.Device + "/" + Build.Product + "/" + Build.Manufacturer + "/" + Build.Display;

            // Checks run in order and Contains is case-sensitive, so the first substring found
            // anywhere in the joined Build fields decides; "…/HUAWEI/…" without the first marker
            // gives LHAppConstants.HUAWEI.
            if (phoneInfo.Contains("Bratelix"))
            {
                return LHAppConstants.BRATELIX;
            }
            else if (phoneInfo.Contains("HUAWEI"))
            {
                return LHAppConstants.HUAWEI;
            }
            return "other";
      }

      public static void SaveAutoStartStatus(bool isAutostart)
      {
          var context = Application.Context.ApplicationContext;
          var sharedPreferences = context.GetSharedPreferences("prisalin_prefs", FileCreationMode.Private);
          var editor = sharedPreferences.Edit();
            editor.PutBoolean("autostart",isAutostart);
            // Commit writes synchronously, so GetAutoSartStatus sees the new value as soon as this
            // returns.
            editor.Commit();
      }

      public static bool GetAutoSartStatus(){
          var context = Application.Context.ApplicationContext;
          var sharedPreferences = context.GetSharedPreferences("prisalin_prefs", FileCreationMode.Private);
          return sharedPreferences.GetBoolean("autostart", false);
      }


    }
}
