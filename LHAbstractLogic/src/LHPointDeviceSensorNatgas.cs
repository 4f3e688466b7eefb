/*
 * Maps the gas sensor's four attribute names to point codes and back. Each code joins a point base
 * type, the attribute's index and the present-value property with dots. Because want_read and
 * write_info share index "1" with alarm, only their differing base types keep those codes apart.
 * Both lookups test in a fixed order and defer unmatched input to LHPointDeviceBase.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// Same point codes as LHPointDeviceSensorSmoke, for example alarm "13.1.85" and write_info
	/// "14.1.85". Each pair of lookups must stay the exact reverse of the other.
	/// </summary>
	public class LHPointDeviceSensorNatgas : LHPointDeviceBase
	{
		/// <summary>
		/// Index parts of the codes; equal indexes are allowed only while the base type in front of
		/// them differs.
		/// </summary>
		public static readonly string alarm = "1";
		public static readonly string read_info = "2";
		public static readonly string want_read = "1";
		public static readonly string write_info = "1";
		/// <summary>
		/// alarm and read_info share the Multi_State_Input base type and differ only by index, "1"
		/// against "2".
		/// </summary>
		public static readonly string OBJECT_MULTI_STATE_INPUT_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + alarm + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_READ_INFO_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Multi_State_Input) + "." + read_info + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_WANT_READ_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_Binary_Output) + "." + want_read + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);
		public static readonly string OBJECT_WRITE_INFO_PROP_PRESENT_VALUE = System.Convert.ToString(ApolloPointBaseType.PointBaseType_MO_Cluster) + "." + write_info + "." + System.Convert.ToString(ApolloProperty.PROP_PRESENT_VALUE);

		public LHPointDeviceSensorNatgas ()
		{
		}

		/// <summary>
		/// A null attr throws. Unmatched names defer to the base mapping.
		/// </summary>
		public static String FetchPointByAttributeName (String attr)
		{
			// Equals is case-sensitive, so a name such as "Alarm" falls through to the base
			// mapping.
			if (attr.Equals ("alarm"))
				return OBJECT_MULTI_STATE_INPUT_PROP_PRESENT_VALUE;
			if (attr.Equals ("read_info"))
				return OBJECT_READ_INFO_PROP_PRESENT_VALUE;
			if (attr.Equals ("want_read"))
				return OBJECT_WANT_READ_PROP_PRESENT_VALUE;
			if (attr.Equals ("write_info"))
				return OBJECT_WRITE_INFO_PROP_PRESENT_VALUE;
			return LHPointDeviceBase.FetchPointByAttributeName (attr);
		}
		/// <summary>
		/// Unmatched points defer to the base mapping.
		/// </summary>
		public static String FetchAttributeNameByPoint (String point)
		{
			// If two constants ever became equal, the first matching check would win and the later
			// name could never be returned.
			if (point.Equals (OBJECT_MULTI_STATE_INPUT_PROP_PRESENT_VALUE))
				return "alarm";
			if (point.Equals (OBJECT_READ_INFO_PROP_PRESENT_VALUE))
				return "read_info";
			if (point.Equals (OBJECT_WANT_READ_PROP_PRESENT_VALUE))
				return "want_read";
			if (point.Equals (OBJECT_WRITE_INFO_PROP_PRESENT_VALUE))
				return "write_info";
			return LHPointDeviceBase.FetchAttributeNameByPoint (point);
		}
	}
}
