// Stands in for the AIOT cloud server: messages, chat, push subscriptions, home transfer, app update and feedback
// (LHAbstractLogic: LHMessageCenterManager, LHPushManager, LHAppUpgradeManager; AlnoRio: LHHomeTransferManager, LHChatCenterViewModel; CynoRen:
// LHACPartnerMatchPhotoViewModel; LHDeviceBase's point subscriptions). Notices ("notices") are left by transfers; a transfer ("transfers") waits for the
// receiver with a code (tcode) for TransferHours, then fails with cause 100. The app update answers from the seed's
// "latestApp" (by appModel). Pushes the cloud sends wait under "pushes" ({clientId, message}) for the push service
// (Getui / Alrinix) to hand to the app: the transfer notice to the receiver's client, progress and result to the
// clients that subscribed to the home (one that subscribes later gets the last of them), a device's new point values to
// the clients that subscribed to those points or to the service attributes they hold. What the user does in the app
// (/additional/app/life/track) is kept under "lifeTrack".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        // The codes LHHomeTransferManager knows
        const int TransferNotSatisfy = 414, TransferCodeWrong = 418, TransferCodeExpired = 419;
        const int TransferHours = 24;

        void AddMessageRoutes()
        {
            Route("/user/notice/unread/count", c => new JObject { ["count"] = Notices(c.User).Count(n => !(bool)n["isRead"]) });
            Route("/user/notice/read/all", c => { foreach (var n in Notices(c.User)) n["isRead"] = true; return null; });

            // Push subscriptions of a client: objects (dids, home ids) per pushType
            Route("/additional/pushmsg/subscribe", c =>
            {
                var sub = Subscription(c, true);
                foreach (var o in (c.Body["object"] ?? new JArray()).Select(o => (string)o).Where(o => !sub["object"].Any(x => (string)x == o)).ToList())
                {
                    ((JArray)sub["object"]).Add(o);
                    if (Map("retainedPushes")[c.Str("pushType") + " " + o] is JObject last) Push(c.Str("clientId"), c.Str("pushType"), last);
                }
                return null;
            });
            Route("/additional/pushmsg/unsubscribe", c =>
            {
                var sub = Subscription(c, false);
                var gone = (c.Body["object"] ?? new JArray()).Select(o => (string)o).ToList();
                foreach (var o in sub?["object"].Where(x => gone.Contains((string)x)).ToList() ?? new List<JToken>()) o.Remove();
                if (sub != null && !sub["object"].Any()) sub.Remove();
                return null;
            });

            // Subscriptions of a client to points of a device: each new value of one is pushed to it (dev_resource_subscribe)
            Route("/res/subscribe/option", c => { Subscribe(PointSubscription(c, c.Str("did"), true), c.Body["option"]); return null; });
            Route("/res/unsubscribe/option", c => { Unsubscribe(PointSubscription(c, c.Str("did"), false), c.Body["option"]); return null; });
            // The same for several devices at once (LHDeviceBase.DeviceListSubscribe): items [{did, option}]; a device deleted
            // meanwhile (still in the app's list) is passed over
            Route("/res/subscribe/batch/option", c =>
            {
                foreach (var item in Existing(c.Body["items"])) Subscribe(PointSubscription(c, (string)item["did"], true), item["option"]);
                return null;
            });
            Route("/res/unsubscribe/batch/option", c =>
            {
                foreach (var item in Existing(c.Body["items"])) Unsubscribe(PointSubscription(c, (string)item["did"], false), item["option"]);
                return null;
            });
            // Subscriptions of a client to attributes of services (LHBaseService): each new value is pushed to it (service_attr_subscribe)
            Route("/service/attribute/subscribe", c =>
            {
                foreach (var item in c.Body["data"] ?? new JArray()) Subscribe(ServiceSubscription(c, (string)item["sid"], true), item["attrs"]);
                return null;
            });
            Route("/service/attribute/unsubscribe", c =>
            {
                foreach (var item in c.Body["data"] ?? new JArray()) Unsubscribe(ServiceSubscription(c, (string)item["sid"], false), item["attrs"]);
                return null;
            });
            // What the user does in the app (pages seen, buttons, app start and stop), kept per user (the last HistoryLength)
            Route("/additional/app/life/track", c =>
            {
                var track = List("lifeTrack");
                track.Add(new JObject { ["userId"] = c.User["userId"], ["clientId"] = c.Str("clientId"), ["page"] = c.Str("page"), ["button"] = c.Str("button"), ["action"] = c.Str("action"), ["time"] = c.Str("time") });
                while (track.Count > HistoryLength) track.RemoveAt(0);
                return null;
            });

            // Home transfer: the owner sends a home to a registered account; the receiver confirms it with the code, or rejects it
            Route("/user/permission/transfer/position/notify", c =>
            {
                var home = OwnPosition(c, c.Str("positionId"));
                if (c.Str("positionType") != "home" || (string)home["homeId"] != c.Str("positionId")) throw new CloudError(NoPosition, "only a home can be sent");
                var receiver = UserBy(c.Str("targetAccount")) ?? throw new CloudError(NoReg, "account not registered");
                if (receiver == c.User || Transfers().Any(t => (string)t["objectId"] == (string)home["homeId"] && Pending(t)))
                    throw new CloudError(TransferNotSatisfy, "cannot send this home now");
                var t = new JObject
                {
                    ["transferId"] = NewId("transfer"), ["objectId"] = home["homeId"], ["objectName"] = home["homeName"], ["ownerId"] = c.User["userId"],
                    ["receiverId"] = receiver["userId"], ["receiverPhoneNum"] = c.Str("targetAccount"), ["tcode"] = Random.Shared.Next(100000, 1000000).ToString(),
                    ["status"] = 0, ["cause"] = 0, ["time"] = Now,
                };
                Transfers().Add(t);
                Notice(receiver, "transfer", UserName(c.User) + " sends you the home " + home["homeName"]);
                Push((string)receiver["clientId"], "transfer_position_notify", new JObject
                {
                    ["owner"] = UserName(c.User), ["positionId"] = home["homeId"], ["positionName"] = home["homeName"],
                    ["deviceCount"] = List("devices").Count(d => (string)HomeOf((string)d["positionId"])?["homeId"] == (string)home["homeId"]), ["ownerAvatarUrl"] = c.User["info"]["avatarUrl"],
                });
                return new JObject { ["tcode"] = t["tcode"] };
            });
            Route("/user/permission/transfer/position/confirm", c =>
            {
                var t = Incoming(c);
                if ((string)t["tcode"] != c.Str("tcode")) throw new CloudError(TransferCodeWrong, "wrong transfer code");
                var home = HomeOf((string)t["objectId"]);
                home["userId"] = c.User["userId"];
                foreach (var g in List("linkageGroups").Where(g => (string)g["homeId"] == (string)home["homeId"])) g["userId"] = c.User["userId"];
                Close(t, 1, 0, "received the home " + home["homeName"]);
                PushSubscribers("transfer_position_progress", (string)home["homeId"], new JObject { ["positionId"] = home["homeId"], ["progress"] = 100 }, true);
                PushSubscribers("transfer_position_result", (string)home["homeId"], new JObject { ["positionId"] = home["homeId"], ["transferResult"] = 0 }, true);
                return null;
            });
            Route("/user/permission/transfer/position/reject", c =>
            {
                var t = Incoming(c);
                Close(t, -1, 0, "rejected the home " + t["objectName"]);
                return null;
            });
            Route("/user/permission/transfer/query/list", c =>
            {
                string uid = (string)c.User["userId"];
                int start = c.Body.Value<int?>("startCount") ?? 0, end = c.Body.Value<int?>("endCount") ?? int.MaxValue;
                return new JArray(Transfers().Where(t => (string)t["ownerId"] == uid || (string)t["receiverId"] == uid).Reverse().Skip(start).Take(end - start).Select(t =>
                {
                    Pending(t);
                    var owner = Find("users", "userId", (string)t["ownerId"]);
                    var when = DateTimeOffset.FromUnixTimeMilliseconds((long)t["time"]).LocalDateTime;
                    bool isReceiver = (string)t["receiverId"] == uid;
                    return new JObject
                    {
                        ["isReceiver"] = isReceiver ? 1 : 0, ["owner"] = UserName(owner), ["receiver"] = UserName(Find("users", "userId", (string)t["receiverId"])),
                        ["ownerAvatarUrl"] = owner?["info"]["avatarUrl"], ["receiverPhoneNum"] = t["receiverPhoneNum"], ["tcode"] = isReceiver ? "" : t["tcode"],
                        ["objectId"] = t["objectId"], ["objectName"] = t["objectName"], ["status"] = t["status"], ["cause"] = t["cause"],
                        ["deviceCount"] = List("devices").Count(d => (string)HomeOf((string)d["positionId"])?["homeId"] == (string)t["objectId"]),
                        ["updateDate"] = when.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), ["updateTime"] = when.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                    };
                }));
            });

            // App update: the latest release of the app's model when it is newer than the version the app runs
            Route("/ota/appstore/upgrade/query", c =>
            {
                var latest = State["latestApp"]?[c.Str("appModel") ?? ""];
                if (latest == null || !Newer((string)latest["appVersion"], c.Str("appVersion") ?? "0")) return null;
                return new JObject
                {
                    ["appVersion"] = latest["appVersion"], ["updateLog"] = latest["updateLog"], ["downloadURL"] = BaseUrl + latest["downloadPath"],
                    ["configs"] = new JArray(new JObject { ["key"] = "lowestVersion", ["value"] = latest["lowestVersion"] }),
                };
            }, open: true);

            // The chat centre's assistant: tells whether each of the user's devices that the words name is online
            Route("/echo/beta/chat", c =>
            {
                string said = c.Str("content") ?? "";
                var named = Devices(c.User).Where(d => said.Contains((string)d["name"], StringComparison.OrdinalIgnoreCase)).ToList();
                return new JObject { ["reply"] = named.Count == 0 ? "I heard: " + said : string.Join("; ", named.Select(d => d["name"] + (d.Value<int>("isOnline") == 1 ? " is online" : " is offline"))) };
            });

            Route("/user/feedback/submit", c =>
            {
                var f = new JObject
                {
                    ["feedbackId"] = NewId("feedback"), ["userId"] = c.User["userId"], ["type"] = c.Body["type"], ["title"] = c.Str("title"),
                    ["content"] = string.IsNullOrWhiteSpace(c.Str("content")) ? throw new CloudError(Forbidden, "no content") : c.Str("content"),
                    ["attachFileUrls"] = c.Body["attachFileUrls"] ?? new JArray(), ["contactInfo"] = c.Str("contactInfo"), ["time"] = Now,
                };
                List("feedback").Add(f);
                return new JObject { ["feedbackId"] = f["feedbackId"] };
            });
        }

        /// <summary>A push message {type, code, result} for a client, kept for the push service.</summary>
        public void Push(string clientId, string type, JObject result)
        {
            if (!string.IsNullOrEmpty(clientId))
                List("pushes").Add(new JObject { ["clientId"] = clientId, ["message"] = new JObject { ["type"] = type, ["code"] = 0, ["result"] = result }.ToString(Newtonsoft.Json.Formatting.None), ["time"] = Now });
        }
        /// <summary>Pushes to the clients subscribed to pushType for obj; a retained one is also kept for clients that subscribe later.</summary>
        void PushSubscribers(string pushType, string obj, JObject result, bool retain = false)
        {
            if (retain) Map("retainedPushes")[pushType + " " + obj] = result;
            foreach (var s in List("pushSubscriptions").Where(s => (string)s["pushType"] == pushType && s["object"].Any(o => (string)o == obj)).ToList())
                Push((string)s["clientId"], pushType, result);
        }

        /// <summary>A device's new value of a point, pushed to the clients subscribed to it, and to those subscribed to a service attribute it holds.</summary>
        void PushPoint(JObject d, string point)
        {
            foreach (var s in List("pointSubscriptions").Where(s => (string)s["did"] == (string)d["did"] && s["option"].Any(o => (string)o == point)).ToList())
                Push((string)s["clientId"], "dev_resource_subscribe", new JObject { ["did"] = d["did"], ["resourceId"] = point, ["value"] = d["attrs"][point]["value"], ["time"] = d["attrs"][point]["time"] });
            foreach (var svc in List("services").Where(s => (string)s["did"] == (string)d["did"]).ToList())
                foreach (var attr in ((JObject)svc["attrs"] ?? new JObject()).Properties().Where(a => (string)a.Value == point))
                    foreach (var s in List("serviceSubscriptions").Where(s => (string)s["sid"] == (string)svc["sid"] && s["option"].Any(o => (string)o == attr.Name)).ToList())
                        Push((string)s["clientId"], "service_attr_subscribe", new JObject { ["sid"] = svc["sid"], ["attr"] = attr.Name, ["value"] = d["attrs"][point]["value"], ["time"] = d["attrs"][point]["time"] });
        }
        IEnumerable<JToken> Existing(JToken items) => (items ?? new JArray()).Where(i => Find("devices", "did", (string)i["did"]) != null);
        /// <summary>The call's client's subscription to points of a device (created if asked).</summary>
        JObject PointSubscription(Call c, string did, bool create) => ClientSubscription(c, "pointSubscriptions", "did", (string)Device(c, did)["did"], create);
        /// <summary>The call's client's subscription to attributes of a service (created if asked).</summary>
        JObject ServiceSubscription(Call c, string sid, bool create) => ClientSubscription(c, "serviceSubscriptions", "sid", (string)Service(c, sid)["sid"], create);
        JObject ClientSubscription(Call c, string list, string key, string id, bool create)
        {
            if (string.IsNullOrEmpty(c.Str("clientId"))) throw new CloudError(Forbidden, "no clientId");
            var sub = List(list).Cast<JObject>().FirstOrDefault(s => (string)s["clientId"] == c.Str("clientId") && (string)s[key] == id);
            if (sub == null && create) List(list).Add(sub = new JObject { ["userId"] = c.User["userId"], ["clientId"] = c.Str("clientId"), [key] = id, ["option"] = new JArray() });
            return sub;
        }
        static void Subscribe(JObject sub, JToken options)
        {
            foreach (var o in (options ?? new JArray()).Select(o => (string)o).Where(o => !sub["option"].Any(x => (string)x == o)).ToList()) ((JArray)sub["option"]).Add(o);
        }
        static void Unsubscribe(JObject sub, JToken options)
        {
            var gone = (options ?? new JArray()).Select(o => (string)o).ToList();
            foreach (var o in sub?["option"].Where(x => gone.Contains((string)x)).ToList() ?? new List<JToken>()) o.Remove();
            if (sub != null && !sub["option"].Any()) sub.Remove();
        }

        /// <summary>What a device does a moment (ms) after the cloud answered (a gateway taking an uploaded file), under the state's lock.</summary>
        void Later(Action action, int ms = 500) => System.Threading.Tasks.Task.Delay(ms).ContinueWith(_ => { lock (State) action(); });

        IEnumerable<JObject> Notices(JObject user) => List("notices").Cast<JObject>().Where(n => (string)n["userId"] == (string)user["userId"]);
        void Notice(JObject user, string type, string content) => List("notices").Add(new JObject
            { ["noticeId"] = NewId("notice"), ["userId"] = user["userId"], ["type"] = type, ["content"] = content, ["time"] = Now, ["isRead"] = false });
        static string UserName(JObject user) => user == null ? "" : string.IsNullOrEmpty((string)user["info"]["nickName"]) ? (string)user["info"]["userName"] : (string)user["info"]["nickName"];

        JObject Subscription(Call c, bool create)
        {
            if (string.IsNullOrEmpty(c.Str("clientId")) || string.IsNullOrEmpty(c.Str("pushType"))) throw new CloudError(Forbidden, "no clientId or pushType");
            var sub = List("pushSubscriptions").Cast<JObject>().FirstOrDefault(s => (string)s["userId"] == (string)c.User["userId"] && (string)s["clientId"] == c.Str("clientId") && (string)s["pushType"] == c.Str("pushType"));
            if (sub == null && create) List("pushSubscriptions").Add(sub = new JObject { ["userId"] = c.User["userId"], ["clientId"] = c.Str("clientId"), ["pushType"] = c.Str("pushType"), ["object"] = new JArray() });
            return sub;
        }

        JArray Transfers() => List("transfers");
        /// <summary>Still waiting; one not taken within TransferHours fails now with cause 100.</summary>
        bool Pending(JToken t)
        {
            if ((int)t["status"] == 0 && Now - (long)t["time"] > TransferHours * 3600000L) Close(t, -1, 100, "did not take the home " + t["objectName"] + " in time");
            return (int)t["status"] == 0;
        }
        /// <summary>The transfer of the call's home that waits for the user, else 419 when it expired or 414.</summary>
        JToken Incoming(Call c)
        {
            var ts = Transfers().Where(t => (string)t["objectId"] == c.Str("positionId") && (string)t["receiverId"] == (string)c.User["userId"]).ToList();
            var open = ts.LastOrDefault(Pending);
            return open ?? (ts.Any(t => (int)t["cause"] == 100) ? throw new CloudError(TransferCodeExpired, "transfer expired") : throw new CloudError(TransferNotSatisfy, "no transfer waits for you"));
        }
        void Close(JToken t, int status, int cause, string what)
        {
            t["status"] = status;
            t["cause"] = cause;
            t["time"] = Now;
            var receiver = Find("users", "userId", (string)t["receiverId"]);
            Notice(Find("users", "userId", (string)t["ownerId"]), "transfer", UserName(receiver) + " " + what);
        }
    }
}
