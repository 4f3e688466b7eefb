/*
 * Translates between attribute names and gateway point id strings in both directions. Each point
 * id is a static readonly string of the form object.cluster.property, joined with dots during
 * static initialization from object-type constants, the cluster fields of this class and property
 * codes. Both lookups walk a chain of exact, case-sensitive Equals tests against those strings and
 * return on the first match. FetchPointByAttributeName passes unknown names on to
 * LHPointDeviceBase, while FetchAttributeNameByPoint returns "UnKnown". The two chains must be
 * edited together, or a name stops surviving the trip to a point and back.
 */
using System;
using static LHAbstractLogic.LHPointDeviceBase;
using LorlaRia;

namespace LHAbstractLogic
{
	//网关点类
	public class LHPointDeviceGateway : LHPointDeviceBase
	{
		/// <summary>
		/// Every mapping member here is static, so no instance is needed to look up points or
		/// names.
		/// </summary>
		public LHPointDeviceGateway() : base()
		{}

        /// <summary>
        /// Maps an attribute name to its gateway point id, written "object.cluster.property". Names
        /// not listed here fall through to the base class mapping. attr must not be null, since
        /// Equals is called on it.
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
        {
            // Matching is exact and case-sensitive, so "system_volume" would not match and would
            // go to the base class instead.
            if (attr.Equals("System_volume")) {
                // Each return hands back a string built once by the static initializers further
                // down. Reading the same name twice gives the same string, since those fields are
                // readonly. If a name were listed twice in this chain, only its first branch could
                // ever be reached.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_system_volume_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("Music_Index")) {
                // Music, Alarm, Doorbell and Clock follow one shape: the index name maps to the
                // present-value property, the volume name to code 1000 and the status name to code
                // 111. Only the cluster id in the middle differs.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Music_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("Music_Volume")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Music_PROP_VOLUME;
            }

            if (attr.Equals("Music_Status")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Music_PROP_STATUS_FLAGS;
            }

            if (attr.Equals("Alarm_Index")) {
                // Alarm is the only ringtone group with a time-delay point (code 113). Its four
                // names are the longest group in this chain.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("Alarm_Volume")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_VOLUME;
            }

            if (attr.Equals("Alarm_Status")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_STATUS_FLAGS;
            }

            if (attr.Equals("Alarm_TimeDelay")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_TIME_DELAY;
            }

            if (attr.Equals("Doorbell_Index")) {
                // Doorbell has Index, Volume and Status names but no time-delay name, so an
                // attribute such as Doorbell_TimeDelay is passed on to the base class.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Doorbell_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("Doorbell_Volume")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Doorbell_PROP_VOLUME;
            }

            if (attr.Equals("Doorbell_Status")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Doorbell_PROP_STATUS_FLAGS;
            }

            if (attr.Equals("Fm_Channel_Id")) {
                // For FM, the present-value point is named Fm_Channel_Id instead of an _Index
                // name. Fm_Play_Url, three branches below, reads a point in cluster Url, not in
                // cluster FM.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("Fm_Volume")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_VOLUME;
            }

            if (attr.Equals("Fm_Status")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_STATUS_FLAGS;
            }

            if (attr.Equals("Fm_Play_Url")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_PLAY_URL;
            }

            if (attr.Equals("clock_bell_index")) {
                // From here on the clock, arming and corridor names are all lower case. Because
                // matching is case-sensitive, "Clock_Volume" would not match and would reach the
                // base class.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Clock_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("clock_volume")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Clock_PROP_VOLUME;
            }

            if (attr.Equals("clock_status")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_Clock_PROP_STATUS_FLAGS;
            }

            // The arming names are lower case and the ringtone names are capitalised. Callers must
            // pass them exactly as written here.
            if (attr.Equals("arming_status")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_arming_PROP_STATUS_FLAGS;
            }

            if (attr.Equals("arming_delay")) {
                // arming_status is the status-flags point, arming_delay uses the time-delay code
                // 113 like Alarm_TimeDelay, and arming_changetime is the arming present-value
                // point.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_arming_PROP_TIME_DELAY;
            }

            if (attr.Equals("arming_changetime")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_arming_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("corridor_light_status")) {
                // corridor_light_argb is the corridor light's present value. Its brightness is a
                // separate point under code 1006, matched two branches below.
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_corridor_light_PROP_STATUS_FLAGS;
            }

            if (attr.Equals("corridor_light_argb")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_corridor_light_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("corridor_light_bright")) {
                return LHPointDeviceGateway.OBJECT_MO_CLUSTER_corridor_light_PROP_BRIGHT;
            }

            // PressState is a name inherited from the base class, not a string literal like the
            // other names.
            if (attr.Equals(PressState))
            {
                // PressState is read when this runs, so the name matched here is whatever the base
                // class holds at that moment. If it held null, string Equals would return false
                // and the name would fall through.
                return LHPointDeviceGateway.OBJECT_AO_press_state_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("illumination")) {
                // illumination and someone_in are not MO-cluster points. Their object parts are
                // the literal numbers 12 and 410, written straight into their field initializers.
                return LHPointDeviceGateway.OBJECT_AI_CLUSTER_illumination_PROP_PRESENT_VALUE;
            }

            if (attr.Equals("someone_in")) {
                return LHPointDeviceGateway.OBJECT_SOMEONE_IN_SENSOR_someone_in_PROP_PRESENT_VALUE;
            }

            // zigbee_channel returns the only point written as a fixed literal, not put together
            // from the cluster fields.
            if (attr.Equals("zigbee_channel"))
            {
                return LHPointDeviceGateway.OBJECT_ZIGBEE_CHANNEL;
            }

            // Anything unmatched is handled by LHPointDeviceBase, which may know points common to
            // all devices.
            return LHPointDeviceBase.FetchPointByAttributeName(attr);
        }

