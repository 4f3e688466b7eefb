/*
 * Checks that the Android localizer, got from the Forms dependency service, reports the country of
 * the current culture and sets the thread's UI culture to match it. Both cultures are saved first
 * and restored in the finally block.
 */
using System.Globalization;
using System.Threading;
using BelroTor;
using BelroTorAndroid;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class BelroTorAndroidRulesTests
    {
        [Fact]
        public void TheJavaLocaleOfTheDeviceBecomesTheThreadCulture()
        {
            TestPlatform.EnsureForms();
            var before = (CultureInfo.CurrentCulture, CultureInfo.CurrentUICulture);
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
                // The UI culture is set to invariant first, so a zh-CN name seen afterwards can
                // only have been set by the localizer.
                CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
                var localize = DependencyService.Get<ILHLangLocalize>();
                Assert.IsType<LHLangLocalize_Android>(localize);
                Assert.Equal("CN", localize.CurrentCountry());
                Assert.Equal("zh-CN", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                (CultureInfo.CurrentCulture, CultureInfo.CurrentUICulture) = before;
            }
        }
    }
}
