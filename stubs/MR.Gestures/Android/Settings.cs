// Stands in for MR.Gestures on Android: its settings, set once at start.
namespace MR.Gestures.Android
{
    public static class Settings
    {
        /// <summary>The licence key the app was given; kept as set.</summary>
        public static string LicenseKey { get; set; }
    }
}
