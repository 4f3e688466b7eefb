/*
 * Vibration sensor device with four integer readings. Its default name comes from resources, and
 * its icon file is fixed.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public class LHDeviceSensorVibration : LHDeviceBase
    {
        public int open_status { get; set; }
        public int vibrate_event { get; set; }
        public int knock { get; set; }

        public int bed_activity { get; set; }
		#region construcion
		public LHDeviceSensorVibration()
			: base()
		{
            // Only this constructor sets the default name. The rawData constructor leaves naming
            // to the base.
            name = LHAbstractLogicResources.Device_Default_vibration;
        }


        public LHDeviceSensorVibration(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}

        public override string GetDefaultDeviceName()
        {
            return LHAbstractLogicResources.Device_Default_vibration;
        }

        /// <summary>
        /// The onoff argument is ignored, so every state uses the same icon.
        /// </summary>
        public override string GetDeviceIconFileName(int onoff = 0)
        {
            return "device_movement.png";
        }

		#endregion

	}
}
