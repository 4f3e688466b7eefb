/*
 * Models a wireless click switch with a single click state. It adds the shared click-state
 * constant to the base triggers and labels it with one fixed text. FetchStatus requests that same
 * constant through the base fetch and hands the reply to the caller.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Switch
    */
	public class LHDeviceSensorSwitch : LHDeviceBase
    {
		/** 点击状态 */
		public int clickState;

        public LHDeviceSensorSwitch()
		{
			this.name = LHAbstractLogicResources.Device_Default_Switch;
        }

        public LHDeviceSensorSwitch(Dictionary<string, object> rawData)
            : base(rawData)
        { }

		#region 触发条件

		public override void InitAttr()
		{
			base.InitAttr();
			// This registers the same constant that GetAttrDesc matches below.
			this.TriggerAttr.Add(LHPointDeviceBase.ClickState);
		}

		public override string GetAttrDesc(string attr, string value)
		{
			if (attr == LHPointDeviceBase.ClickState)
			{
				// The value plays no part: every click gets one label.
				return LHAbstractLogicResources.Attribute_switch_status_click;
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
			return "device_wirelessswitch.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Switch;
		}

		#region refresh
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="completionHandler"></param>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The point name is the shared constant, not a literal, so it stays in step with the
            // trigger registration.
            var list = new List<string>(new string[] {
                LHPointDeviceBase.ClickState,
            });

            base.FetchStatus(list, completionHandler);
        }
        #endregion
    }
} 
