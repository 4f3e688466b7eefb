/*
 * Point table for "prisalin.ctrl_ln1" controllers, pairing attribute names with ids built from a
 * base type, an instance number and a property. The relay channel has present-value and
 * relinquish-default ids, three analog inputs report load voltage, power and energy, a
 * device-level id holds power-off memory, and two more ids carry the slide mode and its time. Both
 * lookups walk the same list in the same order and then fall back to the base class, whose
 * sentinels come back for anything unmatched.
 */
using System;
namespace LHAbstractLogic
{
    public class LHPointDeviceCtrlLn1 : LHPointDeviceBase
    {
        /// <summary>
        /// Instance 0 of the device object, used in this class only as the middle segment of the
        /// power-off-memory id.
        /// </summary>
        public static readonly string ctrlLn1 = "0";
        public static readonly string channel_0 = "1";
        public static readonly string load_voltage = "11";
        public static readonly string load_power = "12";
        public static readonly string energy = "13";
        /// <summary>
        /// Unlike the other ids, the power-off-memory id uses this literal as its property segment
        /// instead of an ApolloProperty value.
        /// </summary>
        public static readonly string power_off_memory = "2030";

        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
             "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Same channel instance as the present-value id, differing only in the property segment,
        /// so the relinquish default is read and written apart from the live state.
        /// </summary>
        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
             "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_RELINQUISH_DEFAULT);

        public static readonly String OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
            "." + load_voltage + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
            "." + load_power + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
            "." + energy + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        //LN1
        public static readonly String OBJECT_DEVICE_ctrlLn_power_off_memory = Convert.ToString(ApolloPointBaseType.PointBaseType_Device) +
			"." + ctrlLn1 + "." + power_off_memory;

        public static readonly String STR_CHANNEL_ONE_SLIDE_MODE = "slide_state_0";          //滑行运动翻转模式
        public static readonly String STR_CHANNEL_ONE_SLIDE_MODE_TIME = "slide_t0";         //滑行运动翻转模式滑动时间

        /// <summary>
        /// Built with string.Format rather than concatenation, but in the same dotted layout, so
        /// equality with incoming points works the same way. Instance 5 keeps it apart from the
        /// relay id at instance 1.
        /// </summary>
        public static readonly String CHANNEL_ONE_SLIDE_MODE = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_Binary_Output, 5, ApolloProperty.PROP_PRESENT_VALUE);
        /// <summary>
        /// Slide time sits at instance 1 of the MO cluster type.
        /// </summary>
        public static readonly String CHANNEL_ONE_SLIDE_MODE_TIME = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_MO_Cluster, 1, ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Declared new to hide the base static method. Names are compared with ordinal equality,
        /// and "cost_energy" is the name for the energy input. Example: "power_off_memory" returns
        /// the device id ending in ".0.2030".
        /// </summary>
        public static new string FetchPointByAttributeName(string attr)
        {
            if (attr.Equals("openState"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals("openState_default"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT;
            }
            else if (attr.Equals("load_voltage"))

            {

                return OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE;

            }
            else if (attr.Equals("load_power"))

            {

                return OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE;

            }
            else if (attr.Equals("cost_energy"))
            {

                return OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE;

            }

            else if (attr.Equals("power_off_memory"))
            {

                return OBJECT_DEVICE_ctrlLn_power_off_memory;

            }
            else if (LHPointDeviceCtrlLn1.STR_CHANNEL_ONE_SLIDE_MODE.Equals(attr))
            {
                return LHPointDeviceCtrlLn1.CHANNEL_ONE_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlLn1.STR_CHANNEL_ONE_SLIDE_MODE_TIME.Equals(attr))
            {
                return LHPointDeviceCtrlLn1.CHANNEL_ONE_SLIDE_MODE_TIME;
            }
            // Names missing from this table, such as "device_voltage", go to the base class, which
            // returns "0.0.0" when it lacks them too.
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Mirrors the forward table entry for entry, so every name returned here maps back to the
        /// same point.
        /// </summary>
        public static new string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE))
            {
                return "openState";
            }
            else if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT))
            {
                return "openState_default";
            }
            else if (point.Equals(OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE))

            {

                return "load_voltage";

            }
            else if (point.Equals(OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE))

            {

                return "load_power";

            }
            else if (point.Equals(OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE))

            {

                return "cost_energy";

            }

            else if (point.Equals(OBJECT_DEVICE_ctrlLn_power_off_memory))
            {

                return "power_off_memory";

            }
            else if (LHPointDeviceCtrlLn1.CHANNEL_ONE_SLIDE_MODE.Equals(point))
            {
                return LHPointDeviceCtrlLn1.STR_CHANNEL_ONE_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlLn1.CHANNEL_ONE_SLIDE_MODE_TIME.Equals(point))
            {
                return LHPointDeviceCtrlLn1.STR_CHANNEL_ONE_SLIDE_MODE_TIME;
            }

            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
