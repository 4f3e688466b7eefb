/*
 * A member-free LHDeviceCtrlCurtain subclass whose raw-data constructor forwards to the base.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlCurtainEs : LHDeviceCtrlCurtain
	{
		public LHDeviceCtrlCurtainEs ()
		{
		}

		public LHDeviceCtrlCurtainEs(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
