/*
 * Maps two attributes, "status" on a multi-state input and "rotate" on an analog input, to dotted
 * "type.instance.property" keys and back. All other names and keys are deferred to
 * LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceSensorCube: LHPointDeviceBase{
		public LHPointDeviceSensorCube()
		{

		}

		public static readonly string cube = "0";
		public static readonly string status = "1";
		public static readonly string rotate = "2";

		public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Multistateinput) + "." + status + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		public static readonly string OBJECT_ANALOG_INPUT_ROTATE_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + rotate + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		/// <summary>
		/// The first ordinal, case-sensitive match wins. A null attr throws at the first check, and
		/// unlisted names reach the base class.
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("status")) {
				return OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("rotate")) {
				return OBJECT_ANALOG_INPUT_ROTATE_PROP_PRESENT_VALUE;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}
		/// <summary>
		/// This is the inverse of the lookup above, with the same null and fallback rules.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point){
			if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE)) {
				return "status";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_ROTATE_PROP_PRESENT_VALUE)) {
				return "rotate";	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
