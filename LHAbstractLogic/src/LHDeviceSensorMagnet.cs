/*
 * Models a door/window contact with an open flag, a not-closed time and a list of such times. It
 * adds isOpen as a trigger on top of the base list and labels it On or Off. FetchStatus requests
 * all three values through the base fetch and passes the caller's handler through.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Magnet
    */
	public class LHDeviceSensorMagnet : LHDeviceBase
    {
		/** isOpen */
        public int isOpen;

		/** 未关闭时间 */
		public int noCloseValue;

		/** 未关闭时间list */
		public List<int> noCloseListValue;

        public LHDeviceSensorMagnet()
		{
			this.name = LHAbstractLogicResources.Device_Default_Magnet;
        }

        public LHDeviceSensorMagnet(Dictionary<string, object> rawData) 
            : base(rawData)
        { }

		#region 触发条件

		public override void InitAttr()
		{
			base.InitAttr();
			// A literal key is used here instead of an LHPointDeviceBase constant, and GetAttrDesc
			// below matches the same literal.
			this.TriggerAttr.Add("isOpen");
		}

		public override string GetAttrDesc(string attr, string value)
		{
			if (attr == "isOpen")
			{
				// Only the exact string "1" gives On. Any other value, including null, gives Off.
				return "1" == value ? LHAbstractLogicResources.Attribute_magnet_status_On : LHAbstractLogicResources.Attribute_magnet_status_Off;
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
			return "device_door_window.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Magnet;
		}

		#region refresh
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="completionHandler"></param>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            // The keys match the field names; the reply is not parsed here.
            var list = new List<string>(new string[] {
                "isOpen",
				"noCloseValue",
				"noCloseListValue",
            });

            base.FetchStatus(list, completionHandler);
        }
        #endregion
    }
} 