        /// <summary>
        /// Reverse of FetchPointByAttributeName. Unlike that method, it returns "UnKnown" instead
        /// of falling back to the base class. The linkage alarm points have no
        /// reverse entry, so they come back as "UnKnown".
        /// </summary>
        public static string FetchAttributeNameByPoint(string point)
        {
            // point must not be null. Each branch compares against a composed
            // "object.cluster.property" string.
            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_system_volume_PROP_PRESENT_VALUE)) {
                // These branches are not in the same order as in FetchPointByAttributeName. Order
                // matters only if two point strings were ever equal, and then the earlier branch
                // here would win.
                return "System_volume";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_ZIGBEE_CHANNEL))
            {
                return "zigbee_channel";
            }

            // Alarm_Index and press_state are different points: 14.1.85 against 13.1.85. The
            // object part alone tells them apart.
            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_PRESENT_VALUE)) {
                return "Alarm_Index";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_VOLUME)) {
                // Each branch returns the same literal that FetchPointByAttributeName tests for.
                // So for every name listed there, fetching its point and passing it back here
                // returns that name, as long as the point strings stay distinct.
                return "Alarm_Volume";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_STATUS_FLAGS)) {
                return "Alarm_Status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Alarm_PROP_TIME_DELAY)) {
                return "Alarm_TimeDelay";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Music_PROP_PRESENT_VALUE)) {
                return "Music_Index";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Music_PROP_VOLUME)) {
                return "Music_Volume";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Music_PROP_STATUS_FLAGS)) {
                return "Music_Status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Doorbell_PROP_PRESENT_VALUE)) {
                return "Doorbell_Index";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Doorbell_PROP_VOLUME)) {
                return "Doorbell_Volume";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Doorbell_PROP_STATUS_FLAGS)) {
                return "Doorbell_Status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_arming_PROP_STATUS_FLAGS)) {
                // The arming names must match the lower-case literals in the forward chain
                // exactly. Capitalising either side makes the lookup return "UnKnown".
                return "arming_status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_arming_PROP_TIME_DELAY)) {
                return "arming_delay";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_arming_PROP_PRESENT_VALUE)) {
                return "arming_changetime";
            }

            // Illumination is 12.1.85. It shares cluster "1" with Alarm but uses object 12, so it
            // cannot collide with 14.1.85.
            if (point.Equals(LHPointDeviceGateway.OBJECT_AI_CLUSTER_illumination_PROP_PRESENT_VALUE)) {
                return "illumination";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_PRESENT_VALUE)) {
                return "Fm_Channel_Id";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_VOLUME)) {
                return "Fm_Volume";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_STATUS_FLAGS)) {
                return "Fm_Status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_FM_PROP_PLAY_URL)) {
                // Fm_Play_Url is matched on the Url-cluster point. A point built from cluster FM
                // with the present-value property comes back as Fm_Channel_Id instead.
                return "Fm_Play_Url";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Clock_PROP_PRESENT_VALUE)) {
                return "clock_bell_index";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Clock_PROP_VOLUME)) {
                return "clock_volume";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_Clock_PROP_STATUS_FLAGS)) {
                return "clock_status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_corridor_light_PROP_STATUS_FLAGS)) {
                return "corridor_light_status";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_corridor_light_PROP_PRESENT_VALUE)) {
                return "corridor_light_argb";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_MO_CLUSTER_corridor_light_PROP_BRIGHT)) {
                return "corridor_light_bright";
            }

            if (point.Equals(LHPointDeviceGateway.OBJECT_AO_press_state_PROP_PRESENT_VALUE))
            {
                // This returns the base class's PressState value as it is at call time, the same
                // value the forward chain compares against, so that pair stays consistent if
                // PressState changes.
                return PressState;
            }
            
            if (point.Equals(LHPointDeviceGateway.OBJECT_SOMEONE_IN_SENSOR_someone_in_PROP_PRESENT_VALUE))
            {
                // someone_in is the last known point. Anything else, including points the forward
                // chain got from the base class, goes on to "UnKnown".
                return "someone_in";
            }

            // Callers must treat "UnKnown" as "no mapping". It is a real string, not null.
            return "UnKnown";
        }


        //网关类型
        public readonly static Type deviceType = typeof(LHDeviceGateway);

        //网关clusterId和protperyId
        public static string Alarm = "1";
        /// <summary>
        /// Cluster ids are public mutable statics. The point ids below copy them once during static
        /// initialization, so changing these later does not change the point ids.
        /// </summary>
        public static string Doorbell = "2";
        /// <summary>
        /// Static initializers run in declaration order, so every cluster field must stay above the
        /// point ids that read it. A point id moved above its cluster would be built while the
        /// cluster is still null, and concatenation would leave an empty middle part between the
        /// two dots.
        /// </summary>
        public static string Music = "3";
        public static string FM = "4";
        public static string Clock = "5";
        public static string arming = "6";
        /// <summary>
        /// corridor_light "7" is the last cluster in the MO sequence that runs from "1" to "7" and
        /// feeds both lookups.
        /// </summary>
        public static string corridor_light = "7";
        /// <summary>
        /// Cluster "8" is not used by any point here. "10" is not used either.
        /// </summary>
        public static string linkage_alarm = "9";
        /// <summary>
        /// illumination reuses the value "1" and someone_in uses "0". This is safe only because
        /// their object ids (12 and 410) differ from the 14 used by the MO clusters.
        /// </summary>
        public static string illumination = "1";
        /// <summary>
        /// system_volume "11" is used by a single point, with the present-value property. It has no
        /// volume or status variant.
        /// </summary>
        public static string system_volume = "11";
        /// <summary>
        /// someone_in "0" is the middle part of the sensor point only. Its object part, 410, keeps
        /// it apart from every MO-cluster point.
        /// </summary>
        public static string someone_in = "0";
        //URL
        public static string Url = "12";

        //按钮类
        public readonly static string OBJECT_AO_press_state_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input)+"."+Alarm+"."+Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        //系统音量
        public readonly static string OBJECT_MO_CLUSTER_system_volume_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + system_volume + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        //报警铃声
        public readonly static string OBJECT_MO_CLUSTER_Alarm_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Alarm + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        /// <summary>
        /// The property suffixes follow a shared pattern: 85 is the present value, 1000 the volume,
        /// 111 the status flags, 113 the time delay and 1006 the brightness. For example, Alarm
        /// volume is "14" + "." + "1" + "." + "1000", which gives "14.1.1000".
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_Alarm_PROP_VOLUME = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Alarm + "." + Convert.ToString(1000);
        /// <summary>
        /// Status flags use code 111 for every MO cluster that has them. These are Alarm, Doorbell,
        /// Music, FM, Clock, arming, corridor light and linkage alarm.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_Alarm_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Alarm + "." + Convert.ToString(111);
        /// <summary>
        /// Time delay, code 113, exists only here and for arming. These are the only two points
        /// that end in .113.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_Alarm_PROP_TIME_DELAY = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Alarm + "." + Convert.ToString(113);


        //门铃铃声
        public readonly static string OBJECT_MO_CLUSTER_Doorbell_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Doorbell + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        /// <summary>
        /// Volume points add the literal 1000 after the cluster id. For Doorbell that gives an id
        /// ending in ".2.1000", and Convert.ToString(1000) writes plain digits with no separators.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_Doorbell_PROP_VOLUME = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Doorbell + "." + Convert.ToString(1000);
        public readonly static string OBJECT_MO_CLUSTER_Doorbell_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Doorbell + "." + Convert.ToString(111);

        //系统铃声
        public readonly static string OBJECT_MO_CLUSTER_Music_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Music + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        public readonly static string OBJECT_MO_CLUSTER_Music_PROP_VOLUME = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Music + "." + Convert.ToString(1000);
        /// <summary>
        /// Music status follows the same .111 pattern. The reverse lookup returns Music_Status for
        /// it.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_Music_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Music + "." + Convert.ToString(111);


        //照度
        public readonly static string OBJECT_AI_CLUSTER_illumination_PROP_PRESENT_VALUE = Convert.ToString(12) + "." + illumination + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        //警号
        public readonly static string OBJECT_MO_CLUSTER_linkage_alarm_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + linkage_alarm + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        /// <summary>
        /// Both linkage alarm points are built but appear in neither lookup. They can be reached
        /// only by using these fields directly.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_linkage_alarm_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + linkage_alarm + "." + Convert.ToString(111);

        //收音机
        public readonly static string OBJECT_MO_CLUSTER_FM_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + FM + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        public readonly static string OBJECT_MO_CLUSTER_FM_PROP_VOLUME = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + FM + "." + Convert.ToString(1000);
        /// <summary>
        /// FM has volume and status points like the ringtone clusters, plus the play URL that is
        /// kept in cluster Url.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_FM_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + FM + "." + Convert.ToString(111);
        /// <summary>
        /// The FM play URL uses cluster Url ("12") instead of FM ("4"), which gives "14.12.85".
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_FM_PROP_PLAY_URL = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Url + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        //时钟
        public readonly static string OBJECT_MO_CLUSTER_Clock_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Clock + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        public readonly static string OBJECT_MO_CLUSTER_Clock_PROP_VOLUME = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Clock + "." + Convert.ToString(1000);
        /// <summary>
        /// Clock ends its status and volume ids in .5.111 and .5.1000, from cluster "5".
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_Clock_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + Clock + "." + Convert.ToString(111);

        //布防撤防
        public readonly static string OBJECT_MO_CLUSTER_arming_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + arming + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        public readonly static string OBJECT_MO_CLUSTER_arming_PROP_TIME_DELAY = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + arming + "." + Convert.ToString(113);
        /// <summary>
        /// arming status uses .111 like the other MO clusters and maps back to the lower-case name
        /// arming_status.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_arming_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + arming + "." + Convert.ToString(111);

        //走廊灯
        public readonly static string OBJECT_MO_CLUSTER_corridor_light_PROP_PRESENT_VALUE = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + corridor_light + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
        /// <summary>
        /// The corridor light status uses .111. Its present value is named argb in both lookups.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_corridor_light_PROP_STATUS_FLAGS = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + corridor_light + "." + Convert.ToString(111);
        /// <summary>
        /// Corridor light brightness is the only point using property 1006.
        /// </summary>
        public readonly static string OBJECT_MO_CLUSTER_corridor_light_PROP_BRIGHT = Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + corridor_light + "." + Convert.ToString(1006);

        //有人通过传感器
        public readonly static string OBJECT_SOMEONE_IN_SENSOR_someone_in_PROP_PRESENT_VALUE = Convert.ToString(410) + "." + someone_in + "." + Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

        //网关的zigbee信道
        public readonly static string OBJECT_ZIGBEE_CHANNEL = "8.0.2024";

    }
}
