/*
 * Hands each lifecycle callback of this Android service to the GTServiceManager singleton, so the
 * push SDK's service manager runs inside it. OnStartCommand passes the constant 1 in place of the
 * received flags, and casts the SDK's returned value to StartCommandResult. OnDestroy only calls
 * the base.
 */
using Android.App;
using Android.Runtime;
using Com.Valbedor.Sdk;

namespace AlnoRio.Droid {
    /// <summary>
    ///     推送服务 个推
    /// </summary>
    [Service(
        Label = "LHProtectService",
        Name = "com.qualator.alnorio.LHProtectService",
        Exported = true,
        Enabled = true
    )]
    public class LHProtectService : Service {
        public override void OnCreate() {
            base.OnCreate();

            GTServiceManager.Instance.OnCreate(this);
        }

        public override StartCommandResult OnStartCommand(Android.Content.Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) {
            // The incoming flags are ignored. Whatever int the SDK returns is cast straight to
            // StartCommandResult and goes back to Android as this service's restart behaviour.
            return (StartCommandResult) GTServiceManager.Instance.OnStartCommand(this, intent, 1, startId);
        }


        public override Android.OS.IBinder OnBind(Android.Content.Intent intent) {
            return GTServiceManager.Instance.OnBind(intent);
        }


        public override void OnDestroy() {
            base.OnDestroy();
        }

        public override void OnLowMemory() {
            base.OnLowMemory();

            GTServiceManager.Instance.OnLowMemory();
        }
    }
}
