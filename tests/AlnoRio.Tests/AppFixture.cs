using AiotCloud;
using AndroidHost;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The started program (TestPlatform), for every test: the collection starts it before its first test runs.</summary>
    public sealed class AppFixture
    {
        public CloudServer Cloud => TestPlatform.Cloud;
        public Host Host => TestPlatform.Host;

        public AppFixture() { TestPlatform.Start(); }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
