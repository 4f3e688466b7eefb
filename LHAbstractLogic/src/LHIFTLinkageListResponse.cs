/*
 * Builds one LHIFTLinkageGroup for each dictionary in the response's "result" list.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTLinkageListResponse : LHBasePostResponse
	{
		public static List<LHIFTLinkageGroup> LinkageListResponse(Dictionary<string, Object> resultObj)
		{

			var groups = new List<LHIFTLinkageGroup>();
			// A missing "result" key throws KeyNotFoundException, and a null parse throws in the
			// foreach.
			var result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(resultObj["result"]);
			foreach (var item in result)
			{
				LHIFTLinkageGroup group = new LHIFTLinkageGroup(item);

				groups.Add(group);
			}

			return groups;
		}
	}
}
