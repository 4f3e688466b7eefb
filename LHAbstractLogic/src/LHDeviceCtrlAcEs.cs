/*
 * Subclass of LHDeviceCtrlAc with no members of its own; construction defers to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlAcEs : LHDeviceCtrlAc
	{
		public LHDeviceCtrlAcEs ()
		{
		}

		public LHDeviceCtrlAcEs (Dictionary<string,object> rawData) : base (rawData)
		{
			
		}
	}
}
