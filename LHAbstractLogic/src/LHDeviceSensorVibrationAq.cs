/*
 * Vibration sensor subclass with no behaviour of its own; both constructors forward to
 * LHDeviceSensorVibration.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorVibrationAq : LHDeviceSensorVibration
	{
		#region construcion
        public LHDeviceSensorVibrationAq()
			: base()
		{
		}


        public LHDeviceSensorVibrationAq(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}


		#endregion

	}
}
