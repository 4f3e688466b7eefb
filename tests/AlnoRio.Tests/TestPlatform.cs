using System;
using System.IO;

namespace AlnoRio.Tests
{
    /// <summary>Forms' Android platform stand-in installed once, with the app's files and settings in a fresh folder.</summary>
    static class TestPlatform
    {
        static bool ready;

        public static void EnsureForms()
        {
            if (ready)
                return;
            ready = true;
            var home = Path.Combine(Path.GetTempPath(), "alnorio-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("ALNORIO_SETTINGS_FILE", Path.Combine(home, "settings.json"));
            Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);
        }
    }
}
