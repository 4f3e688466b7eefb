/*
 * A member-free subclass of LHDevicePlug; construction relies on the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDevicePlugAq:LHDevicePlug
	{
		public LHDevicePlugAq ()
		{
		}

		public LHDevicePlugAq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
