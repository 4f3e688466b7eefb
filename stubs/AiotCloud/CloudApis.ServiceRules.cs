// Stands in for the AIOT cloud server: the warning rules of a service (WelveTro: LHServiceWarningManager), kept in
// the state under "serviceRules". The app sends triggers as a JSON string and reads them back as a list.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddServiceRuleRoutes()
        {
            Route("/service/block/rule/query/list", c => new JArray(Rules(c).Select(r => r.DeepClone())));
            Route("/service/block/rule/add", c =>
            {
                var r = new JObject { ["ruleId"] = NewId("rule"), ["sid"] = Service(c, c.Str("sid"))["sid"] };
                SetRule(c, r);
                List("serviceRules").Add(r);
                return new JObject { ["ruleId"] = r["ruleId"] };
            });
            Route("/service/block/rule/update", c => { SetRule(c, Rule(c)); return null; });
            Route("/service/block/rule/delete", c => { Rule(c).Remove(); return null; });
        }

        IEnumerable<JObject> Rules(Call c)
        {
            Service(c, c.Str("sid"));
            return List("serviceRules").Cast<JObject>().Where(r => (string)r["sid"] == c.Str("sid"));
        }
        JObject Rule(Call c) => Rules(c).FirstOrDefault(r => (string)r["ruleId"] == c.Str("ruleId")) ?? throw new CloudError(NoPermission, "no such rule");

        /// <summary>Each trigger: attr, operator (">=", "=", "<=") and targetValue; it gets a triggerId.</summary>
        static void SetRule(Call c, JObject r)
        {
            var triggers = JArray.Parse(c.Str("triggers") ?? "[]");
            foreach (var t in triggers)
            {
                if (string.IsNullOrEmpty((string)t["attr"]) || !new[] { ">=", "=", "<=" }.Contains((string)t["operator"])) throw new CloudError(Forbidden, "bad trigger: " + t.ToString(Newtonsoft.Json.Formatting.None));
                t["triggerId"] = NewId("trigger");
            }
            r["triggerRelation"] = c.Body["triggerRelation"];
            r["showLevel"] = c.Body["showLevel"];
            r["triggers"] = triggers;
        }
    }
}
