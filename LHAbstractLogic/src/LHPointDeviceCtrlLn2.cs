/*
 * Point table for two-channel "prisalin.ctrl_ln2" controllers. It mirrors the single-channel table
 * with a second relay channel. Left and right channels sit at binary-output instances 1 and 2,
 * each with present-value and relinquish-default ids. Each channel also has slide mode and slide
 * time ids, at binary-output instances 5 and 6 and cluster instances 1 and 2. Load voltage, power,
 * energy and power-off memory use the same parts as the single-channel class, so those ids are
 * identical strings in both. Both lookups fall back to the base class.
 */
using System;
namespace LHAbstractLogic
{
    public class LHPointDeviceCtrlLn2 : LHPointDeviceBase
    {
        /// <summary>
        /// Device instance 0, used in this class only inside the power-off-memory id.
        /// </summary>
        public static readonly string ctrlLn2 = "0";
        public static readonly string channel_0 = "1";
        /// <summary>
        /// Right channel instance; the left channel is instance 1.
        /// </summary>
        public static readonly string channel_1 = "2";
        public static readonly string load_voltage = "11";
        public static readonly string load_power = "12";
        public static readonly string energy = "13";
        public static readonly string power_off_memory = "2030";

        /// <summary>
        /// These ids are built once, at type initialization, from the string fields declared above
        /// them. Static initializers run in textual order, so those fields must stay earlier in the
        /// source or they would still be null when concatenated.
        /// </summary>
        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
             "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
             "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_RELINQUISH_DEFAULT);

        /// <summary>
        /// Right-channel ids differ from the left ones only in the middle segment, because
        /// channel_1 is "2".
        /// </summary>
        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
              "." + channel_1 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
              "." + channel_1 + "." + Convert.ToString(ApolloProperty.PROP_RELINQUISH_DEFAULT);

        public static readonly String OBJECT_ANALOG_INPUT_load_voltage_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
            "." + load_voltage + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
            "." + load_power + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_ANALOG_INPUT_energy_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
            "." + energy + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Device-object id whose last segment is the literal 2030 rather than an ApolloProperty
        /// value.
        /// </summary>
        public static readonly String OBJECT_DEVICE_ctrlLn_power_off_memory = Convert.ToString(ApolloPointBaseType.PointBaseType_Device) +
            "." + ctrlLn2 + "." + power_off_memory;

        public static readonly String STR_CHANNEL_ONE_SLIDE_MODE = "slide_state_0";          //滑行运动翻转模式
        public static readonly String STR_CHANNEL_ONE_SLIDE_MODE_TIME = "slide_t0";         //滑行运动翻转模式滑动时间

        /// <summary>
        /// The second-channel names end in _1 while the relay instances are 1 and 2, so
        /// "slide_state_1" and "slide_t1" belong to the right channel.
        /// </summary>
        public static readonly String STR_CHANNEL_TWO_SLIDE_MODE = "slide_state_1";          //滑行运动翻转模式
        public static readonly String STR_CHANNEL_TWO_SLIDE_MODE_TIME = "slide_t1";         //滑行运动翻转模式滑动时间

        public static readonly String CHANNEL_ONE_SLIDE_MODE = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_Binary_Output, 5, ApolloProperty.PROP_PRESENT_VALUE);
        public static readonly String CHANNEL_ONE_SLIDE_MODE_TIME = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_MO_Cluster, 1, ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Right-channel slide ids sit one instance above the left ones: binary output 6 for the
        /// mode and cluster 2 for the time.
        /// </summary>
        public static readonly String CHANNEL_TWO_SLIDE_MODE = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_Binary_Output, 6, ApolloProperty.PROP_PRESENT_VALUE);
        public static readonly String CHANNEL_TWO_SLIDE_MODE_TIME = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_MO_Cluster, 2, ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Uses "left_status", "right_status", "leftCtrl_default" and "rightCtrl_default" instead
        /// of the single-channel "openState" names, so callers must use the name set for this
        /// model. Names are matched by ordinal equality, and a null attr throws at the first
        /// attr.Equals.
        /// </summary>
        public new static string FetchPointByAttributeName(string attr)
        {
            if (attr.Equals("left_status"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals("leftCtrl_default"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT;
            }
            else if (attr.Equals("right_status"))
            {

                return OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE;

            }
            else if (attr.Equals("rightCtrl_default"))
            {

                return OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT;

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
            else if (LHPointDeviceCtrlLn2.STR_CHANNEL_ONE_SLIDE_MODE.Equals(attr))
            {
                return LHPointDeviceCtrlLn2.CHANNEL_ONE_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlLn2.STR_CHANNEL_TWO_SLIDE_MODE.Equals(attr))
            {
                return LHPointDeviceCtrlLn2.CHANNEL_TWO_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlLn2.STR_CHANNEL_ONE_SLIDE_MODE_TIME.Equals(attr))
            {
                return LHPointDeviceCtrlLn2.CHANNEL_ONE_SLIDE_MODE_TIME;
            }
            else if (LHPointDeviceCtrlLn2.STR_CHANNEL_TWO_SLIDE_MODE_TIME.Equals(attr))
            {
                return LHPointDeviceCtrlLn2.CHANNEL_TWO_SLIDE_MODE_TIME;
            }

            // Anything unmatched falls to the base lookup and may come back as "0.0.0".
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Inverse of the forward table. Within each type no two ids here share both instance and
        /// property, so each id maps back to exactly one name.
        /// </summary>
        public new static string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE))
            {
                return "left_status";
            }
            else if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT))
            {
                return "leftCtrl_default";
            }
            else if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_PRESENT_VALUE))
            {

                return "right_status";

            }
            else if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_1_PROP_RELINQUISH_DEFAULT))
            {

                return "rightCtrl_default";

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
            else if (LHPointDeviceCtrlLn2.CHANNEL_ONE_SLIDE_MODE.Equals(point))
            {
                return LHPointDeviceCtrlLn2.STR_CHANNEL_ONE_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlLn2.CHANNEL_TWO_SLIDE_MODE.Equals(point))
            {
                return LHPointDeviceCtrlLn2.STR_CHANNEL_TWO_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlLn2.CHANNEL_ONE_SLIDE_MODE_TIME.Equals(point))
            {
                return LHPointDeviceCtrlLn2.STR_CHANNEL_ONE_SLIDE_MODE_TIME;
            }
            else if (LHPointDeviceCtrlLn2.CHANNEL_TWO_SLIDE_MODE_TIME.Equals(point))
            {
                return LHPointDeviceCtrlLn2.STR_CHANNEL_TWO_SLIDE_MODE_TIME;
            }

            // Points outside this table go to the base class, which answers "UnKnown" for any it
            // lacks.
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
