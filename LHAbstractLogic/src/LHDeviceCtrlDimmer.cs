/*
 * Models a three-channel dimmer whose on/off state and brightness per channel are read and written
 * by attribute name through the inherited LHDeviceBase calls. FetchStatus asks for all six
 * attributes in one request, while the two Control methods build a single attribute name from the
 * channel number and send one value. The Es and Aq subclasses add only constructors.
 */
using System;
using System.Collections.Generic;

using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlDimmer : LHDeviceBase
	{
		public LHDeviceCtrlDimmer()
		{
			this.name = LHAbstractLogicResources.Device_Default_ctrldimmer;
		}

		public LHDeviceCtrlDimmer(Dictionary<string, object> rawData) : base(rawData)
		{
		}

		public int power_status_0 { get; set; }

		public int power_status_1 { get; set; }

		public int power_status_2 { get; set; }

		public int channel_0_level { get; set; }

        public int channel_1_level { get; set; }

		public int channel_2_level { get; set; }

		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			List<string> attrs = new List<string>();
			attrs.Add("power_status_0");
			attrs.Add("power_status_1");
			attrs.Add("power_status_2");
			attrs.Add("channel_0_level");
			attrs.Add("channel_1_level");
			attrs.Add("channel_2_level");
			base.FetchStatus(attrs, completionHandler);
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_ctrldimmer;
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_dimmers.png";
		}

		/// <summary>
		/// Builds "power_status_N" from the channel number, so channel 2 targets power_status_2.
		/// The name matches the properties only for channels 0 to 2.
		/// </summary>
		public void ControlPowerStatus(int channelNum, int powerStatus, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			string attr = "power_status_" + channelNum.ToString();
			SendCommand(attr, powerStatus, completionHandler, null);
		}

		public void ControlBright(int channelNum, int brightValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// Channel 1 yields "channel_1_level". brightValue is passed on unchanged, with no
			// range check here.
			string attr = "channel_" + channelNum.ToString() + "_level";
			SendCommand(attr, brightValue, completionHandler, null);
		}
	}

	public class LHDeviceCtrlDimmerEs : LHDeviceCtrlDimmer
	{
        public LHDeviceCtrlDimmerEs()
		{
		}
		public LHDeviceCtrlDimmerEs(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}

    public class LHDeviceCtrlDimmerAq : LHDeviceCtrlDimmer
	{
        public LHDeviceCtrlDimmerAq()
		{
		}
		public LHDeviceCtrlDimmerAq(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}
}
