/*
 * Maps the water leak sensor's single status attribute to its binary-input point code and back,
 * deferring any other name or code to LHPointDeviceBase.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHPointDeviceSensorWaterLeak : LHPointDeviceBase
    {
        // MARK: - Point
        //单个指令
        public static readonly string status = "1";
		/// <summary>
		/// Gives "3.1.85".
		/// </summary>
		public static readonly string OBJECT_BINARY_INPUT_PROP_PRESENT_VALUE = System.Convert.ToString(LHPointBase.OBJECT_BINARY_INPUT) + "." + status + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public LHPointDeviceSensorWaterLeak()
        {
        }

        /// <summary>
        /// Unmatched names fall through to the base mapping. A null attr throws.
        /// </summary>
        public static String FetchPointByAttributeName(String attr)
        {
            // Matching is exact and case-sensitive; a name such as "Status" goes to the base
            // mapping.
            if (attr.Equals("status"))
                return OBJECT_BINARY_INPUT_PROP_PRESENT_VALUE;
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

		public static String FetchAttributeNameByPoint(String point)
        {
            // A null point throws here before the base mapping is reached.
            if (point.Equals(OBJECT_BINARY_INPUT_PROP_PRESENT_VALUE))
                return "status";
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
