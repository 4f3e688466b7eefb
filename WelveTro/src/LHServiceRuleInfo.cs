/*
 * Rule record that GetServiceRule fills and AddServiceRule or UpdateServiceRule send, holding the
 * id, display level, relation code and triggers.
 */
using System.Collections.Generic;

namespace WelveTro
{
    public class LHServiceRuleInfo : LorlaRia.LHBaseData
    {
        public string RuleId { get; set; }
        public int ShowLevel { get; set; }
        /// <summary>
        /// Public field; Add and Update loop over it, so it must be set before they are called.
        /// </summary>
        public List<LHServiceTriggerInfo> Triggers;
        /// <value>The trigger relation.</value>
        ///触发绑定条件关系（1 或者  2 并且）
        public int TriggerRelation { get; set; } = 1;
    }
}
