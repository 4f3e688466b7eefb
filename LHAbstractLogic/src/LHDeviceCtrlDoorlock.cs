/*
 * Models a door lock with door, lock and reverse-lock state read through the inherited
 * FetchStatus. Locking is driven by writing the lock_status attribute. Both control entry points
 * send the same command, so the generic channel call and the lock-specific call reach the device
 * the same way. The Aq subclass adds only constructors.
 */
using System;
using System.Collections.Generic;

using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDeviceCtrlDoorlock : LHDeviceBase
    {
        public int door_status { get; set; }

        public int rev_lock_status { get; set; }

        public int lock_status { get; set; }

        public string user_id { get; set; }

        public int open_cause { get; set; }


		public LHDeviceCtrlDoorlock()
		{
			this.name = LHAbstractLogicResources.Device_Default_doorlock;
		}

		public LHDeviceCtrlDoorlock(Dictionary<string, object> rawData) : base(rawData)
		{
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_nothing.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_doorlock;
		}

		public void ControlDoorLockState(int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler, string userId=null)
		{
			SendCommand("lock_status", cmdValue, completionHandler, null);
		}

		/// <summary>
		/// The channel number is not used, so any chnl value writes lock_status.
		/// </summary>
		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			SendCommand("lock_status", cmdValue, completionHandler, null);
		}
		public void FetchStatus(Action<System.Collections.Generic.Dictionary<string, object>, System.Exception> completionHandler)
		{
			// Only these three attributes are requested; user_id and open_cause are not part of
			// the request.
			List<string> attrs = new List<string>();
			attrs.Add("door_status");
			attrs.Add("rev_lock_status");
			attrs.Add("lock_status");
			base.FetchStatus(attrs, completionHandler);
		}

	}
	public class LHDeviceCtrlDoorlockAq : LHDeviceCtrlDoorlock
    {
		public LHDeviceCtrlDoorlockAq()
		{
		}
		public LHDeviceCtrlDoorlockAq(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}
}
