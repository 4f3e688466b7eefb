/*
 * Models a single-channel neutral-wire switch with on/off state, voltage and power. It adds the
 * click state to the base triggers and labels it with the On/Off texts. Channel control writes
 * openState, and FetchStatus passes a three-key list with the caller's handler to the base fetch.
 * The page, icon and default name are fixed values.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Neutral1
    */
	public class LHDeviceCtrlNeutral1 : LHDeviceBase
    {
		/** 开关状态 */
		public int openState { get; set; }

		/** 电压 */
		public int voltage { get; set; }

		/** 功率 */
		public int power { get; set; }

        public LHDeviceCtrlNeutral1()
		{
			this.name = LHAbstractLogicResources.Device_Default_Neutral1;
        }

        public LHDeviceCtrlNeutral1(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}

		#region 触发条件

		public override void InitAttr()
		{
			base.InitAttr();
			// ClickState is added after the base entries, so GetAttrDesc below handles it before
			// deferring.
			this.TriggerAttr.Add(LHPointDeviceBase.ClickState);
		}

		public override string GetAttrDesc(string attr, string value)
		{
			if (attr == LHPointDeviceBase.ClickState)
			{
				// Only the exact string "1" gives the On label. "0", null or any other value gives
				// Off.
				return "1" == value ? LHAbstractLogicResources.Attribute_magnet_status_On : LHAbstractLogicResources.Attribute_magnet_status_Off;
			}
			return base.GetAttrDesc(attr, value);
		}
		#endregion

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_wallsw_s.png";
		}

		public override string GetDevicePageNameString()
		{
			return "LHCtrlDevicePage";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Neutral1;
		}

		/// <summary>
		/// 控制通道开关
		/// </summary>
		/// <param name="chnl">Chnl.</param>
		/// <param name="cmdValue">Cmd value.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// The channel number is not consulted; every call writes openState.
			this.SendCommand("openState", cmdValue, completionHandler);
		}

		#region refresh

		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// The names match this class's three properties, and the handler is passed through
			// unchanged.
			var list = new List<string>(new string[] {
				"openState",
				"voltage",
				"power",
			});

			base.FetchStatus(list, completionHandler);

		}
		#endregion
    }
} 
