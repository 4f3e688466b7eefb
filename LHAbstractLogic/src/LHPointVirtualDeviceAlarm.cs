/*
 * Gives a fixed two-way mapping between three alarm attribute names and literal point strings.
 * Unknown names return "0.0.0" and unknown points return "UnKnown", and the base class is never
 * consulted.
 */
using System;
namespace LHAbstractLogic {
	public class LHPointVirtualDeviceAlarm : LHPointDeviceBase
	{
		public LHPointVirtualDeviceAlarm () : base()
		{
		}

		/// <summary>
		/// The literals here must stay identical to those in FetchAttributeNameByPoint so that the
		/// two lookups stay inverse.
		/// </summary>
		public static string FetchPointByAttributeName(string attr){
			if (attr.Equals("AlarmStatus")) {
				return "130.0.85";
			}
			if (attr.Equals("Alarming")) {
                return "130.1.85";
			}

			if (attr.Equals("LastExecuteTime")) {
				return "0.2.85";
			}

			return "0.0.0";
		}

		public static string FetchAttributeNameByPoint(string point){
			if (point.Equals("130.0.85")) {
				return "AlarmStatus";
			}
			if (point.Equals("130.1.85")) {
				return "Alarming";
			}

			if (point.Equals("0.2.85")) {
				return "LastExecuteTime";
			}

			return "UnKnown";
		}
	}
}
