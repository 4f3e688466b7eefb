namespace LHAbstractLogic
{
    using System;

    /// <summary>
    /// Lh point device sensor switch86s2.
    /// </summary>
    public class LHPointDeviceSensorSwitch86s2 : LHPointDeviceBase
    {
        /// <summary>
        /// The sensor86 switchs2.
        /// </summary>
        public static readonly string sensor86Switchs2 = "0";

        /// <summary>
        /// The status_0.
        /// </summary>
        public static readonly string status_0 = "1"; 

        /// <summary>
        /// The status_1.
        /// </summary>
        public static readonly string status_1 = "2"; // SENSOR SWITCH POINT RIGHT object id

        /// <summary>
        /// The status_2.
        /// </summary>
        public static readonly string status_2 = "3"; // SENSOR SWITCH POINT BOTH object id

        /// <summary>
        /// sensor switch point left.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_INPUT) + "." + status_0 + "." + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE); 

        /// <summary>
        /// sensor switch point right.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_1_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_INPUT) + "." + status_1 + "." + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// sensor switch point both.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_INPUT_STATUS_2_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_INPUT) + "." + status_2 + "." + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE); 


        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHPointDeviceSensorSwitch86s2"/> class.
        /// </summary>
        public LHPointDeviceSensorSwitch86s2()
        {
        }

        /// <summary>
        /// Fetchs the point by attribute name.
        /// </summary>
        /// <returns>The point by attribute name.</returns>
        /// <param name="attr">Attr.</param>
        public static string FetchPointByAttributeName(string attr)
        {
            // Points are strings of the form "objectType.instance.property", so the left-click
            // point is the MULTI_STATE_INPUT number, then "1", then the PROP_PRESENT_VALUE number,
            // joined by dots. A null attr throws here, because Equals is called on it.
            if (attr.Equals(LHPointDeviceBase.LeftClickState))
            {
                // The left, right and both clicks differ only in instance number (1, 2 and 3), so
                // each instance must stay unique for the reverse lookup to tell them apart.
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
            // Any attribute not handled here goes to the base table, so the base names must not
            // collide with the three click states.
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Fetchs the name of the attribute by point.
        /// </summary>
        /// <returns>The attribute name by point.</returns>
        /// <param name="point">Point.</param>
        public static string FetchAttributeNameByPoint(string point)
        {
            // This lookup must mirror FetchPointByAttributeName, so that a point round-trips to
            // the same attribute. A null point throws here.
            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_0_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.LeftClickState;
            }

            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_1_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.RightClickState;
            }

            if (point.Equals(OBJECT_MULTI_STATE_INPUT_STATUS_2_PROP_PRESENT_VALUE))
            {
                return LHPointDeviceBase.BothClickState;
            }

            // Points this class does not own go to the base class, which keeps its shared mapping
            // in one place.
            return LHPointDeviceBase.FetchAttributeNameByPoint(point);
        }


    }
}
