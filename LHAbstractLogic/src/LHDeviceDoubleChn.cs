/*
 * Models a two-channel relay with left and right states, their defaults, and load voltage, power,
 * current and energy. ControlChnlState maps channel 0 to the left point and every other number to
 * the right point. FetchStatus sends a fixed key list and the caller's handler to the base fetch.
 * The sensor page, icon and default name are constants.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Double Chn
    */
	public class LHDeviceDoubleChn : LHDeviceBase
    {
		/** 左路状态 */
		public int left_status { get; set; }

		/** 左路状态 */
		public int leftCtrl_default { get; set; }

		/** 右路状态 */
		public int right_status { get; set; }

		/** 右路状态 */
		public int rightCtrl_default { get; set; }

		/** 继电器两端输出电压 */
		public int load_voltage { get; set; }

		/** 继电器负载功率 */
		public int load_power { get; set; }

		/** 继电器负载累计耗电量 */
		public int cost_energy { get; set; }

		/// <summary>
		/// FetchStatus does not request this value, and ToString does not show it.
		/// </summary>
		public int load_current { get; set; }

        public LHDeviceDoubleChn()
		{
			this.name = LHAbstractLogicResources.Device_Default_Chn2Control;
        }

        public LHDeviceDoubleChn(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}

		/// <summary>
		/// 控制通道开关
		/// </summary>
		/// <param name="chnl">Chnl.</param>
		/// <param name="cmdValue">Cmd value.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// Channel 0 gives left_status; any other number, such as 1 or 5, gives right_status.
			string pointKey = (chnl == 0) ? "left_status" : "right_status";

			this.SendCommand(pointKey, cmdValue, completionHandler);
		}

		#region refresh
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// Only the states and load voltage and power are requested. Defaults, energy and
			// current are not.
			var list = new List<string>(new string[] {
				"left_status",
				"right_status",
				"load_voltage",
				"load_power",
			});

			base.FetchStatus(list, completionHandler);

		}
		#endregion

		public override string GetDevicePageNameString()
		{
			return "LHSensorDevicePage";
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_micro.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Chn2Control;
		}

		public override string ToString()
		{
			// This shows the same four values that FetchStatus requests.
			return string.Format("[LHDeviceDoubleChn: left_status={0}, right_status={1}, load_voltage={2}, load_power={3}]", this.left_status, this.right_status, this.load_voltage, this.load_power);
		}
    }
}
