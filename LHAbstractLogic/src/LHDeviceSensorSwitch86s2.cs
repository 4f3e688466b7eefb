/*
 * Models a two-key wireless wall switch with private left and right click states behind read-only
 * properties. It registers left, right and both-click triggers, each with a fixed label.
 * FetchStatus requests three click keys through the base fetch and passes the caller's handler
 * straight through. The page, icon and default name are constants.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Switch86s2
    */
	public class LHDeviceSensorSwitch86s2 : LHDeviceBase
    {
		/** 左点击状态 */
        private int leftClickState;

		/** 右点击状态 */
		private int rightClickState;

		/// <summary>
		/// A read-only view; nothing in this class assigns leftClickState or rightClickState.
		/// </summary>
		public int LeftClickState
        {
            get
            {
                return this.leftClickState;
            }
        }
		public int RightClickState
		{
			get
			{
				return this.rightClickState;
			}
		}

        public LHDeviceSensorSwitch86s2()
        {
            this.name = LHAbstractLogicResources.Device_Default_86sw2;
        }

        public LHDeviceSensorSwitch86s2(Dictionary<string, object> rawData)
            : base(rawData)
        { }

		#region 触发条件
		public override void InitAttr()
		{
			base.InitAttr();
			// Three attributes are appended to the base list, while the class holds only two state
			// fields; the both-click case has no field.
			this.TriggerAttr.AddRange(new string[]{
				LHPointDeviceBase.LeftClickState,
				LHPointDeviceBase.RightClickState,
				LHPointDeviceBase.BothClickState
			});
		}

		public override string GetAttrDesc(string attr, string value)
		{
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
			return "LHSensorDevicePage";
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_wireless_d.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_86sw2;
		}

		#region refresh
		/// <summary>
		/// 刷新
		/// </summary>
		/// <param name="completionHandler"></param>
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// These are literal key names, while InitAttr and GetAttrDesc use the
			// LHPointDeviceBase constants.
			var list = new List<string>(new string[] {
				"leftClickState",
				"rightClickState",
				"bothClickState",
			});

			base.FetchStatus(list, completionHandler);
		}
		#endregion
	}
} 
