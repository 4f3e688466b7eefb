using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace AlnoRio.Helpers
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Read on every access, so values always come from the current platform settings store.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        #region Setting Constants

        private const string SettingsKey = "settings_key";
        /// <summary>
        /// Returned by GeneralSettings when nothing has been stored under the key yet.
        /// </summary>
        private static readonly string SettingsDefault = string.Empty;

        #endregion

		public static string GeneralSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(SettingsKey, SettingsDefault);
            }
            set
            {
                // Writes persist immediately through the platform store under the single
                // "settings_key" entry.
                AppSettings.AddOrUpdateValue(SettingsKey, value);
            }
        }

    }
}
