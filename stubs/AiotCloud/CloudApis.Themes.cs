// Stands in for the AIOT cloud server: themes and backgrounds (AlnoRio: LHAppThemeManager). The lists come from
// the seed ("themes", "backgrounds", packages under "files"); each user's choice is kept on the user ("theme", "picId").
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AiotCloud
{
    public partial class CloudServer
    {
        void AddThemeRoutes()
        {
            Route("/service/icon/package/query/list", c => new JArray(List("themes").Select(Theme)));
            Route("/service/icon/package/theme/customize/get", c => Theme(Find("themes", "theme", (string)c.User["theme"] ?? "default")));
            Route("/service/icon/package/theme/customize/set", c =>
            {
                c.User["theme"] = Find("themes", "theme", c.Str("theme"))?["theme"] ?? throw new CloudError(Forbidden, "no such theme: " + c.Str("theme"));
                return null;
            });
            Route("/service/icon/background/query/list", c => new JArray(List("backgrounds").Select(Background)));
            Route("/service/icon/background/customize/get", c => new JObject { ["picInfo"] = Background(Find("backgrounds", "picId", (string)c.User["picId"] ?? "bg.default")) });
            Route("/service/icon/background/customize/set", c =>
            {
                c.User["picId"] = Find("backgrounds", "picId", c.Str("picId"))?["picId"] ?? throw new CloudError(Forbidden, "no such background: " + c.Str("picId"));
                return null;
            });
        }

        /// <summary>A theme as LHThemeData reads it: a package kept on this server gets a full downloadURL.</summary>
        JToken Theme(JToken t)
        {
            var v = (JObject)t.DeepClone();
            if (((string)v["downloadURL"])?.StartsWith("/") == true) v["downloadURL"] = BaseUrl + v["downloadURL"];
            return v;
        }

        /// <summary>A background as LHThemeBgData reads it: picId, picName, picUrl (empty for the default).</summary>
        JToken Background(JToken b) => b == null ? null : new JObject
            { ["picId"] = b["picId"], ["picName"] = b["picName"], ["picUrl"] = string.IsNullOrEmpty((string)b["picPath"]) ? "" : BaseUrl + b["picPath"] };
    }
}
