/*
 * Models a two-channel neutral-wire switch with left and right states, voltage and power. It
 * registers left, right and both-click triggers on top of the base list, and each one gets a fixed
 * label whatever its value. ControlChnlState picks the left point for channel 0 and the right
 * point otherwise. FetchStatus passes four keys and the caller's handler to the base fetch. The
 * page, icon and default name are constants.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Neutral2
    */
	public class LHDeviceCtrlNeutral2 : LHDeviceBase
    {
		/** 左路状态 */
		public int left_status { get; set; }

		/** 右路状态 */
		public int right_status { get; set; }

		/** 电压 */
		public int voltage { get; set; }

		/** 功率 */
		public int power { get; set; }

        public LHDeviceCtrlNeutral2()
		{
			this.name = LHAbstractLogicResources.Device_Default_Neutral2;
        }

        public LHDeviceCtrlNeutral2(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}


		#region 触发条件
		public override void InitAttr()
		{
			base.InitAttr();
			// The three click attributes are appended to the base list, and GetAttrDesc below
			// returns a label for each.
			this.TriggerAttr.AddRange(new string[]{
				LHPointDeviceBase.LeftClickState,
				LHPointDeviceBase.RightClickState,
				LHPointDeviceBase.BothClickState
			});
		}

		public override string GetAttrDesc(string attr, string value)
		{
			// These labels depend only on attr. The value is used only when the call falls through
			// to the base.
			if (attr == LHPointDeviceBase.LeftClickState)
			{
				return LHAbstractLogicResources.Attribute_Switch_LeftClick;
			}
			else if (attr == LHPointDeviceBase.RightClickState)
			{
				return LHAbstractLogicResources.Attribute_Switch_RightClick;
			}
			else if (attr == LHPointDeviceBase.BothClickState)
			{
				return LHAbstractLogicResources.Attribute_Switch_BothClick;
			}
			return base.GetAttrDesc(attr, value);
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
			return LHAbstractLogicResources.Device_Default_Neutral2;
		}

		/// <summary>
		/// 控制通道开关
		/// </summary>
		/// <param name="chnl">Chnl.</param>
		/// <param name="cmdValue">Cmd value.</param>
		/// <param name="completionHandler">Completion handler.</param>
		public override void ControlChnlState(int chnl, int cmdValue, Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// Channel 0 gives left_status; 1 and any other number give right_status.
			string pointKey = (chnl == 0) ? "left_status" : "right_status";
			this.SendCommand(pointKey, cmdValue, completionHandler);
		}

		#region refresh
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// The keys match this class's property names; no parsing happens here.
			var list = new List<string>(new string[] {
				"left_status",
				"right_status",
				"voltage",
				"power",
			});

			base.FetchStatus(list, completionHandler);
		}
		#endregion

		public override string ToString()
		{
			// This lists the four properties fetched above in the same order.
			return string.Format("[LHDeviceCtrlNeutral2: left_status={0}, right_status={1}, voltage={2}, power={3}]", this.left_status, this.right_status, this.voltage, this.power);
		}
    }
} 
