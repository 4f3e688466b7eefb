// Stands in for the AIOT cloud server: the APIs, each answering from the state and the request in
// the shape the app's parsers read (LHUser, LHHome, LHDevicesListResponse, LHDeviceBase, LHBaseService).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddRoutes()
        {
            // Sign-in (LHUser, LHLoginRequest)
            Route("/user/login", Login, open: true);
            Route("/user/auto/login", c =>
            {
                string uid = c.Str("userId"), token = c.Str("token");
                if (string.IsNullOrEmpty(token) || (string)State["sessions"][token] != uid) throw new CloudError(TokenFail, "token expired or wrong");
                return SignedIn(Find("users", "userId", uid), token);
            }, open: true);
            Route("/user/logout", c => { ((JObject)State["sessions"]).Remove(c.Token); return null; });
            Route("/user/report/clientid", c => { c.User["clientId"] = c.Str("clientId"); return null; });

            // Homes and devices (LHPositionRequestManager, LHDevicesListManager)
            Route("/position/query/home", c =>
            {
                string homeId = c.Str("homeId");
                var homes = Homes(c.User).Where(h => string.IsNullOrEmpty(homeId) || (string)h["homeId"] == homeId).ToList();
                if (!string.IsNullOrEmpty(homeId) && homes.Count == 0) throw new CloudError(NoPosition, "no such home");
                return new JArray(homes.Select(HomeView));
            });
            Route("/user/query/devices", c => DeviceViews(Devices(c.User)));
            Route("/user/query/gateway", c => DeviceViews(Devices(c.User).Where(d => string.IsNullOrEmpty((string)d["parentId"]))));
            Route("/position/device/query/all", c => DeviceViews(DevicesAt(c, true)));
            Route("/position/device/query/selected", c => DeviceViews(DevicesAt(c, false)));
            Route("/dev/info/query", c => DeviceView(Device(c, c.Str("did"))));

            // Device attributes by point (LHDeviceBase): rows {did, attr, value, time}
            Route("/res/query/option/extended", c => Read(Device(c, c.Str("did")), c.Body["option"]));
            Route("/res/query/multi/option/extended", c =>
                new JArray(c.Body["data"].SelectMany(d => Read(Device(c, (string)d["did"]), d["option"]))));
            Route("/res/submit/command", c => { Write(Device(c, c.Str("did")), (JObject)c.Body["data"]); return null; });
            Route("/res/submit/command/multi", c =>
            {
                foreach (var d in c.Body["data"]) Write(Device(c, (string)d["did"]), (JObject)d["attrs"]);
                return null;
            });

            // Service attributes by name (LHBaseService): each maps to a point of the service's device
            Route("/service/attribute/read", c => new JArray(c.Body["data"].SelectMany(d =>
            {
                var s = Service(c, (string)d["sid"]);
                var attrs = (JObject)Device(c, (string)s["did"])["attrs"];
                return d["attrs"].Select(a => (string)a).Where(a => s["attrs"][a] != null && attrs[(string)s["attrs"][a]] != null)
                    .Select(a => new JObject { ["sid"] = s["sid"], ["attr"] = a, ["value"] = attrs[(string)s["attrs"][a]]["value"], ["time"] = attrs[(string)s["attrs"][a]]["time"] });
            })));
            Route("/service/attribute/write", c =>
            {
                foreach (var d in c.Body["data"])
                {
                    var s = Service(c, (string)d["sid"]);
                    var points = new JObject();
                    foreach (var a in d["attrs"])
                        points[(string)s["attrs"][(string)a["attr"]] ?? throw new CloudError(400, "no attribute " + a["attr"])] = a["value"];
                    Write(Device(c, (string)s["did"]), points);
                }
                return null;
            });

            AddAccountRoutes();
            AddPositionRoutes();
            AddIftttRoutes();
            AddServiceRuleRoutes();
            AddThemeRoutes();
            AddServiceRoutes();
            AddDevicePageRoutes();
            AddMessageRoutes();
        }

        JToken Login(Call c)
        {
            string account = c.Str("account");
            var user = UserBy(account);
            if (user == null) throw new CloudError(NoReg, "account not registered");
            string pwd = (string)user["password"];
            if (!(pwd != null && Same(c.Str("password"), Md5(pwd + account))) && !Same(c.Str("spassword"), SPassword(user))) throw new CloudError(WrongPassword, "wrong password");
            return SignedIn(user, IssueToken((string)user["userId"]));
        }

        static JObject SignedIn(JObject user, string token) =>
            new JObject { ["userId"] = user["userId"], ["token"] = token, ["userInfo"] = user["info"].DeepClone() };

        /// <summary>The user's "spassword" digest (MD5 of the password): kept as set by the app, or made from the seed's plain "password".</summary>
        static string SPassword(JObject user) => (string)user["spassword"] ?? Md5((string)user["password"]);

        /// <summary>The password digest the app sends (LHSecurity.MD5Encrypt): hex, compared ignoring case.</summary>
        public static string Md5(string s) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(s)));
        static bool Same(string a, string b) => a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        // Homes and positions: a device's positionId is a home or one of its rooms.
        IEnumerable<JObject> Homes(JObject user) =>
            List("homes").Cast<JObject>().Where(h => (string)h["userId"] == (string)user["userId"]);
        JObject HomeOf(string positionId) => List("homes").Cast<JObject>().FirstOrDefault(h =>
            (string)h["homeId"] == positionId || h["rooms"].Any(r => (string)r["roomId"] == positionId));
        JArray IdsAt(string list, string key, string positionId) =>
            new JArray(List(list).Where(o => (string)o["positionId"] == positionId).Select(o => o[key]));

        JObject HomeView(JObject h) => new JObject
        {
            ["homeId"] = h["homeId"], ["homeName"] = h["homeName"], ["homeDesc"] = h["homeDesc"],
            ["rooms"] = new JArray(h["rooms"].Select(r => new JObject
            {
                ["roomId"] = r["roomId"], ["roomName"] = r["roomName"], ["roomDesc"] = r["roomDesc"],
                ["didList"] = IdsAt("devices", "did", (string)r["roomId"]), ["sceneIdList"] = IdsAt("scenes", "sceneId", (string)r["roomId"]),
            })),
            ["zones"] = new JArray(),
            ["didList"] = IdsAt("devices", "did", (string)h["homeId"]), ["sceneIdList"] = IdsAt("scenes", "sceneId", (string)h["homeId"]),
        };

        IEnumerable<JObject> Devices(JObject user) =>
            List("devices").Cast<JObject>().Where(d => (string)HomeOf((string)d["positionId"])?["userId"] == (string)user["userId"]);

        /// <summary>Devices at positionId (with positionType); nested also takes a home's rooms.</summary>
        IEnumerable<JObject> DevicesAt(Call c, bool nested)
        {
            string pos = c.Str("positionId");
            var home = HomeOf(pos);
            if (home == null || (string)home["userId"] != (string)c.User["userId"]) throw new CloudError(NoPosition, "no such position");
            return Devices(c.User).Where(d => (string)d["positionId"] == pos || (nested && (string)home["homeId"] == pos && HomeOf((string)d["positionId"]) == home));
        }

        static JObject DeviceView(JObject d)
        {
            var v = (JObject)d.DeepClone();
            v.Remove("attrs");
            return v;
        }
        static JArray DeviceViews(IEnumerable<JObject> ds) => new JArray(ds.Select(DeviceView));

        /// <summary>The user's device, else 603.</summary>
        JObject Device(Call c, string did) => DeviceOf(c.User, did);
        JObject DeviceOf(JObject user, string did)
        {
            var d = Find("devices", "did", did);
            if (d == null || (string)HomeOf((string)d["positionId"])?["userId"] != (string)user["userId"]) throw new CloudError(NoPermission, "no such device: " + did);
            return d;
        }

        JObject Service(Call c, string sid)
        {
            var s = Find("services", "sid", sid) ?? throw new CloudError(NoPermission, "no such service: " + sid);
            // A device's service is the device owner's; a mixed service (a chart, no device) is its creator's
            if (s["did"] != null) Device(c, (string)s["did"]);
            else if ((string)s["userId"] != (string)c.User["userId"]) throw new CloudError(NoPermission, "no such service: " + sid);
            return s;
        }

        /// <summary>Rows for the asked points the device has; no points asks for all.</summary>
        static JArray Read(JObject d, JToken points)
        {
            var attrs = (JObject)d["attrs"];
            var asked = points?.Select(p => (string)p).ToList();
            return new JArray(attrs.Properties().Where(p => asked == null || asked.Count == 0 || asked.Contains(p.Name))
                .Select(p => new JObject { ["did"] = d["did"], ["attr"] = p.Name, ["value"] = p.Value["value"], ["time"] = p.Value["time"] }));
        }

        const int HistoryLength = 1000;

        /// <summary>The device takes each point's value; each change is kept in its history (the last HistoryLength).</summary>
        void Take(JObject d, JObject points)
        {
            var history = Extra(d, "history");
            foreach (var p in points.Properties())
            {
                d["attrs"][p.Name] = Stamp(p.Value);
                history.Add(new JObject { ["attr"] = p.Name, ["value"] = d["attrs"][p.Name]["value"], ["time"] = d["attrs"][p.Name]["time"] });
                PushPoint(d, p.Name);
            }
            while (history.Count > HistoryLength) history.RemoveAt(0);
        }

        /// <summary>What the cloud keeps about a device besides its attributes, by did under "deviceData" (history, codes, users, ...).</summary>
        JObject Extras(JObject d) => (JObject)(Map("deviceData")[(string)d["did"]] ?? (Map("deviceData")[(string)d["did"]] = new JObject()));
        JArray Extra(JObject d, string key) => (JArray)(Extras(d)[key] ?? (Extras(d)[key] = new JArray()));

        /// <summary>A command: the device takes each point's value (602 when it is offline); automations it triggers run.</summary>
        void Write(JObject d, JObject points, int depth = 0)
        {
            if (d.Value<int>("isOnline") != 1) throw new CloudError(DeviceOffline, "device offline: " + d["did"]);
            points = Settle(d, points);
            Take(d, points);
            Respond(d, points);
            Fire(d, points, depth);
        }

        /// <summary>What a device makes of a command before it takes it: a curtain's setting (cfg_param 14.3.85) comes as
        /// LHDeviceCtrlCurtain.ControlCurtainPrivateProperty writes it, a JSON array holding 14 characters whose first four are a hex
        /// mask of the two-character fields it sets (1 stroke limit, 2 polarity, 4 status, 8 manual, 0x10 total time); the curtain
        /// sets those fields, keeps the others and holds the plain 14 characters with no mask, as initPrivateProperty reads them.
        /// A smoke or gas sensor told to check itself (write_info 14.1.85 = SelfCheck) takes nothing then: it buzzes and reports
        /// the self-check a few seconds later, its sensitivity kept.</summary>
        JObject Settle(JObject d, JObject points)
        {
            if (SmokeOrGas(d) && (string)Stamp(points["14.1.85"] ?? "")["value"] == SelfCheck)
            {
                Later(() => Take(d, new JObject { ["14.1.85"] = SelfCheck }), 3000);
                var rest = (JObject)points.DeepClone();
                rest.Remove("14.1.85");
                return rest;
            }
            if (!((string)d["model"]).Contains(".curtain.") || points["14.3.85"] == null) return points;
            string sent = (string)Stamp(points["14.3.85"])["value"];
            if (sent.StartsWith("[")) sent = (string)JArray.Parse(sent).FirstOrDefault();
            if (sent == null || sent.Length != 14 || !int.TryParse(sent.Substring(0, 4), System.Globalization.NumberStyles.HexNumber, null, out int mask))
                throw new CloudError(Forbidden, "bad curtain setting: " + points["14.3.85"]);
            var held = ("0000" + ((string)d["attrs"]["14.3.85"]?["value"] ?? "").PadRight(14, '0').Substring(4)).ToCharArray();
            for (int f = 0; f < 5; f++)
                if ((mask & (1 << f)) != 0) { held[4 + 2 * f] = sent[4 + 2 * f]; held[5 + 2 * f] = sent[5 + 2 * f]; }
            var settled = (JObject)points.DeepClone();
            settled["14.3.85"] = new string(held);
            return settled;
        }

        /// <summary>What a device does on a command besides taking it: a smoke or gas sensor keeps the sensitivity written to it
        /// (write_info 14.1.85) and, asked to read (want_read 4.1.85 = 1), reports the one it holds (read_info 13.2.85).</summary>
        void Respond(JObject d, JObject points)
        {
            if (!SmokeOrGas(d)) return;
            if (points["14.1.85"] != null) Extras(d)["sensitivity"] = Stamp(points["14.1.85"])["value"];
            if ((string)Stamp(points["4.1.85"] ?? "")["value"] == "1" && Extras(d)["sensitivity"] != null) Take(d, new JObject { ["13.2.85"] = Extras(d)["sensitivity"] });
        }
        /// <summary>write_info's self-check (0x3010000); its sensitivities are 0x4010000 to 0x4030000.</summary>
        const string SelfCheck = "50397184";
        static bool SmokeOrGas(JObject d) => ((string)d["model"]).Contains(".sensor_smoke.") || ((string)d["model"]).Contains(".sensor_natgas.");
    }
}
