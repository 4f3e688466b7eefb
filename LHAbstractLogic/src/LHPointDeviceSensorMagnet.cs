/*
 * Maps three attribute names to dotted point keys and back: the open state on a binary input, and
 * the current value and option list of the no_close analog input. Anything else is deferred to
 * LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceSensorMagnet: LHPointDeviceBase{
		public LHPointDeviceSensorMagnet()
		{

		}
		/// <summary>
		/// This model string is kept alongside the point map; the lookups here never read it.
		/// </summary>
		public static readonly string deviceModel = "prisalin.sensor_magnet.v1";

		public static readonly string sensorMagnet = "0";
		public static readonly string status = "1";
		public static readonly string no_close = "2";

		public static readonly string OBJECT_BINARY_INPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryinput) + "." + status + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		// 多久没关闭触发的时间选项
		public static readonly string OBJECT_ANALOG_INPUT_NO_CLOSE_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + no_close + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU); 

		/// <summary>
		/// Shares type and instance with the present-value key above and differs only in the last
		/// segment, PropStatelistU. That lets the one no_close input expose both its value and its
		/// list of choices under separate keys.
		/// </summary>
		public static readonly string OBJECT_ANALOG_INPUT_NO_CLOSE_PROP_LIST_UINT32 = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + no_close + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PropStatelistU); 

		/// <summary>
		/// The first ordinal, case-sensitive match wins. A null attr throws at the first check, and
		/// unlisted names go to the base lookup.
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("isOpen")) {
				return OBJECT_BINARY_INPUT_STATUS_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("noCloseValue")) {
				return OBJECT_ANALOG_INPUT_NO_CLOSE_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("noCloseListValue")) {
				return OBJECT_ANALOG_INPUT_NO_CLOSE_PROP_LIST_UINT32;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}
		public static string FetchAttributeNameByPoint(string point){
			if (point.Equals(OBJECT_BINARY_INPUT_STATUS_PROP_PRESENT_VALUE)) {
				return "isOpen";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_NO_CLOSE_PROP_PRESENT_VALUE)) {
				return "noCloseValue";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_NO_CLOSE_PROP_LIST_UINT32)) {
				return "noCloseListValue";	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
