/*
 * Models a temperature and humidity sensor with two integer fields. FetchStatus requests both
 * values from the base fetch. The page, icon and default name are constants, and the weather
 * sensor type inherits them.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Ht
    */
	public class LHDeviceSensorHt : LHDeviceBase
    {
		/** 温度 */
		public int temperature;

		/** 湿度 */
		public int humidity;

        public LHDeviceSensorHt()
		{
			this.name = LHAbstractLogicResources.Device_Default_Ht;
		}

        public LHDeviceSensorHt(Dictionary<string, object> rawData) 
            : base(rawData)
        { }



		#region refresh

		/// <summary>
		/// 刷新
		/// </summary>
		/// <param name="completionHandler"></param>
		public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
		{
			// temperature, humidity
			var list = new List<string>(new string[] {
				"temperature",
				"humidity",
			});

			// The reply goes to the handler unchanged; this method does not write to the fields.
			base.FetchStatus(list, completionHandler);
		}
		#endregion

		/// <summary>
		/// This returns the same sensor page as the other sensors in this set.
		/// </summary>
		public override string GetDevicePageNameString()
		{
			return "LHSensorDevicePage";
		}

		public override string GetDeviceIconFileName(int onoff = 0)
		{
			return "device_temperature.png";
		}

		public override string GetDefaultDeviceName()
		{
			return LHAbstractLogicResources.Device_Default_Ht;
		}
    }
} 
