/*
 * A subclass of LHDeviceCtrlLn1 with no members; the raw data goes to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlLn1Aq:LHDeviceCtrlLn1
	{
		public LHDeviceCtrlLn1Aq ()
		{
		}

		public LHDeviceCtrlLn1Aq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
