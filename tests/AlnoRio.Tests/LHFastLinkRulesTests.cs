/*
 * Checks the device token cache. A device with no token reads back as an empty token. A second
 * SetToken for the same device replaces its first. Tokens of different devices never affect each
 * other.
 */
using LHFastLink;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LHFastLinkRulesTests
    {
        [Fact]
        public void ASecondTokenForADeviceReplacesTheFirstAndOthersStayApart()
        {
            TestPlatform.EnsureForms();
            Assert.Equal("", LHDeviceTokenCache.GetToken("lumi.fl.unknown"));
            LHDeviceTokenCache.SetToken("lumi.fl.1", "old");
            LHDeviceTokenCache.SetToken("lumi.fl.2", "other");
            // Set after the other device's token, so the checks below show that the overwrite
            // leaves lumi.fl.2 untouched.
            LHDeviceTokenCache.SetToken("lumi.fl.1", "new");
            Assert.Equal("new", LHDeviceTokenCache.GetToken("lumi.fl.1"));
            Assert.Equal("other", LHDeviceTokenCache.GetToken("lumi.fl.2"));
        }
    }
}
