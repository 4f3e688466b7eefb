/*
 * Adds nothing to LHDeviceSensorMagnet; the raw-data constructor passes its dictionary to the
 * base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorMagnetEs: LHDeviceSensorMagnet
	{
		public LHDeviceSensorMagnetEs ()
		{
		}

		public LHDeviceSensorMagnetEs(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
