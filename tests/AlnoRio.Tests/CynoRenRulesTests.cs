/*
 * Checks two CynoRen rules: how the smoke and gas sensitivity is read from a device value, and
 * what the position device lookup answers when no homes are cached.
 */
using System.Collections.Generic;
using CynoRen;
using LHAbstractLogic;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class CynoRenRulesTests
    {
        /// <summary>
        /// The hex digit 1 maps to high, 2 to medium and 3 to low. A value that does not parse
        /// falls back to medium.
        /// </summary>
        [Theory]
        [InlineData("67174400", LHSmokeGasSensitivityData.Sensitivity_Type.high)]   // 0x4010000
        [InlineData("67239936", LHSmokeGasSensitivityData.Sensitivity_Type.medium)] // 0x4020000
        [InlineData("67305472", LHSmokeGasSensitivityData.Sensitivity_Type.low)]    // 0x4030000
        [InlineData("not a number", LHSmokeGasSensitivityData.Sensitivity_Type.medium)]
        public void SmokeGasSensitivityIsTheThirdHexDigitOfTheDeviceValue(string value, LHSmokeGasSensitivityData.Sensitivity_Type expected)
        {
            Assert.Equal(expected, LHSmokeGasDeviceManager.ConvertNumToSensivity(value));
        }

        [Fact]
        public void PositionDevicesWithNoHomesCachedAnswerAnEmptyList()
        {
            TestPlatform.SignedIn();
            List<LHPositionDevice> answer = null;
            TestPlatform.Host.Invoke(() =>
            {
                // The cached homes are kept here and put back in finally, so later tests in the
                // shared app still see them even if the lookup throws.
                var homes = LHPositionCache.GetHomeListCache();
                LHPositionCache.SetHomeListCache(new List<LHHome>());
                try { LHPositionDevice.FetchPositionDevices("home.1001", new List<LHDeviceBase>(), (list, error) => answer = list); }
                finally { LHPositionCache.SetHomeListCache(homes); }
            });
            // The answer is read after Invoke returns, so this also checks that the callback ran
            // during the call.
            Assert.NotNull(answer);
            Assert.Empty(answer);
        }
    }
}
