/*
 * Typed get and set wrappers over the Plugin.Settings store for bool, decimal, int, long, float,
 * double and string values, plus key removal. Each getter returns the caller's default when the
 * key has no stored value. Each setter adds or replaces the value under its key, so a Set followed
 * by a Get with the same key and type reads it back.
 */
using Plugin.Settings.Abstractions;
using Plugin.Settings;

namespace LorlaRia
{
    public static class LHPreferencesHelper
    {
        #region Setting Constants

        /// <summary>
        /// Read from CrossSettings.Current on every access. This class keeps no copy, so all
        /// methods share the plugin's single store.
        /// </summary>
        public static ISettings AppSettings => CrossSettings.Current;

        public static void Remove(string key)
        {
            AppSettings.Remove(key);
        }

        public static bool GetBoolValue(string key, bool valueDef = false)
        {
            return AppSettings.GetValueOrDefault(key, valueDef); 
        }

        public static void SetBoolValue(string key, bool value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public static decimal GetDecimalValue(string key, decimal valueDef = 0)
        {
            return AppSettings.GetValueOrDefault(key, valueDef);
        }

        public static void SetDecimalValue(string key, decimal value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        /// <summary>
        /// Example: GetIntValue("count") gives 0 before any SetIntValue("count", 5), and 5
        /// afterwards.
        /// </summary>
        public static int GetIntValue(string key, int valueDef = 0)
        {
            return AppSettings.GetValueOrDefault(key, valueDef);
        }

        public static void SetIntValue(string key, int value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public static long GetInt64Value(string key, long valueDef = 0)
        {
            return AppSettings.GetValueOrDefault(key, valueDef);
        }

        public static void SetInt64Value(string key, long value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public static float GetFloatValue(string key, float valueDef = 0)
        {
            return AppSettings.GetValueOrDefault(key, valueDef);
        }

        public static void SetFloatValue(string key, float value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        public static double GetDoubleValue(string key, double valueDef = 0)
        {
            return AppSettings.GetValueOrDefault(key, valueDef);
        }

        public static void SetDoubleValue(string key, double value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }

        /// <summary>
        /// The default is the empty string, not null, so callers that omit it get "" for a missing
        /// key.
        /// </summary>
        public static string GetStringValue(string key, string valueDef = "")
        {
            return AppSettings.GetValueOrDefault(key, valueDef);
        }

        public static void SetStringValue(string key, string value)
        {
            AppSettings.AddOrUpdateValue(key, value);
        }


        #endregion
    }
}
