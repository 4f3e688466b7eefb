/*
 * Adds nothing to LHDeviceSensorHt; construction defers entirely to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorHtEs : LHDeviceSensorHt
	{
		public LHDeviceSensorHtEs ()
		{
		}

		public LHDeviceSensorHtEs(Dictionary<string,object> rawData):base(rawData)
		{
		}

	}
}
