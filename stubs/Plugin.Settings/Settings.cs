// Stands in for Plugin.Settings (CrossSettings.Current : ISettings): the app's key-value
// preferences, kept in a JSON file so they live across starts. The file is
// $ALNORIO_SETTINGS_FILE if set, else AlnoRio/settings.json under the user's local app data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue = default(T));
        bool AddOrUpdateValue<T>(string key, T value);
        void Remove(string key);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings();
    }

    class FileSettings : ISettings
    {
        readonly object gate = new object();
        string loadedPath;
        Dictionary<string, string> values;

        static string FilePath =>
            Environment.GetEnvironmentVariable("ALNORIO_SETTINGS_FILE") is string p && p.Length > 0 ? p
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "AlnoRio", "settings.json");

        Dictionary<string, string> Values()
        {
            var path = FilePath;
            // The file is read once per path, so changes made to it from elsewhere go unseen while
            // the path stays the same. Each save rewrites the whole file from this dictionary.
            if (path != loadedPath)
            {
                values = File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) : null;
                values = values ?? new Dictionary<string, string>();
                loadedPath = path;
            }
            return values;
        }

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(loadedPath)));
            File.WriteAllText(loadedPath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        public T GetValueOrDefault<T>(string key, T defaultValue = default(T))
        {
            lock (gate)
            {
                if (!Values().TryGetValue(key, out var text))
                    return defaultValue;
                try
                {
                    // A type that Convert.ChangeType cannot make from a string, such as Guid,
                    // comes back as defaultValue.
                    return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                {
                    return defaultValue;
                }
            }
        }

        public bool AddOrUpdateValue<T>(string key, T value)
        {
            lock (gate)
            {
                var all = Values();
                if (value == null)
                    all.Remove(key);
                else
                    all[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
                Save();
                return true;
            }
        }

        public void Remove(string key)
        {
            lock (gate)
            {
                if (Values().Remove(key))
                    Save();
            }
        }
    }
}
