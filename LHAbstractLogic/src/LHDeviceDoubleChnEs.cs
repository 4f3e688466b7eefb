/*
 * Adds nothing to LHDeviceDoubleChn; both constructors simply defer to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceDoubleChnEs : LHDeviceDoubleChn
	{
		public LHDeviceDoubleChnEs ()
		{
		}

		public LHDeviceDoubleChnEs(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
