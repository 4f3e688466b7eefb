/*
 * Point table for "prisalin.ctrl_neutral1" controllers: a relay output with present-value and
 * relinquish-default ids, analog load voltage and power, a multi-state input for click state, and
 * slide mode ids. Both lookups check these first and then pass through to the base class.
 */
using System;
namespace LHAbstractLogic
{
    public class LHPointDeviceCtrlNeutral1 : LHPointDeviceBase
    {
        public LHPointDeviceCtrlNeutral1()
        {
        }
        public static readonly string neutral1 = "0";
        public static readonly string channel_0 = "1";
        /// <summary>
        /// Load voltage and power use instances 2 and 3 here, not 11 and 12 as in the ln classes.
        /// The same kind of reading therefore has different ids per model, and this class has no
        /// energy or power-off-memory point.
        /// </summary>
        public static readonly string load_voltage = "2";
        public static readonly string load_power = "3";

        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
              "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT = Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) +
              "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_RELINQUISH_DEFAULT);

        public static readonly String OBJECT_ANALOG_INPUT_LOAD_VOLTAGE_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
           "." + load_voltage + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String OBJECT_ANALOG_INPUT_LOAD_POWER_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Analog_Input) +
          "." + load_power + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Reuses channel_0 as its instance, so it shares the middle segment "1" with the relay
        /// output id and is told apart by its multi-state-input type segment.
        /// </summary>
        public static readonly String OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) +
           "." + channel_0 + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        public static readonly String STR_CHANNEL_ONE_SLIDE_MODE = "slide_state_0";          //滑行运动翻转模式
        public static readonly String STR_CHANNEL_ONE_SLIDE_MODE_TIME = "slide_t0";         //滑行运动翻转模式滑动时间

        /// <summary>
        /// Same slide ids as the ln classes: binary output 5 for the mode and cluster 1 for the
        /// time.
        /// </summary>
        public static readonly String CHANNEL_ONE_SLIDE_MODE = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_Binary_Output, 5, ApolloProperty.PROP_PRESENT_VALUE);
        public static readonly String CHANNEL_ONE_SLIDE_MODE_TIME = string.Format("{0}.{1}.{2}", ApolloPointBaseType.PointBaseType_MO_Cluster, 1, ApolloProperty.PROP_PRESENT_VALUE);

        /// <summary>
        /// Uses "relinquishState", "voltage" and "power" where the ln classes use
        /// "openState_default", "load_voltage" and "load_power". Click state is matched through the
        /// inherited ClickState field, "click_state". A null attr throws at the first attr.Equals.
        /// </summary>
        public new static string FetchPointByAttributeName(string attr)
        {
            if (attr.Equals("openState"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE;
            }
            else if (attr.Equals("relinquishState"))
            {
                return OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT;
            }
            else if (attr.Equals("voltage"))
            {

                return OBJECT_ANALOG_INPUT_LOAD_VOLTAGE_PROP_PRESENT_VALUE;

            }
            else if (attr.Equals("power"))

            {

                return OBJECT_ANALOG_INPUT_LOAD_POWER_PROP_PRESENT_VALUE;

            }
            else if (attr.Equals(LHPointDeviceCtrlNeutral1.ClickState))
            {

                return OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE;

            }
            else if (LHPointDeviceCtrlNeutral1.STR_CHANNEL_ONE_SLIDE_MODE.Equals(attr))
            {
                return LHPointDeviceCtrlNeutral1.CHANNEL_ONE_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlNeutral1.STR_CHANNEL_ONE_SLIDE_MODE_TIME.Equals(attr))
            {
                return LHPointDeviceCtrlNeutral1.CHANNEL_ONE_SLIDE_MODE_TIME;
            }

            // Unmatched names go to the base lookup, ending in "0.0.0" when it lacks them as well.
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Returns the inherited ClickState text for the multi-state input, so the click attribute
        /// round-trips with the forward lookup.
        /// </summary>
        public new static string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_PRESENT_VALUE))
            {
                return "openState";
            }
            else if (point.Equals(OBJECT_BINARY_OUTPUT_CHANNEL_0_PROP_RELINQUISH_DEFAULT))
            {
                return "relinquishState";
            }
            else if (point.Equals(OBJECT_ANALOG_INPUT_LOAD_VOLTAGE_PROP_PRESENT_VALUE))
            {

                return "voltage";

            }
            else if (point.Equals(OBJECT_ANALOG_INPUT_LOAD_POWER_PROP_PRESENT_VALUE))

            {

                return "power";

            }
            else if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE))

            {

                return LHPointDeviceCtrlNeutral1.ClickState;

            }
            else if (LHPointDeviceCtrlNeutral1.CHANNEL_ONE_SLIDE_MODE.Equals(point))
            {
                return LHPointDeviceCtrlNeutral1.STR_CHANNEL_ONE_SLIDE_MODE;
            }
            else if (LHPointDeviceCtrlNeutral1.CHANNEL_ONE_SLIDE_MODE_TIME.Equals(point))
            {
                return LHPointDeviceCtrlNeutral1.STR_CHANNEL_ONE_SLIDE_MODE_TIME;
            }

            // Points outside this table reach the base class and may come back as "UnKnown".
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
    }
}
