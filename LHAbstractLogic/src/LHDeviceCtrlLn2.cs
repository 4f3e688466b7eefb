/*
 * Models a two-channel wall switch with left and right circuit states, their defaults, load
 * readings, energy and power-off memory. ControlChnlState maps a channel number to one circuit's
 * point. FetchStatus passes a fixed key list and the caller's handler to the base fetch. The page,
 * icon and default name are constants shared with other switch types.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Ln2
    */
	public class LHDeviceCtrlLn2 : LHDeviceBase
    {
		/** 左路 状态 */
		public int left_status { get; set; }

		/** 左路状态 */
		public int leftCtrl_default { get; set; }

		/** 右路 状态 */
		public int right_status { get; set; }

		/** 右路状态 */
		public int rightCtrl_default { get; set; }

		/** 负载电压 */
		public int load_voltage { get; set; }

		/** 负载功率 */
		public int load_power { get; set; }

		/** 累计耗电量 */
		public int cost_energy { get; set; }

		public bool power_off_memory { get; set; }

        public LHDeviceCtrlLn2()
		{
			this.name = LHAbstractLogicResources.Device_Default_Ctrl_Ln2;
        }

        public LHDeviceCtrlLn2(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}

		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// Channel 0 selects the left circuit. Any other value, including 1, 2 or a negative
			// number, writes right_status.
			string pointKey = (chnl == 0) ? "left_status" : "right_status";

			this.SendCommand(pointKey, cmdValue, completionHandler);
		}

		#region refresh
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// This fetches both circuits, the load readings and power-off memory. The *_default
			// properties and cost_energy are not requested.
			var list = new List<string>(new string[] {
				"left_status",
				"right_status",
				"load_voltage",
				"load_power",
				"power_off_memory",
			});

			base.FetchStatus(list, completionHandler);
		}
		#endregion

		public override string GetDevicePageNameString()
		{
			return "LHCtrlDevicePage";
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_wallsw_d.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Ctrl_Ln2;
		}

		public override string ToString()
		{
			// The defaults, energy and power_off_memory are left out of this text.
			return string.Format("[LHDeviceCtrlLn2: left_status={0}, right_status={1}, load_voltage={2}, load_power={3}]", this.left_status, this.right_status, this.load_voltage, this.load_power);
		}

    }
}
