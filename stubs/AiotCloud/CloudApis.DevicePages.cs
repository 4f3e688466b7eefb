// Stands in for the AIOT cloud server: what the device pages call besides commands (LHAbstractLogic: LHBaseService,
// LHServicesChart, LHDeviceBase, LHDeviceGateway, LHDeviceACGateway, LHFirmwareUpgradeManager; CynoRen: AC partner, door lock
// and FM pages; LHIFTCOM: ringtone pages). Logs and charts are read from each device's history of attribute changes; IR
// codes, lock users and alarms, FM favourites, music and the LAN key are kept per device under "deviceData". The IR
// brand service ("irBrands" in the seed) answers plain GETs with gzip+base64 JSON, as LHGzipParser reads it. Firmware
// comes from the seed ("firmwares", the latest per model). A device replace and a firmware update end with their progress
// and result pushed (device_replace_*, ota_upgrade_*).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddDevicePageRoutes()
        {
            // Logs of service attributes between two days (yyyy-MM-dd, inclusive): every change, oldest first
            Route("/service/attribute/history/query", c => new JArray(ServiceSeries(c).SelectMany(x => x.records.Select(h =>
                new JObject { ["sid"] = x.sid, ["attr"] = x.attr, ["value"] = h["value"], ["time"] = h["time"] }))));
            // Charts: per attribute, one point per day, week or month that has changes (the mean, or the last value if not numeric)
            Route("/service/attribute/statistic/query", c => new JArray(ServiceSeries(c).Select(x => new JObject
            {
                ["sid"] = x.sid, ["attr"] = x.attr,
                ["data"] = new JArray(x.records.GroupBy(h => Bucket((long)h["time"], x.range)).Select(g => new JObject { ["time"] = g.Key, ["value"] = Mean(g.Select(h => (string)h["value"])) })),
            })));
            // Energy an AC partner used (dataCategory cost_energy, in Wh): its load power (LHPointDeviceACGateway 0.11.85) over the time
            Route("/res/query/some/statistic", c =>
            {
                if (c.Str("dataCategory") != "cost_energy") throw new CloudError(Forbidden, "no statistic " + c.Str("dataCategory"));
                var (from, to) = Days(c.Str("startDate"), c.Str("endDate"), c.Str("dateRange"));
                return new JObject { ["statisticValue"] = new JArray(new JObject { ["value"] = Math.Round(Energy(Extra(Device(c, c.Str("did")), "history"), "0.11.85", from, to), 3) }) };
            });

            // IR codes the AC partner learned: learning listens timeLen seconds; a code it hears then (HearIr) is kept
            Route("/dev/ircode/query/list", c => Extra(Device(c, c.Str("did")), "ircodes").DeepClone());
            Route("/dev/ircode/learn/start", c =>
            {
                var d = Online(Device(c, c.Str("did")));
                Extras(d)["learnUntil"] = Now + 1000L * (c.Body.Value<int?>("timeLen") ?? 30);
                return new JArray();
            });
            // LHACControlLearnFuncPageViewModel.CancelLearn names it "dev/ircode/learn/cannel", without the leading slash
            Route("/dev/ircode/learn/cannel", c => { Extras(Device(c, c.Str("did"))).Remove("learnUntil"); return new JArray(); });
            Route("/dev/ircode/set/update", c => { IrCode(c)["name"] = Name(c, "name"); return null; });
            Route("/dev/ircode/set/delete", c => { IrCode(c).Remove(); return null; });
            // The IR brand service (LHACBrandListViewModel, LHAcPartnerDevicePage: /ir/aclist/<type>; LHDeviceACGateway: /ir/brandici/<brand>/5/1)
            RoutePlain("/api/v1/ir/aclist/", c =>
            {
                var brands = List("irBrands").Select(b => (b, view: new JObject { ["brand_id"] = b["brand_id"], ["name"] = b["name"], ["eng_name"] = b["eng_name"], ["number"] = b["remotes"].Count() })).ToList();
                return Gzip(new JObject { ["recommend"] = new JArray(brands.Where(x => (bool?)x.b["recommend"] == true).Select(x => x.view)), ["all"] = new JArray(brands.Select(x => x.view)) });
            });
            RoutePlain("/api/v1/ir/brandici/", c =>
                Gzip(List("irBrands").FirstOrDefault(b => (string)b["brand_id"] == c.Api.Substring("/api/v1/ir/brandici/".Length).Split('/')[0])?["remotes"] ?? new JArray()));
            // A photo of a remote (multipart "file"), kept as a file of this server; the app reads data.url
            Route("/additional/file/upload", c => new JObject { ["url"] = Store("/files/upload/" + Guid.NewGuid().ToString("N") + ".jpg", c, "file") }, key: "data");

            // Door lock users (lockUserId is the lock's uid: uid / 0x10000 is the unlock method) and the duress alarm contact
            Route("/additional/lock/user/list", c => new JArray(Extra(Device(c, c.Str("did")), "lockUsers").Select(u => u.DeepClone())));
            Route("/additional/lock/user/add", c =>
            {
                var users = Extra(Device(c, c.Str("did")), "lockUsers");
                string id = c.Str("lockUserId");
                if (!long.TryParse(id, out long uid)) throw new CloudError(Forbidden, "bad lockUserId: " + id);
                if (users.Any(u => (string)u["lockUserId"] == id)) throw new CloudError(UserExists, "lock user exists: " + id);
                users.Add(new JObject { ["lockUserId"] = id, ["lockUserName"] = Name(c, "lockUserName"), ["lockUserType"] = c.Body.Value<int?>("lockUserType") ?? 0, ["unlockMethod"] = uid / 0x10000 });
                return null;
            });
            Route("/additional/lock/user/update", c => { LockUser(c)["lockUserName"] = Name(c, "lockUserName"); return null; });
            Route("/additional/lock/user/delete", c => { LockUser(c).Remove(); return null; });
            Route("/additional/lock/force/alarm/list", c => Extra(Device(c, c.Str("did")), "lockAlarms").DeepClone());
            Route("/additional/lock/force/alarm/add", c => { Extra(Device(c, c.Str("did")), "lockAlarms").Add(Alarm(c)); return null; });
            Route("/additional/lock/force/alarm/update", c =>
            {
                var alarms = Extra(Device(c, c.Str("did")), "lockAlarms");
                if (alarms.Count == 0) throw new CloudError(Forbidden, "no alarm contact yet");
                alarms[0] = Alarm(c);
                return null;
            });

            // Gateway FM favourites: a channel added again replaces the old entry
            Route("/dev/fm/favourite/query", c => Extra(Device(c, c.Str("did")), "fmFavourites").DeepClone());
            Route("/dev/fm/favourite/add", c =>
            {
                var favs = Extra(Device(c, c.Str("did")), "fmFavourites");
                foreach (var ch in c.Body["channels"] ?? new JArray())
                {
                    foreach (var old in favs.Where(f => (string)f["channelId"] == (string)ch["channelId"]).ToList()) old.Remove();
                    favs.Add(new JObject { ["channelId"] = ch["channelId"], ["type"] = ch["type"], ["url"] = ch["url"], ["name"] = ch["name"], ["imgUrl"] = ch["imgUrl"] });
                }
                return null;
            });
            Route("/dev/fm/favourite/remove", c =>
            {
                var ids = (c.Body["channelIds"] ?? new JArray()).Select(i => (string)i).ToList();
                foreach (var f in Extra(Device(c, c.Str("did")), "fmFavourites").Where(f => ids.Contains((string)f["channelId"])).ToList()) f.Remove();
                return null;
            });

            // Gateway ringtones the user recorded (multipart "musicFile"); ids follow the gateway's own tones, from 10001; the
            // gateway takes the file a moment later and pushes its progress and result to the clients subscribed to it
            Route("/dev/music/query", c => Extra(Gateway(c), "music").DeepClone());
            Route("/dev/music/upload", c =>
            {
                var music = Extra(Online(Gateway(c)), "music");
                string id = (music.Select(m => (int)m["musicId"]).DefaultIfEmpty(10000).Max() + 1).ToString();
                Store("/files/music/" + c.Str("did") + "/" + id, c, "musicFile");
                music.Add(new JObject { ["musicId"] = int.Parse(id), ["musicName"] = Name(c, "musicName"), ["musicLength"] = int.Parse(c.Str("musicLength") ?? "0") });
                string did = c.Str("did");
                Later(() =>
                {
                    PushSubscribers("music_upload_progress", did, new JObject { ["did"] = did, ["musicId"] = id, ["progress"] = 100 });
                    PushSubscribers("music_upload_result", did, new JObject { ["did"] = did, ["musicId"] = id, ["uploadResult"] = 0 });
                });
                return new JObject { ["musicId"] = id };
            });
            Route("/dev/music/rename", c => { Music(c)["musicName"] = Name(c, "newMusicName"); return null; });
            Route("/dev/music/delete", c => { DropMusic(c); return null; });
            Route("/dev/music/upload/cancel", c => { DropMusic(c); return null; });
            // The gateway's LAN key (LHLanProtocolViewModel): read gives [key], write gives ["ok"]
            Route("/dev/rpc", c =>
            {
                var d = Online(Gateway(c));
                switch ((string)c.Body["data"]?["method"])
                {
                    case "get_prisalin_dpf_aes_key": return new JArray((string)Extras(d)["aesKey"] ?? "");
                    case "set_prisalin_dpf_aes_key": Extras(d)["aesKey"] = (string)c.Body["data"]["params"]?.FirstOrDefault() ?? ""; return new JArray("ok");
                    default: throw new CloudError(Forbidden, "no rpc method " + c.Body["data"]?["method"]);
                }
            });

            // Device settings: rename; unbind (a gateway takes its sub-devices along); replace an old device by a new one of its model
            Route("/dev/info/upload", c =>
            {
                var d = Device(c, c.Str("did"));
                foreach (var p in ((JObject)c.Body["data"] ?? new JObject()).Properties())
                {
                    if (p.Name != "name") throw new CloudError(Forbidden, "not editable: " + p.Name);
                    d["name"] = string.IsNullOrWhiteSpace((string)p.Value) ? throw new CloudError(Forbidden, "no name") : ((string)p.Value).Trim();
                }
                return DeviceView(d);
            });
            // Sub-device pairing (LHAddCommonSubDevicesPage): the gateway takes new sub-devices for 60 s (JoinSubDevice)
            Route("/dev/connect/subdevice/start", c => { Extras(Online(Gateway(c)))["pairUntil"] = Now + 60000; return null; });
            Route("/dev/unbind/gateway", c => { Unbind(c, true); return null; });
            Route("/dev/unbind/subdevice", c => { Unbind(c, false); return null; });
            Route("/dev/replace/move", c =>
            {
                JObject old = Device(c, c.Str("rdid")), now = Device(c, c.Str("ndid"));
                if (old == now || (string)old["model"] != (string)now["model"]) throw new CloudError(Forbidden, "replace needs another device of the same model");
                if (c.Str("rename") == "1") now["name"] = old["name"];
                if (c.Str("reassign") == "1") now["positionId"] = old["positionId"];
                foreach (var item in Scenes(c.User).SelectMany(s => s["content"]).Concat(Groups(c.User).SelectMany(g => g["linkages"])
                    .SelectMany(l => l["conditions"]["content"].Concat(l["actions"]["content"]))).Where(i => (string)i["appId"] == (string)old["did"]).ToList())
                    item["appId"] = now["did"];
                // The new device takes the old one's services (with their blocks and rules) in place of its own
                DropServices(List("services").Where(s => (string)s["did"] == (string)now["did"]).Select(s => (string)s["sid"]).ToList());
                foreach (var s in List("services").Where(s => (string)s["did"] == (string)old["did"])) s["did"] = now["did"];
                if (c.Str("remove") == "1") Drop(new[] { old });
                // The move ends a moment later: its progress and result go to the client that asked (LHDeviceBase.ReplaceDevice)
                string client = c.Str("clientId"), rdid = c.Str("rdid"), ndid = c.Str("ndid");
                Later(() =>
                {
                    Push(client, "device_replace_progress", new JObject { ["rdid"] = rdid, ["ndid"] = ndid, ["progress"] = 100 });
                    Push(client, "device_replace_result", new JObject { ["rdid"] = rdid, ["ndid"] = ndid, ["replaceResult"] = 0 });
                });
                return null;
            });

            // Firmware: the latest of each model (seed "firmwares"); a device without a version has the first one
            Route("/ota/query/firmware", c => new JArray(Devices(c.User).Select(FirmwareView).Where(v => v["upgradeFirmware"] != null)));
            Route("/ota/query/firmware/selected", c => FirmwareView(Device(c, c.Str("did"))));
            Route("/ota/upgrade/firmware/selected", c =>
            {
                var d = Online(Device(c, c.Str("did")));
                var latest = FirmwareView(d)["upgradeFirmware"] ?? throw new CloudError(Forbidden, "firmware up to date");
                d["firmwareVersion"] = latest["firmwareVersion"];
                // The device takes the firmware a moment later and pushes its progress and result to the clients subscribed to it
                string did = (string)d["did"];
                Later(() =>
                {
                    PushSubscribers("ota_upgrade_progress", did, new JObject { ["did"] = did, ["progress"] = 100 });
                    PushSubscribers("ota_upgrade_result", did, new JObject { ["did"] = did, ["upgradeResult"] = 0 });
                });
                return null;
            });
        }

        /// <summary>An AC partner heard an IR code: kept (and its new irid given back) while it is learning, else null.</summary>
        public string HearIr(string did, string ircode)
        {
            lock (State)
            {
                var d = Find("devices", "did", did) ?? throw new ArgumentException("no such device: " + did);
                if (!((long?)Extras(d)["learnUntil"] >= Now)) return null;
                Extras(d).Remove("learnUntil");
                var code = new JObject { ["did"] = did, ["irid"] = NewId("ir"), ["ircode"] = ircode, ["name"] = "" };
                Extra(d, "ircodes").Add(code);
                return (string)code["irid"];
            }
        }

        /// <summary>A sub-device joined through its gateway: its record (online, in the gateway's place) while the gateway pairs, else null.</summary>
        public JObject JoinSubDevice(string gatewayDid, string model, string name)
        {
            lock (State)
            {
                var g = Find("devices", "did", gatewayDid) ?? throw new ArgumentException("no such device: " + gatewayDid);
                if (!((long?)Extras(g)["pairUntil"] >= Now)) return null;
                Extras(g).Remove("pairUntil");
                var d = new JObject { ["did"] = NewId("dev"), ["name"] = name, ["model"] = model, ["parentId"] = gatewayDid, ["isOnline"] = 1, ["positionId"] = g["positionId"], ["attrs"] = new JObject() };
                List("devices").Add(d);
                return (JObject)d.DeepClone();
            }
        }

        static JObject Online(JObject d) => d.Value<int>("isOnline") == 1 ? d : throw new CloudError(DeviceOffline, "device offline: " + d["did"]);
        JObject Gateway(Call c)
        {
            var d = Device(c, c.Str("did"));
            return string.IsNullOrEmpty((string)d["parentId"]) ? d : throw new CloudError(Forbidden, "not a gateway: " + d["did"]);
        }
        JToken IrCode(Call c) => Extra(Device(c, c.Str("did")), "ircodes").FirstOrDefault(i => (string)i["irid"] == c.Str("irid")) ?? throw new CloudError(NoPermission, "no such ir code");
        JToken LockUser(Call c) => Extra(Device(c, c.Str("did")), "lockUsers").FirstOrDefault(u => (string)u["lockUserId"] == c.Str("lockUserId")) ?? throw new CloudError(NoPermission, "no such lock user");
        static JObject Alarm(Call c) => new JObject
        {
            ["phoneNum"] = string.IsNullOrEmpty(c.Str("phoneNum")) ? throw new CloudError(Forbidden, "no phoneNum") : c.Str("phoneNum"),
            ["countryCode"] = c.Str("countryCode"), ["content"] = c.Str("content"), ["notifyMethod"] = c.Body["notifyMethod"],
        };
        JToken Music(Call c) => Extra(Gateway(c), "music").FirstOrDefault(m => (string)m["musicId"] == c.Str("musicId")) ?? throw new CloudError(NoPermission, "no such music: " + c.Str("musicId"));
        void DropMusic(Call c)
        {
            Music(c).Remove();
            Map("files").Remove("/files/music/" + c.Str("did") + "/" + c.Str("musicId"));
        }

        /// <summary>Keeps a multipart file of the call as a file of this server and gives its URL.</summary>
        string Store(string path, Call c, string field)
        {
            if (!c.Files.TryGetValue(field, out var bytes) || bytes.Length == 0) throw new CloudError(Forbidden, "no " + field);
            Map("files")[path] = Convert.ToBase64String(bytes);
            return BaseUrl + path;
        }

        static string Gzip(JToken t)
        {
            var data = new MemoryStream();
            using (var gz = new GZipStream(data, CompressionMode.Compress)) gz.Write(Encoding.UTF8.GetBytes(t.ToString(Formatting.None)));
            return Convert.ToBase64String(data.ToArray());
        }

        void Unbind(Call c, bool gateway)
        {
            var d = Device(c, c.Str("did"));
            if (string.IsNullOrEmpty((string)d["parentId"]) != gateway) throw new CloudError(Forbidden, (gateway ? "not a gateway: " : "a gateway: ") + d["did"]);
            Drop(new[] { d }.Concat(List("devices").Cast<JObject>().Where(o => (string)o["parentId"] == (string)d["did"])).ToList());
        }
        /// <summary>Removes devices with their services, blocks, layout places, what the cloud kept about them and the conditions
        /// and actions on them in scenes and automations.</summary>
        void Drop(IList<JObject> devices)
        {
            var dids = devices.Select(d => (string)d["did"]).ToList();
            DropServices(List("services").Where(s => dids.Contains((string)s["did"])).Select(s => (string)s["sid"]).ToList());
            foreach (var item in List("scenes").SelectMany(s => s["content"]).Concat(List("linkageGroups").SelectMany(g => g["linkages"])
                .SelectMany(l => l["conditions"]["content"].Concat(l["actions"]["content"]))).Where(i => dids.Contains((string)i["appId"])).ToList())
                item.Remove();
            foreach (var d in devices) { d.Remove(); Map("deviceData").Remove((string)d["did"]); Layouts().Remove((string)d["did"]); }
        }

        JObject FirmwareView(JObject d)
        {
            var latest = Find("firmwares", "model", (string)d["model"]);
            string version = (string)d["firmwareVersion"] ?? "1.0.0";
            var v = new JObject { ["did"] = d["did"], ["model"] = d["model"], ["firmwareVersion"] = version };
            if (latest != null && Newer((string)latest["firmwareVersion"], version))
                v["upgradeFirmware"] = new JObject { ["firmwareVersion"] = latest["firmwareVersion"], ["updateLog"] = latest["updateLog"] };
            return v;
        }
        /// <summary>a is a later version than b ("1.4.7" > "1.4.1"), by number where both are numbers.</summary>
        static bool Newer(string a, string b) =>
            Version.TryParse(a, out var va) && Version.TryParse(b, out var vb) ? va > vb : string.CompareOrdinal(a, b) > 0;

        /// <summary>For each service and attribute the call asks: its device's changes of that attribute's point in the call's days.</summary>
        IEnumerable<(string sid, string attr, string range, List<JToken> records)> ServiceSeries(Call c)
        {
            var (from, to) = Days(c.Str("startDate"), c.Str("endDate"), null);
            foreach (var item in c.Body["data"] ?? new JArray())
            {
                var s = Service(c, (string)item["sid"]);
                if (s["did"] == null) continue;
                var history = Extra(Device(c, (string)s["did"]), "history");
                foreach (var attr in (item["attrs"] ?? new JArray()).Select(a => (string)a).Where(a => s["attrs"]?[a] != null))
                    yield return ((string)s["sid"], attr, (string)item["dataRange"] ?? "day",
                        history.Where(h => (string)h["attr"] == (string)s["attrs"][attr] && (long)h["time"] >= from && (long)h["time"] < to).ToList());
            }
        }

        /// <summary>Unix ms from the start of startDate to the end of endDate (today if absent); no startDate goes back one dateRange.</summary>
        static (long from, long to) Days(string startDate, string endDate, string dateRange)
        {
            DateTime Day(string s) => DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : throw new CloudError(Forbidden, "bad date: " + s);
            var end = (endDate == null ? DateTime.Today : Day(endDate)).AddDays(1);
            var start = startDate != null ? Day(startDate) : dateRange switch
            {
                "week" => end.AddDays(-7), "month" => end.AddMonths(-1), "quarter" => end.AddMonths(-3), "year" => end.AddYears(-1), _ => end.AddDays(-1),
            };
            return (new DateTimeOffset(start).ToUnixTimeMilliseconds(), new DateTimeOffset(end).ToUnixTimeMilliseconds());
        }
        /// <summary>The start of the day, week (from Monday) or month that holds a time, as "yyyy-MM-dd HH:mm:ss".</summary>
        static string Bucket(long time, string range)
        {
            var t = DateTimeOffset.FromUnixTimeMilliseconds(time).LocalDateTime.Date;
            t = range == "month" ? t.AddDays(1 - t.Day) : range == "week" ? t.AddDays(-(((int)t.DayOfWeek + 6) % 7)) : t;
            return t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        static string Mean(IEnumerable<string> values)
        {
            var all = values.ToList();
            var numbers = all.Select(v => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var x) ? x : (double?)null).ToList();
            return numbers.All(n => n != null) ? numbers.Average(n => n.Value).ToString("0.##", CultureInfo.InvariantCulture) : all.Last();
        }
        /// <summary>Watt-hours from a power point's changes: each value holds until the next change (or now).</summary>
        static double Energy(JArray history, string point, long from, long to)
        {
            var changes = history.Where(h => (string)h["attr"] == point).Select(h => ((long)h["time"], double.TryParse((string)h["value"], NumberStyles.Float, CultureInfo.InvariantCulture, out var w) ? w : 0)).OrderBy(x => x.Item1).ToList();
            double wh = 0;
            for (int i = 0; i < changes.Count; i++)
            {
                long start = Math.Max(changes[i].Item1, from), end = Math.Min(i + 1 < changes.Count ? changes[i + 1].Item1 : Now, to);
                if (end > start) wh += changes[i].Item2 * (end - start) / 3600000.0;
            }
            return wh;
        }
    }
}
