/*
 * A subclass of LHDeviceCtrlLn2 adding no members; construction defers to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlLn2Es : LHDeviceCtrlLn2
	{
		public LHDeviceCtrlLn2Es ()
		{
		}

		public LHDeviceCtrlLn2Es(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
