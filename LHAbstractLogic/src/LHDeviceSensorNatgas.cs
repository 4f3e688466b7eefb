/*
 * Represents a gas sensor that reports an alarm state and exchanges info through a write-then-read
 * command pair. FetchAlarmStatus asks the base FetchStatus for the alarm attribute alone.
 * SendWrite_InfoCommand sends write_info, and on success sends want_read before handing the write
 * result to the caller. The Aq and Es subclasses only add constructors, so each model gets its own
 * type.
 */
using System;
using System.Collections.Generic;
using LorlaRia;


namespace LHAbstractLogic
{
    /// <summary>
    /// Natural gas sensor. It shares its page and attribute names with the smoke sensor.
    /// </summary>
    public class LHDeviceSensorNatgas : LHDeviceBase
    {
		/// <summary>
		/// These attribute names are the same strings that LHPointDeviceSensorNatgas maps to point
		/// codes, so a change here must be made there too.
		/// </summary>
		public static readonly string ALARM = "alarm";
		public static readonly string READ_INFO = "read_info";
		public static readonly string WANT_READ = "want_read";
		public static readonly string WRITE_INFO = "write_info";

        public LHDeviceSensorNatgas()
        {
            name = LHAbstractLogicResources.Device_Default_Natgas;
        }

        public LHDeviceSensorNatgas(Dictionary<string, object> rawData) : base(rawData)
        {
        }

        public override string GetDevicePageNameString()
        {
            return "LHSmokeGasPage";                //需要在平台代码里实现
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Natgas;
        }

        public override string GetDeviceIconFileName(int onoff =0)
        {
            return "device_gas.png";
        }

        /// <summary>
        /// Requests only the alarm attribute; the handler receives whatever the base FetchStatus
        /// returns.
        /// </summary>
        public void FetchAlarmStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var fetchRequest = new List<string> { ALARM };
            FetchStatus(fetchRequest, completionHandler);
        }

        /// <summary>
        /// completionHandler receives the write result and error. Only a successful write triggers a want_read of "1",
        /// and that follow-up has no handler.
        /// </summary>
        public void SendWrite_InfoCommand(string cmdValue, Action<Dictionary<string, object>, Exception> completionHandler = null) 
        {
            this.SendCommand(LHDeviceSensorNatgas.WRITE_INFO, cmdValue, (result, ex) => {
                // The follow-up read is sent before the caller's handler runs, so the handler is
                // called after the want_read has been issued.
                if (ex == null)
                {
                    this.SendWant_ReadCommand("1");
                }
                // The handler is optional, so the write can be fired without any callback.
                if (completionHandler != null)
                    completionHandler(result, ex);
            });
        } 
        /// <summary>
        /// Forwards the result and error unchanged to the optional handler.
        /// </summary>
        public void SendWant_ReadCommand(string cmdValue, Action<Dictionary<string, object>, Exception> completionHandler = null) 
        {
            // The wrapping lambda checks for null, so SendCommand always gets a non-null callback
            // even when the caller passes none.
            this.SendCommand(LHDeviceSensorNatgas.WANT_READ, cmdValue, (result, ex) => {
                if (completionHandler != null)
                    completionHandler(result, ex);
            });
        } 
    }

	/// <summary>
	/// Adds nothing beyond constructors; like the Es model, it only gives a separate type.
	/// </summary>
	public class LHDeviceSensorNatgasAq : LHDeviceSensorNatgas
	{
		public LHDeviceSensorNatgasAq ()
		{
		}
		public LHDeviceSensorNatgasAq(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}

	public class LHDeviceSensorNatgasEs : LHDeviceSensorNatgas
	{
		public LHDeviceSensorNatgasEs ()
		{
		}
		public LHDeviceSensorNatgasEs(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}
}
