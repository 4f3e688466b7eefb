/*
 * Adds nothing to LHDeviceSensorSwitch86s1; both constructors defer to the base class for all
 * behaviour.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorSwitch86s1Es : LHDeviceSensorSwitch86s1
	{
		public LHDeviceSensorSwitch86s1Es ()
		{
		}

		public LHDeviceSensorSwitch86s1Es(Dictionary<string,object> rawData):base(rawData)
		{
		}

	}
}
