/*
 * Unwraps a proxy-registration response by converting the value stored under its "result" key into
 * a string-keyed dictionary.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 代理请求响应
    /// </summary> 	
	public class LHDeviceRegisterProxyResponse : LHBasePostRequest
    {
        public static Dictionary<String, Object> DeviceRegisterProxyResponse(Dictionary<string, Object> resultObj)
        {
			// The dictionary indexer throws KeyNotFoundException when "result" is absent.
			return LHJsonParser.JsonObjectToObject<Dictionary<String, Object>>(resultObj["result"]);
        }
	}
}
