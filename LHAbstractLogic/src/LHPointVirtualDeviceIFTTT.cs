/*
 * Fixed two-entry mapping for the IFTTT virtual device. An unknown name gives "0.0.0" and an
 * unknown point gives "UnKnown", with no fallback to the base mapping.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHPointVirtualDeviceIFTTT: LHPointDeviceBase
    {
        public LHPointVirtualDeviceIFTTT()
        {
         }

        public static String FetchPointByAttributeName(String attr)
        {
            // The same literal as the position device's "Status" point, so the point alone does
            // not tell the two device kinds apart.
            if (attr.Equals("IftttStatus"))
                return "130.0.85";
            if (attr.Equals("LastExecuteTime"))
                return "0.2.85";
            return "0.0.0";
        }
		public static String FetchAttributeNameByPoint(String point)
        {
            if (point.Equals("130.0.85"))
                return "IftttStatus";
			if (point.Equals("0.2.85"))
                return "LastExecuteTime";
            return "UnKnown";
        }
    }
}
