/*
 * Maps controller attribute names to point strings and back. Each point joins a type, an instance
 * and a property with dots. Lookups compare exact strings in order, so the first match wins. Any
 * name or point not handled here falls back to LHPointDeviceBase.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPointDeviceCtrlCT : LHPointDeviceBase
	{

        /// <summary>
        /// power_status and light_level share instance "1". Only the type prefix in their points
        /// keeps the two apart.
        /// </summary>
        public readonly static string power_status = "1";
        public readonly static string light_level = "1";
        public readonly static string colour_temperature = "2";

        /// <summary>
        /// The press-state point is built from the device type, instance 0 and property 2009
        /// instead of a named property constant.
        /// </summary>
        public readonly static string OBJECT_BINARY_PV_STATE_PROP_PRESENT_VALUE
			= Convert.ToString(ApolloPointBaseType.PointBaseType_Device) + "." + 0 + "." + Convert.ToString(2009);

        public readonly static string OBJECT_BINARY_POWER_STATUS_PROP_PRESENT_VALUE
            = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + power_status + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public readonly static string OBJECT_BINARY_LIGHT_LEVEL_PROP_PRESENT_VALUE
            = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + light_level + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public readonly static string OBJECT_BINARY_COLOUR_TEMPERATURE_PROP_PRESENT_VALUE
            = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + colour_temperature + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

		public LHPointDeviceCtrlCT() : base() { }

		/// <summary>
		/// attr must not be null, because Equals is called on it. For example, "power_status"
		/// yields the binary-output type, then ".1.", then the present-value property.
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{

            if (attr.Equals("power_status")) return OBJECT_BINARY_POWER_STATUS_PROP_PRESENT_VALUE;

            if (attr.Equals("light_level")) return OBJECT_BINARY_LIGHT_LEVEL_PROP_PRESENT_VALUE;

            if (attr.Equals("colour_temperature")) return OBJECT_BINARY_COLOUR_TEMPERATURE_PROP_PRESENT_VALUE;

            if (attr.Equals("colour_temperature")) return OBJECT_BINARY_COLOUR_TEMPERATURE_PROP_PRESENT_VALUE;

            if(attr.Equals(LHPointDeviceBase.PressState))  return OBJECT_BINARY_PV_STATE_PROP_PRESENT_VALUE;
            

            return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}

		/// <summary>
		/// This is the inverse of FetchPointByAttributeName, so the two must be changed together
		/// for names to round-trip. A null point throws here.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point)
		{
			if (point.Equals(OBJECT_BINARY_POWER_STATUS_PROP_PRESENT_VALUE)) return "power_status";
			if (point.Equals(OBJECT_BINARY_LIGHT_LEVEL_PROP_PRESENT_VALUE)) return "light_level";
			if (point.Equals(OBJECT_BINARY_COLOUR_TEMPERATURE_PROP_PRESENT_VALUE)) return "colour_temperature";
            if(point.Equals(OBJECT_BINARY_PV_STATE_PROP_PRESENT_VALUE)) return LHPointDeviceBase.PressState;
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
    }
}
