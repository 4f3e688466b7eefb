/*
 * Reads a room-list response and returns the first home it contains.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 查询房间列表响应
    /// </summary> 	
	public class LHRoomListResponse : LHBasePostResponse
    {
		public static LHHome HomeResponse(Dictionary<string, Object> resultObj)
		{
			LHHome home = new LHHome();
			Object obj = null;
			// A null resultObj throws here, because TryGetValue is called without a null check.
			resultObj.TryGetValue("result", out obj);
			List<Dictionary<string, Object>> result = new List<Dictionary<string, object>>();

			if (obj != null)
			{
				result = LHJsonParser.JsonObjectToObject<List<Dictionary<string, object>>>(obj);
				// Only the first entry is used. An empty list or a missing "result" returns the
				// blank LHHome built from the parameterless constructor.
				if (result.Count > 0)
				{
					home = new LHHome(result[0]);
				}
			}
            return home;
        }
    }
}
