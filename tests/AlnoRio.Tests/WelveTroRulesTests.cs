/*
 * Checks that a trigger's description names the lock user whose id equals the trigger's target
 * value, and is an empty string when no user list is given.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using WelveTro;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class WelveTroRulesTests
    {
        [Fact]
        public void AnUnlockTriggerShowsTheLockUserItNames()
        {
            var users = new List<LHServiceDoorData>
            {
                new LHServiceDoorData { UserId = "65537", UserDesc = "Ann fingerprint" },
                new LHServiceDoorData { UserId = "131077", UserDesc = "Bob password" },
            };
            // The target value matches the second user's UserId, so that user's description is
            // expected.
            var trigger = new LHServiceTriggerInfo { Attr = LHAttributeType.AttributeName[50], TargetValue = "131077" };
            Assert.Equal("Bob password", LHServiceDoorManage.GetTriggerDesc(users, trigger, LHDoorDescType.DescValue));
            // A null user list gives an empty description rather than throwing.
            Assert.Equal("", LHServiceDoorManage.GetTriggerDesc(null, trigger, LHDoorDescType.DescValue));
        }
    }
}
