/*
 * Maps this air-conditioner gateway's attribute names to point strings and back. Each point has
 * the form "object type number.instance.property number", built once from enum casts and instance
 * strings when the type is initialized. FetchPointByAttributeName and FetchAttributeNameByPoint
 * are mirror images over the same eleven attributes, and any other input goes to the
 * LHPointDeviceGateway versions. LHPointMap calls these static methods through LHGetMethod,
 * looking them up by their string names on the type that LHPointDeviceBase.FetchPointDeviceType
 * returns for a device. Renaming either method would stop that lookup from finding it.
 */
namespace LHAbstractLogic
{
    using System;

    /// <summary>
    /// Lh point device AC gateway.
    /// </summary>
    public class LHPointDeviceACGateway : LHPointDeviceGateway
    {
        /// <summary>
        /// The ac status.
        /// </summary>
        public static string ac_status = "10";

        /// <summary>
        /// The readonly points below are built from these instance strings only once, during static
        /// initialization. Assigning a new value to load_power or the other public fields later
        /// leaves the points unchanged. Static initializers run in textual order, so each instance
        /// field must stay declared above the point that uses it; otherwise it would still be null
        /// and the point would get an empty instance segment.
        /// </summary>
        public static string load_power = "11";

        /// <summary>
        /// Instance "0" is shared by all four DEVICE points, which differ only in their property
        /// identifier.
        /// </summary>
        public static string device = "0";

        public static string quick_cool_cfg = "17";

        public static string sleep_func_cfg = "18";

        /// <summary>
        /// The OBjec t_ M o_ CLUSTE r_ ac_ status_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MO_CLUSTER_ac_status_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                      + ac_status + "."
                                                                                      + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJECT_ ANALO g_ INPU t_ loa d_ power_ PRO p_ PRESEN t_ .
        /// </summary>
        public static readonly string OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.ANALOG_INPUT) + "."
                                                                                   + load_power + "."
                                                                                   + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// For example, the DEVICE type number, then ".0.", then the DEVICE_IR_TYPE_PROPERTY_ID
        /// number, so a point string looks like "&lt;type&gt;.0.&lt;property&gt;".
        /// </summary>
        public static readonly string OBJECT_DEVICE_device_IR_TYPE_PROPERTY_ID = Convert.ToString((int)PropertyObjectType.DEVICE) + "."
                                                                                  + device + "." + Convert.ToString((int)PropertyIdentifier.DEVICE_IR_TYPE_PROPERTY_ID);
        
        public static readonly string OBJECT_DEVICE_device_BRAND_ID_PROPERTY_ID = Convert.ToString((int)PropertyObjectType.DEVICE) + "."
                                                                                  + device + "." + Convert.ToString((int)PropertyIdentifier.DEVICE_BRAND_ID_PROPERTY_ID);
        
        public static readonly string OBJECT_DEVICE_device_REMOTE_ID_PROPERTY_ID = Convert.ToString((int)PropertyObjectType.DEVICE) + "."
                                                                                   + device + "." + Convert.ToString((int)PropertyIdentifier.DEVICE_REMOTE_ID_PROPERTY_ID);
        
        public static readonly string OBJECT_DEVICE_device_STATUS_TYPE_PROPERTY_ID = Convert.ToString((int)PropertyObjectType.DEVICE) + "."
                                                                                     + device + "." + Convert.ToString((int)PropertyIdentifier.DEVICE_STATUS_TYPE_PROPERTY_ID);

