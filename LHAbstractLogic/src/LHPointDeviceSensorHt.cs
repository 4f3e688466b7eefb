/*
 * Maps temperature and humidity to analog input present-value keys under instances 1 and 2, and
 * back. Every other name or key is resolved by LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceSensorHt: LHPointDeviceBase{

		public LHPointDeviceSensorHt()
		{
				
		}

		public static readonly string sensorHt = "0";
		public static readonly string temperature = "1";
		public static readonly string humidity = "2";
		/// <summary>
		/// Example: temperature = "1" gives the Analoginput number, ".1.", then the PrivateValueU
		/// number. The humidity key differs only in its middle segment.
		/// </summary>
		public static readonly string OBJECT_ANALOG_INPUT_TEMPERATURE_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + temperature + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		public static readonly string OBJECT_ANALOG_INPUT_HUMIDITY_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + humidity + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		/// <summary>
		/// Matches "temperature" or "humidity" case-sensitively. A null attr throws, and other
		/// names go to the base lookup.
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("temperature")) {
				return OBJECT_ANALOG_INPUT_TEMPERATURE_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("humidity")) {
				return OBJECT_ANALOG_INPUT_HUMIDITY_PROP_PRESENT_VALUE;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}
		public static string FetchAttributeNameByPoint(string point){
			if (point.Equals(OBJECT_ANALOG_INPUT_TEMPERATURE_PROP_PRESENT_VALUE)) {
				return "temperature";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_HUMIDITY_PROP_PRESENT_VALUE)) {
				return "humidity";	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
