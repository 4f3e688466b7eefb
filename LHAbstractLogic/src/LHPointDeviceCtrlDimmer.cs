/*
 * Maps the dimmer's attribute names to point keys and back, for a point-based device protocol.
 * Each key joins a point base type, an instance number and the present-value property with dots,
 * as type.instance.property. Binary output points carry the three on/off states and MO cluster
 * points carry the three levels. Names and keys not listed here are passed to LHPointDeviceBase.
 */
using System;

using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPointDeviceCtrlDimmer : LHPointDeviceBase
	{
		public LHPointDeviceCtrlDimmer()
		{
		}
		/// <summary>
		/// Instance numbers 1 to 3 correspond to channels 0 to 2. Power and level share the same
		/// numbers but differ in base type, so their keys stay distinct.
		/// </summary>
		public static readonly string power_status_0 = "1";
        public static readonly string power_status_1 = "2";
		public static readonly string power_status_2 = "3";
		public static readonly string channel_0_level = "1";
		public static readonly string channel_1_level = "2";
		public static readonly string channel_2_level = "3";
        /// <summary>
        /// Static readonly fields initialize in text order, so these keys can use the instance
        /// strings declared above. Moving them earlier would concatenate empty instance parts.
        /// </summary>
        public static readonly string OBJECT_BINARY_OUTPUT_0_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + power_status_0 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        public static readonly string OBJECT_BINARY_OUTPUT_1_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + power_status_1 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_BINARY_OUTPUT_2_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + power_status_2 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MO_CLUSTER_0_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + channel_0_level + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MO_CLUSTER_1_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + channel_1_level + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MO_CLUSTER_2_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + channel_2_level + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        
        /// <summary>
        /// Matching is exact and case-sensitive, and a null attr throws because Equals is called on
        /// it. For example, "channel_1_level" returns the MO cluster key with instance "2".
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("power_status_0")) return OBJECT_BINARY_OUTPUT_0_PROP_PRESENT_VALUE;
            else if (attr.Equals("power_status_1")) return OBJECT_BINARY_OUTPUT_1_PROP_PRESENT_VALUE;
			else if (attr.Equals("power_status_2")) return OBJECT_BINARY_OUTPUT_2_PROP_PRESENT_VALUE;
			else if (attr.Equals("channel_0_level")) return OBJECT_MO_CLUSTER_0_PROP_PRESENT_VALUE;
            else if (attr.Equals("channel_1_level")) return OBJECT_MO_CLUSTER_1_PROP_PRESENT_VALUE;
			else if (attr.Equals("channel_2_level")) return OBJECT_MO_CLUSTER_2_PROP_PRESENT_VALUE;
            else
			{
				return LHPointDeviceBase.FetchPointByAttributeName(attr);
			}
		}

		/// <summary>
		/// The inverse of FetchPointByAttributeName for the six dimmer keys. A key built for
		/// another device falls through to the base mapping.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point)
		{
            if (point.Equals(OBJECT_BINARY_OUTPUT_0_PROP_PRESENT_VALUE)) return "power_status_0";
			else if (point.Equals(OBJECT_BINARY_OUTPUT_1_PROP_PRESENT_VALUE)) return "power_status_1";
            else if (point.Equals(OBJECT_BINARY_OUTPUT_2_PROP_PRESENT_VALUE)) return "power_status_2";
			else if (point.Equals(OBJECT_MO_CLUSTER_0_PROP_PRESENT_VALUE)) return "channel_0_level";
            else if (point.Equals(OBJECT_MO_CLUSTER_1_PROP_PRESENT_VALUE)) return "channel_1_level";
			else if (point.Equals(OBJECT_MO_CLUSTER_2_PROP_PRESENT_VALUE)) return "channel_2_level";
			else
			{
				return LHPointDeviceBase.FetchAttributeNameByPoint(point);
			}
		}
	}
}
