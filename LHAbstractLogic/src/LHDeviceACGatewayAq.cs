/*
 * A subclass of LHDeviceACGateway that adds no members; both constructors simply defer to the
 * base.
 */
using System.Collections.Generic;
namespace LHAbstractLogic
{
	public class LHDeviceACGatewayAq : LHDeviceACGateway
	{
		public LHDeviceACGatewayAq ()
		{
		}

		public LHDeviceACGatewayAq (Dictionary<string,object> rawData) : base (rawData)
		{

		}
	}
}
