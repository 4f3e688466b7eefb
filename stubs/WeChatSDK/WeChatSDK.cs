// Stands in for the WeChat SDK for Android (Com.Tencent.MM.Sdk): sign-in through the WeChat app.
// No WeChat app is on this device and nobody signs in unless a test's own call sets it: WXApp
// plays the WeChat app there (Installed, then Answer a pending sign-in request).
using System;
using Android.Content;
using Com.Tencent.MM.Sdk.Modelbase;
using Com.Tencent.MM.Sdk.Modelmsg;

namespace Com.Tencent.MM.Sdk.Modelbase
{
    public abstract class BaseReq
    {
        public abstract int Type { get; }
    }

    public abstract class BaseResp
    {
        /// <summary>0 OK, -2 cancelled by the user, -4 authorization denied.</summary>
        public int errCode;

        public abstract int Type { get; }
    }
}

namespace Com.Tencent.MM.Sdk.Modelmsg
{
    public static class SendAuth
    {
        public const int CommandType = 1;

        public class Req : BaseReq
        {
            public string Scope { get; set; }
            public string State { get; set; }
            public override int Type => CommandType;
        }

        public class Resp : BaseResp
        {
            public string Code { get; set; }
            public string State { get; set; }
            public override int Type => CommandType;
        }
    }
}

namespace Com.Tencent.MM.Sdk.Openapi
{
    public interface IWXAPIEventHandler
    {
        void OnReq(BaseReq p0);
        void OnResp(BaseResp p0);
    }

    public interface IWXAPI
    {
        bool IsWXAppInstalled { get; }
        bool RegisterApp(string appId);
        bool SendReq(BaseReq req);
        bool HandleIntent(Intent intent, IWXAPIEventHandler handler);
    }

    public static class WXAPIFactory
    {
        public static IWXAPI CreateWXAPI(Context context, string appId, bool checkSignature)
        {
            return new WXApi(context, appId);
        }
    }

    /// <summary>The WeChat app on the device, played by a test.</summary>
    public static class WXApp
    {
        const string CommandKey = "_wxapi_command_type", ErrCodeKey = "_wxapi_baseresp_errcode",
            CodeKey = "_wxapi_sendauth_resp_token", StateKey = "_wxapi_sendauth_resp_state";

        static (Context context, SendAuth.Req req)? pending;

        public static bool Installed { get; set; }

        internal static bool Receive(Context context, BaseReq req)
        {
            if (!Installed || !(req is SendAuth.Req auth))
                return false;
            pending = (context, auth);
            return true;
        }

        /// <summary>
        /// The user's answer to the pending sign-in request: WeChat returns to the app's
        /// wxapi.WXEntryActivity with the code, or with errCode -4 when code is null (denied).
        /// </summary>
        public static void Answer(string code)
        {
            if (pending == null)
                throw new InvalidOperationException("No sign-in request is waiting in WeChat");
            var (context, req) = pending.Value;
            pending = null;
            var intent = new Intent();
            intent.SetClassName(context.PackageName, context.PackageName + ".wxapi.WXEntryActivity");
            intent.AddFlags(ActivityFlags.NewTask);
            intent.PutExtra(CommandKey, SendAuth.CommandType);
            intent.PutExtra(ErrCodeKey, code == null ? -4 : 0);
            intent.PutExtra(CodeKey, code);
            intent.PutExtra(StateKey, req.State);
            context.StartActivity(intent);
        }

        internal static BaseResp Read(Intent intent)
        {
            if (intent?.GetIntExtra(CommandKey, 0) != SendAuth.CommandType)
                return null;
            return new SendAuth.Resp
            {
                errCode = intent.GetIntExtra(ErrCodeKey, -4),
                Code = intent.GetStringExtra(CodeKey),
                State = intent.GetStringExtra(StateKey)
            };
        }
    }

    class WXApi : IWXAPI
    {
        readonly Context context;

        public WXApi(Context context, string appId)
        {
            this.context = context;
        }

        public bool IsWXAppInstalled => WXApp.Installed;

        public bool RegisterApp(string appId) => WXApp.Installed;

        public bool SendReq(BaseReq req) => WXApp.Receive(context, req);

        public bool HandleIntent(Intent intent, IWXAPIEventHandler handler)
        {
            var resp = WXApp.Read(intent);
            if (resp == null)
                return false;
            handler.OnResp(resp);
            return true;
        }
    }
}
