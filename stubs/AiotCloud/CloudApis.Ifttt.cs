// Stands in for the AIOT cloud server: the IFTTT APIs (LHIFTSceneRequestManager, LHIFTTTRequestManager,
// LHIFTLinkageGroup, LHMainPageHappendLogManager). Templates come from the seed ("iftttApps"); scenes and automations
// ("scenes", "linkageGroups") are kept in the state and run against the devices; each run leaves a news entry ("news").
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddIftttRoutes()
        {
            // Templates: one app per device model; the app sets appId to a device's did
            Route("/ifttt/app/query/all", c => new JArray(List("iftttApps").Where(a => Match(c.Body["appType"], (string)a["appType"])).Select(a =>
            {
                var v = (JObject)a.DeepClone();
                v["appId"] = "";
                foreach (JObject d in v["triggers"].Concat(v["actions"])) { d["appType"] = a["appType"]; d["appName"] = a["name"]; }
                return v;
            })));

            // Scenes: created at the user's checked-in position (else the first home); a home lists its rooms' scenes too
            Route("/ifttt/scene/query/list/all", c => new JArray(Scenes(c.User).Where(s =>
                (c.Str("positionId") == null || (string)s["positionId"] == c.Str("positionId") || (string)HomeOf((string)s["positionId"])["homeId"] == c.Str("positionId"))
                && Match(c.Body["appType"], s["content"].Select(a => (string)a["appType"])) && Match(c.Body["appId"], s["content"].Select(a => (string)a["appId"])))
                .Select(s => s.DeepClone())));
            Route("/ifttt/scene/query/detail", c => Scene(c.User, c.Str("sceneId")).DeepClone());
            Route("/ifttt/scene/query/recommend", c => List("recommendScenes").DeepClone());
            Route("/ifttt/scene/set/create", c =>
            {
                string pos = (string)c.User["checkin"];
                if ((string)HomeOf(pos)?["userId"] != (string)c.User["userId"]) pos = (string)Homes(c.User).FirstOrDefault()?["homeId"] ?? throw new CloudError(NoPosition, "no home");
                var s = new JObject { ["sceneId"] = NewId("scene"), ["positionId"] = pos };
                SetScene(c, s);
                List("scenes").Add(s);
                return new JObject { ["sceneId"] = s["sceneId"] };
            });
            Route("/ifttt/scene/set/update", c => { SetScene(c, Scene(c.User, c.Str("sceneId"))); return null; });
            Route("/ifttt/scene/set/rename", c => { Scene(c.User, c.Str("sceneId"))["name"] = Name(c, "name"); return null; });
            Route("/ifttt/scene/set/delete", c =>
            {
                Scene(c.User, c.Str("sceneId")).Remove();
                foreach (var s in Groups(c.User).SelectMany(g => g["linkages"]).SelectMany(l => l["actions"]["scenes"]).Where(s => (string)s["sceneId"] == c.Str("sceneId")).ToList()) s.Remove();
                return null;
            });
            Route("/ifttt/scene/run", c => { RunScene(c.User, Scene(c.User, c.Str("sceneId")), 0); return null; });
            Route("/ifttt/scene/try", c => { Run(c.User, Content(c.User, c.Body["content"], "actionId"), 0); return null; });

            // Automations: stored with an id for each linkage, condition list, action list, condition and action
            Route("/ifttt/set/create", c =>
            {
                string homeId = c.Str("homeId") ?? (string)Homes(c.User).FirstOrDefault()?["homeId"];
                if ((string)OwnPosition(c, homeId)["homeId"] != homeId) throw new CloudError(NoPosition, "no such home: " + homeId);
                var g = new JObject { ["linkageGroupId"] = NewId("linkage"), ["userId"] = c.User["userId"], ["homeId"] = homeId,
                    ["createDate"] = DateTime.Now.ToString("yyyy-MM-dd"), ["createTime"] = DateTime.Now.ToString("HH:mm:ss") };
                SetGroup(c, g);
                List("linkageGroups").Add(g);
                return new JObject { ["linkageGroupId"] = g["linkageGroupId"] };
            });
            Route("/ifttt/set/update", c => { SetGroup(c, Group(c)); return null; });
            Route("/ifttt/set/enable", c => { Group(c)["enable"] = c.Body.Value<int>("enable"); return null; });
            Route("/ifttt/set/rename", c => { Group(c)["name"] = Name(c, "name"); return null; });
            Route("/ifttt/set/delete", c => { Group(c).Remove(); return null; });
            Route("/ifttt/query/linkage/group/list/all", c => new JArray(Linkages(c).Select(g => g.DeepClone())));
            Route("/ifttt/query/linkage/group/list", c => new JArray(Linkages(c).Select(g => { var v = (JObject)g.DeepClone(); v.Remove("linkages"); return v; })));
            Route("/ifttt/query/linkage/group/detail", c => Group(c).DeepClone());
            Route("/ifttt/query/recommend", c => new JArray(List("recommendLinkages").Where(g => Match(c.Body["channel"], (string)g["channel"])).Select(g => g.DeepClone())));

            // What happened lately (scene runs, automations fired), newest first
            Route("/ifttt/news/query/list", c => new JArray(List("news").Where(n => (string)n["userId"] == (string)c.User["userId"]
                && (string.IsNullOrEmpty(c.Str("homeId")) || (string)n["homeId"] == c.Str("homeId"))).Reverse().Take(c.Body.Value<int?>("count") ?? int.MaxValue).Select(n => n.DeepClone())));
        }

        /// <summary>A device reports values by itself (a sensor sees motion): the state takes them and the automations they trigger run.</summary>
        public void Report(string did, JObject points)
        {
            lock (State)
            {
                var d = Find("devices", "did", did) ?? throw new ArgumentException("no such device: " + did);
                Take(d, points);
                Fire(d, points, 0);
            }
        }

        /// <summary>No filter (absent or empty list), or one of values is in it.</summary>
        static bool Match(IEnumerable<JToken> filter, IEnumerable<string> values) => filter == null || !filter.Any() || values.Any(v => filter.Any(f => (string)f == v));
        static bool Match(IEnumerable<JToken> filter, string value) => Match(filter, new[] { value });

        IEnumerable<JObject> Scenes(JObject user) => List("scenes").Cast<JObject>().Where(s => (string)HomeOf((string)s["positionId"])?["userId"] == (string)user["userId"]);
        JObject Scene(JObject user, string sceneId) => Scenes(user).FirstOrDefault(s => (string)s["sceneId"] == sceneId) ?? throw new CloudError(NoPermission, "no such scene: " + sceneId);
        void SetScene(Call c, JObject s)
        {
            s["name"] = Name(c, "name");
            s["description"] = c.Str("Description") ?? c.Str("description") ?? "";
            s["iconId"] = c.Str("iconId") ?? "ctrl_scene_default";
            s["content"] = Content(c.User, c.Body["content"], "actionId");
        }

        IEnumerable<JObject> Groups(JObject user) => List("linkageGroups").Cast<JObject>().Where(g => (string)g["userId"] == (string)user["userId"]);
        JObject Group(Call c) => Groups(c.User).FirstOrDefault(g => (string)g["linkageGroupId"] == c.Str("linkageGroupId")) ?? throw new CloudError(NoPermission, "no such automation");
        static IEnumerable<string> AppIds(JObject g) => g["linkages"].SelectMany(l => l["conditions"]["content"].Concat(l["actions"]["content"])).Select(i => (string)i["appId"]);
        /// <summary>The user's automations by the list filters: channel, homeId, option, appId, position (rooms), startCount..endCount.</summary>
        IEnumerable<JObject> Linkages(Call c)
        {
            var b = c.Body;
            int start = b.Value<int?>("startCount") ?? 0, end = b.Value<int?>("endCount") ?? int.MaxValue;
            return Groups(c.User).Where(g => Match(b["channel"], (string)g["channel"]) && Match(b["appId"], AppIds(g))
                && (string.IsNullOrEmpty(c.Str("homeId")) || (string)g["homeId"] == c.Str("homeId")) && (string.IsNullOrEmpty(c.Str("option")) || (string)g["option"] == c.Str("option"))
                && Match(b["position"]?.Select(p => p["positionId"]), AppIds(g).Select(id => (string)Find("devices", "did", id)?["positionId"])))
                .Skip(start).Take(end - start);
        }
        void SetGroup(Call c, JObject g)
        {
            foreach (var k in new[] { "name", "channel", "enable", "notify", "notifyMethod", "isPush2Local", "option" })
                if (c.Body[k] != null) g[k] = c.Body[k].DeepClone();
            g["linkages"] = new JArray((c.Body["linkages"] ?? new JArray()).Select(l => new JObject
            {
                ["linkageId"] = (string)l["linkageId"] ?? NewId("lk"),
                ["conditions"] = Part(c.User, l["conditions"], "conditionListId", "conditionId"),
                ["actions"] = Part(c.User, l["actions"], "actionListId", "actionId"),
            }));
        }
        JObject Part(JObject user, JToken part, string listKey, string idKey)
        {
            var v = (JObject)(part?.DeepClone() ?? new JObject());
            v[listKey] = (string)v[listKey] ?? NewId(listKey);
            v["content"] = Content(user, v["content"], idKey);
            if (idKey == "actionId") foreach (var s in v["scenes"] ?? (v["scenes"] = new JArray())) Scene(user, (string)s["sceneId"]);
            return v;
        }

        /// <summary>Conditions or actions as stored: each with its id and params; one on a device must name one of the user's (603).</summary>
        JArray Content(JObject user, JToken items, string idKey) => new JArray((items ?? new JArray()).Select(i =>
        {
            var v = (JObject)i.DeepClone();
            if (v[idKey] == null) v[idKey] = NewId(idKey);
            if (v["params"] == null) v["params"] = new JArray();
            if (Definition(v)?["points"] != null) DeviceOf(user, (string)v["appId"]);
            return v;
        }));
        /// <summary>The template definition an action or condition names.</summary>
        JObject Definition(JToken item)
        {
            string id = (string)item["actionDefinitionId"] ?? (string)item["triggerDefinitionId"];
            return id == null ? null : List("iftttApps").SelectMany(a => a["triggers"].Concat(a["actions"])).Cast<JObject>()
                .FirstOrDefault(d => ((string)d["actionDefinitionId"] ?? (string)d["triggerDefinitionId"]) == id);
        }
        /// <summary>The definition's points with "$paramId" values taken from the item's params.</summary>
        static JObject Points(JToken item, JObject def) => new JObject(((JObject)def["points"]).Properties().Select(p =>
        {
            string v = (string)p.Value;
            return new JProperty(p.Name, !v.StartsWith("$") ? v : (string)item["params"].FirstOrDefault(q => (string)q["paramId"] == v.Substring(1))?["value"]
                ?? throw new CloudError(Forbidden, "no value for " + v));
        }));

        /// <summary>Actions in serialNum order; those whose definition has no points (delay, message) command nothing.</summary>
        void Run(JObject user, JToken actions, int depth)
        {
            foreach (var a in actions.OrderBy(a => (int?)a["serialNum"] ?? 0))
                if (Definition(a) is JObject def && def["points"] != null) Write(DeviceOf(user, (string)a["appId"]), Points(a, def), depth);
        }
        void RunScene(JObject user, JObject s, int depth)
        {
            Run(user, s["content"], depth);
            News(user, (string)s["name"], "scene", (string)HomeOf((string)s["positionId"])?["homeId"]);
        }
        void News(JObject user, string name, string type, string homeId) => List("news").Add(new JObject
            { ["newsId"] = NewId("news"), ["userId"] = user["userId"], ["homeId"] = homeId, ["newsName"] = name, ["newsType"] = type, ["time"] = Now });

        /// <summary>After device d took points: each enabled automation of its owner with a condition on d that the change made
        /// true runs (with "relation" 1 all its conditions must hold). Timer conditions never hold here; depth stops loops.</summary>
        void Fire(JObject d, JObject points, int depth)
        {
            var user = Find("users", "userId", (string)HomeOf((string)d["positionId"])?["userId"]);
            if (user == null || depth > 3) return;
            foreach (var g in Groups(user).Where(g => g.Value<int>("enable") == 1).ToList())
                foreach (var l in g["linkages"])
                {
                    var conds = l["conditions"]["content"];
                    if (!conds.Any(cd => (string)cd["appId"] == (string)d["did"] && Holds(cd, points)) || l["conditions"].Value<int?>("relation") == 1 && !conds.All(cd => Holds(cd, null))) continue;
                    try
                    {
                        Run(user, l["actions"]["content"], depth + 1);
                        foreach (var s in l["actions"]["scenes"]) Run(user, Find("scenes", "sceneId", (string)s["sceneId"])?["content"] ?? new JArray(), depth + 1);
                        News(user, (string)g["name"], "linkage", (string)g["homeId"]);
                    }
                    catch (CloudError e) { Log?.Invoke("automation " + g["linkageGroupId"] + " failed: " + e.Message); }
                }
        }
        /// <summary>A condition holds when its device's points have the definition's values (with "above" N, values above N times those);
        /// with changed, one of them must be among those.</summary>
        bool Holds(JToken cd, JObject changed)
        {
            var dev = Find("devices", "did", (string)cd["appId"]);
            if (dev == null || !(Definition(cd) is JObject def) || def["points"] == null) return false;
            var want = Points(cd, def).Properties();
            return (changed == null || want.Any(p => changed[p.Name] != null)) && want.All(p => def["above"] == null
                ? (string)dev["attrs"][p.Name]?["value"] == (string)p.Value : (double?)dev["attrs"][p.Name]?["value"] > (double)p.Value * (double)def["above"]);
        }
    }
}
