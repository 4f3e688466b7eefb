/*
 * Translates between attribute names and dotted point keys of the form "object
 * type.instance.property" for a device with two button channels, load voltage and power, click
 * states and per-channel slide settings. The keys are built once from ApplicationDataUnitType
 * values cast to int plus instance strings. The two static lookups walk the same pairs in the same
 * order, one from name to key and one back. Any name or key not listed here falls through to the
 * matching LHPointDeviceBase lookup, so this class only adds device-specific entries ahead of the
 * base ones.
 */
using System;
using WP_LHAbstractLogic;
namespace LHAbstractLogic {
    public class LHPointDeviceCtrlNeutral2 : LHPointDeviceBase {

        public LHPointDeviceCtrlNeutral2() {

        }

        public static readonly string neutral2 = "0";

        /// <summary>
        /// These instance strings fill the middle segment of the keys below. Static field
        /// initializers run in textual order, so they must stay declared above the fields that
        /// concatenate them. Otherwise those keys would be built while these are still null and end
        /// up with an empty middle segment such as "type..property".
        /// </summary>
        public static readonly string channel_0 = "1";
        public static readonly string channel_1 = "2";
        public static readonly string load_voltage = "3";

        public static readonly string load_power = "4";

        // 左按键状态
        public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE = Convert.ToString ((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "." + channel_0 + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
        // 左按键 OneWire0 未连接时默认状态
        public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT = Convert.ToString ((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "." + channel_0 + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.RelinquishDefaultU);

        // 右按键状态
        public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE = Convert.ToString ((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "." + channel_1 + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU);
        // 右按键 OneWire1 未连接时默认状态
        public static readonly string OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT = Convert.ToString ((int)LHDevice.ApplicationDataUnitType.Binaryoutput) + "." + channel_1 + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.RelinquishDefaultU);

        // 负载的电压（device 的电压）
        public static readonly string OBJECT_ANALOG_INPUT_LOAD_VOLTAGE_PROP_PRESENT_VALUE = Convert.ToString ((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + load_voltage + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

        // 负载的功率（device 的总功率）
        public static readonly string OBJECT_ANALOG_INPUT_LOAD_POWER_PROP_PRESENT_VALUE = Convert.ToString ((int)LHDevice.ApplicationDataUnitType.Analoginput) + "." + load_power + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU);

        // 左键状态，0 短击，1 长击
        public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE = Convert.ToString( (int)LHDevice.ApplicationDataUnitType.Multistateinput) + "." + channel_0 + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU); // 13.1.85
        // 右键状态，0 短击，1 长击
        public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_1_PROP_PRESENT_VALUE = Convert.ToString( (int)LHDevice.ApplicationDataUnitType.Multistateinput) + "." + channel_1 + "." + Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU); // 13.2.85
        // 双击状态
        public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_2_PROP_PRESENT_VALUE = Convert.ToString((int)LHDevice.ApplicationDataUnitType.Multistateinput) + "." + 5 + "."+ Convert.ToString ((int)LHDevice.ApplicationDataUnitType.PrivateValueU); // 13.5.85

        /// <summary>
        /// These are the attribute names for each channel's slide mode and slide time, paired below
        /// with the keys they resolve to.
        /// </summary>
        public static readonly string STR_CHANNEL_ONE_SLIDE_MODE = "slide_state_0";
        public static readonly string STR_CHANNEL_ONE_SLIDE_MODE_TIME = "slide_t0";

        public static readonly string STR_CHANNEL_TWO_SLIDE_MODE = "slide_state_1";
        public static readonly string STR_CHANNEL_TWO_SLIDE_MODE_TIME = "slide_t1";


        /// <summary>
        /// The slide mode keys use the binary output type with literal instances 5 and 6, not
        /// channel_0 and channel_1, so they never equal the button present-value keys, which share
        /// that type and property. The slide time keys do reuse channel_0 and channel_1, but on the
        /// AnalogValue type. Example: with channel_0 = "1", CHANNEL_ONE_SLIDE_MODE_TIME formats as
        /// the AnalogValue number, ".1.", then the PrivateValueU number.
        /// </summary>
        public static readonly string CHANNEL_ONE_SLIDE_MODE = string.Format("{0}.{1}.{2}", (int)LHDevice.ApplicationDataUnitType.Binaryoutput, 5, (int)LHDevice.ApplicationDataUnitType.PrivateValueU);
        public static readonly string CHANNEL_ONE_SLIDE_MODE_TIME = string.Format("{0}.{1}.{2}",(int)LHDevice.ApplicationDataUnitType.AnalogValue,channel_0,(int)LHDevice.ApplicationDataUnitType.PrivateValueU);

        public static readonly string CHANNEL_TWO_SLIDE_MODE = string.Format("{0}.{1}.{2}", (int)LHDevice.ApplicationDataUnitType.Binaryoutput, 6, (int)LHDevice.ApplicationDataUnitType.PrivateValueU);
        public static readonly string CHANNEL_TWO_SLIDE_MODE_TIME = string.Format("{0}.{1}.{2}",(int)LHDevice.ApplicationDataUnitType.AnalogValue,channel_1,(int)LHDevice.ApplicationDataUnitType.PrivateValueU);

        /// <summary>
        /// Resolves a name by ordinal, case-sensitive string comparison down a fixed chain, and the
        /// first match returns. Anything unmatched, including an empty string, goes to
        /// LHPointDeviceBase.FetchPointByAttributeName. A null attr throws NullReferenceException
        /// at the first attr.Equals. Example: "right_status" fails the first two checks and returns
        /// OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE.
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
        {
            if (attr.Equals("left_status"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE;
            }
            // FetchAttributeNameByPoint returns this exact string, letfRelinquishState, so both
            // places must be edited together to keep the round trip.
            if (attr.Equals("letfRelinquishState"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT;
            }
            if (attr.Equals("right_status"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE;
            }
            if (attr.Equals("rightRelinquishState"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT;
            }
            if (attr.Equals("voltage"))
            {
                return OBJECT_ANALOG_INPUT_LOAD_VOLTAGE_PROP_PRESENT_VALUE;
            }
            if (attr.Equals("power"))
            {
                return OBJECT_ANALOG_INPUT_LOAD_POWER_PROP_PRESENT_VALUE;
            }
            // The click-state names come from LHPointDeviceBase, but they are matched here first,
            // so this class decides their keys before the base lookup is reached.
            if (attr.Equals(LHPointDeviceBase.LeftClickState))
            {
                return OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE;
            }
            if (attr.Equals(LHPointDeviceBase.RightClickState))
            {
                return OBJECT_MULTI_STATE_INPUT_STATUS_1_PROP_PRESENT_VALUE;
            }
            if (attr.Equals(LHPointDeviceBase.BothClickState))
            {
                return OBJECT_MULTI_STATE_INPUT_STATUS_2_PROP_PRESENT_VALUE;
            }
            // Here the constant is the receiver of Equals. For a null attr this changes nothing,
            // because the first attr.Equals above has already thrown.
            if (STR_CHANNEL_ONE_SLIDE_MODE.Equals(attr))
            {
                return CHANNEL_ONE_SLIDE_MODE;
            }
            if (STR_CHANNEL_TWO_SLIDE_MODE.Equals(attr))
            {
                return CHANNEL_TWO_SLIDE_MODE;
            }
            if (STR_CHANNEL_ONE_SLIDE_MODE_TIME.Equals(attr))
            {
                return CHANNEL_ONE_SLIDE_MODE_TIME;
            }
            if (STR_CHANNEL_TWO_SLIDE_MODE_TIME.Equals(attr))
            {
                return CHANNEL_TWO_SLIDE_MODE_TIME;
            }
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Reverses the method above by comparing the key with each built key in the same order and
        /// returning the name mapped to it. For every name listed above, passing its key back here
        /// returns that name. A null point throws at the first point.Equals, and unmatched keys go
        /// to LHPointDeviceBase.FetchAttributeNameByPoint.
        /// </summary>
        public static string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE))
            {
                return "left_status";
            }
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT))
            {
                return "letfRelinquishState";
            }
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE))
            {
                return "right_status";
            }
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT))
            {
                return "rightRelinquishState";
            }
            if (point.Equals(OBJECT_ANALOG_INPUT_LOAD_VOLTAGE_PROP_PRESENT_VALUE))
            {
                return "voltage";
            }
            if (point.Equals(OBJECT_ANALOG_INPUT_LOAD_POWER_PROP_PRESENT_VALUE))
            {
                return "power";
            }
            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.LeftClickState;
            }
            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_1_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.RightClickState;
            }
            // The double-click key uses instance 5 under Multistateinput, and the channel one
            // slide mode key also uses instance 5 but under Binaryoutput. Only their first segment
            // tells the two apart.
            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_2_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.BothClickState;
            }
            if (CHANNEL_ONE_SLIDE_MODE.Equals(point))
            {
                return STR_CHANNEL_ONE_SLIDE_MODE;
            }
            if (CHANNEL_TWO_SLIDE_MODE.Equals(point))
            {
                return STR_CHANNEL_TWO_SLIDE_MODE;
            }
            if (CHANNEL_ONE_SLIDE_MODE_TIME.Equals(point))
            {
                return STR_CHANNEL_ONE_SLIDE_MODE_TIME;
            }
            if (CHANNEL_TWO_SLIDE_MODE_TIME.Equals(point))
            {
                return STR_CHANNEL_TWO_SLIDE_MODE_TIME;
            }
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
