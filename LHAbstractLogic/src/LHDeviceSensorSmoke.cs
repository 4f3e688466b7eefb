/*
 * Describes a smoke sensor with a fixed page, icon and default name, plus a status query for its
 * alarm attribute. The string constants name the attributes used in requests. The Aq and Es
 * subclasses add only constructors.
 */
using System;
using System.Collections.Generic;
using LorlaRia;


namespace LHAbstractLogic
{
    public class LHDeviceSensorSmoke: LHDeviceBase
    {
		/// <summary>
		/// These values match the attribute names that LHPointDeviceSensorSmoke translates into
		/// point strings.
		/// </summary>
		public static readonly string ALARM = "alarm";
		public static readonly string READ_INFO = "read_info";
		public static readonly string WANT_READ = "want_read";
		public static readonly string WRITE_INFO = "write_info";

        public LHDeviceSensorSmoke()
        {
            name = LHAbstractLogicResources.Device_Default_Smoke;
        }

        public LHDeviceSensorSmoke(Dictionary<string, object> rawData):base(rawData)
        {
        }

        public override string GetDevicePageNameString()
        {
            // The returned page name has to exist in the platform-specific code.
            return "LHSmokeGasPage";                //需要在平台代码里实现
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Smoke;
        }
        public override string GetDeviceIconFileName(int onoff =0)
        {
            return "device_smoke.png";
        }

        public void FetchAlarmStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // Requests only the alarm attribute; read_info, want_read and write_info are not
            // fetched here.
            var fetchRequest = new List<string> { ALARM };
            FetchStatus(fetchRequest, completionHandler);
        }
    }

	public class LHDeviceSensorSmokeAq : LHDeviceSensorSmoke
	{
		public LHDeviceSensorSmokeAq()
		{
		}
		public LHDeviceSensorSmokeAq(Dictionary<string, object> rawData) :base(rawData)
		{
		}
	}

	public class LHDeviceSensorSmokeEs : LHDeviceSensorSmoke
	{
		public LHDeviceSensorSmokeEs()
		{
		}
		public LHDeviceSensorSmokeEs(Dictionary<string, object> rawData) :base(rawData)
		{
		}
	}
}
