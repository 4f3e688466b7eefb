/*
 * Translates between the RGB controller's attribute names and the point strings of the device
 * protocol, in both directions. Each point string joins a base type, an index and a property with
 * dots. Names not matched here fall through to LHPointDeviceBase's mapping. These static methods
 * hide the base ones, so a caller has to call them on this class to get the RGB mapping.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHPointDeviceCtrlRGB : LHPointDeviceBase
    {
		/// <summary>
		/// power_status and light_level both use index "1" but are paired with different base
		/// types, so their point strings still differ.
		/// </summary>
		public static readonly string power_status = "1";
		public static readonly string light_level = "1";
		public static readonly string light_rgb = "2";
		// MARK: - Properties readable on detecting changes
		//	声明不可以对其进行[修改]的[额外属性]
		//	只能[监听其属性改变]

		//	客户端单个指令
		public static readonly string OBJECT_BINARY_RGB_STATE_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Device) + "." + 0 + "." + 2009;			//客户端，用于更新灯ui状态
		/// <summary>
		/// Built from the base type, the index and PROP_PRESENT_VALUE, each converted to a string
		/// and joined with dots.
		/// </summary>
		public static readonly string OBJECT_BINARY_OUTPUT_0_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + power_status + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_BINARY_OUTPUT_1_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + light_level + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_MO_CLUSTER_1_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + light_rgb + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);


		public LHPointDeviceCtrlRGB()
        {
        }

        /// <summary>
        /// Checks the names in order and returns the first match; for example, "light_rgb" yields
        /// the MO_Cluster type, "2" and the present-value property joined by dots. PressState maps
        /// to the device-state point, and a null attr throws.
        /// </summary>
        public static String FetchPointByAttributeName(String attr)
        {
            if (attr.Equals("power_status"))
                return OBJECT_BINARY_OUTPUT_0_PROP_PRESENT_VALUE;
            if (attr.Equals("light_level"))
                return OBJECT_BINARY_OUTPUT_1_PROP_PRESENT_VALUE;
			if (attr.Equals("light_rgb"))
				return OBJECT_MO_CLUSTER_1_PROP_PRESENT_VALUE;
            if (attr.Equals(LHPointDeviceBase.PressState))
                return OBJECT_BINARY_RGB_STATE_PROP_PRESENT_VALUE;
            //  super class fetch
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// The exact reverse of FetchPointByAttributeName; any point not matched goes to the base
        /// mapping.
        /// </summary>
        public static String FetchAttributeNameByPoint(String point)
        {
			if (point.Equals(OBJECT_BINARY_OUTPUT_0_PROP_PRESENT_VALUE))
				return "power_status";
			if (point.Equals(OBJECT_BINARY_OUTPUT_1_PROP_PRESENT_VALUE))
				return "light_level";
			if (point.Equals(OBJECT_MO_CLUSTER_1_PROP_PRESENT_VALUE))
				return "light_rgb";
			if (point.Equals(OBJECT_BINARY_RGB_STATE_PROP_PRESENT_VALUE))
				return LHPointDeviceBase.PressState;
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
