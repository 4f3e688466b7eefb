/*
 * Maps a plug's attribute names to dotted point keys and back. The switch state, voltage, power
 * and energy keys follow "type.instance.property" with the property taken from
 * ApplicationDataUnitType. The three settings keys instead use the Device type, instance plug
 * ("0") and a literal numeric property code. Both lookups check the same seven pairs and hand
 * anything else to LHPointDeviceBase.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
	public class LHPointDevicePlug: LHPointDeviceBase{
		public LHPointDevicePlug()
		{

		}

		/// <summary>
		/// Holds the LHDevicePlug type as a static value, tying this point map to that device
		/// class.
		/// </summary>
		public static readonly System.Type deviceType = typeof(LHDevicePlug);
		public static readonly string plug = "0";
		public static readonly string status = "1";
		public static readonly string load_voltage = "2";
		public static readonly string load_power = "12";
		public static readonly string energy = "13";

		/// <summary>
		/// Property codes used as the third segment of the Device keys. They are text because they
		/// are concatenated rather than cast from an enum. Example:
		/// OBJECT_DEVICE_plug_power_off_memory is the Device number, ".0.", then "2030".
		/// </summary>
		public static readonly string power_off_memory = "2030";
		public static readonly string charge_protect = "2031";
		public static readonly string night_tip_light = "2032";

		// 开关状态
		public static readonly string OBJECT_BINARY_OUTPUT_status_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "."  + status + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_BINARY_OUTPUT_status_PROP_RELINQUISH_DEFAULT = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "."  + status + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.RelinquishDefaultU);
		/// <summary>
		/// The priority array and relinquish default keys share type and instance with the present
		/// value and differ only in the last segment. Neither is listed in the lookups below, so
		/// the reverse lookup passes them to the base class.
		/// </summary>
		public static readonly string OBJECT_BINARY_OUTPUT_status_PROP_PRIORITY_ARRAY = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "."  + status + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrioritryArrayU);

		public static readonly string OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "."  + load_voltage + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE =  Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "."  + load_power + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
		public static readonly string OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Analoginput) + "."  + energy + "." + Convert.ToString((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

		public static readonly string OBJECT_DEVICE_plug_power_off_memory = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Device) + "." + plug + "." + power_off_memory;
		public static readonly string OBJECT_DEVICE_plug_charge_protect = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Device) + "." + plug + "." + charge_protect;
		public static readonly string OBJECT_DEVICE_plug_night_tip_light = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Device) + "." + plug + "." + night_tip_light;

		/// <summary>
		/// Compares the name ordinally and case-sensitively in a fixed order. A null attr throws at
		/// the first check, and unknown names go to LHPointDeviceBase. Example: "charge_protect"
		/// misses the first five checks and returns the Device key ending in ".2031".
		/// </summary>
		public static string FetchPointByAttributeName(string attr)
		{
			if (attr.Equals("isOpened")) {
				return OBJECT_BINARY_OUTPUT_status_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("voltage")) {
				return OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("power")) {
				return OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("energy")) {
				return OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE;	
			}
			if (attr.Equals("power_off_memory")) {
				return OBJECT_DEVICE_plug_power_off_memory;	
			}
			if (attr.Equals("charge_protect")) {
				return OBJECT_DEVICE_plug_charge_protect;	
			}
			if (attr.Equals("night_tip_light")) {
				return OBJECT_DEVICE_plug_night_tip_light;	
			}
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}
		/// <summary>
		/// Reverse lookup: each point gives the name the forward lookup accepts.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point){
			// Checks keys in the same order as the forward lookup. A null point throws here, and a
			// key such as OBJECT_BINARY_OUTPUT_status_PROP_PRIORITY_ARRAY is not matched and goes
			// to the base class.
			if (point.Equals(OBJECT_BINARY_OUTPUT_status_PROP_PRESENT_VALUE)) {
				return "isOpened";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE)) {
				return "voltage";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE)) {
				return "power";	
			}
			if (point.Equals(OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE)) {
				return "energy";	
			}
			if (point.Equals(OBJECT_DEVICE_plug_power_off_memory)) {
				return "power_off_memory";	
			}
			if (point.Equals(OBJECT_DEVICE_plug_charge_protect)) {
				return "charge_protect";	
			}
			if (point.Equals(OBJECT_DEVICE_plug_night_tip_light)) {
				return "night_tip_light";	
			}
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
