// Stands in for WeChat's sign-in server (https://api.weixin.qq.com/sns/*, which LHWeiXinUser asks after the WeChat
// app's code): GET oauth2/access_token, oauth2/refresh_token and userinfo, answering WeChat's flat JSON or
// {errcode, errmsg}. Its users, codes and tokens live in the state under "wechat"; a code exists only once a
// test's own call (WeChatCode) issued it, as the WeChat app does for its user.
using System;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        JObject WeChat(string part) => (JObject)((State["wechat"] ?? (State["wechat"] = new JObject()))[part] ?? (State["wechat"][part] = new JObject()));

        /// <summary>A sign-in code for the WeChat user unionId (made on first use), as the WeChat app hands it to the app.</summary>
        public string WeChatCode(string unionId, string nickName)
        {
            lock (State)
            {
                if (WeChat("users")[unionId] == null)
                    WeChat("users")[unionId] = new JObject { ["openid"] = NewId("o"), ["unionid"] = unionId, ["nickname"] = nickName, ["headimgurl"] = "", ["city"] = "" };
                string code = NewId("wx");
                WeChat("codes")[code] = new JObject { ["unionid"] = unionId, ["used"] = false };
                return code;
            }
        }

        /// <summary>Answers one GET under /sns/.</summary>
        JObject WeChatAnswer(string path, NameValueCollection q)
        {
            lock (State)
            {
                JObject user;
                switch (path)
                {
                    case "/sns/oauth2/access_token":
                        var code = (JObject)WeChat("codes")[q["code"] ?? ""];
                        if (code == null) return WeChatError(40029, "invalid code");
                        if ((bool)code["used"]) return WeChatError(40163, "code been used");
                        code["used"] = true;
                        return WeChatTokens((string)code["unionid"], NewId("rt"));
                    case "/sns/oauth2/refresh_token":
                        string unionId = (string)WeChat("refreshTokens")[q["refresh_token"] ?? ""];
                        return unionId == null ? WeChatError(40030, "invalid refresh_token") : WeChatTokens(unionId, q["refresh_token"]);
                    case "/sns/userinfo":
                        user = (JObject)WeChat("users")[(string)WeChat("accessTokens")[q["access_token"] ?? ""] ?? ""];
                        if (user == null) return WeChatError(40001, "invalid credential, access_token is invalid or not latest");
                        return (string)user["openid"] != q["openid"] ? WeChatError(40003, "invalid openid") : (JObject)user.DeepClone();
                    default:
                        return WeChatError(40066, "invalid url");
                }
            }
        }

        JObject WeChatTokens(string unionId, string refreshToken)
        {
            string accessToken = NewId("at");
            WeChat("accessTokens")[accessToken] = unionId;
            WeChat("refreshTokens")[refreshToken] = unionId;
            return new JObject { ["access_token"] = accessToken, ["expires_in"] = 7200, ["refresh_token"] = refreshToken,
                ["openid"] = WeChat("users")[unionId]["openid"], ["scope"] = "snsapi_userinfo", ["unionid"] = unionId };
        }

        static JObject WeChatError(int code, string message) => new JObject { ["errcode"] = code, ["errmsg"] = message };
    }
}
