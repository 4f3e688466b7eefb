/*
 * Models a motion sensor with a motion value, a no-motion time and a list of such times. It adds
 * motion to the base trigger attributes with a single fixed label. FetchStatus requests all three
 * values through the base fetch and passes the caller's handler through unchanged.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Motion
    */
	public class LHDeviceSensorMotion : LHDeviceBase
    {
		/** 无移动时间list */
		public List<int> noMotionListValue;

		/** 无移动时间 */
		public int noMotionValue;

		/** 移动 */
		public int motion;

        public LHDeviceSensorMotion()
		{
			this.name = LHAbstractLogicResources.Device_Default_Motion;
		}

        public LHDeviceSensorMotion(Dictionary<string, object> rawData) 
			: base(rawData)
		{ }

		/// <summary>
		/// A read-only view of the public list field; callers still get the same list reference.
		/// </summary>
		public List<int> NoMotionListValue
		{
			get
			{
				return this.noMotionListValue;
			}
		}
		#region 触发条件

		public override void InitAttr()
		{
			base.InitAttr();
			this.TriggerAttr.Add("motion");
		}

		public override string GetAttrDesc(string attr, string value)
		{
			if (attr == "motion")
			{
				// Every motion value gets the same label.
				return LHAbstractLogicResources.Attribute_motion_status_motion;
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
			return "device_motion.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Motion;
		}
		#region refresh
		/// <summary>
		/// 刷新
		/// </summary>
		/// <param name="completionHandler"></param>
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// The keys match the three fields, and the handler receives the base result directly.
			var list = new List<string>(new string[] {
				"motion",
				"noMotionValue",
				"noMotionListValue",
			});

			base.FetchStatus(list, completionHandler);
		}
		#endregion
	}
} 
