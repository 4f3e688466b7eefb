using AiotCloud;
using AndroidHost;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The started program (TestPlatform), for the tests of the jobs.</summary>
    public sealed class AppFixture
    {
        public CloudServer Cloud => TestPlatform.Cloud;
        public Host Host => TestPlatform.Host;

        public AppFixture() { TestPlatform.Start(); }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
