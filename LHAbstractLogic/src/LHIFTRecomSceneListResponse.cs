/*
 * Returns the recommended-scene entries as raw dictionaries. A null response or a missing "result"
 * gives an empty list, and otherwise the parser's output is returned as it is.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTRecomSceneListResponse : LHBasePostResponse
	{
		public static List<Dictionary<string, object>> RecomSceneListResponse(Dictionary<string, Object> resultObj)
		{
			var result = new List<Dictionary<string, object>>();
			if (resultObj != null)
			{
				Object obj = null;
				resultObj.TryGetValue("result", out obj);
				if (obj != null)
				{
					result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(obj);
				}

			}


			return result;
		}
	}
}
