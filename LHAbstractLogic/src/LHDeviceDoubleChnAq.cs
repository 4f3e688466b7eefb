/*
 * A member-free subclass of LHDeviceDoubleChn; the raw-data constructor forwards to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceDoubleChnAq : LHDeviceDoubleChn
	{
		public LHDeviceDoubleChnAq ()
		{
		}

		public LHDeviceDoubleChnAq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
