/*
 * Turns a scene list reply into a list of scene dictionaries, falling back to an empty list when
 * the reply is null, has no "result" key or fails to parse.
 */
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    public class LHIFTSceneListResponse : LHBasePostResponse
    {
        public static List<Dictionary<string,object>> SceneListResponse(Dictionary<string,object> resultObj)
        {
            // Starting with an empty list lets callers iterate the return value in those failure
            // cases without a null check.
            List<Dictionary<string,object>> list = new List<Dictionary<string,object>>();
            if (resultObj != null && resultObj != null && resultObj.ContainsKey("result"))
            {
                var resultString = resultObj["result"];
                try
                {
                    list = LHJsonParser.JsonObjectToObject<List<Dictionary<string,object>>>(resultString);   
                }
                catch
                {
                }
            }
            return list;
        }
    }
}
