/*
 * Uses the same mapping as the plain switch class: LHPointDeviceBase.ClickState to the multi-state
 * input present-value key under instance 1, and back. Both classes therefore produce equal key
 * strings, and all other input is handled by LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceSensorSwitch86s1: LHPointDeviceBase{

		public LHPointDeviceSensorSwitch86s1()
		{

		}

		public static readonly string sensor86Switchs1 = "0";
		public static readonly string status = "1";

		public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Multistateinput)+ "." + status + "."+Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals(LHPointDeviceBase.ClickState)) {
				return OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}

		/// <summary>
		/// A null point throws at Equals, and unmatched keys go to the base lookup.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point)
		{
			if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_PROP_PRESENT_VALUE)) {
				return LHPointDeviceBase.ClickState;	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
