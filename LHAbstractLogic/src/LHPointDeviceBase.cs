/*
 * Maps a device's model string to the class that describes its points, and translates between
 * readable attribute names and dotted point ids of the form type.instance.property.
 * FetchPointDeviceType picks a class by the first model substring that matches. The subclasses
 * shown here each carry their own pair of static lookups, which try their local table and then
 * fall back to the two lookups in this class. These fallbacks end in fixed sentinels, "0.0.0" for
 * an unknown name and "UnKnown" for an unknown point, so a caller that passes an unrecognized
 * non-null value gets a string back, not null.
 */
using System;
using System.Linq;
using LorlaRia.Common;
using LorlaRia.Http;
using LHLib.callBack;
using LHLib.Common;
using LHLib.Http;
using LHLib.Json;
using LHSQLite;
using LHLib.Device.Cmd;

namespace LHAbstractLogic
{
    /// <summary>
    /// Apart from the empty constructor, every member is static. Static methods are not dispatched
    /// through inheritance, so a call written as LHPointDeviceBase.FetchPointByAttributeName always
    /// runs the tables here and never a subclass's table.
    /// </summary>
    public class LHPointDeviceBase
    {
        public LHPointDeviceBase() { }

        
        /// <summary>
        /// Tests the model with ordinal, case-sensitive substring checks in a fixed order and
        /// returns on the first hit, so when a model contains two patterns the earlier test
        /// decides. For example, a model containing both "prisalin.gateway" and "prisalin.plug"
        /// yields LHPointDeviceGateway. A null device or null model throws NullReferenceException,
        /// and a model matching nothing yields LHPointDeviceBase itself.
        /// </summary>
        public static Type FetchPointDeviceType(LHDeviceBase device)
        {
            var model = device.model;
            if (model.Contains("prisalin.gateway") || model.Contains("prisalin.hub"))
            {
                return typeof(LHPointDeviceGateway);
            }
            if (model.Contains("prisalin.acpartner"))
            {
                return typeof(LHPointDeviceACGateway);
            }
            // This pattern comes from a constant rather than a literal. It is tested before
            // "prisalin.plug", so a model containing both resolves to the plug-gateway class.
            if (model.Contains(LHDeviceModelInfo.LHPlugGateway))
            {
                return typeof(LHPointDevicePlugGateway);
            }
            if (model.Contains("prisalin.ctrl_neutral1"))
            {
                return typeof(LHPointDeviceCtrlNeutral1);
            }
            if (model.Contains("prisalin.ctrl_neutral2"))
            {
                return typeof(LHPointDeviceCtrlNeutral2);
            }
            // ctrl_ln2 is tested before ctrl_ln1, but neither string contains the other, so
            // swapping these two tests would not change any result.
            if (model.Contains("prisalin.ctrl_ln2"))
            {
                return typeof(LHPointDeviceCtrlLn2);
            }
            if (model.Contains("prisalin.ctrl_ln1"))
            {
                return typeof(LHPointDeviceCtrlLn1);
            }
            if (model.Contains("prisalin.curtain"))
            {
                return typeof(LHPointDeviceCtrlCurtain);
            }
            // "prisalin.plug" does not occur inside "prisalin.ctrl_86plug", so the 86 plug is
            // still reached below.
            if (model.Contains("prisalin.plug"))
            {
                return typeof(LHPointDevicePlug);
            }
            if (model.Contains("prisalin.ctrl_86plug"))
            {
                return typeof(LHPointDevicePlug86);
            }
            if (model.Contains("prisalin.ctrl_hvac"))
            {
                
                return typeof(LHPointDeviceCtrlAc);
            }
            if (model.Contains("prisalin.ctrl_dualchn"))
            {
                return typeof(LHPointDeviceDoubleChn);
            }
            if (model.Contains("prisalin.ctrl_doorlock"))
            {
                return typeof(LHPointDeviceCtrlDoorlock);
            }
            // The door lock controller is tested first; "prisalin.lock" is not a substring of
            // "prisalin.ctrl_doorlock", so the two do not collide.
            if (model.Contains("prisalin.lock"))
            {
                return typeof(LHPointDeviceDoor);
            }
            if (model.Contains("prisalin.ctrl_dimmer3"))
            {
                return typeof(LHPointDeviceCtrlDimmer);
            }
            if (model.Contains("prisalin.ctrl_rgb"))
            {
                return typeof(LHPointDeviceCtrlRGB);
            }
            if (model.Contains("prisalin.ctrl_ct"))
            {
                return typeof(LHPointDeviceCtrlCT);
            }
            if (model.Contains("prisalin.ctrl_vrv"))
            {
                return typeof(LHPotintDeviceVRVAircon);
            }
            if (model.Contains("prisalin.sensor_cube"))
            {
                return typeof(LHPointDeviceSensorCube);
            }
            if (model.Contains("prisalin.sensor_ht"))
            {
                return typeof(LHPointDeviceSensorHt);
            }
            // Weather models get the same class as sensor_ht models, so both share one point
            // table.
            if (model.Contains("prisalin.weather"))
            {
                return typeof(LHPointDeviceSensorHt);
            }
            if (model.Contains("prisalin.sensor_magnet"))
            {
                return typeof(LHPointDeviceSensorMagnet);
            }
            if (model.Contains("prisalin.sensor_motion"))
            {
                return typeof(LHPointDeviceSensorMotion);
            }
            if (model.Contains("prisalin.sensor_switch"))
            {
                return typeof(LHPointDeviceSensorSwitch);
            }
            if (model.Contains("prisalin.sensor_86sw1"))
            {
                return typeof(LHPointDeviceSensorSwitch86s1);
            }
            if (model.Contains("prisalin.sensor_86sw2"))
            {
                return typeof(LHPointDeviceSensorSwitch86s2);
            }
            if (model.Contains("prisalin.vibration"))
            {
                return typeof(LHPointDeviceSensorVibration);
            }
            if (model.Contains("prisalin.sensor_natgas"))
            {
                return typeof(LHPointDeviceSensorNatgas);
            }
            if (model.Contains("prisalin.sensor_smoke"))
            {
                return typeof(LHPointDeviceSensorSmoke);
            }
            if (model.Contains("prisalin.sensor_wleak"))
            {
                return typeof(LHPointDeviceSensorWaterLeak);
            }
            // The app.* patterns select virtual device classes. They are matched by substring like
            // the hardware models, so any model merely containing "app.scene" is treated as a
            // scene.
            if (model.Contains("app.alert"))
            {
                return typeof(LHPointVirtualDeviceAlarm);
            }
            if (model.Contains("app.position"))
            {
                return typeof(LHPointVirtualPositionDevice);
            }
            if (model.Contains("app.ifttt"))
            {
                return typeof(LHPointVirtualDeviceIFTTT);
            }
            if (model.Contains("app.scene"))
            {
                return typeof(LHPointVirtualDeviceScene);
            }
            if (model.Contains("prisalin.camera"))
            {
                return typeof(LHPointDeviceCamera);
            }
            // Fallback for unrecognized models: the base class, whose lookups know only the
            // i_am_property and device_voltage attributes.
            return typeof(LHPointDeviceBase);
        }

