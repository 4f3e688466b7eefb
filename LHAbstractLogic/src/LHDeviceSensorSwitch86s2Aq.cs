/*
 * A member-free LHDeviceSensorSwitch86s2 subclass; the raw-data constructor passes its dictionary
 * to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorSwitch86s2Aq: LHDeviceSensorSwitch86s2
	{
		public LHDeviceSensorSwitch86s2Aq ()
		{
		}

		public LHDeviceSensorSwitch86s2Aq(Dictionary<string,object> rawData):base(rawData)
		{
			
		}
	}
}
