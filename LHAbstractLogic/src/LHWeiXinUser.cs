/*
 * Runs a WeChat OAuth login for one shared user object and reports the result only through
 * completion callbacks. DoAuth checks that the WeChat app is installed and then picks the full
 * code flow or the refresh-token flow. The code flow asks the platform service for a code and
 * queues a one-shot callback, which fires only after InitWXResponse has hooked into the platform's
 * response. GetWXInfo then trades the code for a token, and GetPersonMessage fetches the profile
 * and merges the token fields into it. fillUser copies the result into properties, the refresh
 * token is persisted, and a payload dictionary is built for the caller.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;


namespace LHAbstractLogic
{
    /// <summary>
    /// Implements ILHThirdUser as a singleton: the private constructor leaves Instance as the only
    /// object, so every flow writes into the same properties.
    /// </summary>
    public class LHWeiXinUser : ILHThirdUser
    {
        public String OpenId { get;  set; }
        public String AccessToken { get;  set; }
        public String RefreshToken { get;  set; }
        public String HeadImgUrl { get;  set; }
        public String NickName { get;  set; }
        public String City { get;  set; }
        public String UnionId { get;  set; }
        /// <summary>
        /// Milliseconds from LHTimeUtils.CurrentTimeMills, persisted under "WXLoginTime". It is 0
        /// when Restore finds nothing stored.
        /// </summary>
        public long  LastAuthTime { get;  set; }
        /// <summary>
        /// Stays null until a flow succeeds. After that it holds the keys oauthId, oauthNickName,
        /// photoUrl, oauthToken and source.
        /// </summary>
        public Dictionary<string, object> WXAuthPayload { get; set; }
        /// <summary>
        /// Set to true after each successful flow. Nothing here sets it back to false.
        /// </summary>
        public bool IsAuth { get; set; }

        private LHWeiXinUser() { 
        }

        public static readonly LHWeiXinUser Instance = new LHWeiXinUser();

        private static readonly long Expire = 24 * 60 * 60 * 1000 * 15;
        /// <summary>
        /// Both flow methods share this signature, so DoAuth can pick one and call it the same way.
        /// </summary>
        private delegate void AuthInterface(Action<Dictionary<string, object>, Exception> completionHandler);


        public bool IsWxAppInstalled()
        {
            return DependencyService.Get<ILHWXRequestCode>().IsWXAppInstalled();
        }

        /// <summary>
        /// If the app is missing, the handler is called at once with a null payload and an
        /// exception, and no request starts.
        /// </summary>
        public void DoAuth(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            if (!DependencyService.Get<ILHWXRequestCode>().IsWXAppInstalled())
            {
                Exception nstallEx = new Exception("");
                completionHandler(null, nstallEx);
                return;
            }

            AuthInterface authInterface = null;
            // NeedReAuth returns true as written, so every call takes the full code flow.
            if (NeedReAuth())
            { //If current access_token is Expired, reauthorize

                authInterface = AuthTokenExpired;
            }
            else 
            {    
                authInterface = AuthTokenNotExpired;
            }

            //WXLogin
            authInterface(completionHandler);

        }

        /// <summary>
        /// The stored dictionary itself is returned, not a copy, so caller edits change
        /// WXAuthPayload. Before any success, a new empty dictionary is returned each time.
        /// </summary>
        public Dictionary<string, object> GetAuthPayload()
        {
            if (WXAuthPayload == null)
            {
                return new Dictionary<string, object>();

            }
            return WXAuthPayload;
        }


        private void AuthTokenExpired(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            StartRequestWXCode((response, err) => {
                if (err == null)
                {
                    // fillUser must run first, because the persisted refresh token and the payload
                    // below both read the properties it sets.
                    fillUser(response);
                    //Record the time of authorized now
                    LastAuthTime = LHTimeUtils.CurrentTimeMills();
                    //Set Auth state
                    IsAuth = true;
                    //Set Token and lastAuthTime into SharedPreferences
                    LHPreferencesHelper.SetStringValue("WXRefreshToken", RefreshToken);
                    // Only this path records the login time. The refresh path leaves "WXLoginTime"
                    // unchanged.
                    LHPreferencesHelper.SetInt64Value("WXLoginTime", LastAuthTime);


                    //Do send authorizations
                    Dictionary<string, object> userPayload = new Dictionary<string, object>();
                    // The payload's id is UnionId, not OpenId.
                    userPayload.Add("oauthId", UnionId);
                    userPayload.Add("oauthNickName", NickName);
                    userPayload.Add("photoUrl", HeadImgUrl);
                    userPayload.Add("oauthToken", AccessToken);
                    userPayload.Add("source", "wechat");

                    WXAuthPayload = userPayload;
                    completionHandler(userPayload, null);



                }
                else
                {
                    completionHandler(null, err);
                }
            });
        }



        /// <summary>
        /// Uses the RefreshToken set by an earlier fill or by Restore. If it is null,
        /// GetWXRefreshUserInfo fails at once with an exception.
        /// </summary>
        private void AuthTokenNotExpired(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            GetWXRefreshUserInfo(RefreshToken, (response, err) => { 
                if (err == null)
                {
                    fillUser(response);
                    //Set Auth state
                    IsAuth = true;

                    LHPreferencesHelper.SetStringValue("WXRefreshToken", RefreshToken);

                    //Do send authorizations
                    Dictionary<string, object> userPayload = new Dictionary<string, object>();
                    userPayload.Add("oauthId", UnionId);
                    userPayload.Add("oauthNickName", NickName);
                    userPayload.Add("photoUrl", HeadImgUrl);
                    userPayload.Add("oauthToken", AccessToken);
                    userPayload.Add("source", "wechat");

                    WXAuthPayload = userPayload;
                    completionHandler(WXAuthPayload, null);


                }
                else
                {
                    completionHandler(null, err);
                }
            });

        }


        private void fillUser(Dictionary<string, object> response)
        {
            // A null response leaves every property as it was. Otherwise all seven properties are
            // overwritten from their response keys.
            if (response != null)
            {
                OpenId = LHValidation.ToString(response, "openid");
                AccessToken = LHValidation.ToString(response, "access_token");
                RefreshToken = LHValidation.ToString(response, "refresh_token");
                HeadImgUrl = LHValidation.ToString(response, "headimgurl");
                NickName = LHValidation.ToString(response, "nickname");
                City = LHValidation.ToString(response, "city");
                UnionId = LHValidation.ToString(response, "unionid");
            }
        }


        /// <summary>
        /// The native request is started first and the callback is queued after it. The callback
        /// runs only when the handler set up by InitWXResponse reports back. The response must
        /// contain a "CODE" key, or the indexer throws. The code itself is not passed on, because
        /// GetWXInfo reads it again through GetWXCode.
        /// </summary>
        private static void StartRequestWXCode(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            DependencyService.Get<ILHWXRequestCode>().StartRequestWXCode();

            AddWXCallback((dictionary) =>
            {
                String code = (string)dictionary["CODE"];
                if (code != null)
                {
                    LHLog.Log("code received");
                    GetWXInfo(completionHandler);
                }
                else
                {
                    completionHandler(null, new Exception("cancelWXLogin"));
                }
            });
        }


        /// <summary>
        /// A static queue of pending one-shot callbacks, shared by all requests. InitWXResponse
        /// empties it on each platform response.
        /// </summary>
        private static List<Action<Dictionary<string, object>>> ListWXCallback = new List<Action<Dictionary<string, object>>>();
        public static void AddWXCallback(Action<Dictionary<string, object>> callback)
        {
            ListWXCallback.Add(callback);
        }

        //set callback interface;
        public static void InitWXResponse()
        {
            // Walks the queue from the end, so RemoveAt never shifts an entry that has not been
            // visited yet. With [A, B] queued, B runs first, then A. On an error, each callback is
            // removed before it runs and gets "CODE" set to null, which StartRequestWXCode turns
            // into a cancelWXLogin exception.
            DependencyService.Get<ILHWXRequestCode>().OnWXResponse((response, err) =>
            {
                if (err == null)
                {
                    for (int i = ListWXCallback.Count - 1; i >= 0; i--)
                    {
                        ListWXCallback[i](response);
                        ListWXCallback.RemoveAt(i);
                    }
                }
                else
                {
                    for (int i = ListWXCallback.Count - 1; i >= 0; i--)
                    {
                        Action<Dictionary<string, object>> callback = ListWXCallback[i];
                        ListWXCallback.RemoveAt(i);
                        callback(new Dictionary<string, object> { { "CODE", null } });
                    }
                }
            });

        }

        /// <summary>
        /// Reloads what the code flow persisted, defaulting to null and 0. Call it before DoAuth if
        /// the refresh flow should use the stored token.
        /// </summary>
        public void Restore()
        {
            RefreshToken = LHPreferencesHelper.GetStringValue("WXRefreshToken", null);
            LastAuthTime = LHPreferencesHelper.GetInt64Value("WXLoginTime", 0);
        }

        private Boolean NeedReAuth() //判断是否需要重新登录授权
        {
            return true; //不限制微信授权过期时间
        }

        public static void GetWXInfo(Action<Dictionary<string, object>, Exception> completionHandler) //成功获取到code 后回掉这个方法获取access_token
        {
            // All three values must be non-null, or the handler gets an exception and no request
            // is sent.
            string code   = DependencyService.Get<ILHWXRequestCode>().GetWXCode();  //调微信登录获取code
            string code_Id        = DependencyService.Get<ILHWXRequestCode>().GetAppId();                   //微信应用 ID
            string code_Secret    = DependencyService.Get<ILHWXRequestCode>().GetSecret();   //微信应用 Secret
            if ((code == null) || (code_Id == null) || (code_Secret == null)){
                completionHandler(null, new Exception("code, appid or secret is null"));
                return;

            }
            String urlString;

            urlString = "https://api.weixin.qq.com/sns/oauth2/access_token" + "?"
                            +"appid="+code_Id
                            +"&secret="+code_Secret
                            +"&code="+code
                            +"&grant_type=authorization_code";

            LHNetworkEngine.SendPlainRequest(urlString, new Dictionary<string, object>(), "GET", (responseData, error) => {
                if ((error != null))
                {
                    completionHandler(null, error);
                    return;
                }
                // The token response is passed on as-is, and GetPersonMessage takes access_token
                // and openid from it.
                GetPersonMessage(responseData, completionHandler);
            });

        }

        public static void GetWXRefreshUserInfo(string refresh_token, Action<Dictionary<string, object>,Exception> completionHandler)
        {
            String appId = DependencyService.Get<ILHWXRequestCode>().GetAppId();              //微信应用 ID
            // Only the app id is needed here, not the secret. The response has the same shape as
            // the code exchange, so it follows the same GetPersonMessage step.
            if ((appId == null) || (refresh_token == null))
            {
                completionHandler(null, new Exception("refresh token is null"));
                return;

            }
            String urlString;

            urlString = "https://api.weixin.qq.com/sns/oauth2/refresh_token" + "?"
                        + "appid=" + appId
                        + "&grant_type=refresh_token"
                        + "&refresh_token=" + refresh_token
                        ;

            LHNetworkEngine.SendPlainRequest(urlString, new Dictionary<string, object>(), "GET", (responseData, error) => {
                if ((error != null))
                {
                    completionHandler(null, error);
                    return;
                }
                GetPersonMessage(responseData, completionHandler);
            });

        }

        // 获取个人信息
        private static void GetPersonMessage(Dictionary<string, object> dic, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Fetches the profile with the token response's access_token and openid. ContainsKey
            // guards the lookups, so a missing key yields null and an exception, not a thrown
            // KeyNotFoundException.
            string accessToken = null, openid = null;

            if (dic != null){
                accessToken = dic.ContainsKey("access_token") ? (string)dic["access_token"] : null;
                openid      = dic.ContainsKey("openid") ? (string)dic["openid"] : null;
            }

            if ((accessToken == null) || (openid == null)){
                completionHandler(null, new Exception("Can't get access_token"));
                return;
            }

            String urlString;

            urlString = "https://api.weixin.qq.com/sns/userinfo?access_token=" + accessToken + "&openid=" + openid;

            LHNetworkEngine.SendPlainRequest(urlString, new Dictionary<string, object>(), "GET", (responseData, error) => {
                if ((error != null))
                {
                    completionHandler(null, error);
                    return;
                }

                // Copies every token-response entry over the profile response, and same-named keys
                // take the token's value. For example, a profile {nickname, openid} merged with a
                // token response {access_token, refresh_token, openid} gives one dictionary
                // holding all four keys. That combined dictionary is what fillUser reads.
                foreach (KeyValuePair<string, object> item in dic)
                {
                    responseData[item.Key] = item.Value; 
                }

                completionHandler(responseData, null);
            });
        }

    }

}
