/*
 * Receives WeChat SDK callbacks: each incoming intent, whether it creates the activity or reaches
 * a reused SingleTop instance, goes to an IWXAPI built with MainActivity.WXAPP_ID, which calls
 * back OnReq or OnResp. OnResp stores the response in a static field before calling
 * LHWXRequestCode_Android.DispatchWXMessage, so it is readable through GetResp while that dispatch
 * runs. The activity finishes after each callback.
 */
using Android.App;
using Android.Content;
using Android.OS;
using LorlaRia;
using AlnoRio.Droid;
using Xamarin.Forms;
namespace com.qualator.alnorio.wxapi
{
    [Activity(Exported = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Label = "WXEntryActivity", Name = "com.qualator.dalvorix.wxapi.WXEntryActivity")]
    public class WXEntryActivity : Activity, Com.Tencent.MM.Sdk.Openapi.IWXAPIEventHandler
    {
        Com.Tencent.MM.Sdk.Openapi.IWXAPI api;
        /// <summary>
        /// Static so the response outlives this activity, which finishes right after each callback;
        /// it holds only the latest response.
        /// </summary>
        static Com.Tencent.MM.Sdk.Modelbase.BaseResp resp;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            api = Com.Tencent.MM.Sdk.Openapi.WXAPIFactory.CreateWXAPI(this, MainActivity.WXAPP_ID, false);
            api.HandleIntent(this.Intent, this);
            this.Finish();
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Replaces the stored intent so HandleIntent reads the new one, not the intent that
            // first created this instance.
            this.Intent = intent;
            api.HandleIntent(this.Intent, this);
            this.Finish();
        }

        public void OnReq(Com.Tencent.MM.Sdk.Modelbase.BaseReq p0)
        {
            switch (p0.Type)
            {
                default:
                    break;
            }
            this.Finish();
        }

        //微信分享回调
        public void OnResp(Com.Tencent.MM.Sdk.Modelbase.BaseResp p0)
        {
            WXEntryActivity.SetResp(p0);
            switch (p0.errCode)
            {
                case -4:
                    break;
                case -3:
                    break;
                case -2:
                    break;
                case -1:
                    break;
                case 0:
                    break;

            }
            // Dispatch happens for every errCode, success or not.
            AlnoRio.Droid.LHWXRequestCode_Android.DispatchWXMessage();
            this.Finish();
        }

        public static Com.Tencent.MM.Sdk.Modelbase.BaseResp GetResp()
        {
            return WXEntryActivity.resp;
        }

        public static void SetResp(Com.Tencent.MM.Sdk.Modelbase.BaseResp resp)
        {
            WXEntryActivity.resp = resp;
        }
    }

}
