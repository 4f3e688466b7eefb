/*
 * A weather sensor built on the temperature/humidity sensor. It inherits the fields and
 * FetchStatus, and its overrides return the same page, default name and icon as the parent.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /**
    	The Class for Device Sensor Weather
    */
	public class LHDeviceSensorWeather : LHDeviceSensorHt
    {

        /// <summary>
        /// The base parameterless constructor runs first and has already assigned this same name.
        /// </summary>
        public LHDeviceSensorWeather()
		{
			this.name = LHAbstractLogicResources.Device_Default_Ht;
        }

        public LHDeviceSensorWeather(Dictionary<string, object> rawData)
            : base(rawData)
        { }

        public override string GetDevicePageNameString()
        {
            return "LHSensorDevicePage";
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_Ht;
        }

        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_temperature.png";
        }
    }
} 
