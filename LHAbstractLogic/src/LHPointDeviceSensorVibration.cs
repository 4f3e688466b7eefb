/*
 * Translates vibration sensor attribute names into dotted point strings and back. Each string
 * joins an object type, an instance number and the present-value property. Both static lookups
 * test the same four precomputed strings in turn, so a listed name maps to a point and that point
 * maps back to the same name. Any name or point that matches none of them goes to the
 * LHPointDeviceBase method of the same name.
 */
using System;
namespace LHAbstractLogic
{
    /// <summary>
    /// Maps vibration sensor attributes to points. Three attributes share instance "1" and differ
    /// only in object type, so the prefix must stay distinct.
    /// </summary>
    public class LHPointDeviceSensorVibration : LHPointDeviceBase
	{
		public static readonly string open_status = "1";
        public static readonly string vibrate_event = "1";
        public static readonly string knock = "2";
        public static readonly string bed_activity = "1";

        public static readonly string OBJECT_BINARY_INPUT_open_status_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_BINARY_INPUT) + "." + open_status + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);
        public static readonly string OBJECT_MULTI_STATE_INPUT_vibrate_event_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_MULTI_STATE_INPUT) + "." + vibrate_event + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);
        /// <summary>
        /// Built once when the type is initialized: the multi-state input type, then ".2.", then
        /// the present-value property.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_INPUT_knock_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_MULTI_STATE_INPUT) + "." + knock + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);
        public static readonly string OBJECT_ANALOG_INPUT_bed_activity_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_ANALOG_INPUT) + "." + bed_activity + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);

        public LHPointDeviceSensorVibration() : base()
		{
		}


        /// <summary>
        /// Throws on a null attr. Unlisted names go to the base device mapping.
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
        {
            // string.Equals is ordinal and case-sensitive, so "Knock" falls through to the base
            // lookup.
            if (attr.Equals("open_status"))
            {
                return OBJECT_BINARY_INPUT_open_status_PROP_PRESENT_VALUE;
            }
            if (attr.Equals("vibrate_event"))
            {
                return OBJECT_MULTI_STATE_INPUT_vibrate_event_PROP_PRESENT_VALUE;
            }
            if (attr.Equals("knock"))
            {
                return OBJECT_MULTI_STATE_INPUT_knock_PROP_PRESENT_VALUE;
            }
            if (attr.Equals("bed_activity"))
            {
                return OBJECT_ANALOG_INPUT_bed_activity_PROP_PRESENT_VALUE;
            }
            return global::LHAbstractLogic.LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Must stay the exact inverse of FetchPointByAttributeName; knock and vibrate_event differ
        /// only by instance number.
        /// </summary>
        public static string FetchAttributeNameByPoint(string point)
        {
            // Equals compares content, so a point string built elsewhere with the same text
            // matches as well as these static fields.
            if (point.Equals(OBJECT_BINARY_INPUT_open_status_PROP_PRESENT_VALUE))
            {
                return "open_status";
            }
            if (point.Equals(OBJECT_MULTI_STATE_INPUT_vibrate_event_PROP_PRESENT_VALUE))
            {
                return "vibrate_event";
            }
            if  (point.Equals(OBJECT_MULTI_STATE_INPUT_knock_PROP_PRESENT_VALUE))
            {
                return "knock";
            }
            if  (point.Equals(OBJECT_ANALOG_INPUT_bed_activity_PROP_PRESENT_VALUE))
            {
                return "bed_activity";
            }

            // The door-lock class builds the same text for door_status as for open_status here, so
            // such a point resolves to "open_status" before any fallback.
            return global::LHAbstractLogic.LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }
	}
}
