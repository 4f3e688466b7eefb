/*
 * Models a one-key wireless wall switch. It keeps a private click state behind a read-only
 * property, registers the click-state constant as a trigger with a fixed label, and requests that
 * point through the base fetch. The page, icon and default name are constants.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Switch86s1
    */
	public class LHDeviceSensorSwitch86s1 : LHDeviceBase
    {
        /// <summary>
        /// This class never assigns the field; ClickState only reads it.
        /// </summary>
        private int clickState;

        public int ClickState
        {
            get
            {
                return this.clickState;
            }
        }

        public LHDeviceSensorSwitch86s1()
        {
            this.name = LHAbstractLogicResources.Device_Default_86sw1;
        }

        public LHDeviceSensorSwitch86s1(Dictionary<string, object> rawData)
            : base(rawData)
        { }

		#region 触发条件
		public override void InitAttr()
		{
			base.InitAttr();
			// The constant is appended after the base entries, and GetAttrDesc below gives it one
			// label whatever its value.
			this.TriggerAttr.Add(LHPointDeviceBase.ClickState);
		}

		public override string GetAttrDesc(string attr, string value)
		{
			if (attr == LHPointDeviceBase.ClickState)
			{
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
			return "device_wireless_s.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_86sw1;
		}

		#region refresh
		/// <summary>
		/// 刷新
		/// </summary>
		/// <param name="completionHandler"></param>
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// This uses the same constant as the trigger registration, and the handler receives
			// the base result unchanged.
			var list = new List<string>(new string[] {
				LHPointDeviceBase.ClickState,
			});

			base.FetchStatus(list, completionHandler);
		}
		#endregion
	}
} 
