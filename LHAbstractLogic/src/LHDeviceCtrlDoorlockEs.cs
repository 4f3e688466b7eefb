/*
 * Door lock controller subclass that adds nothing and forwards both constructors to
 * LHDeviceCtrlDoorlock.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceCtrlDoorlockEs : LHDeviceCtrlDoorlock
	{
		#region construcion
		public LHDeviceCtrlDoorlockEs()
			: base()
		{
		}


        public LHDeviceCtrlDoorlockEs(Dictionary<string, object> rawData)
			: base(rawData)
		{
		}
		#endregion
	}
}
