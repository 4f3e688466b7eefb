/*
 * Maps three attribute names to dotted keys and back: "motion" on a binary input, and the
 * no_motion analog input's value and option list. The last two share type and instance and differ
 * only in the final segment. All other names and keys go to LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceSensorMotion: LHPointDeviceBase{
		public LHPointDeviceSensorMotion()
		{

		}
		public static readonly string sensorMotion = "0";
		public static readonly string status = "1";
		public static readonly string no_motion = "2";
		/// <summary>
		/// Motion holds the same text the forward lookup compares against, "motion", so passing it
		/// in resolves to the binary input key.
		/// </summary>
		public static readonly string Motion = "motion";

		public static readonly string OBJECT_BINARY_INPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryinput) + "." + status + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		// 没有运动的时间，秒
		public static readonly string OBJECT_ANALOG_INPUT_NO_MOTION_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + no_motion + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		// 没有运动的时间备选项
		public static readonly string OBJECT_ANALOG_INPUT_no_motion_PROP_LIST_UINT32 = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + no_motion + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PropStatelistU);

		/// <summary>
		/// Checks run in order with ordinal, case-sensitive comparison, and a null attr throws at
		/// the first one. "Motion" with a capital is not matched here and falls to the base lookup.
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("motion")) {
				return OBJECT_BINARY_INPUT_STATUS_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("noMotionValue")) {
				return OBJECT_ANALOG_INPUT_NO_MOTION_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("noMotionListValue")) {
				return OBJECT_ANALOG_INPUT_no_motion_PROP_LIST_UINT32;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}
		public static string FetchAttributeNameByPoint(string point){
			if (point.Equals(OBJECT_BINARY_INPUT_STATUS_PROP_PRESENT_VALUE)) {
				return "motion";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_NO_MOTION_PROP_PRESENT_VALUE)) {
				return "noMotionValue";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_no_motion_PROP_LIST_UINT32)) {
				return "noMotionListValue";	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
