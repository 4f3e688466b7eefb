/*
 * A subclass of LHDeviceSensorCube with no members; the raw-data constructor forwards to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorCubeAq: LHDeviceSensorCube
	{
		
		public LHDeviceSensorCubeAq ()
		{
		}

		public LHDeviceSensorCubeAq(Dictionary<string,object> rawData) : base(rawData)
		{
			
		}
	}
}
