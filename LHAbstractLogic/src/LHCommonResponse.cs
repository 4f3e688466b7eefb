/*
 * Hands the parsed response dictionary straight back to the caller, without unwrapping its
 * "result" entry.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	/// <summary>
	/// 截取的透传响应
	/// </summary> 	
	public class LHCommonResponse : LHBasePostResponse
    {
        public static Dictionary<string,Object> CommonResponse(Dictionary<string, Object> resultObj)
        {
            return resultObj;
        }
    }
}
