/*
 * Maps the click-state name from LHPointDeviceBase.ClickState to the multi-state input
 * present-value key under instance 1, and back. Every other name or key is resolved by
 * LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceSensorSwitch: LHPointDeviceBase{

		public LHPointDeviceSensorSwitch()
		{
				
		}

		public static readonly string deviceModel = "prisalin.sensor_switch.v1";
		public static readonly string sensorSwitch = "0";
		public static readonly string status = "1";

		public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Multistateinput)+ "." + status + "."+Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		/// <summary>
		/// A null attr throws at this Equals call before the base lookup is reached.
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals(LHPointDeviceBase.ClickState)) {
				return OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}

		public static string FetchAttributeNameByPoint(string point)
		{
			if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE)) {
				return LHPointDeviceBase.ClickState;	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
