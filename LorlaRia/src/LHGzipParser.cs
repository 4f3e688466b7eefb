/*
 * Static entry points that hand every call to the platform's ILHGzipParser implementation, fetched
 * through Xamarin.Forms DependencyService at call time; no compression code lives here. Arguments,
 * defaults and callbacks pass through unchanged, so the platform code defines what deleteAfter and
 * completion do.
 */
using System;
using Xamarin.Forms;

namespace LorlaRia
{
    /// <summary>
    /// GZip数据流压缩
    /// </summary>
    public static class LHGzipParser
    {
        //压缩字符串，返回压缩后的base64编码的字符串
        public static string CompressString(string rawString)
        {
            return DependencyService.Get<ILHGzipParser>().CompressString(rawString);
        }

        //将上面压缩后的base64字符串, 再次解压
        public static string DeCompressString(string rawString)
        {
            return DependencyService.Get<ILHGzipParser>().DeCompressString(rawString);
        }

        /// <summary>
        /// zipFile
        /// </summary>
        public static void UnzipFile(string zipFilePath, bool deleteAfter = true, Action<string> completion = null)
        {
            DependencyService.Get<ILHGzipParser>().UnzipFile(zipFilePath, deleteAfter, completion);
        }

        public static void UnzipFolder(string zipFilePath, bool deleteAfter = true, Action<string> completion = null)
        {
            DependencyService.Get<ILHGzipParser>().UnzipFolder(zipFilePath, deleteAfter, completion);
        }
    }
}
