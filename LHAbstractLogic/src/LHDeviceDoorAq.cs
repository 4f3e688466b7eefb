/*
 * Adds no behavior to LHDeviceDoor; its raw-data constructor passes the dictionary straight to the
 * base.
 */
using LorlaRia;
using System.Collections.Generic;
using LHAbstractLogic;

namespace LHAbstractLogic
{
	/// <summary>
	/// 磁簧窗户传感器
	/// </summary>
	public class LHDeviceDoorAq : LHDeviceDoor
	{
		public LHDeviceDoorAq()
		{
		}

		public LHDeviceDoorAq(Dictionary<string, object> rawData): base(rawData)
		{
		}
	}
}
