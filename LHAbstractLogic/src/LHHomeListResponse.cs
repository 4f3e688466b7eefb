/*
 * Converts a home-query response into LHHome objects, one for each dictionary in the "result"
 * list.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 查询家庭响应
    /// </summary> 	
	public class LHHomeListResponse : LHBasePostResponse
    {
		public static List<LHHome> HomeListResponse(Dictionary<string, Object> resultObj)
		{
			List<LHHome> homes = new List<LHHome>();

			Object obj = null;
			// A null resultObj skips the lookup, so obj stays null and the method returns an empty
			// list, just as a missing key or a null parse does.
			resultObj?.TryGetValue("result", out obj);
			List<Dictionary<string, Object>> result = new List<Dictionary<string, object>>();

			if (obj != null)
			{
				result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(obj);
				if (result != null)
				{
					foreach (var item in result)
					{
						LHHome home = new LHHome(item);
						homes.Add(home);
					}
				}
			}

			return homes;
		}
	}
}
