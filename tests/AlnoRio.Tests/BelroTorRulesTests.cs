using BelroTor;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class BelroTorRulesTests
    {
        [Theory]
        [InlineData("135", "2h15m")]
        [InlineData("45", "45m")]
        [InlineData("60", "1h0m")]
        [InlineData("abc", "0")]
        [InlineData("", "0")]
        public void MinutesShowAsHoursAndMinutes(string minutes, string expected)
        {
            // Minutes at or over an hour always show their minutes, even 0. Empty or non-numeric
            // input gives "0".
            Assert.Equal(expected, CommonUtils.FormatTime(minutes));
        }
    }
}
