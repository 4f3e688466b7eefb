/*
 * Reads and writes server-side service rules and converts between LHServiceRuleInfo objects and
 * request parameters. Add and Update flatten each trigger into an attribute, an operator symbol
 * and a target value, serialize that list to a JSON string, and send it with the current user id
 * and the service id; Delete sends only the ids. GetServiceRule parses the returned rules back,
 * mapping symbols to operators through OperatorDescDic and attaching a scale and unit from
 * AttritypeUnits. Each request reports through a handler that gets either a result or an error.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
using Newtonsoft.Json;
using System.Linq;

namespace WelveTro
{
    /// <summary>
    /// Scale and display unit for one attribute; GetServiceRule copies both onto matching triggers.
    /// </summary>
    public class LHServiceAttritypeUnit
    {
        public string Attr { get; set; }
        public int MultiValue = 0;
        public string ShowUnit = "";

        public LHServiceAttritypeUnit(string attr, int multiValue, string showUnit) {
            Attr = attr;
            MultiValue = multiValue;
            ShowUnit = showUnit;
        }
    }

    
    public class LHServiceWarningManager
    {
        public static LHServiceWarningManager instance = new LHServiceWarningManager();

        private static string ServiceRuleQueryListAPI = "/service/block/rule/query/list";
        private static string ServiceRuleQueryAPI = "/service/block/rule/query";
        private static string ServiceRuleAddAPI = "/service/block/rule/add";
        private static string ServiceRuleDeleteAPI = "/service/block/rule/delete";
        private static string ServiceRuleUpdateAPI = "/service/block/rule/update";

        /// <summary>
        /// Used in both directions: the forward lookup throws KeyNotFoundException for an operator
        /// missing here, and the reverse lookup in GetServiceRule yields the enum's default value
        /// for an unknown symbol.
        /// </summary>
        public static Dictionary<LHServiceRuleOperator, string> OperatorDescDic = new Dictionary<LHServiceRuleOperator, string>(){
            {LHServiceRuleOperator.Operator_Above, ">="},
            {LHServiceRuleOperator.Operator_Equal, "="},
            {LHServiceRuleOperator.Operator_Below, "<="},
        };

        /// <summary>
        /// For example, the entry with 100 and "%" makes a stored target "4500" display as "45"
        /// through ShowTargetValue.
        /// </summary>
        public static List<LHServiceAttritypeUnit> AttritypeUnits = new List<LHServiceAttritypeUnit> {
            new LHServiceAttritypeUnit(LHAttributeType.AttributeName?[15], 100, "%"),
            new LHServiceAttritypeUnit(LHAttributeType.AttributeName?[16], 1000, $"kPa"),
            new LHServiceAttritypeUnit(LHAttributeType.AttributeName?[14], 100, $"℃"),
            new LHServiceAttritypeUnit(LHAttributeType.AttributeName?[45], 100, $"Lx"),
        };

        /// <summary>
        /// Each trigger's TargetValue is sent exactly as stored, without applying MultiValue.
        /// </summary>
        public static void AddServiceRule(string serviceId, LHServiceRuleInfo ruleInfo, Action<Dictionary<String, Object>, Exception> completionHandler)
        {

				var triggerList = new List<Dictionary<string, object>> ();

            foreach (var trigger in ruleInfo.Triggers)
            {
                    var triggerMap = new Dictionary<String, Object>()
                {
                    { "attr", trigger.Attr },
                    { "operator", OperatorDescDic[trigger.Operator]},
                    { "targetValue", trigger.TargetValue }
                };
                    triggerList.Add(triggerMap);
            }

            // The trigger list goes out as one JSON text stored in a string parameter, not as a
            // nested object.
            var triggers = JsonConvert.SerializeObject(triggerList);

                var param = new Dictionary<string, object>
                {
                    { "userId", LHUser.instance.UserId },
                    { "sid", serviceId },
                    { "triggerRelation", ruleInfo.TriggerRelation },
                    { "showLevel", ruleInfo.ShowLevel },
                    { "triggers", triggers }
                };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceRuleAddAPI, param), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler(null, err);
                    return;
                }
                // On success the raw response is passed through CommonResponse, and the error
                // argument is null.
                completionHandler(LHCommonResponse.CommonResponse(response), null);
            });
        }

        /// <summary>
        /// Same request shape as AddServiceRule, plus ruleId, which selects the rule being
        /// replaced.
        /// </summary>
        public static void UpdateServiceRule(string serviceId, LHServiceRuleInfo ruleInfo, Action<Dictionary<String, Object>, Exception> completionHandler)
        {
                var triggerList = new List<Dictionary<string, object>>();

                foreach (var trigger in ruleInfo.Triggers)
                {
                    var triggerMap = new Dictionary<String, Object>()
                {
                    { "attr", trigger.Attr },
                    { "operator", OperatorDescDic[trigger.Operator]},
                    { "targetValue", trigger.TargetValue }
                };
                    triggerList.Add(triggerMap);
                }

                var triggers = JsonConvert.SerializeObject(triggerList);

            var param = new Dictionary<string, object>
                {
                    { "userId", LHUser.instance.UserId },
                    { "sid", serviceId },
                    { "ruleId", ruleInfo.RuleId },
                    { "triggerRelation", ruleInfo.TriggerRelation },
                    { "showLevel", ruleInfo.ShowLevel },
                    { "triggers", triggers }
                };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceRuleUpdateAPI, param), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler(null, err);
                    return;
                }
                completionHandler(LHCommonResponse.CommonResponse(response), null);
            });
        }


        /// <summary>
        /// Needs only the service and rule ids; the handler gets the converted response or the
        /// error.
        /// </summary>
        public static void DeleteServiceRule(string serviceId, string ruleId, Action<Dictionary<String, Object>, Exception> completionHandler)
        {
            var param = new Dictionary<string, object>
                {
                    { "userId", LHUser.instance.UserId },
                    { "sid", serviceId },
                    { "ruleId", ruleId }
                };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceRuleDeleteAPI, param), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler(null, err);
                    return;
                }
                completionHandler(LHCommonResponse.CommonResponse(response), null);
            });
        }



        /// <summary>
        /// Lists every rule of a service, rebuilding the triggers with operator enums and unit
        /// scaling.
        /// </summary>
        public static void GetServiceRule(string serviceId, Action<List<LHServiceRuleInfo>, Exception> completionHandler)
        {
            var param = new Dictionary<string, object> {
                { "userId", LHUser.instance.UserId },
                { "sid", serviceId }
            };

            LHNetworkManager.SendRequestUI(new LHCommonRequest(ServiceRuleQueryListAPI, param), (response, err) =>
            {
                if (err != null)
                {
                    completionHandler(null, err);
                    return;
                }

                // The response's "result" entry is converted into one dictionary per rule.
                var results = LHCommonResponse.CommonResponse(response).ToObject("result").JsonObjectToObject<List<Dictionary<string, object>>>();
                var ruleInfos = new List<LHServiceRuleInfo>();

                foreach (var rule in results)
                {
                    var ruleInfo = new LHServiceRuleInfo
                    {
                        RuleId = rule.ToString("ruleId"),
                        TriggerRelation = rule.ToInt("triggerRelation"),
                        ShowLevel = rule.ToInt("showLevel")
                    };
                    // Each rule carries its own triggers entry, which is converted the same way.
                    var triggers = rule.ToObject("triggers").JsonObjectToObject<List<Dictionary<string, object>>>();

                    var triggerInfos = new List<LHServiceTriggerInfo>();
                    foreach (var trigger in triggers)
                    {
                        var triggerInfo = new LHServiceTriggerInfo
                        {
                            TriggerId = trigger.ToString("triggerId"),
                            Attr = trigger.ToString("attr"),
                            Operator = OperatorDescDic.FirstOrDefault(q => q.Value == trigger.ToString("operator")).Key,
                            TargetValue = trigger.ToString("targetValue")
                        };

                        // If no unit entry matches the attribute, MultiValue stays 0 and Unit
                        // stays null, so ShowTargetValue returns the raw value.
                        var templateType = AttritypeUnits.Find(o => o.Attr.Equals(triggerInfo.Attr));
                        if (templateType != null) {
                            triggerInfo.MultiValue = templateType.MultiValue;
                            triggerInfo.Unit = templateType.ShowUnit;

                        }

                        triggerInfos.Add(triggerInfo);
                    }

                    ruleInfo.Triggers = triggerInfos;

                    ruleInfos.Add(ruleInfo);
                }

                // Rules keep the order in which the server returned them; on error the handler
                // received null instead.
                completionHandler(ruleInfos, null);
            });
        }
    }

}
