/*
 * Maps VRV air-conditioner attribute names to point addresses and back. Besides the total channel
 * count, a per-channel state name "ac_state_N" maps to "14.N.85" and "ac_state_all" maps to
 * "14.255.85". Anything else falls back to LHPointDeviceBase.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace LHAbstractLogic
{
	public class LHPotintDeviceVRVAircon :LHPointDeviceBase
	{
		public static readonly string TOTAL_CHANNEL_NUM = "13.1.85";

		public LHPotintDeviceVRVAircon ()
		{
		}

		public static String FetchPointByAttributeName(String attr){
			if (attr.Equals ("total_channel_num")) {
				return LHPotintDeviceVRVAircon.TOTAL_CHANNEL_NUM;
			} else if (attr.Contains ("ac_state_")) {
				return LHPotintDeviceVRVAircon.ConvertNameToAddress (attr);
			} else {
				return LHPointDeviceBase.FetchPointByAttributeName (attr);
			}
		}

		public static String FetchAttributeNameByPoint(String point){
			if (point.Equals (LHPotintDeviceVRVAircon.TOTAL_CHANNEL_NUM)) {
				return "total_channel_num";
			} else if (Regex.Matches (point, "14\\.\\d+\\.85").Count > 0) {
				return LHPotintDeviceVRVAircon.ConverAddressToName (point);
			} else {
				return LHPointDeviceBase.FetchAttributeNameByPoint (point);
			}
		}

		public static String ConvertNameToAddress(string name){
			if (string.IsNullOrEmpty (name)) {
				return "";
			} else if ("ac_state_all".Equals (name)) {
				return "14.255.85";
			} else {
				String[] temp = name.Split (new char[]{ '_' });
				// A name with a different number of underscore parts, such as "my_ac_state_2" with
				// four, gives an empty string.
				if (temp.Count () == 3) {
					// Parsing throws FormatException when the last segment is not an integer, so
					// "ac_state_x" fails instead of yielding "14.x.85".
					int.Parse(temp.Last ());

					return string.Format ("14.{0}.85", temp.Last ());
				} else {
					return "";
				}

			}
		}

		public static string ConverAddressToName(String address){
			if (string.IsNullOrEmpty (address)) {
				return "";
			} else if ("14.255.85".Equals (address)) {
				return "ac_state_all";
			} else {
				string[] temp = address.Split (new char[]{ '.' });
				if (temp.Count () == 3) {
					return string.Format ("ac_state_{0}", temp [1]);
				} else {
					return "";
				}
			}
		}
	}
}
