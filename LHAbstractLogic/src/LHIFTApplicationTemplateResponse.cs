/*
 * Maps template-query results to LHIFTApplication objects.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTApplicationTemplateResponse : LHBasePostResponse
	{
		public static List<LHIFTApplication> ApplicationTempResponse(Dictionary<string, Object> resultObj)
		{

			List<LHIFTApplication> appList = new List<LHIFTApplication>();
			var result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
			foreach (var item in result)
			{
				// Entries that lack either "triggers" or "actions" are skipped silently rather
				// than reported.
				if (item.ContainsKey("triggers") && item.ContainsKey("actions"))
				{
					LHIFTApplication app = new LHIFTApplication(item);
					appList.Add(app);
				}
			}

			return appList;
		}
	}
}
