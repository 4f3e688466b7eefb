/*
 * Vibration sensor subclass with no behaviour of its own; both constructors forward to
 * LHDeviceSensorVibration.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorVibrationEs : LHDeviceSensorVibration
	{
		#region construcion
        public LHDeviceSensorVibrationEs()
			: base()
		{
		}


        public LHDeviceSensorVibrationEs(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}


		#endregion

	}
}
