using System;
using System.IO;
using AiotCloud;
using AndroidHost;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>
    /// The program as a user starts it: the cloud stand-in on 127.0.0.1, then the app through the
    /// Android host (one start per test run), with its files and settings in a fresh folder.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public CloudServer Cloud { get; }
        public Host Host { get; }

        public AppFixture()
        {
            var home = Path.Combine(Path.GetTempPath(), "alnorio-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("ALNORIO_SETTINGS_FILE", Path.Combine(home, "settings.json"));
            Cloud = new CloudServer();
            Cloud.Start();
            Host = Host.Start(Cloud.BaseUrl);
        }

        public void Dispose()
        {
            Cloud.Dispose();
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
