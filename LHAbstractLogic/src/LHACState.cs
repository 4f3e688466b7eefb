/*
 * Holds one air conditioner's power, mode, fan speed, swing and temperatures, and converts them to
 * and from a packed 32-bit command value. The property setters keep each field in range. Each
 * command method first changes the fields through those setters and then packs them with
 * getShortCmdForACCommon, or returns a fixed key code when status_type is AC_NONE_STATE;
 * getACControlCmd picks the method from an ACState_CMDType. SendCmd, SendSchemeCmd and cmd send
 * the value with device.SendCommand and, on success, decode it back into the fields and store this
 * instance in LHACStateCache. FetchState fills the fields from device properties instead. Two
 * packing layouts exist, and remote_id equal to HVAC_REMOTEID selects the hvac one, which the
 * constructor sets for hvac models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorlaRia;
using Plugin.Geolocator;

namespace LHAbstractLogic
{
    public class LHACState
    {
        /// <summary>
        /// Used only by the constructor as the cache key; the send and fetch methods store the
        /// cache under device.did instead.
        /// </summary>
        public String did { get; set; }
        /// <summary>
        /// Tested with Contains for the hvac model substring, both in the constructor and in
        /// iniACStateWithProperty.
        /// </summary>
        public String model { get; set; }
        /// <summary>
        /// Property names that FetchState requests (through ACProperty) and that
        /// iniACStateWithProperty reads back; Method_Ac_State is also the method name every send
        /// uses.
        /// </summary>
        public static readonly String Method_Ac_State = "ac_state";
        public static readonly String Method_Brand_id = "brand_id";
        public static readonly String Method_Remote_id = "remote_id";
        public static readonly String Method_Status_type = "status_type";

        /// <summary>
        /// status_type values: AC_NONE_STATE makes the command methods return fixed key codes,
        /// AC_STATE and AC_DEAL_STATE make them build a packed command, and any other value makes
        /// them return 0.
        /// </summary>
        public static readonly Int32 AC_NONE_STATE = 0;
        public static readonly Int32 AC_STATE = 1;
        public static readonly Int32 AC_DEAL_STATE = 2;
        /// <summary>
        /// The Power setter folds any positive input to AC_POWER_ON and anything else to
        /// AC_POWER_OFF.
        /// </summary>
        public static readonly Int32 AC_POWER_ON = 1;
        public static readonly Int32 AC_POWER_OFF = 0;
        /// <summary>
        /// Mode values double as indexes into ModeType and as the second nibble of a packed
        /// command.
        /// </summary>
        public static readonly Int32 AC_MODE_HEAT = 0;
        public static readonly Int32 AC_MODE_COOL = 1;
        public static readonly Int32 AC_MODE_AUTO = 2;
        public static readonly Int32 AC_MODE_DRY = 3;
        public static readonly Int32 AC_MODE_FAN = 4;
        /// <summary>
        /// Speed values index SpeedType and fill the third nibble of a packed command.
        /// </summary>
        public static readonly Int32 AC_SPEED_LOW = 0;
        public static readonly Int32 AC_SPEED_MEDIUM = 1;
        public static readonly Int32 AC_SPEED_HIGH = 2;
        public static readonly Int32 AC_SPEED_AUTO = 3;
        /// <summary>
        /// Sweep values index SweepType and fill the fourth nibble of a packed command.
        /// </summary>
        public static readonly Int32 AC_SWEEP_SWING = 0;
        public static readonly Int32 AC_SWEEP_FIX = 1;
        /// <summary>
        /// Within 17..30 the temperature is two hex digits (0x11..0x1e), which the command builders
        /// rely on to produce eight nibbles.
        /// </summary>
        public static readonly Int32 AC_MAX_TEMP = 30;
        public static readonly Int32 AC_MIN_TEMP = 17;
        /// <summary>
        /// Keys accepted by getShortCmdForNonAC; the match is exact and case-sensitive, and several
        /// keys share one code.
        /// </summary>
        public const String NONE_AC_POWER_KEY = "POWER";
        public const String NONE_AC_MODE_KEY = "MODE";
        public const String NONE_AC_TEMP_PLUS_KEY = "TEMP+";
        public const String NONE_AC_TEMP_MINUS_KEY = "TEMP-";
        public const String NONE_AC_WIND_SPEED_KEY = "FAN_SPEED";
        public const String NONE_AC_WIND_SPEED_KEY1 = "WIND_SPEED";
        public const String NONE_AC_WIND_DIRECT_KEY = "WIND DIRECTION";
        public const String NONE_AC_WIND_SWING_KEY = "SWING";
        public const String NONE_AC_WIND_SWING_KEY_UD = "UD_WIND_MODE_SWING";
        public const String NONE_AC_WIND_FIX_KEY_UD = "UD_WIND_MODE_FIX";
        public const String NONE_AC_WIND_KEY_UD = "UD_WIND_MODE";
        public const String NONE_AC_WIND_KEY_LR = "LR_WIND_MODE";
        public const String NONE_AC_HEAT = "HEAT";
        public const String NONE_AC_COOL = "COOL";
        public const String NONE_AC_DRY = "dehumidify";

        /// <summary>
        /// Display names indexed by speed value, so the order low, medium, high, auto must stay in
        /// line with AC_SPEED_*.
        /// </summary>
        public static List<String> SpeedType = new List<String>(new
                                               String[] { LHAbstractLogicResources.ACPartner_WindSpeedLow, LHAbstractLogicResources.ACPartner_WindSpeedMid, LHAbstractLogicResources.ACPartner_WindSpeedHigh, LHAbstractLogicResources.ACPartner_WindSpeedAuto });
        /// <summary>
        /// Indexed by sweep value: swing at 0, fixed at 1.
        /// </summary>
        public static List<String> SweepType = new List<String>(new
                                               String[] { LHAbstractLogicResources.ACPartner_WindSweep, LHAbstractLogicResources.ACPartner_WindSweepNot });
        /// <summary>
        /// Indexed by mode value; the fifth entry is shown for AC_MODE_FAN.
        /// </summary>
        public static List<String> ModeType = new List<String>(new
                                              String[] { LHAbstractLogicResources.ACPartner_ModeHeat, LHAbstractLogicResources.ACPartner_ModeCool, LHAbstractLogicResources.ACPartner_ModeAuto, LHAbstractLogicResources.ACPartner_ModeDry, LHAbstractLogicResources.ACPartner_ModeBlower });

        // 空调机品牌

        public const Int32 MEDIA_BRAND_ID = 182;
        public const Int32 GREE_BRAND_ID = 97;
        public const Int32 HAIRE_BRAND_ID = 37;
        public const Int32 PANASONIC_BRAND_ID = 202;
        public const Int32 MITSUBISHI_ELECTRIC_BRAND_ID = 2782;
        public const Int32 CHIGO_BRAND_ID = 197;
        public const Int32 AUX_BRAND_ID = 192;

        public static readonly Int32 MEDIA_SELF_CODE_1 = 80111111;
        public static readonly Int32 MEDIA_SELF_CODE_2 = 80111112;
        public static readonly Int32 GREE_SELF_CODE_1 = 80222221;
        public static readonly Int32 HAIRE_SELF_CODE_1 = 80333331;
        public static readonly Int32 PANASONIC_SELF_CODE_1 = 80444441;
        public static readonly Int32 MITSUBISHI_SELF_CODE_1 = 80555551;
        public static readonly Int32 AUX_SELF_CODE_1 = 80666661;
        public static readonly Int32 CHIGO_SELF_CODE_1 = 80777771;

        /// <summary>
        /// When remote_id equals this, command parsing and building take the hvac layout.
        /// </summary>
        public static readonly UInt32 HVAC_REMOTEID = 99999999;

        /// <summary>
        /// Set from the status_type device property, from the last nibble of a common-layout
        /// command, or to AC_DEAL_STATE by the hvac decoder; it chooses how every command method
        /// answers.
        /// </summary>
        public Int32 status_type { get; set; }

        public Int32 brand_id { get; set; }

        /// <summary>
        /// Compared against HVAC_REMOTEID to choose the command layout.
        /// </summary>
        public UInt64 remote_id { get; set; }
        public Int32 ir_device_type { get; set; }

        /// <summary>
        /// Backing fields; the constructor, GetSweepType and getStateDes read or copy them
        /// directly, without going through the setters.
        /// </summary>
        private Int32 power;
        private Int32 mode;
        private Int32 windSpeed;
        private Int32 temp;

        /// <summary>
        /// Only the hvac decoder fills these, from the low byte of a reply.
        /// </summary>
        private Int32 actualWindSpeed;
        private Int32 actualTemp;

        private Int32 sweep;
        private Int32 direction;
        /// <summary>
        /// Normalized to 0 or 1, e.g. 5 stores 1 and -3 stores 0.
        /// </summary>
        public Int32 Power
        {
            get
            {
                return power;
            }
            set
            {
                if (value > 0)
                {
                    power = 1;
                }
                else
                {
                    power = 0;
                }
            }
        }

        /// <summary>
        /// The stored value stays within 0..4, so it can always index ModeType.
        /// </summary>
        public Int32 Mode
        {
            get
            {
                return mode;
            }
            set
            {
                // Out-of-range values wrap around rather than clamp, so cycling past fan returns
                // to heat.
                if (value > AC_MODE_FAN)
                {
                    mode = AC_MODE_HEAT;
                    return;
                }
                if (value < AC_MODE_HEAT)
                {
                    mode = AC_MODE_FAN;
                    return;
                }
                mode = value;
            }
        }

        /// <summary>
        /// Stays within 0..3; for example 4 becomes AC_SPEED_LOW and -1 becomes AC_SPEED_AUTO,
        /// which lets callers step past either end.
        /// </summary>
        public Int32 WindSpeed
        {
            get
            {
                return windSpeed;
            }
            set
            {
                // Wraps like Mode: above auto goes to low, below low goes to auto.
                if (value > AC_SPEED_AUTO)
                {
                    windSpeed = AC_SPEED_LOW;
                    return;
                }
                if (value < AC_SPEED_LOW)
                {
                    windSpeed = AC_SPEED_AUTO;
                    return;
                }
                windSpeed = value;
            }
        }

        /// <summary>
        /// Clamps instead of wrapping, so 31 stores 30 and 16 stores 17; PlusTempCmd at 30
        /// therefore leaves the temperature unchanged.
        /// </summary>
        public Int32 Temp
        {
            get
            {
                return temp;
            }
            set
            {
                if (value > AC_MAX_TEMP)
                {
                    temp = AC_MAX_TEMP;
                    return;
                }
                if (value < AC_MIN_TEMP)
                {
                    temp = AC_MIN_TEMP;
                    return;
                }
                temp = value;
            }
        }

        /// <summary>
        /// Same wrap as WindSpeed; the hvac decoder only hands it two bits, so values 0..3.
        /// </summary>
        public Int32 ActualWindSpeed
        {
            get
            {
                return actualWindSpeed;
            }
            set
            {
                if (value > AC_SPEED_AUTO)
                {
                    actualWindSpeed = AC_SPEED_LOW;
                    return;
                }
                if (value < AC_SPEED_LOW)
                {
                    actualWindSpeed = AC_SPEED_AUTO;
                    return;
                }
                actualWindSpeed = value;
            }
        }

        /// <summary>
        /// The hvac decoder passes six bits (0..63), so this clamp matters: a decoded 10 stores 17
        /// and 40 stores 30.
        /// </summary>
        public Int32 ActualTemp
        {
            get
            {
                return actualTemp;
            }
            set
            {
                if (value > AC_MAX_TEMP)
                {
                    actualTemp = AC_MAX_TEMP;
                    return;
                }
                if (value < AC_MIN_TEMP)
                {
                    actualTemp = AC_MIN_TEMP;
                    return;
                }
                actualTemp = value;
            }
        }

        /// <summary>
        /// Kept within 0..1 so it can index SweepType and stays one digit in a packed command.
        /// </summary>
        public Int32 Sweep
        {
            get
            {
                return sweep;
            }
            set
            {
                // Anything outside 0..1 becomes fixed.
                sweep = value >= AC_SWEEP_SWING && value <= AC_SWEEP_FIX ? value : AC_SWEEP_FIX;
            }
        }

        public Int32 Direction { get; set; }

        /// <summary>
        /// Mode order that ModeChangeCmd cycles through; the constructor sets all five modes, or
        /// only heat and cool for the hvac model.
        /// </summary>
        public List<Int32> ac_mode_type { get; set; }

        /// <summary>
        /// Speed order that SpeedChangeCmd cycles through.
        /// </summary>
        public List<Int32> ac_speed_type { get; set; }

        /// <summary>
        /// Property names that FetchState requests from the device.
        /// </summary>
        public List<String> ACProperty = new List<string>(new String[] { Method_Brand_id, Method_Remote_id, Method_Status_type, Method_Ac_State });

        /// <summary>
        /// Last value given to getACStateFromShortCmd; the hvac branch of iniACStateWithProperty
        /// calls the hvac decoder directly and so does not update it.
        /// </summary>
        public UInt32 CmdValue = 0;

        /// <summary>
        /// Restores cached state when did is given. Otherwise it seeds on, cool, speed 2, 26
        /// degrees, fixed. With an empty did the fields keep their zero defaults.
        /// </summary>
        public LHACState(String did = "", String model = "prisalin.acpartner")
        {
            // Gives this instance a fresh list, which the cache branch below may replace.
            ACProperty = new List<string>(new String[] { Method_Brand_id, Method_Remote_id, Method_Status_type, Method_Ac_State });
            this.did = did;
            this.model = model;
            if (!String.IsNullOrEmpty(did))
            {
                // Only brand, remote id, temperature, property list, power, mode, speed and sweep
                // are copied; status_type stays 0 (AC_NONE_STATE) until a fetch or decode sets it,
                // so until then the command methods return fixed key codes.
                LHACState acState = LHACStateCache.FetchACStateCache(did);
                if (acState != null)
                {
                    brand_id = acState.brand_id;
                    remote_id = acState.remote_id;
                    temp = acState.temp;
                    // The ACProperty list is shared with the cached instance, not copied.
                    ACProperty = acState.ACProperty;
                    power = acState.power;
                    mode = acState.mode;
                    windSpeed = acState.windSpeed;
                    sweep = acState.sweep;
                }
                else
                {
                    power = AC_POWER_ON;
                    mode = AC_MODE_COOL;
                    // AC_MODE_AUTO is 2, which the speed field reads as AC_SPEED_HIGH.
                    windSpeed = AC_MODE_AUTO;
                    temp = 26;
                    sweep = AC_SWEEP_FIX;
                }
            }
            // Runs after the cache restore, so the mode and speed lists are rebuilt even for a
            // cached unit; the hvac branch below then narrows the mode list.
            iniACSpeedAndMode();
            // The hvac model overrides remote_id. This makes command building and parsing take the
            // hvac paths, and limits mode to heat and cool.
            if (model.Contains("prisalin.ctrl_hvac"))
            {
                remote_id = HVAC_REMOTEID;
                status_type = AC_DEAL_STATE;
                ac_mode_type = new List<int>() { AC_MODE_HEAT, AC_MODE_COOL };
                ac_speed_type = new List<int>() { AC_SPEED_LOW, AC_SPEED_MEDIUM, AC_SPEED_HIGH, AC_SPEED_AUTO };
            }

        }

        /// <summary>
        /// Fills the full mode and speed lists used for cycling.
        /// </summary>
        private void iniACSpeedAndMode()
        {
            ac_mode_type = new List<int>() { AC_MODE_HEAT, AC_MODE_COOL, AC_MODE_AUTO, AC_MODE_DRY, AC_MODE_FAN };
            ac_speed_type = new List<int>() { AC_SPEED_LOW, AC_SPEED_MEDIUM, AC_SPEED_HIGH, AC_SPEED_AUTO };
        }

        /// <summary>
        /// Indexes the resource lists by the field value, so the list order must match the
        /// constants.
        /// </summary>
        public static String getStateDes(LHACState acstate, Boolean isHAVC = false)
        {
            String state = "";
            state += acstate.temp + LHAbstractLogicResources.temp + " ";
            state += (ModeType[acstate.Mode] + " ");
            state += (SpeedType[acstate.WindSpeed] + " ");
            if (!isHAVC)
            {
                state += (SweepType[acstate.Sweep]);
            }
            return state;
        }

        /// <summary>
        /// Reads the field directly; the Sweep setter keeps it within 0..1.
        /// </summary>
        public String GetSweepType()
        {
            return SweepType[sweep];
        }

        public String GetSpeedType()
        {
            return SpeedType[WindSpeed];
        }

        public String GetModeType()
        {
            return ModeType[Mode];
        }

        /// <summary>
        /// Returns the clamped temperature as decimal text, e.g. "26".
        /// </summary>
        public String GetTemp()
        {
            return Temp + "";
        }

        /// <summary>
        /// True only when Power is AC_POWER_ON.
        /// </summary>
        public Boolean isPowerOn()
        {
            return Power == AC_POWER_ON;
        }

        /// <summary>
        /// The hvac model only reads ac_state, decoded with the hvac layout; the other properties
        /// are ignored. Any entry present must hold a dictionary, or the cast throws.
        /// </summary>
        public void iniACStateWithProperty(LHACState acState, Dictionary<String, Object> dic)
        {
            Object tmpVal;
            // The model test reads this instance, while every write goes to acState; FetchState
            // passes the same object for both.
            if (model.Contains("prisalin.ctrl_hvac"))
            {
                if (dic.TryGetValue(Method_Ac_State, out tmpVal))
                {
                    Object value = LHValidation.ToObject((Dictionary<String, Object>)tmpVal, "value");
                    // The decoder stores the value, so acState's mode, speed, temperatures and
                    // status_type change in place.
                    acState.hvacGetACStateFromShortCmd(Convert.ToUInt32(value));
                }
                return;
            }
            // ac_state is decoded first, so the layout is chosen by the remote_id acState held
            // before this call, and a status_type entry read later overrides the status nibble
            // taken from the decoded state.
            if (dic.TryGetValue(Method_Ac_State, out tmpVal))
            {
                Object value = LHValidation.ToObject((Dictionary<String, Object>)tmpVal, "value");
                acState.getACStateFromShortCmd(Convert.ToUInt32(value));
            }
            // If the inner dictionary lacks "value", value stays null and Convert.ToUInt64(null)
            // yields 0, so remote_id becomes 0; the same applies to status_type and brand_id
            // below.
            if (dic.TryGetValue(Method_Remote_id, out tmpVal))
            {
                Object value;
                ((Dictionary<String, Object>)tmpVal).TryGetValue("value", out value);
                acState.remote_id = Convert.ToUInt64(value);
            }
            if (dic.TryGetValue(Method_Status_type, out tmpVal))
            {
                Object value;
                ((Dictionary<String, Object>)tmpVal).TryGetValue("value", out value);
                acState.status_type = Convert.ToInt32(value);
            }
            if (dic.TryGetValue(Method_Brand_id, out tmpVal))
            {
                Object value;
                ((Dictionary<String, Object>)tmpVal).TryGetValue("value", out value);
                acState.brand_id = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Records the value, then dispatches on remote_id; a common-layout decode that throws
        /// partway leaves the fields assigned before the throw changed.
        /// </summary>
        public void getACStateFromShortCmd(UInt32 cmdValue)
        {
            // CmdValue is set before the hvac check, so both layouts record it.
            CmdValue = cmdValue;
            if (remote_id == HVAC_REMOTEID)
            {
                hvacGetACStateFromShortCmd(cmdValue);
                return;
            }
            try
            {
                // The command is read as eight hex nibbles: power, mode, speed, sweep, two
                // temperature nibbles, a nibble left unread, then status type. For example
                // 0x11031a01 gives power 1, cool, high, swing, 26 degrees, status type 1.
                string hexString = cmdValue.ToString("x8");
                string binaryString = Convert.ToString(cmdValue, 2);
                if (hexString == null || hexString.Length != 8)
                {
                    return;
                }
                // Single nibbles go through decimal Convert.ToInt32, so a nibble a to f throws and
                // is logged by the catch. Fields assigned before the throw keep their new values.
                Power = Convert.ToInt32(hexString.Substring(0, 1));
                Mode = Convert.ToInt32(hexString.Substring(1, 1));
                WindSpeed = Convert.ToInt32(hexString.Substring(2, 1));
                Sweep = Convert.ToInt32(hexString.Substring(3, 1));

                // Temperature is the only field read as hex; the setter then clamps it to 17..30.
                Temp = Convert.ToInt32(hexString.Substring(4, 2), 16);
                // Nibble 6, where the builders put the power-command and match flags, is skipped
                // here.
                status_type = Convert.ToInt32(hexString.Substring(7, 1));
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, e);
            }
        }

        /// <summary>
        /// Fields come from state, but remote_id and status_type come from this instance; the
        /// callers in this class pass this. Example: mode 1, speed 2, sweep 1, temp 26, not a power
        /// command, no match, status_type 1 gives "1","1","2","1","1a","1","1" = 0x11211A11.
        /// </summary>
        public UInt32 getShortCmdForACCommon(LHACState state, Boolean isPowerCmd = false, Boolean isMatch = false, Boolean isClose = false)
        {
            if (remote_id == HVAC_REMOTEID)
            {
                return hvacGetShortCmdForACCommon(state, isPowerCmd);
            }
            // The command is built as a hex string of decimal digits and then parsed as base 16.
            // This only works while mode, speed and sweep stay single digits and the temperature
            // gives exactly two hex digits. 17..30 always gives 11..1e, which the Temp setter
            // guarantees.
            String command = "";
            // Power is written from isClose, not from state.Power, so the caller decides on or
            // off.
            command += (isClose ? 0 : 1);
            command += state.Mode;
            command += state.WindSpeed;
            command += state.Sweep;
            command += Convert.ToString(state.Temp, 16);
            // Seventh nibble: 0 or 1 for a power or a non-power command, with 8 added when isMatch
            // is set.
            if (isPowerCmd)
            {
                if (isMatch)
                {
                    command += 8;
                }
                else
                {
                    command += 0;
                }
            }
            else
            {
                if (isMatch)
                {
                    command += 9;
                }
                else
                {
                    command += 1;
                }
            }
            // status_type is read from this instance, not from state. A value above 9 adds two
            // digits and overflows UInt32 parsing.
            command += status_type;

            return Convert.ToUInt32(command, 16);

        }

        /// <summary>
        /// Decodes the hvac layout: power, mode, speed and sweep from nibbles 0..3, set temperature
        /// from nibbles 4..5, and the measured temperature and speed from the low byte.
        /// </summary>
        public void hvacGetACStateFromShortCmd(UInt32 cmdValue)
        {
            try
            {
                String hexString = cmdValue.ToString("x8");
                String binaryString = Convert.ToString(cmdValue, 2);
                // Convert.ToString in base 2 drops leading zeros, so without padding the bit
                // offsets below would point at the wrong bits or run past the end.
                binaryString = binaryZeroFill(binaryString, 32);
                if (hexString == null || hexString.Length != 8)
                {
                    return;
                }
                String powerHex = hexString.Substring(0, 1);
                String modeHex = hexString.Substring(1, 1);
                String speedHex = hexString.Substring(2, 1);
                String setTempHex = hexString.Substring(4, 2);

                // Actual temperature and actual speed live in the low byte: six bits of
                // temperature, then two bits of speed. For example a low byte of 0x6b gives 26 and
                // 3.
                String actualTempHex = binaryString.Substring(24, 6);
                String actualSpeedHex = binaryString.Substring(30, 2);

                // A nibble above 9 makes this decimal parse throw, and the catch logs it with the
                // fields left as they were.
                Power = Convert.ToInt32(powerHex);
                // Mode and speed are only taken from the reply while the unit is on. Mode is only
                // accepted when it is heat or cool; any other value keeps the old mode.
                if (power == AC_POWER_ON)
                {
                    Int32 modeInt = Convert.ToInt32(modeHex);
                    if (modeInt == AC_MODE_HEAT || modeInt == AC_MODE_COOL)
                    {
                        Mode = modeInt;
                    }
                    WindSpeed = Convert.ToInt32(speedHex);
                }
                Sweep = Convert.ToInt32(hexString.Substring(3, 1));
                // The set temperature is read as hex and clamped, e.g. "18" gives 24.
                Temp = Convert.ToInt32(setTempHex, 16);
                ActualTemp = Convert.ToInt32(actualTempHex, 2);
                ActualWindSpeed = Convert.ToInt32(actualSpeedHex, 2);
                // Forced to AC_DEAL_STATE, so every later command builder takes the stateful
                // branch.
                status_type = AC_DEAL_STATE;
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, e);
            }
        }

        /// <summary>
        /// Drops the isMatch and isClose options of the common builder; ClosePowerCmd sets Power
        /// off before calling, so the power nibble still follows the request. Example: power 1,
        /// heat, auto speed, fixed, 20 degrees, non-power command gives "10311402" = 0x10311402.
        /// </summary>
        public UInt32 hvacGetShortCmdForACCommon(
            LHACState state, Boolean isPowerCmd = false)
        {

            String command = "";
            // Unlike the common builder, power comes from state.Power. The last nibble is always
            // 2.
            command += state.Power;
            command += state.Mode;
            command += state.WindSpeed;
            command += state.Sweep;
            command += Convert.ToString(state.Temp, 16);
            if (isPowerCmd)
            {
                command += 1;
            }
            else
            {
                command += 0;
            }
            command += 2;

            return Convert.ToUInt32(command, 16);
        }

        /// <summary>
        /// Left-pads with zeros up to length. A longer input is returned unchanged.
        /// </summary>
        public String binaryZeroFill(String oldStr, int length)
        {
            String newString = "";
            int cellLength = length - oldStr.Length;
            if (cellLength > 0)
            {
                for (int i = 1; i <= cellLength; i++)
                {
                    newString += "0";
                }
            }
            newString += oldStr;
            return newString;
        }

        /// <summary>
        /// Fixed key codes for units without state. An unknown key returns 0.
        /// </summary>
        public UInt32 getShortCmdForNonAC(String key)
        {
            UInt32 value = 0;
            String keyValue = null;
            switch (key)
            {
                case NONE_AC_POWER_KEY:
                    keyValue = "EFFFFF00";
                    break;
                case NONE_AC_MODE_KEY:
                    keyValue = "FEFFFFF0";
                    break;
                case NONE_AC_HEAT:
                    keyValue = "F0FFFFF0";
                    break;
                case NONE_AC_COOL:
                    keyValue = "F1FFFFF0";
                    break;
                case NONE_AC_DRY:
                    keyValue = "F3FFFFF0";
                    break;
                case NONE_AC_WIND_SPEED_KEY:
                case NONE_AC_WIND_SPEED_KEY1:
                    keyValue = "FFEFFFF0";
                    break;
                case NONE_AC_WIND_DIRECT_KEY:
                    keyValue = "FFF9FFF0";
                    break;
                case NONE_AC_WIND_FIX_KEY_UD:
                case NONE_AC_WIND_KEY_UD:
                    keyValue = "FFF5FFF0";
                    break;
                case NONE_AC_WIND_KEY_LR:
                    keyValue = "FFF1FFF0";
                    break;
                case NONE_AC_WIND_SWING_KEY:
                case NONE_AC_WIND_SWING_KEY_UD:
                    keyValue = "FFFDFFF0";
                    break;
                case NONE_AC_TEMP_PLUS_KEY:
                    keyValue = "FFFFF3F0";
                    break;
                case NONE_AC_TEMP_MINUS_KEY:
                    keyValue = "FFFFF4F0";
                    break;
            }
            if (keyValue != null)
            {
                value = Convert.ToUInt32(keyValue, 16);
            }
            return value;
        }

        /// <summary>
        /// In the common layout the power nibble is written as 1 because isClose is false, so the
        /// command turns the unit on even if Power already was on.
        /// </summary>
        public UInt32 OpenPowerCmd(Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            // Units without state (status_type 0) get a fixed key code. Any status_type other than
            // 0, 1 or 2 returns 0.
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_POWER_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                if (Power == AC_POWER_OFF)
                {
                    Power = AC_POWER_ON;
                }
                cmdValue = getShortCmdForACCommon(this, true, isMatch);
            }
            return cmdValue;
        }

        /// <summary>
        /// Passes isClose true, so the common layout writes a 0 power nibble.
        /// </summary>
        public UInt32 ClosePowerCmd(Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_POWER_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                if (Power == AC_POWER_ON)
                {
                    Power = AC_POWER_OFF;
                }
                cmdValue = getShortCmdForACCommon(this, true, isMatch, true);
            }
            return cmdValue;
        }

        /// <summary>
        /// Toggles Power first and then passes the new off state as isClose, so the packed power
        /// nibble matches the field; isMatch is never set here.
        /// </summary>
        public UInt32 ChangePowerCmd()
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_POWER_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                if (Power == AC_POWER_ON)
                {
                    Power = AC_POWER_OFF;
                }
                else
                {
                    Power = AC_POWER_ON;
                }
                cmdValue = getShortCmdForACCommon(this, true, false, Power == AC_POWER_OFF);
            }
            return cmdValue;
        }

        /// <summary>
        /// At 30 degrees the setter leaves the temperature at 30, and the same command is still
        /// built and returned.
        /// </summary>
        public UInt32 PlusTempCmd(Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_TEMP_PLUS_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                Temp += 1;
                cmdValue = getShortCmdForACCommon(this, false, isMatch);
            }
            return cmdValue;
        }

        public UInt32 MinusTempCmd(Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_TEMP_MINUS_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                Temp -= 1;
                cmdValue = getShortCmdForACCommon(this, false, isMatch);
            }
            return cmdValue;
        }

        /// <summary>
        /// When reached through getACControlCmd without a parameter, tmp is -1 and the setter
        /// clamps it to 17.
        /// </summary>
        public UInt32 SetTempCmd(Int32 tmp)
        {
            UInt32 cmdValue = 0;
            // A unit without state has no set-temperature key, so the result is 0.
            if (status_type == AC_NONE_STATE)
            {
                return cmdValue;
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                Temp = tmp;
                cmdValue = getShortCmdForACCommon(this);
            }
            return cmdValue;
        }

        /// <summary>
        /// A mode of -1 means step to the next mode; any other value goes through the Mode setter,
        /// so 7 becomes heat. Example of a step on the full list: fan is index 4, (4 + 1) % 5 = 0,
        /// heat.
        /// </summary>
        public UInt32 ModeChangeCmd(Int32 mode = -1, Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_MODE_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                if (mode == -1)
                {
                    if (ac_mode_type == null)
                    {
                        return cmdValue;
                    }
                    // Steps to the next entry in ac_mode_type and wraps. For the hvac list {0,1},
                    // cool goes to heat. The new index is stored as the mode value, which only
                    // matches because the lists start at 0 and are in order.
                    Int32 index = ac_mode_type.FindIndex(modeIn =>
                    {
                        return modeIn == Mode;
                    });
                    // When the current mode is not in the list, the index becomes 0, so the next
                    // mode is index 1.
                    if (index == -1)
                    {
                        index = AC_MODE_HEAT;
                    }
                    Mode = (index + 1) % ac_mode_type.Count;
                }
                else
                {
                    Mode = mode;
                }
                cmdValue = getShortCmdForACCommon(this, false, isMatch);
            }
            return cmdValue;
        }

        /// <summary>
        /// Builds with the default flags, so isMatch from getACControlCmd is not applied. Example
        /// of a step: auto is index 3, (3 + 1) % 4 = 0, low.
        /// </summary>
        public UInt32 SpeedChangeCmd(Int32 speed = -1)
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_WIND_SPEED_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                if (speed == -1)
                {
                    if (ac_speed_type == null)
                    {
                        return cmdValue;
                    }
                    Int32 index = ac_speed_type.FindIndex(speedIn =>
                    {
                        return speedIn == WindSpeed;
                    });
                    // When the speed is not in the list, the index becomes 3 and the next speed
                    // wraps to 0 for a list of four.
                    if (index == -1)
                    {
                        index = AC_SPEED_AUTO;
                    }
                    WindSpeed = (index + 1) % ac_speed_type.Count;
                }
                else
                {
                    WindSpeed = speed;
                }
                cmdValue = getShortCmdForACCommon(this);
            }
            return cmdValue;
        }

        /// <summary>
        /// Toggles between swing and fixed; a unit without state gets the SWING key code instead.
        /// </summary>
        public UInt32 SweepChangeCmd(Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            if (status_type == AC_NONE_STATE)
            {
                cmdValue = getShortCmdForNonAC(NONE_AC_WIND_SWING_KEY);
            }
            else if (status_type == AC_STATE || status_type == AC_DEAL_STATE)
            {
                if (Sweep == AC_SWEEP_FIX)
                {
                    Sweep = AC_SWEEP_SWING;
                }
                else
                {
                    Sweep = AC_SWEEP_FIX;
                }
                cmdValue = getShortCmdForACCommon(this, false, isMatch);
            }
            return cmdValue;
        }

        /// <summary>
        /// The aliases share the numeric values of the first thirteen names, so a switch on any
        /// alias runs the same case.
        /// </summary>
        public enum ACState_CMDType
        {
            OPEN_POWER_CMD,
            CLOSE_POWER_CMD,
            CHANGE_POWER_CMD,
            PLUS_TEMP_CMD,
            MINUS_TEMP_CMD,
            MODE_CHANGE_CMD,
            SPEED_CHANGE_CMD,
            SWEEP_CHANGE_CMD,
            Change_Ac_Temp,
            Scheme_First,
            Scheme_Second_Send_Heat,
            Scheme_Second_Send_Auto,
            Scheme_Second_Send_Cold,
            // the names the AC pages use for the same commands
            Open = OPEN_POWER_CMD, StartTemp = OPEN_POWER_CMD,
            Off = CLOSE_POWER_CMD, StopCool = CLOSE_POWER_CMD,
            OnOff = CHANGE_POWER_CMD, power = CHANGE_POWER_CMD, ACState_CMD_OnOff = CHANGE_POWER_CMD, ACState_PowerUpdate = CHANGE_POWER_CMD,
            TempAdd = PLUS_TEMP_CMD, TempUp = PLUS_TEMP_CMD, tempInc = PLUS_TEMP_CMD, ACState_TempIncrease = PLUS_TEMP_CMD,
            TempRed = MINUS_TEMP_CMD, TempDown = MINUS_TEMP_CMD, tempDec = MINUS_TEMP_CMD, ACState_TempDecrease = MINUS_TEMP_CMD,
            Mode = MODE_CHANGE_CMD, ModifyMode = MODE_CHANGE_CMD, MODE_TYPE = MODE_CHANGE_CMD, ACState_ModeUpdate = MODE_CHANGE_CMD,
            WIND_SPEED = SPEED_CHANGE_CMD, ACState_SpeedUpdate = SPEED_CHANGE_CMD,
            PowerModel = SWEEP_CHANGE_CMD, ACState_SweepUpdate = SWEEP_CHANGE_CMD,
            ACState_TempUpdate = Change_Ac_Temp,
            MatchFirst = Scheme_First,
            Heat = Scheme_Second_Send_Heat,
            Auto = Scheme_Second_Send_Auto,
            Cool = Scheme_Second_Send_Cold, ACState_CMDType_ResetOrUnmatch = Scheme_Second_Send_Cold,
        }

        /// <summary>
        /// cmdParams is used only by the mode, speed and set-temperature commands, and isMatch only
        /// by open, close, plus, minus, mode, sweep and cool; an enum value with no case returns 0.
        /// </summary>
        public UInt32 getACControlCmd(ACState_CMDType cmdType, Int32 cmdParams = -1, Boolean isMatch = false)
        {
            UInt32 cmdValue = 0;
            switch (cmdType)
            {
                case ACState_CMDType.OPEN_POWER_CMD:
                    {
                        cmdValue = OpenPowerCmd(isMatch);
                    }
                    break;
                case ACState_CMDType.CLOSE_POWER_CMD:
                    {
                        cmdValue = ClosePowerCmd(isMatch);
                    }
                    break;
                case ACState_CMDType.CHANGE_POWER_CMD:
                    {
                        cmdValue = ChangePowerCmd();
                    }
                    break;
                case ACState_CMDType.PLUS_TEMP_CMD:
                    {
                        cmdValue = PlusTempCmd(isMatch);
                    }
                    break;
                case ACState_CMDType.MINUS_TEMP_CMD:
                    {
                        cmdValue = MinusTempCmd(isMatch);
                    }
                    break;
                case ACState_CMDType.MODE_CHANGE_CMD:
                    {
                        cmdValue = ModeChangeCmd(cmdParams, isMatch);
                    }
                    break;
                case ACState_CMDType.SPEED_CHANGE_CMD:
                    {
                        cmdValue = SpeedChangeCmd(cmdParams);
                    }
                    break;
                case ACState_CMDType.SWEEP_CHANGE_CMD:
                    {
                        cmdValue = SweepChangeCmd(isMatch);
                    }
                    break;
                case ACState_CMDType.Change_Ac_Temp:
                    cmdValue = SetTempCmd(cmdParams);
                    break;
                case ACState_CMDType.Scheme_First:
                    cmdValue = SetSchemeFirstCmd();
                    break;
                case ACState_CMDType.Scheme_Second_Send_Heat:
                    cmdValue = SetSchemeSecondCmd(AC_MODE_HEAT);
                    break;
                case ACState_CMDType.Scheme_Second_Send_Auto:
                    cmdValue = SetSchemeSecondCmd(AC_MODE_AUTO);
                    break;
                case ACState_CMDType.Scheme_Second_Send_Cold:
                    cmdValue = SetSchemeSecondCmd(AC_MODE_COOL, isMatch);
                    break;
                default:
                    break;

            }
            return cmdValue;
        }

        /// <summary>
        /// Builds a packed command without checking status_type, so it does so even for
        /// AC_NONE_STATE. With status_type 1 it gives "1","1","0","1","1c","1","1" = 0x11011C11.
        /// </summary>
        private UInt32 SetSchemeFirstCmd()
        {
            Temp = 28;
            if (Power == AC_POWER_OFF)
            {
                Power = AC_POWER_ON;
            }
            Mode = AC_MODE_COOL;
            WindSpeed = AC_SPEED_LOW;
            Sweep = AC_SWEEP_FIX;
            return getShortCmdForACCommon(this);
        }
        /// <summary>
        /// Sets 18 degrees, high speed, fixed swing and the given mode; for heat with status_type 1
        /// it gives "10211211" = 0x10211211.
        /// </summary>
        private UInt32 SetSchemeSecondCmd(Int32 mode, Boolean isMatch = false)
        {
            Temp = 18;
            if (Power == AC_POWER_OFF)
            {
                Power = AC_POWER_ON;
            }
            WindSpeed = AC_SPEED_HIGH;
            Mode = mode;
            Sweep = AC_SWEEP_FIX;
            return getShortCmdForACCommon(this, false, isMatch);
        }

        /// <summary>
        /// Rebuilds this state from failedState by encoding and decoding it. Power comes out as on,
        /// because the builder writes isClose false.
        /// </summary>
        public void resetFailedCmd(LHACState failedState)
        {
            UInt32 cmdValue = getShortCmdForACCommon(failedState);
            getACStateFromShortCmd(cmdValue);
        }

        /// <summary>
        /// The builder has already changed the fields before the send; on success they are decoded
        /// again from the value that was sent, and this instance is cached under device.did.
        /// </summary>
        public void SendCmd(LHDeviceBase device, ACState_CMDType cmdType, 
                            Int32 cmdParams = -1, Action<Exception> completion = null, Boolean isMatch = false)
        {
            UInt32 cmdValue = getACControlCmd(cmdType, cmdParams, isMatch);

            // Local state is overwritten from the sent command only on success, so a failed send
            // leaves the changes already made by the builders in place.
            device.SendCommand(Method_Ac_State, cmdValue, (result, error) =>
                                   {
                                       if (error == null)
                                       {
                                           getACStateFromShortCmd(cmdValue);
                                           LHACStateCache.SetACStateCache(this, device.did);
                                       }
                                       if (completion != null)
                                       {
                                           completion(error);
                                       }
                                   });
        }

        /// <summary>
        /// Only Scheme_Second_Send_Heat is split into two sends; other types go out as a single
        /// command.
        /// </summary>
        public void SendSchemeCmd(LHDeviceBase device, ACState_CMDType cmdType,
                                  Int32 cmdParams = -1, Action<Exception> completion = null, Boolean isMatch = false)
        {
            UInt32 cmdValue = getACControlCmd(cmdType, cmdParams, isMatch);
            // Heat is sent after a cool command. The second send only happens if the first one
            // succeeds.
            if (cmdType == ACState_CMDType.Scheme_Second_Send_Heat)
            {
                // Building the cool command mutates this state, but cmdValue for heat was already
                // computed.
                UInt32 resetCmdValue = getACControlCmd(ACState_CMDType.Scheme_Second_Send_Cold, cmdParams);
                // cmd decodes the cool command into the fields on success; sending the heat value
                // next overwrites them with the heat state when that send also succeeds.
                cmd(device, resetCmdValue, (exc) =>
                     {
                         if (exc == null)
                         {
                             cmd(device, cmdValue, completion);
                         }
                         else
                         {
                             if (completion != null)
                             {
                                 completion(exc);
                             }
                         }
                     });
            }
            else
            {
                cmd(device, cmdValue, completion);
            }
        }
        /// <summary>
        /// Sends an already built value with the same success handling as SendCmd.
        /// </summary>
        public void cmd(LHDeviceBase device, UInt32 cmdValue, Action<Exception> completion = null)
        {
            device.SendCommand(Method_Ac_State, cmdValue, (result, error) =>
                                 {
                                     if (error == null)
                                     {
                                         getACStateFromShortCmd(cmdValue);
                                         LHACStateCache.SetACStateCache(this, device.did);
                                     }
                                     if (completion != null)
                                     {
                                         completion(error);
                                     }
                                 });
        }

        /// <summary>
        /// The device reply is not applied, so the cached copy holds the fields as they were before
        /// the send.
        /// </summary>
        public void SendCustomCmd(LHDeviceBase device,
                                  String irid, Int32 cmdParams = -1, Action<Exception> completion = null)
        {
            // The state is cached without being decoded, because irid is not a packed state.
            device.SendCommand(Method_Ac_State, irid,
                               (result, error) =>
                               {
                                   if (error == null)
                                   {
                                       LHACStateCache.SetACStateCache(this, device.did);
                                   }
                                   if (completion != null)
                                   {
                                       completion(error);
                                   }
                               });
        }

        /// <summary>
        /// Passes the ACProperty list itself as the keys; on error the completion gets a null state
        /// and this instance is left unchanged.
        /// </summary>
        public void FetchState(LHDeviceBase device, Action<LHACState, Exception> completion = null)
        {
            var keys = ACProperty;
            var deviceDid = device.did;
            device.FetchStatus(keys, (rlt, err) =>
                                   {
                                       if (err == null)
                                       {
                                           iniACStateWithProperty(this, rlt);
                                           LHACStateCache.SetACStateCache(this, deviceDid);
                                           if (completion != null)
                                           {
                                               completion(this, err);
                                           }
                                       }
                                       else
                                       {
                                           if (completion != null)
                                           {
                                               completion(null, err);
                                           }
                                       }
                                   });
        }

        /// <summary>
        /// Value fields such as power, mode and temperatures are independent in the copy, so a
        /// builder can run on it without changing the original's fields.
        /// </summary>
        public LHACState Clone()
        {
            // Shallow copy: the mode and speed lists and ACProperty stay shared with the original.
            return (LHACState)this.MemberwiseClone();
        }
    }
}
