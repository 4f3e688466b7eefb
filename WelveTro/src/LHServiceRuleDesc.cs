/*
 * Display entry for a rule, holding an icon name, a text and the rule's id.
 */
using LorlaRia;

namespace WelveTro
{
    public class LHServiceRuleDesc : LHBaseData
    {
        public string IconName { get; set; }
        public string Desc { get; set; }
        public string RuleId { get; set; }
    }
}
