/*
 * Fixed three-entry mapping between the virtual position device's attributes and literal point
 * strings. An unknown name yields "0.0.0" and an unknown point yields "UnKnown", without
 * consulting the base class.
 */
using System;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHPointVirtualPositionDevice: LHPointDeviceBase
    {
        public LHPointVirtualPositionDevice()
        {
        }

        public static String FetchPointByAttributeName(String attr)
        {
            // "130.0.85" and "0.2.85" are also the IFTTT device's points, so the calling class
            // decides which attribute a point means.
            if (attr.Equals("Status"))
                return "130.0.85";
            if (attr.Equals("InOutDoor"))
                return "130.1.85";
            if (attr.Equals("NoMotionTime"))
                return "0.2.85";
            return "0.0.0";
        }
		public static String FetchAttributeNameByPoint(String point)
        {
			if (point.Equals("130.0.85"))
				return "Status";
			if (point.Equals("130.1.85"))
				return "InOutDoor";
			if (point.Equals("0.2.85"))
				return "NoMotionTime";
            return "UnKnown";
        }
    }
}
