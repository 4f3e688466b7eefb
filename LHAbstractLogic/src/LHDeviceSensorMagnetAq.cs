/*
 * A subclass of LHDeviceSensorMagnet with no members; raw data goes to the base constructor.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorMagnetAq: LHDeviceSensorMagnet
	{
		public LHDeviceSensorMagnetAq ()
		{
		}

		public LHDeviceSensorMagnetAq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
