/*
 * Builds a POST request that queries a single device's info by its did.
 */
using System.Collections.Generic;
using LorlaRia;

//=== Class Request ===


namespace LHAbstractLogic
{
	public class LHDeviceSingleRequest : LHBasePostRequest

	{
        public LHDeviceSingleRequest(string did)
		{
			Api = "/dev/info/query";
			Parmas = new Dictionary<string,object>{{"did",did}};
			BuildBaseRequest();		
		}

	}
}
