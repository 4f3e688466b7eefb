/*
 * Describes a kind of service: its server type name, access mode, attribute list and icons, parsed
 * from a raw dictionary. The numeric SType of a type comes from the position of its sType name in
 * LHServiceTypes, so that list's order must follow the enum values. Clone gives each LHBaseService
 * its own attribute objects to hold values.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHServiceType : LHBaseData
    {
        /// <summary>
        /// Server-side sType name; LHBaseService looks up its cached type by this name.
        /// </summary>
        public string ServiceTypeName;
        public string Name;
        public bool UserInteractive;
        /// <summary>
        /// LHBaseService accepts showLevel pushes only when this is "r".
        /// </summary>
        public string Access;
        public List<LHAttributeType> Attrs;
        public string DefaultIcon;
        public List<Dictionary<string, object>> IconIds;

        /// <summary>
        /// Builds a new list on every read. The explicit names fill indexes 0 to 36 in enum order,
        /// and the loop then appends each enum name whose value equals the next free index.
        /// Enum.GetNames returns names sorted by value, so MSG_CENTER (37) is added when the list
        /// holds 37 names, while an alias such as ST_MOTION (1) never matches the count and is
        /// skipped.
        /// </summary>
        public static List<string> LHServiceTypes
        {
            get
            {
                var allNames = new List<string>();
                allNames.Add("S_SENSOR_MAGNET");
                allNames.Add("S_SENSOR_MOTION");
                allNames.Add("S_SENSOR_HT");
                allNames.Add("S_SENSOR_TEMPERATURE");
                allNames.Add("S_SENSOR_HUMIDITY");
                allNames.Add("S_SENSOR_PRESSURE");
                allNames.Add("S_SENSOR_CUBE");
                allNames.Add("S_SENSOR_WLEAK");
                allNames.Add("S_SENSOR_VIBRATION");
                allNames.Add("S_SENSOR_NATGAS");
                allNames.Add("S_SENSOR_SMOKE");
                allNames.Add("S_DALVORIX_LOCK");
                allNames.Add("S_SENSOR_ILLUMINATION");
                allNames.Add("S_SENSOR_MI");
                allNames.Add("S_SENSOR_HTP");
                allNames.Add("S_SENSOR_SWITCH");
                allNames.Add("S_SENSOR_SWITCH_86SW");
                allNames.Add("S_SENSOR_SWITCH_86SW2");
                allNames.Add("S_SENSOR_SWITCH_AQ_ES");
                allNames.Add("S_SENSOR_SWITCH_AQ_ES_ADVANCED");
                allNames.Add("S_SENSOR_SWITCH_V");
                allNames.Add("S_PLUG");
                allNames.Add("S_CURTAIN");
                allNames.Add("S_CONTROL_SWITCH");
                allNames.Add("S_RGB_LIGHT");
                allNames.Add("S_ARGB_LIGHT");
                allNames.Add("S_DIMMER");
                allNames.Add("S_DOOR_LOCK");
                allNames.Add("S_CT_LIGHT");
                allNames.Add("S_AC");
                allNames.Add("S_GW_FM");
                allNames.Add("S_CORRIDOR_LIGHT");
                allNames.Add("S_CAMERA");
                allNames.Add("S_SCENE");
                allNames.Add("S_IFTTT");
                allNames.Add("S_ALARM");
                allNames.Add("S_SENSOR_OCCUPANCY");
                // MSG_CENTER and every type after it go by their own names (the _3x aliases aside), so
                // each index still matches its SType.
                foreach (var n in Enum.GetNames(typeof(SType)))
                    if (!n.StartsWith("_") && (int)Enum.Parse(typeof(SType), n) == allNames.Count) allNames.Add(n);

                // The list ends at SAirQuality, the highest value. Where a name and an underscore
                // alias share a value, the underscore filter leaves the plain name, for example
                // S_ScanButton.
                return allNames;
            }
        }

        /// <summary>
        /// MSG_CENTER, S_SERVICE_MIX and the members after them are named in the list by their own
        /// names; the aliases share the value of the type they name.
        /// </summary>
        public enum SType
        {
            /// <summary>
            /// Values count up from 0 in declaration order, so the first 37 members line up one to
            /// one with the explicit names in LHServiceTypes.
            /// </summary>
            S_SENSOR_MAGNET,
            S_SENSOR_MOTION,
            S_SENSOR_HT,
            S_SENSOR_TEMPERATURE,
            S_SENSOR_HUMIDITY,
            S_SENSOR_PRESSURE,
            S_SENSOR_CUBE,
            S_SENSOR_WLEAK,
            S_SENSOR_VIBRATION,
            S_SENSOR_NATGAS,
            S_SENSOR_SMOKE,
            S_DALVORIX_LOCK,
            S_SENSOR_ILLUMINATION,
            S_SENSOR_MI,
            S_SENSOR_HTP,
            S_SENSOR_SWITCH,
            S_SENSOR_SWITCH_86SW,
            S_SENSOR_SWITCH_86SW2,
            S_SENSOR_SWITCH_AQ_ES,
            S_SENSOR_SWITCH_AQ_ES_ADVANCED,
            S_SENSOR_SWITCH_V,
            S_PLUG,
            S_CURTAIN,
            S_CONTROL_SWITCH,
            S_RGB_LIGHT,
            S_ARGB_LIGHT,
            S_DIMMER,
            S_DOOR_LOCK,
            S_CT_LIGHT,
            S_AC,
            S_GW_FM,
            S_CORRIDOR_LIGHT,
            S_CAMERA,
            S_SCENE,
            S_IFTTT,
            S_ALARM,
            S_SENSOR_OCCUPANCY,
            MSG_CENTER,
            S_SERVICE_MIX,
            // the names the app pages use: new kinds, then same kinds under their names (aliases, after every new kind so no value moves)
            ST_VP, ST_WEATHER, ST_DOORLOCK_EVENT, ST_SWITCH_CLICK, ST_SWITCH_SHAKE, ST_SWITCH_FREEFALL, ST_SWITCH_TILT, ST_SWITCH_SLIP,
            ST_RELAYSTATE, ST_POWER, ST_KEEP, ST_HEATREGULATE, ST_PULGEEDTAG_ASSIGN, ST_AIR_FLOOR_HEATING_SET,
            ST_WARTERHEATER, ST_WARTERHEATER_SET, ST_WARTERHEATER_LEAVE_HOME, ST_WARTERHEATER_DELAY_CLOSE, ST_WARTERHEATER_SET_TEMPARETURE,
            S_DEFAULT, S_RGBCW, S_ArraySceneControl, S_SimpleSceneControl, S_ScanButton, S_HomeSwitchDevice, T_CurtainJJ,
            BoxServiceType, LU_SERVICE_SWITCH, Widget, NightlightSensor, CO, Co2, pm25, Tvoc, formaldehyde, noise, wind, lpggas, m3Gas,
            sensor, motor, Cover, motorShade, SlatCurtain, Hunter, multiCurve, Warmer, fan, floorHeating,
            multiswitch, multiple, multipleu, multiplecolorful, multichannel, pulse, customScene, deviceSnap,
            lightService, switchService, temperatureService, percentService, decimalType, directionService, coloureditService,
            customcolorLightService, bigSwitch, powerPlugSwitch, lifeRelated, linkageGropSetting,
            BtnSensorGateway, BtnSensorSA1, BtnSensorSA2, BtnSensorSA3, BtnSensorSA4, BtnSensorSA5, BtnSensorSaS, ThirdPartyCurtain, ThirdPartyMusic,
            LHServiceType_SType_outlet, LHServiceType_SType_relay, LHServiceType_SType_smallFreshAir, LHServiceType_SType_doorLever, LHServiceType_SType_DoubleControl,
            VRVAirCondition, Panel, SAirQuality,
            ST_MOTION = S_SENSOR_MOTION, ST_ILLUMINATION = S_SENSOR_ILLUMINATION, ST_MOTION_ILLUMINATION = S_SENSOR_MI, ST_DOOR_WINDOW = S_SENSOR_MAGNET,
            ST_TEMPERATURE = S_SENSOR_TEMPERATURE, ST_HUMIDITY = S_SENSOR_HUMIDITY, Humidity = S_SENSOR_HUMIDITY, ST_AIRPRESSURE = S_SENSOR_PRESSURE,
            ST_TEMP_HUMIDITY = S_SENSOR_HT, THPSensorServiceType = S_SENSOR_HTP, ST_CUBE = S_SENSOR_CUBE, ST_SWITCH = S_SENSOR_SWITCH,
            ST_SMOKE = S_SENSOR_SMOKE, ST_NATGAS = S_SENSOR_NATGAS, ch4gas = S_SENSOR_NATGAS, ST_WATER_LEAK = S_SENSOR_WLEAK,
            ST_DOORLOCK = S_DOOR_LOCK, smartlock = S_DOOR_LOCK, ST_ACPARTNER_STATE = S_AC, Air_aircondition = S_AC, ST_PLUGSET = S_PLUG,
            ST_MOTORCONTROL = S_CURTAIN, curtain = S_CURTAIN, Rgb = S_RGB_LIGHT, colorTemperature = S_CT_LIGHT, Fm = S_GW_FM,
            Scene = S_SCENE, SceneServiceType = S_SCENE, Linkage = S_IFTTT, Automation = S_IFTTT,
            /// <summary>
            /// Because the list builder skips names that start with an underscore, these values
            /// appear in the list under the member names they alias.
            /// </summary>
            _33 = S_ScanButton, _34 = S_ArraySceneControl, _35 = S_SimpleSceneControl, _36 = S_HomeSwitchDevice
        };

        /// <summary>
        /// Set by the dictionary constructor from the index of ServiceTypeName in LHServiceTypes. A
        /// name not in the list gives -1, which has no named member.
        /// </summary>
        public SType type;

        public LHServiceType()
        {
        }

        /// <summary>
        /// Each entry of attrs becomes an LHAttributeType, while icons stay raw dictionaries. The
        /// type lookup rebuilds the whole LHServiceTypes list for this one call.
        /// </summary>
        public LHServiceType(Dictionary<string, object> rawObj)
        {
            ServiceTypeName = rawObj.ToString("sType");
            Name = rawObj.ToString("name");
            Access = rawObj.ToString("access");
            type = (SType)LHServiceTypes.IndexOf(ServiceTypeName);
            UserInteractive = rawObj.ToBool("isUserInteractive");

            Attrs = new List<LHAttributeType>();
            var rawAttrs = rawObj.ToList<Dictionary<string, object>>("attrs");
            foreach (var attr in rawAttrs)
            {
                var att = new LHAttributeType(attr);
                Attrs.Add(att);
            }
            DefaultIcon = rawObj.ToString("iconIdDefault");
            IconIds = rawObj.ToList<Dictionary<string, object>>("icons");
        }

        /// <summary>
        /// Prints at most the first two attributes.
        /// </summary>
        public override string ToString()
        {
            var str = string.Format(
                "LHServiceType: Type={0}, Name={1}, Access={2}, DefaultIcon={3}, Attrs0={4} ",
                ServiceTypeName, Name, Access, DefaultIcon, Attrs?.Count > 0 ? Attrs[0] : null);

            if(Attrs?.Count > 1){
                str += string.Format("Attrs1={0} ", Attrs[1]);
            }

            return str;
        }

        /// <summary>
        /// Copies the fields and builds a new list of cloned attributes, so values written into the
        /// clone's attributes never reach the source. IconIds and the other references stay shared.
        /// </summary>
        public LHServiceType Clone()
        {
            var st = (LHServiceType)this.MemberwiseClone();
            st.Attrs = new List<LHAttributeType>();
            foreach(var a in Attrs){
                st.Attrs.Add(a.Clone());
            }
            return st;
        }
	}
}
