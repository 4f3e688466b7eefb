/*
 * Checks that JavaTimeMills2DateTime reads 1000 as seconds and reads 3000000000, which is above
 * int.MaxValue, as milliseconds. Both results count from an epoch shifted eight hours.
 */
using System;
using LorlaRia;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LorlaRiaRulesTests
    {
        [Fact]
        public void JavaTimeMillsTellsSecondsFromMillisecondsAtIntMax()
        {
            var epoch8 = new DateTime(1970, 1, 1).AddHours(8);
            Assert.Equal(epoch8.AddSeconds(1000), LHTimeUtils.JavaTimeMills2DateTime(1000));
            Assert.Equal(epoch8.AddMilliseconds(3000000000L), LHTimeUtils.JavaTimeMills2DateTime(3000000000L));
        }
    }
}
