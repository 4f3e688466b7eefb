// Stands in for the AIOT cloud server: services and the main tab's blocks (LHAbstractLogic: LHServiceRequestManager,
// LHServicesChart; AlnoRio: LHServiceBlock, LHBlockUpdateManager, LHFavoriteBlockManager). Service types come from the
// seed ("serviceTypes"); a panel's blocks (a position, a favourite panel or a chart) are kept under "blockLayouts"
// (panelId -> {time, blocks: [{sid, order}]}), favourite panels under "panels", a block's showLevel and valueUnit
// on its service; the user's settings by key (widget and watch services) under the user's "config".
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddServiceRoutes()
        {
            Route("/service/servicetype/query/all", c => new JArray(List("serviceTypes").Where(t =>
                c.Body.Value<int?>("isUserInteractive") != 1 || t.Value<int>("isUserInteractive") == 1).Select(t => t.DeepClone())));

            // The services of the user's devices: at a position (a home takes its rooms), of some devices, of some types
            Route("/service/service/query/list", c =>
            {
                var devices = c.Str("positionId") == null ? Devices(c.User) : DevicesAt(c, c.Str("positionType") != "room");
                var dids = devices.Select(d => (string)d["did"]).ToList();
                return new JArray(List("services").Cast<JObject>().Where(s => dids.Contains((string)s["did"]) && Match(c.Body["appIds"], (string)s["did"])
                    && Match(c.Body["sTypes"], (string)s["sType"]) && (c.Body.Value<int?>("isPrimaryService") != 1 || s.Value<int?>("isPrimary") != 0)).Select(ServiceView));
            });
            Route("/service/service/search", c => new JArray(UserServices(c.User).Where(s =>
                s["did"] != null && ((string)s["name"]).Contains(c.Str("match") ?? "", System.StringComparison.OrdinalIgnoreCase)).Select(ServiceView)));

            // Charts: a mixed service of the user (no device) whose blocks are other services
            Route("/service/service/create", c =>
            {
                if (c.Str("sType") != "S_SERVICE_MIX") throw new CloudError(Forbidden, "only S_SERVICE_MIX can be created");
                var s = new JObject { ["sid"] = NewId("svc.mix"), ["userId"] = c.User["userId"], ["sType"] = "S_SERVICE_MIX", ["name"] = Name(c, "name"), ["iconId"] = "" };
                List("services").Add(s);
                return new JObject { ["sid"] = s["sid"] };
            });
            Route("/service/service/query/list/servicemix", c => new JArray(UserServices(c.User).Where(s => (string)s["sType"] == "S_SERVICE_MIX").Select(s =>
            {
                var v = ServiceView(s);
                v["blocks"] = new JArray(Blocks((string)s["sid"]).Select(b => { var sv = ServiceView(Find("services", "sid", (string)b["sid"])); sv["order"] = b["order"]; return sv; }));
                return v;
            })));
            Route("/service/service/update", c =>
            {
                var s = Service(c, c.Str("sid"));
                var option = (JObject)c.Body["option"] ?? new JObject();
                if (option["name"] != null) s["name"] = string.IsNullOrWhiteSpace((string)option["name"]) ? throw new CloudError(Forbidden, "no name") : ((string)option["name"]).Trim();
                if (option["iconId"] != null) s["iconId"] = option["iconId"];
                return null;
            });
            Route("/service/service/delete", c =>
            {
                var s = Service(c, c.Str("sid"));
                if (s["did"] != null) throw new CloudError(Forbidden, "a device's service goes with its device");
                DropServices(new[] { (string)s["sid"] });
                return null;
            });

            // Blocks of a panel: the app keeps a copy with the time it changed and sends it back when newer
            Route("/service/block/layout/query", c =>
            {
                string panelId = Panel(c);
                return new JObject { ["blocks"] = new JArray(Blocks(panelId).Select(b => BlockView((string)b["sid"], b["order"]))), ["time"] = Layout(panelId)["time"] };
            });
            Route("/service/block/layout/arrange", c =>
            {
                var layout = Layout(Panel(c));
                layout["blocks"] = OwnBlocks(c, c.Body["blocks"]);
                layout["time"] = c.Body.Value<long?>("time") ?? Now / 1000;
                return null;
            });
            Route("/service/block/layout/add", c =>
            {
                var layout = Layout(Panel(c));
                var blocks = (JArray)layout["blocks"];
                foreach (var sid in (c.Body["blockIds"] ?? new JArray()).Select(id => (string)Service(c, (string)id)["sid"]).Distinct().Where(id => !blocks.Any(b => (string)b["sid"] == id)).ToList())
                    blocks.Add(new JObject { ["sid"] = sid, ["order"] = blocks.Select(b => (int)b["order"] + 1).DefaultIfEmpty(0).Max() });
                layout["time"] = Now / 1000;
                return null;
            });
            Route("/service/block/layout/remove", c =>
            {
                var layout = Layout(Panel(c));
                var ids = (c.Body["blockIds"] ?? new JArray()).Select(id => (string)id).ToList();
                foreach (var b in layout["blocks"].Where(b => ids.Contains((string)b["sid"])).ToList()) b.Remove();
                layout["time"] = Now / 1000;
                return null;
            });
            // A block's level and unit (LHTemptureUnitPage: valueUnit "0" Celsius, "1" Fahrenheit); blockIds is a JSON string
            Route("/service/block/update", c =>
            {
                var s = Service(c, c.Str("sid"));
                foreach (var k in new[] { "showLevel", "valueUnit" }) if (c.Body[k] != null) s[k] = c.Body[k];
                return null;
            });
            Route("/service/block/query/multi", c => new JArray(JArray.Parse(c.Str("blockIds") ?? "[]").Select(id => BlockView((string)Service(c, (string)id)["sid"]))));

            // Favourite panels: a name and blocks of the user's services
            Route("/service/block/panel/add", c =>
            {
                var p = new JObject { ["panelId"] = NewId("panel"), ["userId"] = c.User["userId"], ["name"] = Name(c, "name") };
                var blocks = OwnBlocks(c, c.Body["blocks"]);
                List("panels").Add(p);
                Layout((string)p["panelId"])["blocks"] = blocks;
                return new JObject { ["panelId"] = p["panelId"] };
            });
            Route("/service/block/panel/update", c =>
            {
                var p = FavouritePanel(c);
                p["name"] = Name(c, "name");
                Layout((string)p["panelId"])["blocks"] = OwnBlocks(c, c.Body["blocks"]);
                Layout((string)p["panelId"])["time"] = Now / 1000;
                return null;
            });
            Route("/service/block/panel/delete", c =>
            {
                var p = FavouritePanel(c);
                Map("blockLayouts").Remove((string)p["panelId"]);
                p.Remove();
                return null;
            });
            Route("/service/block/panel/query/list", c => new JArray(List("panels").Where(p => (string)p["userId"] == (string)c.User["userId"])
                .Select(p => new JObject { ["panelId"] = p["panelId"], ["name"] = p["name"] })));
            Route("/service/block/panel/service/query/list", c => new JArray(Blocks((string)FavouritePanel(c)["panelId"])
                .Select(b => ServiceView(Find("services", "sid", (string)b["sid"])))));

            // The user's own settings by key (LHUserDataManager: the widget's and the watch's services), a list as sent
            Route("/additional/general/config/set", c =>
            {
                if (string.IsNullOrEmpty(c.Str("key")) || !(c.Body["value"] is JArray)) throw new CloudError(Forbidden, "a key and a list are needed");
                var config = (JObject)(c.User["config"] ?? (c.User["config"] = new JObject()));
                config[c.Str("key")] = c.Body["value"].DeepClone();
                return null;
            });
            Route("/additional/general/config/get", c => new JObject { ["key"] = c.Str("key"), ["value"] = c.User["config"]?[c.Str("key") ?? ""]?.DeepClone() ?? new JArray() });
        }

        /// <summary>A service as LHBaseService reads it: its device gives appId, appType, appName, isOnline; iid counts from 1 on the device.</summary>
        JObject ServiceView(JObject s)
        {
            var d = Find("devices", "did", (string)s["did"]);
            var type = Find("serviceTypes", "sType", (string)s["sType"]);
            return new JObject
            {
                ["sid"] = s["sid"], ["name"] = s["name"], ["sType"] = s["sType"], ["iconId"] = s["iconId"] ?? type?["iconIdDefault"] ?? "",
                ["isOnline"] = d?["isOnline"] ?? 1, ["appId"] = s["did"], ["appType"] = d?["model"], ["appName"] = d?["name"],
                ["iid"] = d == null ? 0 : List("services").Where(o => (string)o["did"] == (string)d["did"]).ToList().IndexOf(s) + 1,
            };
        }

        IEnumerable<JObject> UserServices(JObject user)
        {
            var dids = Devices(user).Select(d => (string)d["did"]).ToList();
            return List("services").Cast<JObject>().Where(s => s["did"] != null ? dids.Contains((string)s["did"]) : (string)s["userId"] == (string)user["userId"]);
        }

        /// <summary>Removes services and their blocks from every panel (which thereby changes).</summary>
        void DropServices(IEnumerable<string> sids)
        {
            var ids = sids.ToList();
            foreach (var s in List("services").Where(s => ids.Contains((string)s["sid"])).ToList()) s.Remove();
            foreach (var b in Map("blockLayouts").Properties().SelectMany(l => l.Value["blocks"]).Where(b => ids.Contains((string)b["sid"])).ToList())
            {
                b.Parent.Parent.Parent["time"] = Now / 1000;
                b.Remove();
            }
            foreach (var id in ids) Map("blockLayouts").Remove(id);
        }

        /// <summary>The call's panelId: one of the user's positions, favourite panels or charts, else 701.</summary>
        string Panel(Call c)
        {
            string id = c.Str("panelId");
            bool own = (string)HomeOf(id)?["userId"] == (string)c.User["userId"]
                || List("panels").Any(p => (string)p["panelId"] == id && (string)p["userId"] == (string)c.User["userId"])
                || UserServices(c.User).Any(s => (string)s["sid"] == id && s["did"] == null);
            return id != null && own ? id : throw new CloudError(NoPosition, "no such panel: " + id);
        }
        JObject FavouritePanel(Call c) => List("panels").Cast<JObject>().FirstOrDefault(p => (string)p["panelId"] == c.Str("panelId") && (string)p["userId"] == (string)c.User["userId"])
            ?? throw new CloudError(NoPosition, "no such panel: " + c.Str("panelId"));

        JObject Map(string name) => (JObject)(State[name] ?? (State[name] = new JObject()));
        JObject Layout(string panelId) => (JObject)(Map("blockLayouts")[panelId] ?? (Map("blockLayouts")[panelId] = new JObject { ["time"] = 0, ["blocks"] = new JArray() }));
        IEnumerable<JToken> Blocks(string panelId) => Layout(panelId)["blocks"].OrderBy(b => (int)b["order"]);

        /// <summary>Blocks as sent (sid, order), each a service of the user's; a block of no service (a service gone, or the
        /// main page's "add" card, sid "0") is dropped.</summary>
        JArray OwnBlocks(Call c, JToken blocks) => new JArray((blocks ?? new JArray()).Where(b => Find("services", "sid", (string)b["sid"]) != null).Select(b =>
            new JObject { ["sid"] = Service(c, (string)b["sid"])["sid"], ["order"] = b.Value<int?>("order") ?? 0 }));

        JObject BlockView(string sid, JToken order = null)
        {
            var s = Find("services", "sid", sid);
            var v = new JObject { ["sid"] = sid, ["showLevel"] = s?["showLevel"] ?? 0, ["valueUnit"] = s?["valueUnit"] ?? "0" };
            if (order != null) v["order"] = order;
            return v;
        }
    }
}
