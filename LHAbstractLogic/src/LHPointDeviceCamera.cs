namespace LHAbstractLogic
{
    using System;

    /// <summary>
    /// Lh point device camera.
    /// </summary>
    public class LHPointDeviceCamera : LHPointDeviceGateway
    {
        /// <summary>
        /// The screen_shot.
        /// </summary>
        public static string Screen_shot = "1";

        /// <summary>
        /// The record.
        /// </summary>
        public static string Record = "2";

        /// <summary>
        /// The video status.
        /// </summary>
        public static string Vedio_status = "15";

        /// <summary>
        /// The video mode.
        /// </summary>
        public static string Vedio_mode = "16";

        /// <summary>
        /// The OBJEC t_ M o_ CLUSTE r_ vedi o_ status_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MO_CLUSTER_Vedio_status_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                         + Vedio_status + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ M o_ CLUSTE r_ vedi o_ mod e_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MO_CLUSTER_Vedio_mode_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                         + Vedio_mode + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ B o_ CLUSTE r_ scree n_ shot_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_BO_CLUSTER_Screen_shot_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.PROGRAM) + "."
                                                                                         + Screen_shot + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ A o_ CLUSTE r_ Vedi o_ Recor d_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_AO_CLUSTER_Vedio_Record_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_INPUT) + "."
                                                                                         + Record + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The vedi o_ status.
        /// </summary>
        public static string vedio_status = "15";

        /// <summary>
        /// The motion detection status.
        /// </summary>
        public static string md_status = "0";

        /// <summary>
        /// The motion detection trigger.
        /// </summary>
        public static string mdtrigger = "2";

        /// <summary>
        /// The OBJEC t_ BINAR y_ INPU t_ md_ statu s_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_BINARY_INPUT_md_status_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.BINARY_INPUT) + "."
                                                                                         + md_status + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ BINAR y_ INPU t_ mdtrigge r_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_BINARY_INPUT_mdtrigger_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.BINARY_INPUT) + "."
                                                                                         + mdtrigger + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ MUL t_ STAT e_ OUTPU t_ vedi o_ statu s_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_OUTPUT_vedio_status_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                         + vedio_status + "."
                                                                                         + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The sdstatus.
        /// </summary>
        public static string sdstatus = "17";

        /// <summary>
        /// The OBJEC t_ MUL t_ STAT e_ OUTPU t_ sdstatu s_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_OUTPUT_sdstatus_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                             + sdstatus + "."
                                                                                             + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The totalsize.
        /// </summary>
        public static string totalsize = "5";

        /// <summary>
        /// The freesize.
        /// </summary>
        public static string freesize = "5";

        /// <summary>
        /// The OBJEC t_ AN A l o g_ INPU t_ freesiz e_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_ANALOG_INPUT_freesize_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.ANALOG_INPUT) + "."
                                                                                        + freesize + "."
                                                                                        + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ AN A l o g_ INPU t_ totalsiz e_ PRO p_ MAXIMU m_ VALUE.
        /// </summary>
        public static readonly string OBJECT_ANALOG_INPUT_totalsize_PROP_MAXIMUM_VALUE = Convert.ToString((int)PropertyObjectType.ANALOG_INPUT) + "."
                                                                                        + totalsize + "."
                                                                                        + Convert.ToString((int)PropertyIdentifier.PROP_MAXIMUM_VALUE);

        /// <summary>
        /// The fullstop.
        /// </summary>
        public static string fullstop = "1";

        /// <summary>
        /// The OBJEC t_ BINAR y_ INPU t_ fullsto p_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_BINARY_INPUT_fullstop_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.BINARY_INPUT) + "."
                                                                                        + fullstop + "."
                                                                                        + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);
        /// <summary>
        /// The system_volume.
        /// </summary>
        public static string system_volume = "11";

        /// <summary>
        /// The OBJEC t_ MUL t_ STAT e_ OUTPU t_ syste m_ volum e_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_OUTPUT_system_volume_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.MULTI_STATE_OUTPUT) + "."
                                                                                                    + system_volume + "."
                                                                                                    + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The av_id.
        /// </summary>
        public static string av_id = "3";

        /// <summary>
        /// The av_pass.
        /// </summary>
        public static string av_pass = "4";

        /// <summary>
        /// The OBJEC t_ MUL t_ STAT e_ OUTPU t_ avI d_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_OUTPUT_avID_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.ANALOG_INPUT) + "."
                                                                                                    + av_id + "."
                                                                                                    + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ MUL t_ STAT e_ OUTPU t_ avPas s_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_OUTPUT_avPass_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.ANALOG_INPUT) + "."
                                                                                                    + av_pass + "."
                                                                                                    + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// The OBJEC t_ MUL t_ STAT e_ OUTPU t_ p2 p_ i d_ PRO p_ PRESEN t_ VALUE.
        /// </summary>
        public static readonly string OBJECT_MULTI_STATE_OUTPUT_p2p_id_PROP_PRESENT_VALUE = Convert.ToString((int)PropertyObjectType.ANALOG_INPUT) + "."
                                                                                                    + mdtrigger + "."
                                                                                                    + Convert.ToString((int)PropertyIdentifier.PROP_PRESENT_VALUE);

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHPointDeviceCamera"/> class.
        /// </summary>
        public LHPointDeviceCamera()
        {
        }

        /// <summary>
        /// Fetchs the name of the attribute by point.
        /// </summary>
        /// <returns>The attribute name by point.</returns>
        /// <param name="point">Point.</param>
        public static string FetchAttributeNameByPoint(string point)
        {
            // Checks run in order and the first match wins. If two fields ever build the same
            // point string, only the earlier attribute is returned.
            if (point.Equals(OBJECT_BINARY_INPUT_md_status_PROP_PRESENT_VALUE))
            {
                return "md_status";
            }

            if (point.Equals(OBJECT_BINARY_INPUT_mdtrigger_PROP_PRESENT_VALUE))
            {
                return "mdtrigger";
            }

            // sdstatus is MULTI_STATE_OUTPUT instance 17, the same instance number as
            // quick_cool_cfg on the AC gateway. The two never clash, because each device type uses
            // its own table.
            if (point.Equals(OBJECT_MULTI_STATE_OUTPUT_sdstatus_PROP_PRESENT_VALUE))
            {
                return "sdstatus";
            }

            if (point.Equals(OBJECT_MULTI_STATE_OUTPUT_avID_PROP_PRESENT_VALUE))
            {
                return "avID";
            }

            if (point.Equals(OBJECT_MULTI_STATE_OUTPUT_avPass_PROP_PRESENT_VALUE))
            {
                return "avPass";
            }

            if (point.Equals(OBJECT_MULTI_STATE_OUTPUT_p2p_id_PROP_PRESENT_VALUE))
            {
                return "p2p_id";
            }

            // freesize and totalsize share ANALOG_INPUT instance "5". They differ only by
            // property: PROP_PRESENT_VALUE for free and PROP_MAXIMUM_VALUE for total. Changing
            // either property makes the two points distinct only while they stay different.
            if (point.Equals(OBJECT_ANALOG_INPUT_freesize_PROP_PRESENT_VALUE))
            {
                return "freesize";
            }

            if (point.Equals(OBJECT_BINARY_INPUT_fullstop_PROP_PRESENT_VALUE))
            {
                return "fullstop";
            }

            // totalsize is read from the maximum-value property of the same object that reports
            // free size.
            if (point.Equals(OBJECT_ANALOG_INPUT_totalsize_PROP_MAXIMUM_VALUE))
            {
                return "totalsize";
            }

            // "Record" is a MULTI_STATE_INPUT point at instance 2. This is a different object type
            // from mdtrigger, which is BINARY_INPUT at instance 2, so the two points differ.
            if (point.Equals(OBJECT_AO_CLUSTER_Vedio_Record_PROP_PRESENT_VALUE))
            {
                return "Record";
            }

            if (point.Equals(OBJECT_MO_CLUSTER_system_volume_PROP_PRESENT_VALUE))
            {
                return "system_volume";
            }

            // The attribute name is spelled "video_status", while the field uses "vedio". Callers
            // must use the attribute string, not the field name.
            if (point.Equals(OBJECT_MULTI_STATE_OUTPUT_vedio_status_PROP_PRESENT_VALUE))
            {
                return "video_status";
            }

            return "test";
        }

        /// <summary>
        /// Fetchs the point by attribute name.
        /// </summary>
        /// <returns>The point by attribute name.</returns>
        /// <param name="attr">Attr.</param>
        public static string FetchPointByAttributeName(string attr)
        {
            // A null attr throws here, because Equals is called on it. This table has no
            // base-class fallback.
            if (attr.Equals("md_status"))
            {
                return OBJECT_BINARY_INPUT_md_status_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("mdtrigger"))
            {
                return OBJECT_BINARY_INPUT_mdtrigger_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("avID"))
            {
                return OBJECT_MULTI_STATE_OUTPUT_avID_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("avPass"))
            {
                return OBJECT_MULTI_STATE_OUTPUT_avPass_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("p2p_id"))
            {
                return OBJECT_MULTI_STATE_OUTPUT_p2p_id_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("sdstatus"))
            {
                return OBJECT_MULTI_STATE_OUTPUT_sdstatus_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("totalsize"))
            {
                // totalsize maps to the maximum-value property, freesize to the present-value
                // property, both on ANALOG_INPUT 5.
                return OBJECT_ANALOG_INPUT_totalsize_PROP_MAXIMUM_VALUE;
            }

            if (attr.Equals("freesize"))
            {
                return OBJECT_ANALOG_INPUT_freesize_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("fullstop"))
            {
                return OBJECT_BINARY_INPUT_fullstop_PROP_PRESENT_VALUE;
            }

            // The spelling "video_status" must match the string returned by
            // FetchAttributeNameByPoint, or the names will not round-trip.
            if (attr.Equals("video_status"))
            {
                return OBJECT_MULTI_STATE_OUTPUT_vedio_status_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("system_volume"))
            {
                return OBJECT_MO_CLUSTER_system_volume_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("Record"))
            {
                return OBJECT_AO_CLUSTER_Vedio_Record_PROP_PRESENT_VALUE;
            }

            return OBJECT_BINARY_INPUT_md_status_PROP_PRESENT_VALUE;
        }
    }
}
