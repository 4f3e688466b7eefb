/*
 * A member-free subclass of LHDeviceACGateway; its raw-data constructor forwards to the base.
 */
using System.Collections.Generic;

namespace LHAbstractLogic
{
	public class LHDeviceACGatewayEs : LHDeviceACGateway
	{
		public LHDeviceACGatewayEs ()
		{
		}

		public LHDeviceACGatewayEs (Dictionary<string,object> rawData) : base (rawData)
		{

		}
	}
}
