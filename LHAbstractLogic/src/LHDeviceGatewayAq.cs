/*
 * A subclass of LHDeviceGateway with no members; the raw data goes to the base constructor.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHDeviceGatewayAq : LHDeviceGateway
	{
		public LHDeviceGatewayAq ()
		{
			
		}

		public LHDeviceGatewayAq(Dictionary<string,object> rawData) : base(rawData)
		{

		}
	}
}
