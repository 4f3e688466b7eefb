/*
 * Extracts log entries from a device history reply by parsing its "result" as a dictionary and
 * returning that dictionary's "data" as a list of dictionaries, or null when either is missing.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHDeviceLogResponse : LHBasePostResponse
    {
        public static List<Dictionary<string, object>> DeviceLogResponse(Dictionary<string,object> resultObj)
        {
            // resultObj must contain a "result" key, since the dictionary indexer throws
            // otherwise.
            var resultDistion = LHJsonParser.JsonObjectToObject<Dictionary<String,object>>(resultObj["result"]);

            if (resultDistion != null)
            {
                if (resultDistion.TryGetValue("data", out object dataString))
                {
                    return LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(dataString);
                }
            }

            return null;

        }
    }
}