        public static readonly string OBJECT_MO_CLUSTER_quick_cool_cfg_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                           + quick_cool_cfg + "."
                                                                                           + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        public static readonly string OBJECT_MO_CLUSTER_sleep_func_cfg_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                           + sleep_func_cfg + "."
                                                                                           + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// This point uses the binary-output type with the literal instance 3. String concatenation
        /// turns the int 3 into "3", with no separate instance field.
        /// </summary>
        public static readonly string OBJECT_MO_CLUSTER_relay_auto_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.BINARY_OUTPUT) + "." 
                                                                                             + 3 + "." + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// Binary-output instance 1, written inline like the point above.
        /// </summary>
        public static readonly string relaty_status = Convert.ToString((int)PropertyObjectType.BINARY_OUTPUT) + "."
                                                                                       + 1 + "." + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// Multi-state-output instance 22, written inline like the point above.
        /// </summary>
        public static readonly string relay_auto_off_time = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                          + 22 + "." + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);
        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHPointDeviceACGateway"/> class.
        /// </summary>
        public LHPointDeviceACGateway()
        {
        }



        /// <summary>
        /// Fetchs the point by attribute name.
        /// </summary>
        /// <returns>The point by attribute name.</returns>
        /// <param name="attr">Attr.</param>
        public static string FetchPointByAttributeName(string attr)
        {
            
            // String == compares contents, so a null attr matches no branch and is passed on to
            // the base mapping.
            if (attr== "ac_state")
            {
                return LHPointDeviceACGateway.OBJECT_MO_CLUSTER_ac_status_PROP_PRESENT_VALUE;
            }

            // The attribute names are separate from the field names ("ac_state" maps to ac_status,
            // "ac_load_power" to load_power), so the string literals here and in
            // FetchAttributeNameByPoint must stay identical.
            if (attr == "ac_load_power")
            {
                return LHPointDeviceACGateway.OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE;
            }

            if (attr == "ir_device_type")
            {
                return LHPointDeviceACGateway.OBJECT_DEVICE_device_IR_TYPE_PROPERTY_ID;
            }

            if (attr == "brand_id")
            {
                return LHPointDeviceACGateway.OBJECT_DEVICE_device_BRAND_ID_PROPERTY_ID;
            }

            if (attr == "remote_id")
            {
                return LHPointDeviceACGateway.OBJECT_DEVICE_device_REMOTE_ID_PROPERTY_ID;
            }

            if (attr == "status_type")
            {
                return LHPointDeviceACGateway.OBJECT_DEVICE_device_STATUS_TYPE_PROPERTY_ID;
            }
            if (attr == "quick_cool_cfg")
            {
                return LHPointDeviceACGateway.OBJECT_MO_CLUSTER_quick_cool_cfg_PROP_PRESENT_VALUE;
            }
            if (attr == "sleep_func_cfg")
            {
                return LHPointDeviceACGateway.OBJECT_MO_CLUSTER_sleep_func_cfg_PROP_PRESENT_VALUE;
            }

            // The name "relay_off_time" returns relay_auto_off_time, the multi-state-output
            // instance 22 point.
            if (attr == "relay_off_time")
            {
                return LHPointDeviceACGateway.relay_auto_off_time;
            }

            // Putting the literal first means a null attr gives false here instead of throwing.
            if ("relay_status".Equals(attr))
            {
                return LHPointDeviceACGateway.relaty_status;
            }
            if ("en_relay_auto_off".Equals(attr))
            {
                return LHPointDeviceACGateway.OBJECT_MO_CLUSTER_relay_auto_PROP_PRESENT_VALUE;
            }

            // Names not handled above go to the gateway mapping. Since the AC checks run first, an
            // AC name would win over a base mapping with the same name.
            return LHPointDeviceGateway.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Fetchs the name of the attribute by point.
        /// </summary>
        /// <returns>The attribute name by point.</returns>
        /// <param name="point">Point.</param>
        public static string FetchAttributeNameByPoint(string point)
        {
            // The inverse lookup compares point strings by content. When a point is added, the
            // same attribute name must appear in both methods, or a round trip from name to point
            // and back will drop it.
            if (point == LHPointDeviceACGateway.OBJECT_MO_CLUSTER_ac_status_PROP_PRESENT_VALUE)
            {
                return "ac_state";
            }

            if (point == LHPointDeviceACGateway.OBJECT_ANALOG_INPUT_load_power_PROP_PRESENT_VALUE)
            {
                return "ac_load_power";
            }

            if (point == LHPointDeviceACGateway.OBJECT_DEVICE_device_IR_TYPE_PROPERTY_ID)
            {
                return "ir_device_type";
            }

            if (point == LHPointDeviceACGateway.OBJECT_DEVICE_device_BRAND_ID_PROPERTY_ID)
            {
                return "brand_id";
            }

            if (point == LHPointDeviceACGateway.OBJECT_DEVICE_device_REMOTE_ID_PROPERTY_ID)
            {
                return "remote_id";
            }

            if (point == LHPointDeviceACGateway.OBJECT_DEVICE_device_STATUS_TYPE_PROPERTY_ID)
            {
                return "status_type";
            }
            if (point == LHPointDeviceACGateway.OBJECT_MO_CLUSTER_quick_cool_cfg_PROP_PRESENT_VALUE)
            {
                return "quick_cool_cfg";
            }
            if (point == LHPointDeviceACGateway.OBJECT_MO_CLUSTER_sleep_func_cfg_PROP_PRESENT_VALUE)
            {
                return "sleep_func_cfg";
            }
            // The order differs from the forward method. The first matching comparison decides the
            // name, so two attributes built to the same point string would always resolve to the
            // earlier one here.
            if (point == LHPointDeviceACGateway.OBJECT_MO_CLUSTER_relay_auto_PROP_PRESENT_VALUE)
            {
                return "en_relay_auto_off";
            }
            if (point == LHPointDeviceACGateway.relaty_status)
            {
                return "relay_status";
            }
            if (point == LHPointDeviceACGateway.relay_auto_off_time)
            {
                return "relay_off_time";
            }
            // Points that are not AC-specific, including null, go to the gateway's inverse
            // mapping.
            return LHPointDeviceGateway.FetchAttributeNameByPoint(point);
        }
    }

}
