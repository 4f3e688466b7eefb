/*
 * Maps attribute names for a two-channel device with metering to dotted "type.instance.property"
 * keys and back. It covers two binary output channels with their relinquish defaults, plus analog
 * inputs for voltage, power, energy and current under instances 11 to 14. Unlike its sibling
 * classes it does not derive from LHPointDeviceBase, so it calls that class's static lookups by
 * name for anything it does not list.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDeviceDoubleChn{
		
		public LHPointDeviceDoubleChn()
		{
				
		}

		/// <summary>
		/// Example: with channel_1 = "2", OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE becomes
		/// the Binaryoutput number, ".2.", then the PrivateValueU number. These fields must stay
		/// above the keys, since static initializers run top to bottom.
		/// </summary>
		public static readonly string channel_0 = "1";
		public static readonly string channel_1 = "2";
		public static readonly string load_voltage = "11";
		public static readonly string load_power = "12";
		public static readonly string energy = "13";
		public static readonly string current = "14";

		/// <summary>
		/// A channel's present value and relinquish default share type and instance and differ only
		/// in the last segment, PrivateValueU versus RelinquishDefaultU.
		/// </summary>
		public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "."+ channel_0 + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "." + channel_0 + "."  +Convert.ToString((int)LHDevice.ApplicationDataUnitType.RelinquishDefaultU);

		public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "."+ channel_1 + "." +Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput)+ "." + channel_1 + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.RelinquishDefaultU);

		public static readonly string OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "."+ load_voltage + "." +Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "."+ load_power + "."+Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + energy + "."+Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_ANALOG_INPUT_current_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + current + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		/// <summary>
		/// Checks names in a fixed order with ordinal, case-sensitive comparison and returns the
		/// first match. A null attr throws at the first check. Any other name goes to
		/// LHPointDeviceBase; "voltage", for example, is not matched here because this class
		/// expects "load_voltage".
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("left_status")) {
				return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE;
			}
			// The relinquish names here are "leftCtrl_default" and "rightCtrl_default", not the
			// names the neutral switch class maps, so each device's names resolve only through its
			// own class.
			if (attr.Equals("leftCtrl_default")) {
				return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT;
			}
			if (attr.Equals("right_status")) {
				return OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE;
			}
			if (attr.Equals("rightCtrl_default")) {
				return OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT;
			}
			if (attr.Equals("load_voltage")) {
				return OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE;
			}
			if (attr.Equals("load_power")) {
				return OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE;
			}
			if (attr.Equals("cost_energy")) {
				return OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE;
			}
			if (attr.Equals("load_current")) {
				return OBJECT_ANALOG_INPUT_current_PROP_PRESENT_VALUE;
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}

		/// <summary>
		/// Walks the same keys in the same order as the forward lookup and returns the exact name
		/// each forward check accepts, so the pairs round-trip. A null point throws, and unmatched
		/// keys fall to LHPointDeviceBase.FetchAttributeNameByPoint.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point)
		{
			if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE)) {
				return "left_status";	
			}
			if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT)) {
				return "leftCtrl_default";	
			}
			if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE)) {
				return "right_status";	
			}
			if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT)) {
				return "rightCtrl_default";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE)) {
				return "load_voltage";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE)) {
				return "load_power";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE)) {
				return "cost_energy";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_current_PROP_PRESENT_VALUE)) {
				return "load_current";	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
