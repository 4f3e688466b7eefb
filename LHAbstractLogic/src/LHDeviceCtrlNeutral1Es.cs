/*
 * A member-free LHDeviceCtrlNeutral1 subclass; both constructors rely on the base class.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlNeutral1Es : LHDeviceCtrlNeutral1
	{
		public LHDeviceCtrlNeutral1Es ()
		{
		}

		public LHDeviceCtrlNeutral1Es(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
