/*
 * Adds nothing to LHDevicePlug86; the raw-data constructor forwards to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDevicePlug86Es : LHDevicePlug86
	{
		public LHDevicePlug86Es ()
		{
		}

		public LHDevicePlug86Es(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