        /// <summary>
        /// Uses string ==, so a null attr compares false on both branches and returns the sentinel
        /// instead of throwing. Example: "device_voltage" yields "8.0.2008", while "battery" yields
        /// "0.0.0".
        /// </summary>
        public static string FetchPointByAttributeName(string attr)
        {
            if (attr == "i_am_property")
            {
                return LHPointDeviceBase.OBJECT_DEVICE_device_I_AM_PROPERTY_ID;
            }
            else if (attr == "device_voltage")
            {
                return LHPointDeviceBase.OBJECT_DEVICE_device_VOLTAGE_PROPERTY_ID;
            }

            // Sentinel for unknown names. The subclass lookups return it as well when their own
            // tables miss, and passing it to FetchAttributeNameByPoint gives "UnKnown".
            return "0.0.0";
        }

        /// <summary>
        /// Inverse of FetchPointByAttributeName for the same two ids, so a known name round-trips:
        /// "i_am_property" gives "8.0.2041", which gives "i_am_property" again. Unlike the forward
        /// lookup, point.Equals throws on a null point.
        /// </summary>
        public static string FetchAttributeNameByPoint(string point)
        {
            if (point.Equals(LHPointDeviceBase.OBJECT_DEVICE_device_I_AM_PROPERTY_ID))
            {
                return "i_am_property";
            }
            else if (point.Equals(LHPointDeviceBase.OBJECT_DEVICE_device_VOLTAGE_PROPERTY_ID))
            {
                return "device_voltage";
            }
            // Sentinel spelled "UnKnown" with a capital K; any caller comparing against it must
            // match that spelling exactly.
            return "UnKnown";
        }

