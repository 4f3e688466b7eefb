/*
 * A subclass of LHDeviceSensorSwitch with no members; raw data goes to the base constructor.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorSwitchAq: LHDeviceSensorSwitch
	{
		public LHDeviceSensorSwitchAq ()
		{
		}

		public LHDeviceSensorSwitchAq(Dictionary<string,object> rawData) : base(rawData)
		{

		}
	}
}
