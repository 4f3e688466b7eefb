/*
 * A member-free subclass of LHDeviceCtrlLn2; the raw-data constructor forwards to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlLn2Aq:LHDeviceCtrlLn2
	{
		public LHDeviceCtrlLn2Aq ()
		{
		}

		public LHDeviceCtrlLn2Aq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
