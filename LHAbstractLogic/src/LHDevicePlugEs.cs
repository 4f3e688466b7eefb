/*
 * Adds nothing to LHDevicePlug; raw data goes straight to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDevicePlugEs : LHDevicePlug
	{
		public LHDevicePlugEs ()
		{
		}

		public LHDevicePlugEs(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
