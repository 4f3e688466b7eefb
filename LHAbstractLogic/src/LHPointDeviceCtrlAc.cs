/*
 * Point table for the class chosen for "prisalin.ctrl_hvac" models. Three present-value ids in the
 * MO cluster type, at instances 1, 2 and 3, map to and from attribute names, and anything else
 * falls through to the base lookups.
 */
using System;
namespace LHAbstractLogic
{
    /// <summary>
    /// Its static lookups lack the new modifier yet still hide the base ones, so callers must name
    /// LHPointDeviceCtrlAc to reach this table.
    /// </summary>
    public class LHPointDeviceCtrlAc : LHPointDeviceBase
    {
        public LHPointDeviceCtrlAc()
        {
        }

        /// <summary>
        /// Instance numbers for the middle segment of the ids. They are strings, so they
        /// concatenate directly into the dotted form.
        /// </summary>
        public static readonly string bind_ht_cfg = "1";	
        public static readonly string ac_state = "2";	
        public static readonly string press_state = "3";



        /// <summary>
        /// Every point here ends in the present-value property (85), so the ids differ only in
        /// their instance numbers.
        /// </summary>
        public static readonly String OBJECT_MO_CLUSTER_bind_ht_cfg_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + 
			"." + bind_ht_cfg + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);


        public static readonly String OBJECT_MO_CLUSTER_ac_status_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + 
			"." + ac_state + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_MO_CLUSTER_press_status_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + 
			"." + press_state + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// After its own three names, chains to the base lookup, so "device_voltage" still resolves
        /// here to "8.0.2008". The attr.Equals calls throw on a null attr, unlike the base method.
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
        {
            if (attr.Equals("bind_ht_cfg"))
            {
                return OBJECT_MO_CLUSTER_bind_ht_cfg_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals("ac_state"))
            {
                return OBJECT_MO_CLUSTER_ac_status_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals(LHPointDeviceBase.PressState))
            {
                return OBJECT_MO_CLUSTER_press_status_PROP_PRESENT_VALUE;
            }

            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Reverse of the same three ids; a point outside the table reaches the base method and may
        /// come back as "UnKnown".
        /// </summary>
        public static string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(OBJECT_MO_CLUSTER_bind_ht_cfg_PROP_PRESENT_VALUE))
            {
                return "bind_ht_cfg";
            }
            else if (point.Equals(OBJECT_MO_CLUSTER_ac_status_PROP_PRESENT_VALUE))
            {
                return "ac_state";
            }
            else if (point.Equals(OBJECT_MO_CLUSTER_press_status_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.PressState;
            }
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
