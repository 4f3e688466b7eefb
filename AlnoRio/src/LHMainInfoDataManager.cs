/*
 * Builds the web-view address and the script payload for the chart pages. FetchWebViewFullPath
 * picks a chart route from the service type or device model. The Fetch* methods choose chartable
 * attributes through ChooseAttrType and request day logs or week/month logs from the service
 * objects. Each log becomes a dictionary of value, updateDate and updateTime, and the JSON is
 * wrapped in an H5Invoke call string handed to a callback. Methods that cover several services
 * gather their asynchronous results in a shared dictionary and counter, and emit one script, in
 * input-list order, when the last expected result arrives.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LHAbstractLogic;
using LorlaRia;
using CynoRen;
using LHPositionCOM;
using BelroTor;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace AlnoRio
{
    /// <summary>
    /// LH main info data manager.曲线图表数据提供
    /// </summary>
    public class LHMainInfoDataManager
    {
        /// <summary>
        /// Process-wide switch read by FetchWebViewFullPath: when true, every chart address is
        /// built on DebugH5Address instead of the bundled page path from GetCommonHtmlPath.
        /// </summary>
        public static bool isSet = false;

        /// <summary>
        /// Base used only while isSet is true; the route and query string are appended directly
        /// after it.
        /// </summary>
        public static string DebugH5Address = "http://192.168.5.144:8085";

        /// <summary>
        /// Holds no state; every member is static, so an instance carries nothing.
        /// </summary>
        public LHMainInfoDataManager()
        {
        }

        #region 主页上方滚动曲线图相关

        /// <summary>
        /// Returns the chart page address as base +
        /// "#/curve/{route}?language=…&amp;isFullScreen={fullScreen}". Example: with isSet false,
        /// type motor and no appType, the route is "line" and the language is the current culture
        /// name, such as "en-US".
        /// </summary>
        public static string FetchWebViewFullPath(LHServiceType.SType type, string appType = null, int fullScreen = 1, bool isHistory = false)
        {
            string serviceType = "";

            // The device model decides the route only for history views that pass an appType;
            // every other call falls back to the service type.
            if (appType != null && isHistory)
            {
                // These are substring checks on appType, so any model string containing one of
                // these names matches, and this branch wins over the switch-model check below.
                if (appType.Contains(LHDeviceModelInfo.LHCtrlDimmerModel) || appType.Contains(LHDeviceModelInfo.LHDuraWithNeutrlModel) || appType.Contains(LHDeviceModelInfo.LHCtrlDualChn) || appType.Contains(LHDeviceModelInfo.LHDuraNeutralModel))
                {
                    serviceType = "multichannel";
                }
                else if (appType.Contains(LHDeviceModelInfo.LHDuraSwtichModel))
                {
                    serviceType = "multiPulse";
                }
                else
                {
                    serviceType = GetCurveType(type);
                }
            }
            else
            {
                serviceType = GetCurveType(type);
            }

            // The debug form puts "/" between host and "#", while the bundled form appends the
            // route straight to the page path returned by GetCommonHtmlPath.
            if (isSet)
            {
                return $"{DebugH5Address}/#/curve/{serviceType}?language={CultureInfo.CurrentCulture.Name}&isFullScreen={fullScreen}";
            }

            return $"{GetCommonHtmlPath()}#/curve/{serviceType}?language={CultureInfo.CurrentCulture.Name}&isFullScreen={fullScreen}";
        }

        /// <summary>
        /// On iOS this returns an empty string, so the address begins with "#" and carries only the
        /// route; other platforms get the Android asset page.
        /// </summary>
        public static string GetCommonHtmlPath()
        {
            if (Device.RuntimePlatform.Equals(Device.iOS)) return "";
            return "file:///android_asset/html/index.html";
        }

        /// <summary>
        /// Maps a service type to the route name the chart page expects, defaulting to "stepLine"
        /// for any type not listed. Examples: Co2 gives "line", sensor gives "sensor", Rgb gives
        /// "stepLine". The checks run in order, so multiswitch, which is listed under both
        /// "multiple" and "pulse", always yields "multiple".
        /// </summary>
        static string GetCurveType(LHServiceType.SType type)
        {
            string serviceType = "stepLine";

            if (type == LHServiceType.SType.motor || type == LHServiceType.SType.Cover
                                                  || type == LHServiceType.SType.motorShade || type == LHServiceType.SType.SlatCurtain || type == LHServiceType.SType.Hunter
                                                  || type == LHServiceType.SType.floorHeating || type == LHServiceType.SType.fan || type == LHServiceType.SType.Co2)
            {
                serviceType = "line";
            }
            else if (type == LHServiceType.SType.multipleu || type == LHServiceType.SType.multiple || type == LHServiceType.SType.multiswitch || type == LHServiceType.SType.deviceSnap
                     || type == LHServiceType.SType.multiplecolorful || type == LHServiceType.SType.multichannel)
            {
                serviceType = "multiple";
            }
            else if (type == LHServiceType.SType.multiCurve)
            {
                serviceType = "multiCurve";
            }
            else if (type == LHServiceType.SType.sensor)
            {
                serviceType = "sensor";
            }
            else if (type == LHServiceType.SType.curtain || type == LHServiceType.SType.multiswitch || type == LHServiceType.SType.pulse || type == LHServiceType.SType.customScene)
            {
                serviceType = "pulse";
            }

            return serviceType;
        }

        /// <summary>
        /// Fetchs the services.
        /// </summary>
        /// <param name="servicechart">Servicechart.</param>
        /// <param name="startDate">Start date.</param>
        /// <param name="endDate">End date.</param>
        /// <param name="jsonCallback">Callback data manager.</param>
        public static void FetchServices(LHServicesChart servicechart, string startDate, string endDate, Action<string, bool> jsonCallback, string jsFunction, QueryDateType dateType = QueryDateType.dayType)
        {
            // A day query fetches full logs in one batch; any other QueryDateType fetches
            // aggregated week/month logs and passes dateType on as an int.
            if (dateType == QueryDateType.dayType)
            {
                // The day path hands the batch result to FetchBatchServicesJsScript and forwards
                // its script with false as the second callback argument.
                servicechart.BatchFetchAttrsLog(startDate, endDate, (obj) =>
                {
                    FetchBatchServicesJsScript(endDate, servicechart.SubServices, obj, (js) =>
                    {
                        jsonCallback?.Invoke(js, false);
                    }, jsFunction);
                });
            }
            else
            {
                // After an error tip the handler does not return; it goes on to build the script
                // from obj.
                servicechart.BatchFetchWeekMonthAttrsLog(startDate, endDate, async (obj, error) =>
                {
                    if (error != null)
                    {
                        await LHTips.instance.ShowFailed(error.Message, 2, true);
                    }

                    // json and i are shared by all per-service callbacks below. Entries are keyed
                    // "{ServiceTypeName}_{ServiceId}" so services of different types with the same
                    // id stay apart.
                    Dictionary<string, object> json = new Dictionary<string, object>();
                    var i = 0;
                    var services = servicechart.SubServices;

                    foreach (var service in services)
                    {

                        List<LHServiceSimpleLog> logs = new List<LHServiceSimpleLog>();
                        // TryGetValue sets logs to null when the service id is absent, which is
                        // why the next line puts back an empty list.
                        obj.TryGetValue(service.ServiceId, out logs);

                        logs = logs ?? new List<LHServiceSimpleLog>();
                        GetSimpleSingleServiceJsonData(service, logs, (types) =>
                        {
                            // curveType tells the page how to draw this service's series, using
                            // the same mapping as the route choice.
                            types?.Add("curveType", GetCurveType(service.ServiceType.type));
                            json.Add($"{service.ServiceType.ServiceTypeName}_{service.ServiceId}", types);

                            // Smoke/gas services finish only after an extra alert-value fetch, so
                            // completions can arrive in any order. The script is built once the
                            // count reaches services.Count, then ordered by the services list. An
                            // empty list never triggers this, so jsonCallback is not called.
                            if (++i == services.Count)
                            {
                                var list = new List<object>();
                                foreach (var s in services)
                                {
                                    var id = $"{s.ServiceType.ServiceTypeName}_{s.ServiceId}";
                                    if (!string.IsNullOrWhiteSpace(id))
                                    {
                                        list.Add(json[id]);
                                    }
                                }
                                // The list is serialized, then quoted by ToScriptArgument, so the
                                // page receives a string to parse. Example:
                                // H5Invoke('draw','[{"title":"Lamp",…}]').
                                var freshScriptData = $"H5Invoke('{jsFunction}',{ToScriptArgument(JsonConvert.SerializeObject(list, Formatting.None))})";
                                jsonCallback?.Invoke(freshScriptData, false);
                            }
                        });
                    }
                }, (int)dateType);
            }
        }

        /// <summary>
        /// Turns per-service day logs into one H5Invoke script holding an array with one dictionary
        /// per service, in the order of services.
        /// </summary>
        public static void FetchBatchServicesJsScript(string date, List<LHBaseService> services, Dictionary<string, List<LHServiceLog>> diclogs, Action<string> ScriptAction, string jsFunction)
        {
            Dictionary<string, object> json = new Dictionary<string, object>();

            var i = 0;

            // An empty service list or an empty log dictionary sends an empty array at once, so
            // the page still gets a reply when there is nothing to draw.
            if (services?.Count == 0 || diclogs?.Count == 0)
            {
                // The literal '[]' matches the single-quoted form ToScriptArgument gives an empty
                // list.
                ScriptAction?.Invoke($"H5Invoke('{jsFunction}','[]')");
                return;
            }

            foreach (var service in services)
            {
                List<LHServiceLog> logs = new List<LHServiceLog>();
                // As in the week/month path, a missing id leaves logs null; the next line replaces
                // it with an empty list.
                diclogs.TryGetValue(service.ServiceId, out logs);
                logs = logs ?? new List<LHServiceLog>();

                GetSingleServiceJsonData(service, logs, (types) =>
                {
                    types?.Add("curveType", GetCurveType(service.ServiceType.type));
                    json.Add($"{service.ServiceType.ServiceTypeName}_{service.ServiceId}", types);

                    // The counter counts completions rather than loop passes because
                    // GetSingleServiceJsonData may answer later, inside the alert-value fetch.
                    if (++i == services.Count)
                    {
                        var list = new List<object>();
                        foreach (var s in services)
                        {
                            var id = $"{s.ServiceType.ServiceTypeName}_{s.ServiceId}";
                            if (!string.IsNullOrWhiteSpace(id))
                            {
                                list.Add(json[id]);
                            }
                        }
                        var freshScriptData = $"H5Invoke('{jsFunction}',{ToScriptArgument(JsonConvert.SerializeObject(list, Formatting.None))})";
                        ScriptAction?.Invoke(freshScriptData);
                    }
                });
            }
		}


        /// <summary>
        /// Delivers the chart dictionary for one service through typeJsonAction. For the service
        /// types named at LHServiceTypes indexes 9 and 10, it first fetches an alert value through
        /// LHSmokeGasDeviceManager and adds it as "alertVal", so the callback runs later. Other
        /// types get it synchronously.
        /// </summary>
        public static void GetSingleServiceJsonData(LHBaseService service, List<LHServiceLog> singleServiceLogs, Action<Dictionary<string, object >> typeJsonAction)
        {

            Dictionary<string, object> typeJson = new Dictionary<string, object>();
            if (service.ServiceType.ServiceTypeName == LHServiceType.LHServiceTypes[10] || service.ServiceType.ServiceTypeName == LHServiceType.LHServiceTypes[9])
            {
                LHSmokeGasDeviceManager.FetchSmokeGasAlertVal(service.AppId, (obj) =>
                {
                    // The dictionary is rebuilt here because the one created above is only a
                    // placeholder and is replaced on both paths.
                    typeJson = GetServiceParmsDic(service, singleServiceLogs);
                    typeJson.Add("alertVal", obj);
                    typeJsonAction?.Invoke(typeJson);
                });
            }
            else
            {
                typeJson = GetServiceParmsDic(service, singleServiceLogs);
                typeJsonAction?.Invoke(typeJson);
            }
        }

        /// <summary>
        /// Same flow as GetSingleServiceJsonData, but it takes the simpler log type used by
        /// week/month queries and builds through GetSimpleServiceParmsDic.
        /// </summary>
        public static void GetSimpleSingleServiceJsonData(LHBaseService service, List<LHServiceSimpleLog> singleServiceLogs, Action<Dictionary<string, object>> typeJsonAction)
        {
            Dictionary<string, object> typeJson = new Dictionary<string, object>();
            if (service.ServiceType.ServiceTypeName == LHServiceType.LHServiceTypes[10] || service.ServiceType.ServiceTypeName == LHServiceType.LHServiceTypes[9])
            {
                LHSmokeGasDeviceManager.FetchSmokeGasAlertVal(service.AppId, (obj) =>
                {
                    typeJson = GetSimpleServiceParmsDic(service, singleServiceLogs);
                    typeJson.Add("alertVal", obj);
                    typeJsonAction?.Invoke(typeJson);
                });
            }
            else
            {
                typeJson = GetSimpleServiceParmsDic(service, singleServiceLogs);
                typeJsonAction?.Invoke(typeJson);
            }
        }

        /// <summary>
        /// Produces {"title", "model", one list per attribute of the service type} from simple
        /// logs. Every attribute gets a key, with an empty list when no log matches. Logs are
        /// matched by attribute only, since the caller has already split them per service.
        /// </summary>
        public static Dictionary<string, object> GetSimpleServiceParmsDic(LHBaseService service, List<LHServiceSimpleLog> logs)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("title", service.Name);
            dic.Add("model", service.AppType);

            if(service.ServiceType?.Attrs != null)
            {
                foreach (var attr in service.ServiceType?.Attrs)
                {
                    List<Dictionary<string, object>> jsonItems = new List<Dictionary<string, object>>();
                    foreach (var log in logs)
                    {
                        if (log.Attr == attr.Attr)
                        {
                            // For switch_status, entries valued "3" or "17" are left out of the
                            // series.
                            if(attr.Attr == ("switch_status"))
                            {
                                if(log.AttrValue == "3" || log.AttrValue == "17")
                                {
                                    continue;
                                }
                            }
                            var jsonItem = new Dictionary<string, object>();
                            // An empty value drops the "value" key but keeps the entry, so the
                            // time point still reaches the chart.
                            if (!String.IsNullOrEmpty(log.AttrValue))
                            {
                                if (log.Attr == "ac_state")
                                {
                                    // ac_state values are reduced to "1" or "0" by ACStateConvert
                                    // before charting.
                                    jsonItem.Add("value", ACStateConvert(log.AttrValue));
                                }
                                else
                                {
                                    jsonItem.Add("value", log.AttrValue);
                                }
                            }
                            // Time is expected as date, a space, then time. With no space,
                            // times[1] throws and the catch keeps the entry with updateDate only.
                            var times = log.Time.Split(' ');

                            try
                            {
                                jsonItem.Add("updateDate", times[0]);
                                jsonItem.Add("updateTime", times[1]);
                            }
                            catch
                            {

                            }
                            jsonItems.Add(jsonItem);
                        }
                    }

                    dic.Add(attr.Attr, jsonItems);
                }
            }

            return dic;
        }

        /// <summary>
        /// Full-log version of GetSimpleServiceParmsDic: a log must match both the attribute and
        /// this service's id. Each entry is built by GetObjectFromServiceLog, which also converts
        /// ac_state values.
        /// </summary>
        public static Dictionary<string, object> GetServiceParmsDic(LHBaseService service, List<LHServiceLog> logs)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("title", service.Name);
            dic.Add("model", service.AppType);

            if(service.ServiceType?.Attrs != null)
            {
                foreach (var attr in service.ServiceType?.Attrs)
                {
                    List<Dictionary<string, object>> jsonItems = new List<Dictionary<string, object>>();
                    foreach (var log in logs)
                    {
                        if (log.Attr == attr.Attr && log.ServiceId == service.ServiceId)
                        {
                            // The same switch_status values "3" and "17" are dropped here, as in
                            // the simple path.
                            if (attr.Attr == ("switch_status"))
                            {
                                if (log.AttrValue == "3" || log.AttrValue == "17")
                                {
                                    continue;
                                }
                            }

                            jsonItems.Add(GetObjectFromServiceLog(log));
                        }
                    }

                    dic.Add(attr.Attr, jsonItems);
                }
            }

            return dic;
        }

        /// <summary>
        /// Sends one H5Invoke script for a single service's chart. It returns without calling
        /// jsonCallback when the service is null, either date is empty, or ChooseAttrType finds no
        /// attribute.
        /// </summary>
        public static void FetchServiceLogInfo(LHBaseService currentService, string startDate, string endDate, Action<string, bool> jsonCallback, string jsFunction = "", QueryDateType dateType = QueryDateType.dayType)
        {
            if (currentService == null || string.IsNullOrEmpty(startDate) || string.IsNullOrEmpty(endDate))
            {
                return;
            }

            var attrs = ChooseAttrType(currentService);

			if (attrs == null || attrs.Count == 0)
			{
				return;
			}

			// Only motor, SlatCurtain, floorHeating, sensor, Cover, curtain and Hunter use the
			// week/month fetch, and only for non-day queries. Example: a sensor with a non-day
			// query goes to FetchWeekMonthAttrLog, while a Co2 service always uses FetchAttrLog.
			if (dateType == QueryDateType.dayType || (currentService.ServiceType.type != LHServiceType.SType.motor
                                                      && currentService.ServiceType.type != LHServiceType.SType.SlatCurtain
                                                      && currentService.ServiceType.type != LHServiceType.SType.floorHeating
                                                      && currentService.ServiceType.type != LHServiceType.SType.sensor
                                                      && currentService.ServiceType.type != LHServiceType.SType.Cover
                                                      && currentService.ServiceType.type != LHServiceType.SType.curtain
                                                      && currentService.ServiceType.type != LHServiceType.SType.Hunter))
            {

				currentService.FetchAttrLog(attrs, startDate, endDate, (logs) =>
				{
                    // An empty or null result still yields a script, with "model" and an empty
                    // list per attribute, so the page can clear its chart.
                    if (logs == null || logs?.Count == 0)
                    {
                        logs = new List<LHServiceLog>();
                    }
                    GenerateScriptData(endDate, currentService, attrs, logs, jsFunction, (obj) =>
                    {
                        jsonCallback?.Invoke(obj, false);
                    });
				});
            }
            else
            {
                // Here rstList is keyed by attribute name. This path adds no title, no alertVal,
                // no ac_state conversion and no switch_status filter.
                currentService.FetchWeekMonthAttrLog(attrs, startDate, endDate, async (rstList, error) =>
                {
                    if (error != null)
                    {
                        await LHTips.instance.ShowFailed(error.Message, 2, true);
                    }

                    Dictionary<string, object> json = new Dictionary<string, object>();

                    json.Add("model", currentService.AppType);

                    foreach (var temp in rstList)
                    {
                        List<Dictionary<string, object>> jsonItems = new List<Dictionary<string, object>>();
                        foreach (var log in temp.Value)
                        {
                            var jsonItem = new Dictionary<string, object>();
                            if (!String.IsNullOrEmpty(log.AttrValue))
                            {
                                jsonItem.Add("value", log.AttrValue);
                            }
                            // Same date-space-time split as the simple path; a time without a
                            // space leaves updateTime out.
                            var times = log.Time.Split(' ');

                            try
                            {
                                jsonItem.Add("updateDate", times[0]);
                                jsonItem.Add("updateTime", times[1]);
                            }
                            catch
                            {

                            }
                            jsonItems.Add(jsonItem);
                        }

                        json.Add(temp.Key, jsonItems);
                    }

                    // A single service is sent as one JSON object, not an array, serialized with
                    // LHJsonParser instead of JsonConvert.
                    string freshScriptData = $"H5Invoke('{jsFunction}',{ToScriptArgument(LHJsonParser.DictionayToJsonString(json))})";
                    jsonCallback?.Invoke(freshScriptData, false);
                }, (int)dateType);
            }
        }

        /// <summary>
        /// Multi-service version of FetchServiceLogInfo. Results are keyed by ServiceId and sent as
        /// one array in the input order once every service that has chartable attributes has
        /// answered.
        /// </summary>
        public static void FetchServicesLogInfo(List<LHBaseService> services, string startDate, string endDate, Action<string, bool> jsonCallback, string jsFunction = "", QueryDateType dateType = QueryDateType.dayType)
        {
            if (services == null || string.IsNullOrEmpty(startDate) || string.IsNullOrEmpty(endDate))
            {
                return;
            }

            var json = new Dictionary<string, object>();
            var sum = 0;
            // total runs ChooseAttrType a second time to count how many callbacks to wait for.
            // Example: 3 services, one with no attributes, gives total 2, and the script goes out
            // after the second callback. If total is 0, or the list is empty, jsonCallback is
            // never called.
            var total = services.Count(s => ChooseAttrType(s).Count > 0);
            for (var i = 0; i < services.Count; i++)
            {
                var service = services[i];

                var attrs = ChooseAttrType(service);

                // A service with no chartable attribute is skipped; it is not counted in total
                // and is left out of the list.
                if (attrs == null || attrs.Count == 0)
                {
                    continue;
                }

                if (dateType == QueryDateType.dayType || (service.ServiceType.type != LHServiceType.SType.motor
                                                          && service.ServiceType.type != LHServiceType.SType.SlatCurtain
                                                          && service.ServiceType.type != LHServiceType.SType.floorHeating
                                                          && service.ServiceType.type != LHServiceType.SType.sensor
                                                          && service.ServiceType.type != LHServiceType.SType.Cover
                                                          && service.ServiceType.type != LHServiceType.SType.curtain
                                                          && service.ServiceType.type != LHServiceType.SType.Hunter))
                {
                    service.FetchAttrLog(attrs, startDate, endDate, (logs) =>
                    {
                        if (logs == null || logs?.Count == 0)
                        {
                            logs = new List<LHServiceLog>();
                        }

                        var dic = new Dictionary<string, object>();
                        dic["title"] = service.Name;
                        dic.Add("model", service.AppType);

                        foreach (var attr in attrs)
                        {
                            var items = new List<Dictionary<string, object>>();

                            foreach (var log in logs)
                            {
                                // Null logs are skipped. Unlike the single-service path, no
                                // switch_status values are filtered out here.
                                if (log != null && log.Attr == attr.Attr)
                                {
                                    items.Add(GetObjectFromServiceLog(log));
                                }
                            }

                            dic[attr.Attr] = items;
                        }

                        // The indexer overwrites, so services that share a ServiceId share one
                        // entry holding whichever result came last, yet each still adds to sum.
                        json[service.ServiceId] = dic;
                        sum++;

                        if (sum == total)
                        {
                            var list = new List<object>();
                            // Walks the input list so the array order is fixed whatever order the
                            // callbacks finish in. Blank ids and services with no stored result
                            // are left out.
                            foreach (var id in from s in services let id = s.ServiceId where !string.IsNullOrWhiteSpace(id) && json.ContainsKey(id) select id)
                            {
                                list.Add(json[id]);
                            }

                            var freshScriptData = $"H5Invoke('{jsFunction}',{ToScriptArgument(JsonConvert.SerializeObject(list, Formatting.None))})";
                            jsonCallback?.Invoke(freshScriptData, false);
                        }
                    });
                }
                else
                {
                    // Week/month branch for the same service types as FetchServiceLogInfo. rstList
                    // keys become the attribute keys in dic.
                    service.FetchWeekMonthAttrLog(attrs, startDate, endDate, async (rstList, error) =>
                    {
                        if (error != null)
                        {
                            await LHTips.instance.ShowFailed(error.Message, 2, true);
                        }

                        var dic = new Dictionary<string, object>();
                        dic["title"] = service.Name;
                        dic.Add("model", service.AppType);

                        foreach (var temp in rstList)
                        {
                            List<Dictionary<string, object>> items = new List<Dictionary<string, object>>();
                            foreach (var log in temp.Value)
                            {
                                Dictionary<string, object> item = new Dictionary<string, object>();
                                if (!String.IsNullOrEmpty(log.AttrValue))
                                {
                                    item.Add("value", log.AttrValue);
                                }
                                // A time without a space throws on times[1]; the catch keeps the
                                // item with updateDate only.
                                var times = log.Time.Split(' ');
                                try
                                {
                                    item.Add("updateDate", times[0]);
                                    item.Add("updateTime", times[1]);
                                }
                                catch
                                {

                                }
                                items.Add(item);
                            }

                            dic[temp.Key] = items;
                        }

                        json[service.ServiceId] = dic;
                        sum++;

                        if (sum == total)
                        {
                            var list = new List<object>();
                            foreach (var id in from s in services let id = s.ServiceId where !string.IsNullOrWhiteSpace(id) && json.ContainsKey(id) select id)
                            {
                                list.Add(json[id]);
                            }

                            var freshScriptData = $"H5Invoke('{jsFunction}',{ToScriptArgument(JsonConvert.SerializeObject(list, Formatting.None))})";
                            jsonCallback?.Invoke(freshScriptData, false);
                        }
                    }, (int)dateType);
                }
            }
        }

        /// <summary>
        /// Adds "alertVal" first for the service types at LHServiceTypes indexes 9 and 10, then
        /// fills the shared dictionary through GenerateCommonScript. For those types
        /// completionHandler runs inside the fetch callback, otherwise before this method returns.
        /// </summary>
        public static void GenerateScriptData(string date, LHBaseService currentService, List<LHAttributeType> attrs, List<LHServiceLog> logs, string jsFunction = "", Action<string> completionHandler = null)
        {
            Dictionary<string, object> json = new Dictionary<string, object>();

            if (currentService.ServiceType.ServiceTypeName == LHServiceType.LHServiceTypes[10] || currentService.ServiceType.ServiceTypeName == LHServiceType.LHServiceTypes[9])
            {
                LHSmokeGasDeviceManager.FetchSmokeGasAlertVal(currentService.AppId, (obj) =>
                {
                    json.Add("alertVal", obj);
                    var result = GenerateCommonScript(date, currentService, json, attrs, logs, jsFunction);
                    completionHandler?.Invoke(result);
                });
            }
            else
            {
                var result = GenerateCommonScript(date, currentService, json, attrs, logs, jsFunction);
                completionHandler?.Invoke(result);
            }
        }

        /// <summary>
        /// Fills the caller's dictionary in place with "model" and one list per attribute, then
        /// returns the H5Invoke script. Any "alertVal" already present is kept in the output.
        /// </summary>
        public static string GenerateCommonScript(string date, LHBaseService currentService, Dictionary<string, object> json, List<LHAttributeType> attrs, List<LHServiceLog> logs, string jsFunction = "")
        {
            json.Add("model", currentService.AppType);

            foreach (var attr in attrs)
            {
                List<Dictionary<string, object>> items = new List<Dictionary<string, object>>();
                foreach (var log in logs)
                {
                    if (log != null && log.Attr == attr.Attr)
                    {
                        // Same switch_status exclusion of "3" and "17" as the per-service
                        // dictionaries.
                        if (attr.Attr == ("switch_status"))
                        {
                            if (log.AttrValue == "3" || log.AttrValue == "17")
                            {
                                continue;
                            }
                        }

                        items.Add(GetObjectFromServiceLog(log));
                    }
                }

                json.Add(attr.Attr, items);
            }

            return $"H5Invoke('{jsFunction}',{ToScriptArgument(LHJsonParser.DictionayToJsonString(json))})";
        }

        /// <summary>
        /// Wraps the JSON text in single quotes and escapes it with Json.NET so it can sit as a
        /// literal argument inside H5Invoke(...). Example: it's becomes 'it\'s'.
        /// </summary>
        private static string ToScriptArgument(string value)
        {
            return JsonConvert.ToString(value, '\'');
        }

        /// <summary>
        /// Builds one chart point. "value" is omitted when empty, and the date and time parts come
        /// from GetTimeString with 1 and 2.
        /// </summary>
        private static Dictionary<string, object> GetObjectFromServiceLog(LHServiceLog log)
        {
            var jsonItem = new Dictionary<string, object>();
            if (!String.IsNullOrEmpty(log.AttrValue))
            {
                if(log.Attr == "ac_state")
                {
                    jsonItem.Add("value", ACStateConvert(log.AttrValue));
                }
                else
                {
                    jsonItem.Add("value", log.AttrValue);
                }
            }
            jsonItem.Add("updateDate", log.GetTimeString(1));
            jsonItem.Add("updateTime", log.GetTimeString(2));

            return jsonItem;
        }

        /// <summary>
        /// Reads the state as an unsigned number and returns "1" only when its first hex digit of
        /// eight, the top four bits, equals 1. Example: "268435456" is 0x10000000, giving "1",
        /// while "536870912" is 0x20000000, giving "0". Text that fails to parse leaves 0, giving
        /// "0".
        /// </summary>
        private static string ACStateConvert(string state)
        {
            uint stateValue = 0;
            uint.TryParse(state, out stateValue);
            var status = Convert.ToInt32(stateValue.ToString("x8").Substring(0, 1));

            if (status != 1)
			{
				return "0";
			}
            else
            {
                return "1";
            }
        }


        #endregion

        #region 图表查询数据相关

        /// <summary>
        /// Selects which attributes of a service are charted for its type. A type not listed here,
        /// or a null ServiceType, makes every comparison false and returns an empty list, which the
        /// Fetch* methods treat as nothing to chart.
        /// </summary>
        public static List<LHAttributeType> ChooseAttrType(LHBaseService service)
        {
            List<LHAttributeType> types = new List<LHAttributeType>();
            if (service.ServiceType?.type == LHServiceType.SType.Cover)
            {
                // Cover and motorShade add only the first matching attribute, via Find; the other
                // types add every match, via FindAll.
                LHAttributeType type = service.ServiceType.Attrs.Find(obj => obj.type == LHAttributeType.AType.LightTemp);
                types.Add(type);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.motorShade)
            {
                LHAttributeType type = service.ServiceType.Attrs.Find(obj => obj.type == LHAttributeType.AType.SensorTemp);
                types.Add(type);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.motor)
            {
                // motor charts both SensorTemp and LightTemp attributes, so it can contribute two
                // series.
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SensorTemp || obj.type == LHAttributeType.AType.LightTemp);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.floorHeating)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.CoverCurve);
                types.AddRange(tps);
            }
			else if (service.ServiceType?.type == LHServiceType.SType.SlatCurtain)
			{
				var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SensorTemp || obj.type == LHAttributeType.AType.LightTemp || obj.type == LHAttributeType.AType.CoverCurve);
				types.AddRange(tps);
			}
            else if (service.ServiceType?.type == LHServiceType.SType.Rgb)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.RGB);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.curtain)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SwitchStatus);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.Hunter)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.LightBrightness);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.sensor)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SwitchStatus || obj.type == LHAttributeType.AType.LightBrightness);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.multiswitch)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.MultiSwitch);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.deviceSnap)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SnapStatus);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.pulse)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SwitchNumber);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.customScene)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.SceneFlag);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.multichannel)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.ChannelStatus);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.multiplecolorful)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.ColorfulStatus);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.multipleu)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.MultipleStatus);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.Warmer)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.HeatLevel);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.Co2)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.CO230 || obj.type == LHAttributeType.AType.CO2Level);
                types.AddRange(tps);
            }
			else if (service.ServiceType?.type == LHServiceType.SType.fan)
			{
				var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.FanSpeed || obj.type == LHAttributeType.AType.Temperature);
				types.AddRange(tps);
			}
            else if (service.ServiceType?.type == LHServiceType.SType.noise)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.Noise);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.multiple)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.MultipleValue);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.pm25)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.PMFirst);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.Humidity)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.Humidity);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.formaldehyde)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.Formaldehyde);
                types.AddRange(tps);
            }
            else if (service.ServiceType?.type == LHServiceType.SType.wind)
            {
                var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.WindSpeed);
                types.AddRange(tps);
            }
			else if (service.ServiceType?.type == LHServiceType.SType.Tvoc
			         || service.ServiceType?.type == LHServiceType.SType.CO
			         || service.ServiceType?.type == LHServiceType.SType.ch4gas
			         || service.ServiceType?.type == LHServiceType.SType.m3Gas
			         || service.ServiceType?.type == LHServiceType.SType.lpggas)
			{
				// All five gas service types share the GasDensity attribute.
				var tps = service.ServiceType.Attrs.FindAll(obj => obj.type == LHAttributeType.AType.GasDensity);
				types.AddRange(tps);
			}
            return types;
        }
        #endregion
    }
}
