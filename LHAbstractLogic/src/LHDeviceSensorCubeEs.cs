/*
 * Adds nothing to LHDeviceSensorCube; both constructors defer to the base class unchanged.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorCubeEs: LHDeviceSensorCube
	{
		
		public LHDeviceSensorCubeEs ()
		{
		}

		public LHDeviceSensorCubeEs(Dictionary<string,object> rawData) : base(rawData)
		{
			
		}
    
	}
}
