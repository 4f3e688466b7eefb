/*
 * Holds the signed-in user's profile and session in a shared static instance, and wraps the
 * account endpoints: login by password, token or third-party auth, registration, account binding,
 * verification codes, password changes and logout. Every successful login-type response goes
 * through fillUser. fillUser copies the server's user record into the properties, saves it to the
 * local user database, pushes the id and token into LHAuth, and sets IsLogin. Restore works the
 * other way at startup: it rebuilds the properties from LHAuth and the stored record, so
 * LoginWithToken can replay the saved credentials. Setting IsLogin to true triggers
 * ReportClientId, so the push client id is sent after each login.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
using Xamarin.Forms;

namespace LHAbstractLogic
{
    public class LHUser
    {
        /// <summary>
        /// Shared instance used as the app's current user; the constructor is public, so other
        /// instances can still be created.
        /// </summary>
        public static LHUser instance = new LHUser();
        /// <summary>
        /// Backing field for IsLogin; every assignment in this class goes through the property, so
        /// setting it true always runs ReportClientId.
        /// </summary>
        private bool isLogin;

        public string UserId { get; set; }

        public string Token { get; set; }

        public string UserName { get; set; }

        public string PhoneNum { get; set; }

        public string Email { get; set; }

        public string NickName { get; set; }

        public string RealName { get; set; }

        public string UserIcon { get; set; }

        /// <summary>
        /// Kept as an int so it can be stored in preferences under "UserEnvironment" and cast back
        /// to LHAIOTEnvironment.AIOTEnvironment in LoginWithToken.
        /// </summary>
        public int PreUserEnvironment { get; set; }

        public string WechatId { get; set; }

        public string FacebookId { get; set; }

        /// <summary>
        /// Of these public flags, only IsFirmwareUpdate is reset by LogoutClearUser, so
        /// messageCount and hasNoticeRead keep their values across a logout.
        /// </summary>
        public bool IsFirmwareUpdate = false;
        public int messageCount = 0;
        public bool hasNoticeRead = false;
        public LHUser()
        {
        }

        /// <summary>
        /// Rebuilds the user from LHAuth and the local record keyed by AuthId, and assumes such a
        /// record exists because its fields are read without a check. IsLogin follows the token: a
        /// null or empty token, as LogoutClearUser leaves it, gives false, and a non-empty one
        /// gives true and reports the client id. PreUserEnvironment falls back to 0 when no
        /// preference was saved.
        /// </summary>
        public void Restore()
        {
            UserId = LHAuth.Instance.AuthId;
            Token = LHAuth.Instance.Token;
            LHUserDB user = LHUserDBManager.Instance.GetCertainUserDB(UserId);
            PhoneNum = user.PhoneNum;
            UserName = user.UserName;
            UserIcon = user.UserIcon;
            Email = user.Email;
            NickName = user.NickName;
            RealName = user.RealName;
            WechatId = user.WechatId;
            FacebookId = user.FacebookId;
            PreUserEnvironment = LHPreferencesHelper.GetIntValue("UserEnvironment", 0);
            IsLogin = !String.IsNullOrEmpty(Token);
        }

        /// <summary>
        /// Turns a server user record into the current session; a null rawData leaves every
        /// property, the database, LHAuth and the login flag untouched.
        /// </summary>
        public void fillUser(Dictionary<string, object> rawData, string rawToken = null)
        {
            if (rawData != null)
            {
                // Keys are read with the indexer, so a missing "userId", "token" or userInfo key
                // throws KeyNotFoundException, and each value must be a string or null for the
                // casts.
                UserId = (string)rawData["userId"];

                // An explicit rawToken wins over the record's token; null, empty or
                // whitespace-only counts as absent.
                if (String.IsNullOrWhiteSpace(rawToken))
                {
                    Token = (string)rawData["token"];
                }
                else
                {
                    Token = rawToken;
                }
                Dictionary<string, object> userInfo = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(rawData["userInfo"]);

                Email = (string)userInfo["email"];
                PhoneNum = (string)userInfo["phoneNum"];
                UserName = String.IsNullOrEmpty((string)userInfo["userName"]) ? String.IsNullOrEmpty(PhoneNum) ? Email : PhoneNum : (string)userInfo["userName"];
                // The nickname falls back from nickName to wechatNickName to facebookNickName, and
                // RealName is then overwritten with the same value.
                string nickName = (string)userInfo["nickName"];
                if (String.IsNullOrEmpty(nickName))
                {
                    nickName = (string)userInfo["wechatNickName"];
                }
                if (String.IsNullOrEmpty(nickName))
                {
                    nickName = (string)userInfo["facebookNickName"];
                }
                NickName = nickName;
                RealName = NickName;
                string aurl = (string)userInfo["avatarUrl"];
                string wurl = (string)userInfo["wechatPhotoUrl"];
                string furl = (string)userInfo["facebookPhotoUrl"];
                // UserIcon is assigned only when one of the three URLs is non-empty, checked in
                // avatar, WeChat, Facebook order; otherwise it keeps whatever value it already
                // had.
                if (!String.IsNullOrEmpty(aurl))
                {
                    UserIcon = aurl;
                }
                else if (!String.IsNullOrEmpty(wurl))
                {
                    UserIcon = wurl;
                }
                else if (!String.IsNullOrEmpty(furl))
                {
                    UserIcon = furl;
                }
                WechatId = (string)userInfo["wechatId"];
                FacebookId = (string)userInfo["facebookId"];
                // Saves the environment in use at login so Restore and LoginWithToken can switch
                // back to it later.
                LHAIOTEnvironment.AIOTEnvironment environment = LHAIOTEnvironment.instance.GetCurrentEnvironment();
                LHPreferencesHelper.SetIntValue("UserEnvironment", (int)environment);

                // Saved after every property is filled, so the stored snapshot is complete; LHAuth
                // then gets the same id, which is what Restore uses to find this record.
                LHUserDB userDB = LHUserDB.GetDataFromModel(this);
                LHUserDBManager.Instance.UpdateItem(userDB);
                LHAuth.Instance.AuthId = UserId;
                LHAuth.Instance.Token = Token;
                LHAuth.Instance.UpdateCache();
                // Only on iOS is the auth info handed to the dependency service for the today
                // extension.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DependencyService.Get<ILHTodayExtensionDataManager>().SetUserAuthInfo();
                }
                // Set only after UserId and Token are final, so the ReportClientId it triggers
                // sends the new user's id.
                IsLogin = true;
                LHFirmwareUpgradeManager.QueryAllFirmware();
                LHMessageCenterManager.QueryUnReadMessageCount(null);
            }

        }

        /// <summary>
        /// Sends the nickname nested under "data"; the local NickName changes only when the server
        /// returns no error, and RealName is left as it was. completion is optional and receives
        /// the error or null.
        /// </summary>
        public void UpdateUserData(string nickName, Action<Exception> completion)
        {
            var uri = "/user/report/info";
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("userId", UserId);
            Dictionary<string, object> dataDic = new Dictionary<string, object>();
            dataDic.Add("nickName", nickName);
            dic.Add("data", dataDic);
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (result, error) =>
            {
                if (error == null)
                {
                    NickName = nickName;
                }
                if (completion != null)
                {
                    completion(error);
                }
            });

        }

        /// <summary>
        /// A null or empty pwd fails at once, synchronously. Unlike most methods here, this one
        /// calls completionHandler without a null check. The account payload must contain
        /// "account", and it gets two hashes: MD5 of pwd followed by the account string, and MD5 of
        /// pwd alone. For example, pwd "p1" and account "u@x" give password MD5("p1u@x") and
        /// spassword MD5("p1"). Add throws if the payload already holds either key.
        /// </summary>
        public void LoginWithPassword(ILHAccount account, string pwd, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            if (String.IsNullOrEmpty(pwd))
            {
                completionHandler(null, new Exception("null password"));
                return;
            }
            Dictionary<string, object> dic = account.GetAccountPayload();
            var accountStr = dic["account"].ToString();
            dic.Add("password", LHSecurity.MD5Encrypt(pwd + accountStr));
            dic.Add("spassword", LHSecurity.MD5Encrypt(pwd));
            LHNetworkManager.SendRequestUI(new LHLoginRequest(LHLoginRequest.LoginType.UserLogin, dic), (result, err) =>
                                           {
                if (err == null)
                {
                    // The user is filled before the handler runs, so the handler sees the new
                    // session; on failure the raw result is passed along with the error.
                    Dictionary<string, object> userInfo = LHLoginResponse.LoginResponse(result);
                    fillUser(userInfo);
                    completionHandler(result, null);
                }
                else
                {
                    completionHandler(result, err);
                }
            });
        }

        /// <summary>
        /// Replays the UserId and Token held in memory, usually loaded by Restore. Before sending,
        /// it switches the app environment to the one saved at the last login. completionHandler is
        /// optional.
        /// </summary>
        public void LoginWithToken(Action<Exception> completionHandler)
        {
            var dic = new Dictionary<string, object>();
            dic.Add("userId", UserId);
            dic.Add("token", Token);
            LHAIOTEnvironment.instance.SetCurrentEnvironment((LHAIOTEnvironment.AIOTEnvironment)PreUserEnvironment);
            LHNetworkManager.SendRequestUI(new LHLoginRequest(LHLoginRequest.LoginType.AutoLogin, dic), (result, err) => {
                if (err == null)
                {
                    Dictionary<string, object> userInfo = LHLoginResponse.LoginResponse(result);
                    fillUser(userInfo);
                    if (completionHandler != null)
                    {
                        completionHandler(null);
                    }
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(err);
                    }
                }
            });
        }

        /// <summary>
        /// Works in two stages: the third-party DoAuth runs first, and its response is then sent as
        /// the Oauth login payload. On success the handler receives the third-party response, not
        /// the server's. If either stage fails, it receives null and that stage's error.
        /// </summary>
        public void AuthLogin(ILHThirdUser user, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            user.DoAuth((response, err) =>
                        {
                if (err == null)
                {
                    LHNetworkManager.SendRequestUI(new LHLoginRequest(LHLoginRequest.LoginType.Oauth, response), (aiotResponse, aiotErr) =>
                                                   {
                        if (aiotErr == null)
                        {
                            Dictionary<string, object> userInfo = LHLoginResponse.LoginResponse(aiotResponse);
                            fillUser(userInfo);
                            if (completionHandler != null)
                            {
                                completionHandler(response, null);
                            }
                        }
                        else
                        {

                            if (completionHandler != null)
                            {
                                completionHandler(null, aiotErr);
                            }
                        }
                    });
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(null, err);
                    }
                }

            });

        }

        /// <summary>
        /// Copies the account payload before sending. The handler gets true only when the server's
        /// isreg value is 0, so isreg 1 yields false. A missing isreg key yields false with a "no
        /// data" exception, and a non-numeric value makes Convert.ToInt32 throw inside the
        /// callback.
        /// </summary>
        public void IsOtherAccountBinded(ILHAccount account, Action<bool, Exception> completionHandler)
        {
            var uri = "/user/check/isreg";
            Dictionary<string, object> dic = new Dictionary<string, object>(account.GetAccountPayload());
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (result, err) =>
                                           {
                if (err == null)
                {
                    Dictionary<string, object> resultMap = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                    if (resultMap.ContainsKey("isreg"))
                    {
                        var isRegintValue = Convert.ToInt32(resultMap["isreg"].ToString());
                        if (completionHandler != null)
                        {
                            completionHandler(isRegintValue == 0, null);
                        }
                    }
                    else
                    {
                        if (completionHandler != null)
                        {
                            completionHandler(false, new Exception("no data"));
                        }
                    }
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(false, err);
                    }
                }
            });
        }

        /// <summary>
        /// Merges the auth payload and the account payload into one new dictionary; a key present
        /// in both makes Add throw ArgumentException. The password hashes are added only when the
        /// merged dictionary has a non-null "account", and that value is the salt. On success the
        /// response's "result" is treated as a full user record and logs the user in through
        /// fillUser.
        /// </summary>
        public void RequestBindOtherAccount(ILHThirdUser user, ILHAccount account, string password, Action<Exception> completionHandler)
        {
            var uri = "/user/bind/account";
            Dictionary<string, object> authPayload = user.GetAuthPayload();
            Dictionary<string, object> accountPayload = account.GetAccountPayload();
            Dictionary<string, object> dic = new Dictionary<string, object>(authPayload);
            foreach (var kvp in accountPayload)
            {
                dic.Add(kvp.Key, kvp.Value);
            }
            if (dic.ContainsKey("account"))
            {
                object obj = dic["account"];
                if (obj != null)
                {
                    string accountValue = obj.ToString();
                    dic.Add("password", LHSecurity.MD5Encrypt(password + accountValue));
                    dic.Add("spassword", LHSecurity.MD5Encrypt(password));
                }
            }
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (result, err) =>
                                           {
                if (err == null)
                {
                    Dictionary<string, object> resultMap = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                    fillUser(resultMap);
                    if (completionHandler != null)
                    {
                        completionHandler(null);
                    }
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(err);
                    }
                }
            });
        }

        /// <summary>
        /// Asks the server to send a verification code to the account's identify payload and passes
        /// the parsed "result" object to the optional handler.
        /// </summary>
        public void SendIdentifyMsg(ILHAccount account, Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var uri = "/user/get/authcode";
            Dictionary<string, object> dic = new Dictionary<string, object>(account.GetIdentifyPayload());
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (result, err) =>
                                           {
                if (err == null)
                {
                    Dictionary<string, object> resultDic = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                    if (completionHandler != null)
                    {
                        completionHandler(resultDic, null);
                    }
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(null, err);
                    }
                }
            });
        }

        /// <summary>
        /// Sends the code with the identify payload; the handler gets true only when "verify"
        /// parses to 1, so "0" gives false. A missing "verify" key yields false with a "no data"
        /// exception.
        /// </summary>
        public void CheckIdentifyMsg(ILHAccount account, string authCode, Action<bool, Exception> completionHandler)
        {
            var uri = "/user/verify/authcode";
            Dictionary<string, object> dic = new Dictionary<string, object>(account.GetIdentifyPayload());
            dic.Add("authCode", authCode);
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (result, err) =>
                                           {
                if (err == null)
                {
                    Dictionary<string, object> resultMap = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                    if (resultMap.ContainsKey("verify"))
                    {
                        int verfiyResult = Convert.ToInt32(resultMap["verify"].ToString());
                        if (completionHandler != null)
                        {
                            completionHandler(verfiyResult == 1, null);
                        }
                    }
                    else
                    {
                        if (completionHandler != null)
                        {
                            completionHandler(false, new Exception("no data"));
                        }
                    }
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(false, err);
                    }
                }
            });
        }

        /// <summary>
        /// isBind picks the bind or unbind endpoint. The request carries only the account type and
        /// the address, with no userId. Success is reported as true without examining the result
        /// contents.
        /// </summary>
        public void BindEmail(string emailAddress, bool isBind, Action<bool, Exception> completionHandler)
        {
            string uri = isBind ? "/user/bind" : "/user/unbind";
            Dictionary<string, object> dic = new Dictionary<string, object>
            {
                { "bindAccountType", "email" },
                { "bindAccount", emailAddress }
            };

            LHNetworkEngine.SendRequestUI(new LHCommonRequest(uri, dic), (result, err) =>
                                         {
                if (err == null)
                {
                    LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                    if (completionHandler != null)
                    {
                        completionHandler(true, null);
                    }
                }
                else
                {
                    // The error is replaced by whatever LHSysErrorManager returns for the
                    // exception's Source string.
                    err = LHSysErrorManager.FetchErrorInfo(err.Source);
                    if (completionHandler != null)
                    {
                        completionHandler(false, err);
                    }
                }
            });
        }

        /// <summary>
        /// Only tells the server about the logout, sending the push client id along with UserId; no
        /// local state changes here, so LogoutClearUser is a separate call.
        /// </summary>
        public void Logout(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var uri = "/user/logout";
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("userId", UserId);
            dic.Add("clientId", LHPushInfo.Instance.ClientId);
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (response, err) =>
                                           {
                if (err != null)
                {
                    if (completionHandler != null)
                    {
                        completionHandler(null, err);
                    }
                }
                else
                {
                    if (completionHandler != null)
                    {
                        completionHandler(response, null);
                    }
                }
            });
        }

        /// <summary>
        /// Clears the session fields and sets IsLogin false, which skips client-id reporting.
        /// LHAuth keeps its AuthId but gets an empty token, so a later Restore finds the same
        /// stored record and leaves IsLogin false. PhoneNum, Email, RealName, WechatId and
        /// FacebookId stay as they were.
        /// </summary>
        public void LogoutClearUser()
        {
            UserId = "";
            Token = "";
            IsLogin = false;
            UserIcon = "";
            NickName = "";
            UserName = "";
            IsFirmwareUpdate = false;
            LHAuth.Instance.Token = "";
            LHAuth.Instance.UpdateCache();
        }

        /// <summary>
        /// oauthId is always taken from WechatId, whatever source is passed; errors are translated
        /// through LHSysErrorManager in the same way as in BindEmail.
        /// </summary>
        public void UnBind(string source, Action<Exception> completion)
        {
            var uri = "/user/unbind/account";
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("userId", UserId);
            dic.Add("source", source);
            dic.Add("oauthId", WechatId);
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (response, err) => {
                if (err != null)
                {
                    err = LHSysErrorManager.FetchErrorInfo(err.Source);
                    if (completion != null)
                    {
                        completion(err);
                    }
                }
                else
                {
                    if (completion != null)
                    {
                        completion(null);
                    }
                }
            });
        }

        /// <summary>
        /// Salts with the current UserName, not the account payload. Old and new passwords are each
        /// sent both salted and unsalted; for example, oldPwd "a" and UserName "u" give password
        /// MD5("au") and spassword MD5("a").
        /// </summary>
        public void ChangePassword(string newPwd, string oldPwd, Action<Exception> completion)
        {
            var uri = "/user/password/reset";
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("userId", UserId);
            dic.Add("password", LHSecurity.MD5Encrypt(oldPwd + UserName));
            dic.Add("newPassword", LHSecurity.MD5Encrypt(newPwd + UserName));
            dic.Add("spassword", LHSecurity.MD5Encrypt(oldPwd));
            dic.Add("newSPassword", LHSecurity.MD5Encrypt(newPwd));
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (response, err) =>
                                           {
                if (err != null)
                {
                    if (completion != null)
                    {
                        completion(err);
                    }
                }
                else
                {
                    if (completion != null)
                    {
                        completion(null);
                    }
                }
            });
        }

        public void FetchTipsQuestion()
        {
        }

        /// <summary>
        /// accountType is "phoneNum" or "email" depending on isPhoneNum, and the userName argument
        /// is both the account and the salt for the salted hash.
        /// </summary>
        public void SetNewPassword(string userName, string newPwd, bool isPhoneNum, Action<Exception> completion)
        {
            var uri = "/user/password/new";
            Dictionary<string, object> dic = new Dictionary<string, object>();
            if (isPhoneNum)
            {
                dic.Add("accountType", "phoneNum");
            }
            else
            {
                dic.Add("accountType", "email");
            }
            dic.Add("account", userName);
            dic.Add("password", LHSecurity.MD5Encrypt(newPwd + userName));
            dic.Add("spassword", LHSecurity.MD5Encrypt(newPwd));
            LHNetworkManager.SendRequestUI(new LHCommonRequest(uri, dic), (result, err) =>
                                           {
                if (err != null)
                {
                    if (completion != null)
                    {
                        completion(err);
                    }
                }
                else
                {
                    if (completion != null)
                    {
                        completion(null);
                    }
                }
            });
        }

		/// <summary>
		/// Unlike LoginWithPassword, this method null-checks its handler, including for the
		/// empty-password case. On success the response's "result" goes to fillUser, so a
		/// registration also logs the user in.
		/// </summary>
		public void RegisterUserAccount(ILHAccount account, string pwd, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			//å…ˆæ³¨å†Œå†ç™»å½•
			var url = "/user/register";
			if (String.IsNullOrEmpty(pwd))
			{
				if (completionHandler != null)
				{
					completionHandler(null, new Exception("null password"));
				}
				return;
			}
			Dictionary<string, object> dic = account.GetAccountPayload();
			var accountStr = dic["account"].ToString();
			dic.Add("password", LHSecurity.MD5Encrypt(pwd + accountStr));
			dic.Add("spassword", LHSecurity.MD5Encrypt(pwd));
			LHNetworkManager.SendRequestUI(new LHCommonRequest(url, dic), (result, err) =>
										   {
				if (err == null)
				{
					Dictionary<string, object> resultDic = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(result["result"]);
                    fillUser(resultDic);
					if (completionHandler != null)
					{
						completionHandler(result, null);
					}

				}
				else{
					if (completionHandler != null)
					{
						completionHandler(result, err);
					}

				}
			});
		}

        /// <summary>
        /// Each assignment of true runs ReportClientId, even when the flag was already true.
        /// </summary>
        public bool IsLogin
        {
            get
            {
                return isLogin;
            }
            set
            {
                isLogin = value;
                if (isLogin)
                {
                    ReportClientId();
                }
            }
        }

        /// <summary>
        /// Fetches the push client id asynchronously and skips reporting when it comes back null or
        /// empty. UserId is read when the callback runs, so a change made in between is what gets
        /// sent. The outcome is only logged.
        /// </summary>
        public void ReportClientId()
        {
            LHLog.Log(UserId + " report clientid");
            LHPushInfo.Instance.FetchClient((string id) =>
                                            {
                if (!string.IsNullOrEmpty(id))
                {
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    dic.Add("userId", UserId);
                    dic.Add("clientId", id);
                    // Uses SendRequest rather than SendRequestUI, and no caller is notified of the
                    // result.
                    LHNetworkManager.SendRequest(new LHLoginRequest(LHLoginRequest.LoginType.ReportClientId, dic), (response, err) =>
                                                 {
                        LHLog.Log(UserId + " report clinetid " + (err == null ? "success" : "failed"));
                    });
                }
            });
        }

        /// <summary>
        /// Requires the exact LHUser type, so subclass instances never match. This instance's
        /// UserId, UserName and Token must be non-null, and all three must match by ordinal string
        /// comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(LHUser))
            {
                return false;
            }
            LHUser user = (LHUser)obj;
            return UserId != null && UserName != null && Token != null && UserId.Equals(user.UserId) && UserName.Equals(user.UserName) && Token.Equals(user.Token);
        }

        /// <summary>
        /// Combines the three fields compared in Equals with weights 1, 3 and 7; each field is
        /// dereferenced, so none may be null.
        /// </summary>
        public override int GetHashCode()
        {
            return UserId.GetHashCode() + 3 * UserName.GetHashCode() + 7 * Token.GetHashCode();
        }

        /// <summary>
        /// Formats the same three fields that Equals and GetHashCode use.
        /// </summary>
        public override string ToString()
        {
            return String.Format("LHUser: UserId={0}, UserName={1}, Token={2}", UserId, UserName, Token);
        }
    }
}