        /// <summary>
        /// Attribute-name strings shared with subclasses, which can reach them through their own
        /// type name because static members are inherited for name lookup.
        /// </summary>
        public static readonly string LeftClickState = "left_click_state";
        public static readonly string RightClickState = "right_click_state";
        public static readonly string BothClickState = "both_click_state";

        public static readonly string ClickState = "click_state";
        public static readonly string PressState = "press_state";

        /// <summary>
        /// Holds the same text as the literal tested in FetchPointByAttributeName, so the two stay
        /// interchangeable only while both spellings agree.
        /// </summary>
        public static readonly string IamProperty = "i_am_property";
        public static readonly string Status = "status";

        //general objects
        public static readonly string OBJECT_DEVICE_device_BATTERY_PROPERTY_ID = "8.0.2001";			//电池电压 int16
        /// <summary>
        /// Each id here is a fixed literal in the same dotted layout that the subclasses assemble
        /// at type initialization from type, instance and property parts.
        /// </summary>
        public static readonly string OBJECT_DEVICE_device_RESET_CNT_PROPERTY_ID = "8.0.2002";    //设备重启次数 int16
        public static readonly string OBJECT_DEVICE_device_SEND_ALL_CNT_PROPERTY_ID = "8.0.2003" ;  //报文发送总次数 int16
        public static readonly string OBJECT_DEVICE_device_SEND_FAIL_CNT_PROPERTY_ID = "8.0.2004";  //报文发送失败次数 int16
        public static readonly string OBJECT_DEVICE_device_SEND_RETRY_CNT_PROPERTY_ID = "8.0.2005";    //报文发送重传次数 int16
        public static readonly string OBJECT_DEVICE_device_CHIP_TEMPERATURE_PROPERTY_ID = "8.0.2006"  ;   //芯片温度 int16
        public static readonly string OBJECT_DEVICE_device_LQI_PROPERTY_ID = "8.0.2007"  ;     //网络链路质量（信号强度） int16
        /// <summary>
        /// One of only two ids this class's lookups translate, mapped to and from "device_voltage".
        /// </summary>
        public static readonly string OBJECT_DEVICE_device_VOLTAGE_PROPERTY_ID = "8.0.2008"  ;     //供电电压 int16
        public static readonly string OBJECT_DEVICE_device_PV_STATE_PROPERTY_ID = "8.0.2009"  ;/*PV状态  int16
                                                        103--收到来自网端的上行应答
                                                        104--超时还未收到上行应答*/
        public static readonly string OBJECT_DEVICE_device_CUR_STATE_PROPERTY_ID = "8.0.2010"  ; //当前状态 int16

        public static readonly string OBJECT_DEVICE_device_PRE_STATE_PROPERTY_ID = "8.0.2011";        //引起当前状态的前一个状态 int16
        public static readonly string OBJECT_DEVICE_device_POWER_TX_PROPERTY_ID = "8.0.2012" ;     //射频发送功率 int16
        public static readonly string OBJECT_DEVICE_device_CCA_PROPERTY_ID = "8.0.2013"   ;

        public static readonly string OBJECT_DEVICE_device_PROP_PROTECT_OPTION = "8.0.2014";    //设置继电器断电保护时间
        /*** @brief 获取设备总电量
	 * @param  type int32
	 * @param  id  0        //ID为0，获取所有设备总电量
	 * @param  method R
	 * @param  callback u32 result */
        public static readonly string OBJECT_DEVICE_device_PROP_POWER_STATUS_ID = "8.0.2015";
        /**获取单个设备总耗电量
         * @param  type int32
         * @param  id  32bit 设备的短地址
         * @param  method R
         * @param  callback u32 result
         */
        public static readonly string OBJECT_DEVICE_device_PROP_LIST_UINT32 = "8.0.2016";
        /// <summary>
        /// The other id the lookups translate, mapped to and from "i_am_property"; the remaining
        /// 8.0.20xx ids have no attribute name here.
        /// </summary>
        public static readonly string OBJECT_DEVICE_device_I_AM_PROPERTY_ID = "8.0.2041"; /*op: R*/ //读属性值
    }
}
