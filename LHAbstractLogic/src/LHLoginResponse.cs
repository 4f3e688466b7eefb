/*
 * Parses the "result" field of a login reply into a dictionary; the reply must contain that key or
 * the indexer throws.
 */
using System;
using System.Collections.Generic;
using LorlaRia;
namespace LHAbstractLogic
{
    public class LHLoginResponse : LHBasePostResponse
    {
        public static Dictionary<string, object> LoginResponse(Dictionary<string, object> resultObj)
        {
            return LHJsonParser.JsonObjectToObject<Dictionary<String, object>>(resultObj["result"]);
        }
    }
}
