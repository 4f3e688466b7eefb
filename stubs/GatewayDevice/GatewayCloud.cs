// Stands in for the gateway device's side of the cloud: how a gateway that got onto the network
// shows up in AiotCloud's state (a device record in "devices", online), and the app's proxy
// registration /dev/connect/gateway (LHDeviceRegisterProxyRequest: uid, mac, model, firmwareVersion,
// longitude, latitude) that binds such a gateway to the signed-in user. Routes are added to a
// CloudServer from here so that AiotCloud's own files stay as they are.
using System.Linq;
using AiotCloud;
using Newtonsoft.Json.Linq;

namespace GatewayDevice
{
    public static class GatewayCloud
    {
        /// <summary>Adds /dev/connect/gateway: the gateway with that mac must be online; it goes to the user's first home.</summary>
        public static void AddGatewayRoutes(this CloudServer cloud)
        {
            cloud.Route("/dev/connect/gateway", c =>
            {
                var d = cloud.Find("devices", "mac", c.Str("mac"));
                if (d == null || d.Value<int>("isOnline") != 1) throw new CloudError(CloudServer.DeviceOffline, "gateway not online: " + c.Str("mac"));
                string owner = OwnerOf(cloud, (string)d["positionId"]);
                if (owner != null && owner != (string)c.User["userId"]) throw new CloudError(CloudServer.NoPermission, "gateway bound to another user");
                if (owner == null) d["positionId"] = FirstHome(cloud, (string)c.User["userId"]);
                return View(d);
            });
        }

        /// <summary>
        /// The gateway reaches the cloud: its record is made (or found by mac) and marked online; with a
        /// uid the gateway was given, it is bound to that user at positionId; when positionId is none of
        /// the user's, it stays where it is if that is the user's, else goes to the user's first home, and the cloud pushes
        /// dev_connect_gateway (the record's view) to the user's client. Returns the record's view, as /dev/info/query gives it.
        /// </summary>
        public static JObject Connect(this CloudServer cloud, string did, string mac, string model, string firmwareVersion, string uid, string positionId)
        {
            lock (cloud.State)
            {
                var d = cloud.Find("devices", "mac", mac);
                if (d == null)
                {
                    d = new JObject { ["did"] = did, ["name"] = "Gateway", ["model"] = model, ["parentId"] = "", ["isOnline"] = 0, ["positionId"] = "", ["mac"] = mac, ["attrs"] = new JObject() };
                    cloud.List("devices").Add(d);
                }
                d["isOnline"] = 1;
                d["firmwareVersion"] = firmwareVersion;
                var user = string.IsNullOrEmpty(uid) ? null : cloud.Find("users", "userId", uid);
                if (user != null)
                {
                    d["positionId"] = OwnerOf(cloud, positionId) == uid ? positionId
                        : OwnerOf(cloud, (string)d["positionId"]) == uid ? (string)d["positionId"] : FirstHome(cloud, uid);
                    cloud.Push((string)user["clientId"], "dev_connect_gateway", View(d));
                }
                return View(d);
            }
        }

        /// <summary>Whether the gateway's record is bound to a home of some user.</summary>
        public static bool IsBound(this CloudServer cloud, string mac)
        {
            lock (cloud.State)
                return OwnerOf(cloud, (string)cloud.Find("devices", "mac", mac)?["positionId"]) != null;
        }

        /// <summary>The user whose home is positionId or holds the room positionId.</summary>
        static string OwnerOf(CloudServer cloud, string positionId) =>
            string.IsNullOrEmpty(positionId) ? null : (string)cloud.List("homes").FirstOrDefault(h =>
                (string)h["homeId"] == positionId || h["rooms"].Any(r => (string)r["roomId"] == positionId))?["userId"];

        static string FirstHome(CloudServer cloud, string uid) =>
            (string)cloud.List("homes").FirstOrDefault(h => (string)h["userId"] == uid)?["homeId"] ?? "";

        static JObject View(JObject d)
        {
            var v = (JObject)d.DeepClone();
            v.Remove("attrs");
            return v;
        }
    }
}
