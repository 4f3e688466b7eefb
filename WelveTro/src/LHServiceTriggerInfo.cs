/*
 * One rule condition: an attribute, a comparison operator and the target value as stored, plus a
 * display form scaled down when a unit is attached.
 */
using LHAbstractLogic;

namespace WelveTro
{
    public class LHServiceTriggerInfo : LorlaRia.LHBaseData
    {
        public string TriggerId { get; set; }
        public string Attr { get; set; }
        public LHServiceRuleOperator Operator { get; set; }
        public string TargetValue { get; set; }
        public string ShowTargetValue
        {
            get
            {
                if (string.IsNullOrEmpty(Unit))
                {
                    return TargetValue;
                }

                // A non-numeric TargetValue leaves targetValue at 0, and integer division
                // truncates; for example, "2550" with MultiValue 100 shows "25".
                int.TryParse(TargetValue, out int targetValue);

                // A MultiValue of 0 skips the division, which avoids dividing by zero, and the raw
                // value is shown.
                if (MultiValue != 0)
                {
                    return (targetValue / MultiValue).ToString();
                }

                return TargetValue;
            }
        }
        public int MultiValue { get; set; }
        public string Unit { get; set; }
    }
}
