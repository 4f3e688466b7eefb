/*
 * Maps door lock attribute names to point strings of the form object type, instance and property,
 * joined with dots, and maps them back. Names or points it does not know are passed on to the
 * LHPointDeviceBase methods of the same name. The same instance number appears under different
 * object types, so the object type part is what keeps the points apart.
 */
using System;
namespace LHAbstractLogic
{
	public class LHPointDeviceCtrlDoorlock : LHPointDeviceBase
	{
		/// <summary>
		/// These are instance numbers, not values. "1" is used for door_status, lock_status and
		/// open_cause, and "2" for rev_lock_status and user_id.
		/// </summary>
		public static readonly string door_status = "1";
		public static readonly string rev_lock_status = "2";
        public static readonly string lock_status = "1";
        public static readonly string open_cause = "1";
        public static readonly string user_id = "2";

		/// <summary>
		/// The strings are built once, when the type is first used, from the LHPointBase constants.
		/// For example, door_status becomes
		/// "&lt;OBJECT_BINARY_INPUT&gt;.1.&lt;PROP_PRESENT_VALUE&gt;".
		/// </summary>
		public static readonly string OBJECT_BINARY_INPUT_door_status_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_BINARY_INPUT) + "." + door_status + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE) ;
		public static readonly string OBJECT_BINARY_INPUT_rev_lock_status_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_BINARY_INPUT) + "." + rev_lock_status + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE) ;
        public static readonly string OBJECT_BINARY_OUTPUT_lock_status_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_BINARY_OUTPUT) + "." + lock_status + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);
        /// <summary>
        /// This field holds the point for the "open_cause" attribute: a multi-state input with
        /// instance "1".
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_INPUT_lock_status_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_MULTI_STATE_INPUT) + "." + open_cause + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);
        public static readonly string OBJECT_MULTI_STATE_INPUT_user_id_PROP_PRESENT_VALUE = Convert.ToString(LHPointBase.OBJECT_MULTI_STATE_INPUT) + "." + user_id + "." + Convert.ToString(LHPointBase.PROP_PRESENT_VALUE);

		public LHPointDeviceCtrlDoorlock () : base()
		{
		}


		/// <summary>
		/// Matching uses Equals, so it is case-sensitive, and a null attr throws. Each name returns
		/// its own point.
		/// </summary>
		public static string FetchPointByAttributeName(string attr){
            if (attr.Equals("door_status")) {
				return OBJECT_BINARY_INPUT_door_status_PROP_PRESENT_VALUE;
			}

			if (attr.Equals("rev_lock_status")) {
                return OBJECT_BINARY_INPUT_rev_lock_status_PROP_PRESENT_VALUE;
			}

            if (attr.Equals("lock_status"))
            {
                return OBJECT_BINARY_OUTPUT_lock_status_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("open_cause"))
            {
                // "open_cause" resolves to the multi-state input point, not the binary output
                // point that "lock_status" uses.
                return OBJECT_MULTI_STATE_INPUT_lock_status_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("user_id"))
            {
                return OBJECT_MULTI_STATE_INPUT_user_id_PROP_PRESENT_VALUE;
            }

            // The name is qualified in full to reach the base class static method, which this
            // method hides.
            return global::LHAbstractLogic.LHPointDeviceBase.FetchPointByAttributeName(attr);
		}

		/// <summary>
		/// This is the inverse of FetchPointByAttributeName for the same five pairs. A point with
		/// instance "1" gives a different name for each object type.
		/// </summary>
		public static string FetchAttributeNameByPoint(string point){
            if (point.Equals(OBJECT_BINARY_INPUT_door_status_PROP_PRESENT_VALUE))
            {
				return "door_status";
			}

            if (point.Equals(OBJECT_BINARY_INPUT_rev_lock_status_PROP_PRESENT_VALUE))
            {
                return "rev_lock_status";
			}

            if (point.Equals(OBJECT_BINARY_OUTPUT_lock_status_PROP_PRESENT_VALUE))
            {
                return "lock_status";
            }

            if (point.Equals(OBJECT_MULTI_STATE_INPUT_lock_status_PROP_PRESENT_VALUE))
            {
                return "open_cause";
            }

            if (point.Equals(OBJECT_MULTI_STATE_INPUT_user_id_PROP_PRESENT_VALUE))
            {
                return "user_id";
            }

            // Points not matched here go to the base class mapping.
            return global::LHAbstractLogic.LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
