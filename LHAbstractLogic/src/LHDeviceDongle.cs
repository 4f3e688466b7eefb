/*
 * A gateway subtype with its own icon file (whatever onoff is) and device page name; only the
 * parameterless constructor sets the default name.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceDongle : LHDeviceGateway
	{
		public LHDeviceDongle ()
		{
			name = LHAbstractLogicResources.Device_Default_Dongle;
		}

		public LHDeviceDongle (Dictionary<string,object> rawData) : base (rawData)
		{

		}


		public override string GetDeviceIconFileName (int onoff = 0)
		{
			return "device_dongle.png";
		}

		public override string GetDevicePageNameString ()
		{
			return "LHDonglePage";
		}
	}
}
