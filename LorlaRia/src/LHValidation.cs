/*
 * Extension methods that read one key from a Dictionary<string, object>, such as a decoded JSON
 * response, and coerce it to a string, number, bool, nested dictionary or list. Missing keys, null
 * dictionaries and most conversion failures give a neutral value instead of an exception. Nested
 * values go through LHJsonParser.JsonObjectToObject.
 */
using System;
using System.Collections.Generic;

namespace LorlaRia
{
    public static class LHValidation
    {
        /// <summary>
        /// Called as dic.ToString(key); the extra argument rules out the parameterless
        /// object.ToString, so this extension is picked. A missing key or null value gives "", and
        /// other values go through Convert.ToString.
        /// </summary>
        public static string ToString(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null)
            {
                return "";
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);
            string result = "";
            if (obj != null)
            {
                result = Convert.ToString(obj);
            }
            return result;
        }

        public static long ToLongInt(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null || dicObj.ContainsKey(key) == false)
            {
                return 0;
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);
            // Empty strings are screened out because Convert.ToInt64("") would throw. A key
            // present with a null value reaches Convert, which returns 0.
            if (obj is string && string.IsNullOrEmpty(obj as string))
            {
                return 0;
            }
            try
            {
                return Convert.ToInt64(obj);
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHValidation ToLongInt " + e.Message);
                return 0;
            }
            
        }

        public static int ToInt(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null)
            {
                return 0;
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);
            if (obj is string && string.IsNullOrEmpty(obj as string))
            {
                return 0;
            }
            try
            {
                // A missing key leaves obj null, so Convert gives 0. "42" gives 42 and 3.7 rounds
                // to 4. "abc" or an out-of-range value throws, is logged and gives 0.
                return Convert.ToInt32(obj);
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, "LHValidation ToInt " + e.Message);
                return 0;
            }
            
        }

        public static bool ToBool(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null)
            {
                return false;
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);
            if (obj != null)
            {
                if (obj is string)
                {
                    // Only the exact string "1" is true, so "true" or "yes" give false.
                    // Non-strings go through Convert.ToBoolean, where 0 is false and other numbers
                    // are true.
                    return string.Equals(((string)obj), "1");
                }
                return Convert.ToBoolean(obj);
            }
            return false;
        }

        public static object ToObject(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null)
            {
                return false;
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);

            return obj;
        }

        public static Dictionary<string, object> toDic(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null)
            {
                return null;
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);
            // Starts from an empty dictionary, so a missing key gives an empty result, while a
            // null source dictionary gives null.
            Dictionary<string, object> result = new Dictionary<string,object>();
            if (obj != null)
            {
                result =  LHJsonParser.JsonObjectToObject<Dictionary<string, object>>(obj);
            }
            return result;
        }

        public static List<T> ToList<T>(this Dictionary<string, object> dicObj, string key)
        {
            if (dicObj == null || dicObj == null)
            {
                return new List<T>();
            }
            object obj = null;
            dicObj.TryGetValue(key, out obj);
            // A missing or null entry gives a new empty list, so callers can iterate without a
            // null check.
            if (obj == null)
            {
                return new List<T>();
            }
            return LHJsonParser.JsonObjectToObject<List<T>>(obj);
        }
    }
}
