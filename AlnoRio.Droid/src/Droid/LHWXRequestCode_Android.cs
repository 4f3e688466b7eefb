/*
 * Connects the shared login code to the WeChat SDK. StartRequestWXCode sends an auth request
 * through MainActivity.WxApi; once WXEntryActivity holds the response, DispatchWXMessage passes
 * its code to the handler set by OnWXResponse, and GetWXCode lets callers read it directly. The
 * app id and secret come from MainActivity.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using com.qualator.alnorio.wxapi;
using LHAbstractLogic;
using Com.Tencent.MM.Sdk.Modelmsg;

namespace AlnoRio.Droid
{
    public class LHWXRequestCode_Android:ILHWXRequestCode
    {
        /// <summary>
        /// Response type that marks an auth reply; checked before casting to SendAuth.Resp.
        /// </summary>
        private const int SendAuthType = 1;

        /// <summary>
        /// Held strongly: the registered callback is often a lambda that nothing else holds, and it
        /// must outlive the trip to the WeChat app.
        /// </summary>
        public static Action<Dictionary<string ,object>,Exception> MWXResponseHandler;
        public LHWXRequestCode_Android()
        {
        }

        public void StartRequestWXCode()
        {
            SendAuth.Req req = new SendAuth.Req();
            req.Scope = "snsapi_userinfo";
            req.State = "wechat_sdk_demo";
            MainActivity.WxApi.SendReq(req);
        }

        public string GetWXCode()
        {
            var resp = WXEntryActivity.GetResp();
            // Any other response type, or no response yet, gives null.
            if (resp != null && resp.Type == SendAuthType)
            {
                return ((SendAuth.Resp)resp).Code;
            }
            return null;
        }

        public string GetAppId()
        {
            return MainActivity.WXAPP_ID;
        }

        public string GetSecret()
        {
            return MainActivity.WXAPP_SECRET;
        }

        public void OnWXResponse(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Only one handler is kept; a new registration replaces the previous one.
            MWXResponseHandler = completionHandler;
        }

        /// <summary>
        /// Static so WXEntryActivity-side code can call it without an instance; it requires a
        /// handler registered through OnWXResponse, and it delivers the code under the key "CODE"
        /// with a null exception.
        /// </summary>
        public static void DispatchWXMessage()
        {
            var resp = WXEntryActivity.GetResp();
            if (resp != null)
            {
                if (resp.Type == SendAuthType)
                {
                    SendAuth.Resp response = (SendAuth.Resp)resp;
                    Dictionary<string, object> resultDict = new Dictionary<string, object>();
                    resultDict.Add("CODE", response.Code);
                    MWXResponseHandler(resultDict, null);
                }

            }
        }

        public bool IsWXAppInstalled()
        {
            return MainActivity.WxApi.IsWXAppInstalled;
        }

    }
}
