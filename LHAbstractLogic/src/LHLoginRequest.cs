/*
 * Builds a login-related POST request. The api path is chosen from LoginType, the caller's
 * dictionary becomes the body, and headers describe the platform, OS, phone model and app. For
 * ReportClientId on iOS, a device token is first added to that dictionary.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;

namespace LHAbstractLogic
{
    public class LHLoginRequest : LHBasePostRequest
    {
        public enum LoginType
        {
            Oauth,
            AutoLogin,
            UserLogin,
            ReportClientId,
        }

        public LHLoginRequest(LoginType type, Dictionary<string, object> para)
            : base()
        {
            if (type == LoginType.AutoLogin)
            {
                Api = "/user/auto/login";
            }
            else if (type == LoginType.Oauth)
            {
                Api = "/user/login/oauth";
            }
            else if (type == LoginType.UserLogin)
            {
                Api = "/user/login";
            }
            else if (type == LoginType.ReportClientId)
            {
                Api = "/user/report/clientid";
                // para is modified in place, so it must be non-null here and must not already hold
                // a "deviceToken" key, which Dictionary.Add would reject.
                if (Device.RuntimePlatform == "iOS")
                {
                    var loginPara = DependencyService.Get<ILHLoginPara>();

                    var deviceToken =loginPara.GetGetuiDeviceToken();
                    if (deviceToken == null)
                    {
                        // Falls back to the token stored under "temDeviceToken", or to an empty
                        // string if none was saved.
                        deviceToken = LHPreferencesHelper.GetStringValue("temDeviceToken", "");
                    }
                    para.Add("deviceToken", deviceToken);
                }
            }
            Parmas = para;

            
            // These headers are set for every login type, before BuildBaseRequest runs.
            requestHeaders = new Dictionary<string, string>
            {
                {"Sys-Type", Device.RuntimePlatform},
                {"Sys-Version", LHSystemInfo.OSVersion()},
                {"Phone-Model", LHSystemInfo.PhoneVersion()},
                {"App-Version", LHSystemInfo.AppVersion()},
                {"AppName", LHSystemInfo.AppName()},
            };

            this.BuildBaseRequest();
        }
    }
}
