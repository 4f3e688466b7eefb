/*
 * A subclass of LHDeviceSensorSwitch86s1 with no members; the raw-data constructor forwards to the
 * base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorSwitch86s1Aq : LHDeviceSensorSwitch86s1
	{
		public LHDeviceSensorSwitch86s1Aq ()
		{
		}

		public LHDeviceSensorSwitch86s1Aq(Dictionary<string,object> rawData):base(rawData)
		{
			
		}
	}
}
