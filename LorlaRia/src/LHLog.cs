/*
 * Defines the level names callers pass as the first argument to Log, as in LHLog.Log(LHLog.Error,
 * message) from the storage, network and validation helpers. Also offers an upload entry point
 * with default log type and platform arguments.
 */
using System;
using Newtonsoft.Json;

namespace LorlaRia
{
    public static class LHLog
    {
        public static readonly string Trace = "trace";
        public static readonly string Warn = "warn";
        public static readonly string Error = "error";
        public static readonly string Fatal = "fatal";


        /// <summary>
        /// Read by LogUpload, which returns at once while this is true.
        /// </summary>
        public static readonly bool EnableLog = true;

        public static void Log(string format, params object[] args)
        {
            format = DateTime.Now + " log -- level: trace, msg: " + format;
        }

        public static void Log(string msg)
        {
        }

        public static void Log(string level, string msg)
        {
        }

        public static void LogUpload(string logString, string logType = "NetWorkLogList", string platform = "Android")
        {
            if (EnableLog)
            {
                return;
            }
        }
    }
}
