// Stands in for the AIOT cloud server: the position APIs (LHPositionRequestManager, LHHome, LHRoom,
// LHVirtualPositionDevice): create, rename and delete homes and rooms, move devices and scenes, check in.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddPositionRoutes()
        {
            // Names are unique among a user's homes and among a home's rooms (703)
            Route("/position/set/create", c =>
            {
                string type = c.Str("positionType"), name = Name(c, "positionName");
                if (type == "home")
                {
                    if (Homes(c.User).Any(h => (string)h["homeName"] == name)) throw new CloudError(PositionSameName, "home name taken");
                    var home = new JObject { ["homeId"] = NewId("home"), ["homeName"] = name, ["homeDesc"] = "", ["userId"] = c.User["userId"], ["rooms"] = new JArray() };
                    List("homes").Add(home);
                    return new JObject { ["positionId"] = home["homeId"] };
                }
                if (type != "room") throw new CloudError(Forbidden, "cannot create a " + type);
                var inHome = OwnPosition(c, c.Str("homeId"));
                if ((string)inHome["homeId"] != c.Str("homeId")) throw new CloudError(NoPosition, "no such home");
                if (inHome["rooms"].Any(r => (string)r["roomName"] == name)) throw new CloudError(PositionSameName, "room name taken");
                var room = new JObject { ["roomId"] = NewId("room"), ["roomName"] = name, ["roomDesc"] = "" };
                ((JArray)inHome["rooms"]).Add(room);
                return new JObject { ["positionId"] = room["roomId"] };
            });
            Route("/position/set/update/info", c =>
            {
                string id = c.Str("positionId"), name = Name(c, "positionName");
                var home = OwnPosition(c, id);
                var (list, key, item) = (string)home["homeId"] == id ? (Homes(c.User), "homeName", home)
                    : (home["rooms"].Cast<JObject>(), "roomName", home["rooms"].Cast<JObject>().First(r => (string)r["roomId"] == id));
                if (list.Any(o => o != item && (string)o[key] == name)) throw new CloudError(PositionSameName, "name taken");
                item[key] = name;
                return null;
            });
            // A home that still holds devices is not deleted (702); a room's devices and scenes go to its home
            Route("/position/set/delete", c =>
            {
                string id = c.Str("positionId");
                var home = OwnPosition(c, id);
                if ((string)home["homeId"] == id)
                {
                    if (List("devices").Any(d => HomeOf((string)d["positionId"]) == home)) throw new CloudError(PositionInUse, "home still has devices");
                    foreach (var s in List("scenes").Where(s => HomeOf((string)s["positionId"]) == home).ToList()) s.Remove();
                    foreach (var g in List("linkageGroups").Where(g => (string)g["homeId"] == id).ToList()) g.Remove();
                    home.Remove();
                    return null;
                }
                foreach (JObject o in List("devices").Concat(List("scenes")).Where(o => (string)o["positionId"] == id)) o["positionId"] = home["homeId"];
                home["rooms"].First(r => (string)r["roomId"] == id).Remove();
                return null;
            });

            Route("/position/device/set/assign", c => { Place(c, Device(c, c.Str("did"))); return null; });
            Route("/position/scene/set/assign", c => { Place(c, Scene(c.User, c.Str("sceneId"))); return null; });
            // The position the user is at (LHHome.SwitchHome, LHRoom.SwitchRoom); new scenes are placed there
            Route("/position/checkin", c => { Place(c, c.User, "checkin"); return null; });

            // Layout of a position's devices (LHVirtualPositionDevice): lists under "-1", "0", "1" set each device's value
            Route("/position/device/batch/assign/layout", c =>
            {
                OwnPosition(c, c.Str("positionId"));
                foreach (var key in new[] { "-1", "0", "1" })
                    foreach (var did in c.Body[key] ?? new JArray()) Layouts()[(string)Device(c, (string)did)["did"]] = int.Parse(key);
                return null;
            });
            Route("/position/device/query/layout/outdoor", c => new JObject(c.Body["positionId"].Select(p => (string)p).Select(pos =>
            {
                var home = OwnPosition(c, pos);
                var dids = List("devices").Where(d => (string)d["positionId"] == pos || (string)home["homeId"] == pos && HomeOf((string)d["positionId"]) == home)
                    .Select(d => (string)d["did"]).ToList();
                return new JProperty(pos, new JObject(new[] { "1", "0" }.Select(k =>
                    new JProperty(k, new JArray(dids.Where(d => (int?)Layouts()[d] == int.Parse(k)))))));
            })));
        }

        /// <summary>The user's home holding positionId (the home itself or one of its rooms), else 701.</summary>
        JObject OwnPosition(Call c, string positionId)
        {
            var home = HomeOf(positionId);
            if (positionId == null || home == null || (string)home["userId"] != (string)c.User["userId"]) throw new CloudError(NoPosition, "no such position: " + positionId);
            return home;
        }

        /// <summary>Sets o's position to the call's positionId, one of the user's.</summary>
        void Place(Call c, JObject o, string key = "positionId") => o[key] = OwnPosition(c, c.Str("positionId")) != null ? c.Str("positionId") : null;

        JObject Layouts() => (JObject)(State["layouts"] ?? (State["layouts"] = new JObject()));

        static string Name(Call c, string key) =>
            string.IsNullOrWhiteSpace(c.Str(key)) ? throw new CloudError(Forbidden, "no " + key) : c.Str(key).Trim();
    }
}
