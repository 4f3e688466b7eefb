/*
 * Describes a water-leak sensor with a fixed page, icon and default name. Its FetchStatus overload
 * asks only for the "status" attribute. The Aq and Es subclasses add only constructors.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDeviceSensorWaterleak: LHDeviceBase
    {
        /// <summary>
        /// Public field that starts at 0; nothing in this class writes it.
        /// </summary>
        public int status = 0;

        public LHDeviceSensorWaterleak()
        {
            name = LHAbstractLogicResources.Device_Default_wleak;
        }

        public LHDeviceSensorWaterleak(Dictionary<string, object> rawData) : base(rawData)
        {
        }

        public override string GetDevicePageNameString()
        {
            return "LHSensorDevicePage";
        }

        public override string GetDeviceIconFileName(int onoff =0)
        {
            return "device_water.png";
        }

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_wleak;
        }

        /// <summary>
        /// Overload without a list; it forwards to the base list-taking FetchStatus with the single
        /// name "status".
        /// </summary>
        public void FetchStatus(Action<Dictionary<string, object>, Exception> completionHandler)
        {
            var fetchRequest = new List<string> { "status" };
            FetchStatus(fetchRequest, completionHandler);
        }
    }

	public class LHDeviceSensorWaterleakAq : LHDeviceSensorWaterleak
	{
		public LHDeviceSensorWaterleakAq()
		{
		}
		public LHDeviceSensorWaterleakAq(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}

	public class LHDeviceSensorWaterleakEs : LHDeviceSensorWaterleak
	{
		public LHDeviceSensorWaterleakEs()
		{
		}
		public LHDeviceSensorWaterleakEs(Dictionary<string, object> rawData) : base(rawData)
		{
		}
	}
}
