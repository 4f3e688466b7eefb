/*
 * Reads a smoke/gas device's alarm sensitivity as an int: 1 is high, 2 is medium and 3 is low,
 * matching the Sensitivity_Type values. The value is first taken from the write_info status. If
 * that holds none of the three known commands, the code sends want_read with "1", then reads
 * read_info and derives the level from its number. Everything is callback-based, and on several
 * failure paths the callback is never invoked.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;

namespace CynoRen
{
    public class LHSmokeGasDeviceManager
    {

        public static readonly string ALARM = "alarm";

        public static readonly string READ_INFO = "read_info";

        public static readonly string WANT_READ = "want_read";

        public static readonly string WRITE_INFO = "write_info";

        public static readonly string Hight_Sensitivity_Command = "67174400";

        public static readonly string Medium_Sensitivity_Command = "67239936";

        public static readonly string Low_Sensitivity_Command = "67305472";
        /// <summary>
        /// The device is looked up by did first; if the lookup errors or finds nothing,
        /// AlertValAction is not called.
        /// </summary>
        public static void FetchSmokeGasAlertVal(string did, Action<int> AlertValAction)
        {
            LHDevicesListManager.FetchDeviceByDid(did, (device, ex) =>
            {
                if(ex == null && device != null)
                {
                    FetchSensivityInfo(device, (obj) => {

                        AlertValAction?.Invoke(obj);
                    });
                }

      

            });
        }

        public static void FetchSensivityInfo(LHDeviceBase currentDevice, Action<int> AlertValAction)
        {
            FetchWrite_Info(currentDevice, (val) =>
            {
                // -1 is the marker FetchWrite_Info uses for an unset or unrecognised write_info
                // value.
                if (val == -1)
                {
                    WriteWant_Read(currentDevice, (arg)=> {

                        // A failed want_read send ends the chain without calling AlertValAction.
                        if (arg)
                        {
                            FetchRead_Info(currentDevice, (obj) => {

                                AlertValAction?.Invoke(obj);
                            });
                        }
     
                    });
                }
                else
                {
                    AlertValAction?.Invoke(val);
                }
            });
        }

        public static void WriteWant_Read(LHDeviceBase currentDevice, Action<bool> completionHandler)
        {
            currentDevice.SendCommand(WANT_READ, "1", (result, ex) =>
            {
                // Reports only whether the send raised no error; the result dictionary is ignored.
                completionHandler?.Invoke(ex == null);
            });
        }

        public static void FetchRead_Info(LHDeviceBase currentDevice, Action<int> Completion)
        {
            currentDevice.FetchStatus(new List<string>() { READ_INFO }, (result, ex) =>
            {
                // Medium is the fallback for an error, a null result, a missing read_info key or a
                // blank value.
                var Sensitivity = LHSmokeGasSensitivityData.Sensitivity_Type.medium;

                if (ex == null && result != null)
                {
                    if (!result.ContainsKey(READ_INFO))
                    {
                        Completion?.Invoke((int)Sensitivity);
                        return;
                    }

                    var val = LHValidation.ToString((Dictionary<string, object>)result[READ_INFO], "value");
                    if (!string.IsNullOrWhiteSpace(val))
                    {
                        Sensitivity = ConvertNumToSensivity(val);
                    }
                }

                Completion?.Invoke((int)Sensitivity);
            });
        }

        public static void FetchWrite_Info(LHDeviceBase currentDevice, Action<int> Completion)
        {
            currentDevice.FetchStatus(new List<string>() { WRITE_INFO }, (result, ex) =>
            {
                // The value stays -1 unless it exactly matches one of the three command strings on
                // LHSensitivitySettingPage; those constants are used here, not this class's own
                // fields.
                int val = -1;
                if (ex == null && result != null && result.ContainsKey(WRITE_INFO))
                {
                    var value = LHValidation.ToString((Dictionary<string, object>)result[WRITE_INFO], "value");

                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if(value == LHSensitivitySettingPage.Hight_Sensitivity_Command)
                        {
                            val = 1;
                        }
                        else if(value == LHSensitivitySettingPage.Medium_Sensitivity_Command)
                        {
                            val = 2;
                        }
                        else if(value == LHSensitivitySettingPage.Low_Sensitivity_Command)
                        {
                            val = 3;
                        }
                    }
                }
                Completion?.Invoke(val);
            });
        }

        /// <summary>
        /// Converts the decimal string to hex with LHUtility.Ten2Hex and picks the level from the
        /// character at index 2: "1" is high, "3" is low and anything else is medium.
        /// </summary>
        public static LHSmokeGasSensitivityData.Sensitivity_Type ConvertNumToSensivity(string number)
        {
            try
            {
                var hexString = LHUtility.Ten2Hex(number).Substring(2, 1);
                if(hexString == "1")
                {
                    return LHSmokeGasSensitivityData.Sensitivity_Type.high;
                }
                else if(hexString == "3")
                {
                    return LHSmokeGasSensitivityData.Sensitivity_Type.low;
                }
                else
                {
                    return LHSmokeGasSensitivityData.Sensitivity_Type.medium;
                }
                
            }
            catch (Exception)
            {
                // Reached when Ten2Hex throws or its result is shorter than three characters, so
                // bad input falls back to medium instead of failing the read.
                return LHSmokeGasSensitivityData.Sensitivity_Type.medium;
            }
        }
    }
}
