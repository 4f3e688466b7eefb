/*
 * Point table for curtain controllers. The attribute names status, level and cfg_param map to
 * dotted ids and back, and all other names and points pass to the base lookups.
 */
using System;
namespace LHAbstractLogic
{
    public class LHPointDeviceCtrlCurtain : LHPointDeviceBase
    {
        public static readonly string curtain = "0";
        public static readonly string level = "1";
		public static readonly string status = "2";
		public static readonly string cfg_param = "3";
		/// <summary>
		/// The level id uses the literal 1 as its type segment, not an ApolloPointBaseType
		/// constant. Because level is also "1", the id begins "1.1.".
		/// </summary>
		public static readonly String OBJECT_MULTI_STATE_INPUT_LEVEL_PROP_PRESENT_VALUE = Convert.ToString(1) + 
			"." + level + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		/// <summary>
		/// Status and cfg_param share the cluster type at instances 2 and 3, so they differ only in
		/// the middle segment. That segment also keeps both apart from the level id at instance 1.
		/// </summary>
		public static readonly String OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + 
			"." + status + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly String OBJECT_MULTI_STATE_OUTPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + 
			"." + cfg_param + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public LHPointDeviceCtrlCurtain()
        {
        }
        /// <summary>
        /// Tests status, then level, then cfg_param; the order does not matter because the names
        /// are distinct. A null attr throws from attr.Equals.
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
        {
            if (attr.Equals("status"))
            {
                return OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals("level"))
            {
                return OBJECT_MULTI_STATE_INPUT_LEVEL_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals("cfg_param"))
            {
                return OBJECT_MULTI_STATE_OUTPUT_STATUS_PROP_PRESENT_VALUE;
            }
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Because the three ids all differ in their middle segment, each maps back to exactly one
        /// name.
        /// </summary>
        public static string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE))
            {
                return "status";
            }
            else if (point.Equals(OBJECT_MULTI_STATE_INPUT_LEVEL_PROP_PRESENT_VALUE))
            {
                return "level";
            }
            else if (point.Equals(OBJECT_MULTI_STATE_OUTPUT_STATUS_PROP_PRESENT_VALUE))
            {
                return "cfg_param";
            }

            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
