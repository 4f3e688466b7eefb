using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorlaRia
{
	/// <summary>
	/// Each parse failure is logged and yields an empty collection or default(T), so callers cannot
	/// tell bad input from an empty result.
	/// </summary>
	public static class LHJsonParser
	{
		/// JSON转换为对应的Dictionary(字典)
		/// <summary>
		/// Jsons the string to object.
		/// </summary>
		/// <returns>The string to object.</returns>
		/// <param name="JsonString">String.</param>
		public static Dictionary<string, object> JsonStringToDictionary(string JsonString)
		{
			try
			{
				// Null JSON text "null" deserializes to null, not to an empty dictionary.
				return JsonConvert.DeserializeObject<Dictionary<string, object>>(JsonString);
			}
			catch (Exception ex)
			{
                LHLog.Log(LHLog.Error, "json parcer error :" + ex.Message);
			}
			return new Dictionary<string, object>();
		}

		/// <summary>
		/// Jsons the string to list.
		/// </summary>
		/// <returns>The string to list.</returns>
		/// <param name="JsonString">String.</param>
		public static List<object> JsonStringToList(string JsonString)
		{
			try
			{
				return JsonConvert.DeserializeObject<List<object>>(JsonString);
			}
			catch (Exception ex)
			{
                LHLog.Log(LHLog.Error, "json parcer error :" + ex.Message);
			}
			return new List<object>();
		}

		// json object to class type object
		public static T JsonObjectToObject<T>(this object jsonObj)
		{
			// Only values that are already JTokens, such as nested objects inside a parsed
			// dictionary, can be converted here; anything else yields default(T).
			JToken token = jsonObj as JToken;
			if (token == null)
			{
				return default(T);
			}

			try
			{
				return (T)(new JsonSerializer().Deserialize(new JTokenReader(token), typeof(T)));
			}
			catch (Exception ex)
			{
                LHLog.Log(LHLog.Error, "json parcer error :" + ex.Message);
				return default(T);
			}
		}

		/// <summary>
		/// 将字典数据转化为json文件
		/// </summary>
		/// <param name="jsonObj">Json object.</param>
		public static string DictionayToJsonString(Dictionary<string, object> jsonObj)
		{
			return JsonConvert.SerializeObject(jsonObj, Formatting.None);
		}
	}

}
