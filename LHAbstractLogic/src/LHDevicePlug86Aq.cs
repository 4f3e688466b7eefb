/*
 * A subclass of LHDevicePlug86 with no members; construction defers to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDevicePlug86Aq:LHDevicePlug86
	{
		public LHDevicePlug86Aq ()
		{
		}

		public LHDevicePlug86Aq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
