/*
 * A member-free subclass of LHDeviceSensorMotion; both constructors simply defer to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceSensorMotionAq : LHDeviceSensorMotion
	{
		public LHDeviceSensorMotionAq ()
		{
		}

		public LHDeviceSensorMotionAq(Dictionary<string,object> rawData):base(rawData)
		{
		}
	}
}
