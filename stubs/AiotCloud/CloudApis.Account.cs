// Stands in for the AIOT cloud server: the account APIs (LHUser: register with an auth code,
// passwords, binding phone, e-mail and WeChat, profile and avatar). Auth codes live in the state under
// "authCodes" (account -> {code, verified}), where a test reads them as a phone would receive them.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddAccountRoutes()
        {
            // Register (LHUserRegStepOne/Two, LHUserEmailRegister): isreg is 1 for a taken account
            Route("/user/check/isreg", c => new JObject { ["isreg"] = UserBy(c.Str("account")) != null ? 1 : 0 }, open: true);
            Route("/user/get/authcode", c =>
            {
                AuthCodes()[CodeAccount(c)] = new JObject { ["code"] = Random.Shared.Next(100000, 1000000).ToString(), ["verified"] = false };
                return null;
            }, open: true);
            Route("/user/verify/authcode", c =>
            {
                var code = AuthCodes()[CodeAccount(c)];
                bool ok = code != null && (string)code["code"] == c.Str("authCode");
                if (ok) code["verified"] = true;
                return new JObject { ["verify"] = ok ? 1 : 0 };
            }, open: true);
            Route("/user/register", c =>
            {
                string account = c.Str("account");
                if (string.IsNullOrEmpty(account) || UserBy(account) != null) throw new CloudError(UserExists, "account already registered");
                UseCode(account);
                var user = NewUser(account, c.Str("accountType"), c.Str("spassword"));
                return SignedIn(user, IssueToken((string)user["userId"]));
            }, open: true);

            // Passwords (LHUserForgetSetNewPwd after an auth code; LHUserChangePassword with the old one)
            Route("/user/password/new", c =>
            {
                var user = UserBy(c.Str("account")) ?? throw new CloudError(NoReg, "account not registered");
                UseCode(c.Str("account"));
                SetPassword(user, c.Str("spassword"));
                return null;
            }, open: true);
            Route("/user/password/reset", c =>
            {
                if (!Same(c.Str("spassword"), SPassword(c.User))) throw new CloudError(WrongPassword, "wrong password");
                SetPassword(c.User, c.Str("newSPassword"));
                return null;
            });

            // Binding an e-mail or phone to the signed-in account (LHUserEmailBind, LHUserCenterPage)
            Route("/user/bind", c =>
            {
                string key = InfoKey(c.Str("bindAccountType")), account = c.Str("bindAccount");
                if (UserBy(account) != null) throw new CloudError(UserExists, "account already registered");
                UseCode(account);
                c.User["info"][key] = account;
                return c.User["info"].DeepClone();
            });
            Route("/user/unbind", c =>
            {
                string key = InfoKey(c.Str("bindAccountType"));
                if ((string)c.User["info"][key] != c.Str("bindAccount")) throw new CloudError(NoPermission, "not bound to this account");
                c.User["info"][key] = null;
                return c.User["info"].DeepClone();
            });

            // WeChat (LHWeiXinUser payload: source, oauthId, oauthNickName, photoUrl): only a bound open id signs in, else 401
            Route("/user/login/oauth", c =>
            {
                var user = List("users").Cast<JObject>().FirstOrDefault(u => OauthId(c) == (string)u["info"][c.Str("source") + "Id"])
                    ?? throw new CloudError(NoReg, "open id not bound to an account");
                return SignedIn(user, IssueToken((string)user["userId"]));
            }, open: true);
            // Binds the open id to an account: an existing one by its password, a new one by its verified auth code
            Route("/user/bind/account", c =>
            {
                string source = c.Str("source"), oauthId = OauthId(c), account = c.Str("account");
                if (List("users").Any(u => (string)u["info"][source + "Id"] == oauthId)) throw new CloudError(UserExists, "open id already bound");
                var user = UserBy(account);
                if (user != null && !Same(c.Str("spassword"), SPassword(user))) throw new CloudError(WrongPassword, "wrong password");
                if (user == null)
                {
                    UseCode(account);
                    user = NewUser(account, c.Str("accountType"), c.Str("spassword"));
                }
                user["info"][source + "Id"] = oauthId;
                user["info"][source + "NickName"] = c.Str("oauthNickName");
                user["info"][source + "PhotoUrl"] = c.Str("photoUrl");
                return SignedIn(user, IssueToken((string)user["userId"]));
            }, open: true);
            Route("/user/unbind/account", c =>
            {
                string source = c.Str("source");
                if (source != "wechat" && source != "facebook" || (string)c.User["info"][source + "Id"] != c.Str("oauthId"))
                    throw new CloudError(NoPermission, "open id not bound to this account");
                foreach (var k in new[] { "Id", "NickName", "PhotoUrl" }) c.User["info"][source + k] = null;
                return null;
            });

            // Profile (LHUser.UpdateUserData sends data: {nickName}) and avatar (multipart "avatarFile")
            Route("/user/report/info", c =>
            {
                foreach (var p in ((JObject)c.Body["data"] ?? new JObject()).Properties())
                {
                    if (p.Name != "nickName") throw new CloudError(Forbidden, "not editable: " + p.Name);
                    c.User["info"][p.Name] = p.Value;
                }
                return c.User["info"].DeepClone();
            });
            Route("/user/avatar/upload", c =>
            {
                if (!c.Files.TryGetValue("avatarFile", out var bytes) || bytes.Length == 0) throw new CloudError(Forbidden, "no avatarFile");
                string path = "/files/avatar/" + c.User["userId"] + ".jpg";
                ((JObject)(State["files"] ?? (State["files"] = new JObject())))[path] = Convert.ToBase64String(bytes);
                c.User["info"]["avatarUrl"] = BaseUrl + path + "?v=" + Now;
                return new JObject { ["userId"] = c.User["userId"], ["userInfo"] = c.User["info"].DeepClone() };
            });
        }

        /// <summary>The user whose phone, e-mail or user name is account.</summary>
        JObject UserBy(string account) => string.IsNullOrEmpty(account) ? null : List("users").Cast<JObject>().FirstOrDefault(u =>
            account == (string)u["info"]["phoneNum"] || account == (string)u["info"]["email"] || account == (string)u["info"]["userName"]);

        JObject AuthCodes() => (JObject)(State["authCodes"] ?? (State["authCodes"] = new JObject()));
        /// <summary>LHPhoneAccount.GetIdentifyPayload: the account is under "phoneNum" or "email".</summary>
        static string CodeAccount(Call c) => c.Str("phoneNum") ?? c.Str("email") ?? throw new CloudError(Forbidden, "no phoneNum or email");
        /// <summary>An account may be registered, reset or bound once its auth code was verified; the code is then spent.</summary>
        void UseCode(string account)
        {
            if (account == null || AuthCodes()[account]?.Value<bool>("verified") != true) throw new CloudError(Forbidden, "auth code not verified");
            AuthCodes().Remove(account);
        }
        static string InfoKey(string accountType) =>
            accountType == "email" || accountType == "phoneNum" ? accountType : throw new CloudError(Forbidden, "bad account type: " + accountType);
        static string OauthId(Call c) => string.IsNullOrEmpty(c.Str("oauthId")) || (c.Str("source") != "wechat" && c.Str("source") != "facebook")
            ? throw new CloudError(Forbidden, "no open id") : c.Str("oauthId");

        static void SetPassword(JObject user, string spassword)
        {
            if (string.IsNullOrEmpty(spassword)) throw new CloudError(WrongPassword, "no password");
            user.Remove("password");
            user["spassword"] = spassword;
        }

        JObject NewUser(string account, string accountType, string spassword)
        {
            var user = new JObject
            {
                ["userId"] = NewId("u"),
                ["info"] = new JObject
                {
                    ["userName"] = account, ["phoneNum"] = accountType == "email" ? null : account, ["email"] = accountType == "email" ? account : null,
                    ["nickName"] = "", ["avatarUrl"] = "", ["wechatId"] = null, ["wechatNickName"] = null, ["wechatPhotoUrl"] = null,
                    ["facebookId"] = null, ["facebookNickName"] = null, ["facebookPhotoUrl"] = null,
                },
            };
            SetPassword(user, spassword);
            List("users").Add(user);
            return user;
        }
    }
}
