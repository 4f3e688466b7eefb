/*
 * Turns a response into a device. The result entry is re-parsed as a dictionary and handed to the
 * device's raw-data constructor. If the result key is missing, the indexer throws.
 */
using System.Collections.Generic;
using LorlaRia;

//=== Class Response ===

namespace LHAbstractLogic
{
	public class LHDeviceSingleResponse : LHBasePostResponse
	{
        public static LHDeviceBase DeviceSingleResponse(Dictionary<string, object> resultObj)
		{
            var idObj = LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(resultObj["result"]);
            return new LHDeviceBase(idObj);
		}
			

	}
}
