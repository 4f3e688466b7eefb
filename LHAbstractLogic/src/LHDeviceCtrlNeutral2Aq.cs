/*
 * A subclass of LHDeviceCtrlNeutral2 with no members; raw data goes to the base constructor.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlNeutral2Aq:LHDeviceCtrlNeutral2
	{
		public LHDeviceCtrlNeutral2Aq ()
		{
		}

		public LHDeviceCtrlNeutral2Aq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
