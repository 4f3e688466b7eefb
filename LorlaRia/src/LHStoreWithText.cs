/*
 * File-based text store whose operations all go to the platform's ILHSaveAndLoadText
 * implementation. The generic SaveText and LoadText overloads add a Newtonsoft.Json round trip, so
 * objects are saved as JSON text under a file name and read back as T. A failed JSON read in
 * LoadText<T> yields default(T) instead of an exception.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorlaRia
{
    public static class LHStoreWithText
    {

        /// <summary>
        /// Defaults pass straight through: an empty directory and a null ignore list reach
        /// DeleteDirectory as they are.
        /// </summary>
        public static void ClearAllStoreText(string directory = "", List<string> ignoreDir = null)
        {
            DependencyService.Get<ILHSaveAndLoadText>().DeleteDirectory(directory, ignoreDir);
        }

        public static void SaveText(string filename, string value)
        {
            DependencyService.Get<ILHSaveAndLoadText>().SaveText(filename, value);
        }

        public static void SaveText<T>(string filename, T ObjectValue)
        {
            // A null object is written as the JSON text null, which LoadText<T> later reads back
            // as default(T).
            string text = JsonConvert.SerializeObject(ObjectValue);
            DependencyService.Get<ILHSaveAndLoadText>().SaveText(filename, text);
        }

        public static string LoadText(string filename)
        {
            return DependencyService.Get<ILHSaveAndLoadText>().LoadText(filename);
        }
        public static T LoadText<T>(string filename)
        {
            string text = DependencyService.Get<ILHSaveAndLoadText>().LoadText(filename);
            // A missing file then takes the same path as empty text, so null never reaches the
            // serializer.
            if (text == null)
            {
                text = "";
            }
            T retValue = default(T);
            try
            {
                retValue = JsonConvert.DeserializeObject<T>(text);
            }
            catch (Exception e) {
                LHLog.Log(LHLog.Error, "LHStoreWithText LoadText<T> " + e.Message);
            }
            return retValue;
        }

        public static bool IsFileExistsWithFullPath(string fullPathName)
        {
            return DependencyService.Get<ILHSaveAndLoadText>().FileExistsWithFullPath(fullPathName);
        }

        public static bool IsFileExist(string filename)
        {
            return DependencyService.Get<ILHSaveAndLoadText>().FileExists(filename);
        }

        public static bool IsPathExist(string pathName)
        {
            return DependencyService.Get<ILHSaveAndLoadText>().PathExists(pathName);
        }

        public static void DeleteFile(string filename)
        {
            DependencyService.Get<ILHSaveAndLoadText>().DeleteFile(filename);
        }

        public static String LocalFilePath(string filename, string folderName)
        {
            return DependencyService.Get<ILHSaveAndLoadText>().CreatePathToFile(filename, folderName);
        }
    }
}
