/*
 * Maps the smoke sensor's attribute names to protocol point strings and back. Each point is built
 * as base type, index and property joined by dots, and anything unmatched is passed to
 * LHPointDeviceBase. The attribute names are the same strings as the constants on
 * LHDeviceSensorSmoke.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHPointDeviceSensorSmoke : LHPointDeviceBase
	{
		/// <summary>
		/// alarm, want_read and write_info all use index "1", but they are paired with different
		/// base types. read_info uses "2" with the same base type as alarm, which keeps every point
		/// string distinct.
		/// </summary>
		public static readonly string alarm = "1";
		public static readonly string read_info = "2";
		public static readonly string want_read = "1";
		public static readonly string write_info = "1";

		/// <summary>
		/// Each point joins the base type, the index and PROP_PRESENT_VALUE, converted to strings
		/// and separated by dots.
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_INPUT_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + alarm + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_READ_INFO_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + read_info + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_WANT_READ_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + want_read + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_WRITE_INFO_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + write_info + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

		public LHPointDeviceSensorSmoke()
		{
		}

		/// <summary>
		/// Returns the point for the first matching name; a null attr throws.
		/// </summary>
		public static String FetchPointByAttributeName(String attr)
		{
			if (attr.Equals("alarm"))
				return OBJECT_MULTI_STATE_INPUT_PROP_PRESENT_VALUE;
			if (attr.Equals("read_info"))
				return OBJECT_READ_INFO_PROP_PRESENT_VALUE;
			if (attr.Equals("want_read"))
				return OBJECT_WANT_READ_PROP_PRESENT_VALUE;
			if (attr.Equals("write_info"))
				return OBJECT_WRITE_INFO_PROP_PRESENT_VALUE;
			return LHPointDeviceBase.FetchPointByAttributeName(attr);
		}
		/// <summary>
		/// Reverse lookup that checks the points in the same order as the forward mapping.
		/// </summary>
		public static String FetchAttributeNameByPoint(String point)
		{
			if (point.Equals(OBJECT_MULTI_STATE_INPUT_PROP_PRESENT_VALUE))
				return "alarm";
			if (point.Equals(OBJECT_READ_INFO_PROP_PRESENT_VALUE))
				return "read_info";
			if (point.Equals(OBJECT_WANT_READ_PROP_PRESENT_VALUE))
				return "want_read";
			if (point.Equals(OBJECT_WRITE_INFO_PROP_PRESENT_VALUE))
				return "write_info";
			return LHPointDeviceBase.FetchAttributeNameByPoint(point);
		}
	}
}
