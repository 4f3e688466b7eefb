using System;
using System.IO;

namespace AlnoRio.Tests
{
    /// <summary>The app's files and settings in a fresh folder, and Forms' Android platform stand-in installed once.</summary>
    static class TestPlatform
    {
        static bool home, forms;

        public static void EnsureHome()
        {
            if (home)
                return;
            home = true;
            var dir = Path.Combine(Path.GetTempPath(), "alnorio-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("HOME", dir);
            Environment.SetEnvironmentVariable("ALNORIO_SETTINGS_FILE", Path.Combine(dir, "settings.json"));
        }

        /// <summary>For tests that need DependencyService and pages but not the whole start; a no-op once the app runs.</summary>
        public static void EnsureForms()
        {
            EnsureHome();
            if (forms)
                return;
            forms = true;
            Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);
        }

        /// <summary>The app has started: Forms is installed by its own activity.</summary>
        public static void Started() => forms = true;
    }
}
