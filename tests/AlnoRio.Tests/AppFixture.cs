using System;
using AiotCloud;
using AndroidHost;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>
    /// The program as a user starts it: the cloud stand-in on 127.0.0.1, then the app through the
    /// Android host (one start per test run).
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public CloudServer Cloud { get; }
        public Host Host { get; }

        public AppFixture()
        {
            TestPlatform.EnsureHome();
            Cloud = new CloudServer();
            Cloud.Start();
            Host = Host.Start(Cloud.BaseUrl);
            TestPlatform.Started();
        }

        public void Dispose() => Cloud.Dispose();
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
