/*
 * Fills the position cache with two homes and makes the second home primary; only the second home
 * has rooms. It then builds the top menu with room r2 as the current room. It checks which room
 * and home items are checked and which icon marks the primary home. Everything runs on the host's
 * main thread, and the signed-in user id is swapped for the duration.
 */
using System.Collections.Generic;
using LHAbstractLogic;
using LHPositionCOM;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class LHPositionCOMRulesTests
    {
        [Fact]
        public void TopMenuChecksTheCurrentRoomAndMarksThePrimaryHome()
        {
            TestPlatform.EnsureForms();
            // On the main thread, where the running app also fills the position cache.
            TestPlatform.Host.Invoke(() =>
            {
                // Saved here and restored at the end, so later tests see the original user id.
                var signedIn = LHUser.instance.UserId;
                LHUser.instance.UserId = "u.menu";
                var first = new LHHome { HomeId = "h1", Name = "First" };
                var second = new LHHome { HomeId = "h2", Name = "Second" };
                second.Rooms.Add(new LHRoom { RoomId = "r1", Name = "Kitchen" });
                second.Rooms.Add(new LHRoom { RoomId = "r2", Name = "Hall" });
                LHPositionCache.SetHomeListCache(new List<LHHome> { first, second });
                LHPositionCache.SetPrimaryPostion("h2", LHPositionCache.PositonRoom_HomeType);

                LHPositionTopMenuDataManager.BuildMenuData("r2", null);

                var rooms = LHPositionTopMenuDataManager.RoomMenuItems;
                // The room menu starts with an entry for the primary home itself, followed by its
                // rooms in the order they were added.
                Assert.Equal(new[] { "h2", "r1", "r2" }, rooms.ConvertAll(m => m.Identify));
                Assert.Equal(new[] { false, false, true }, rooms.ConvertAll(m => m.IsChecked));
                var homes = LHPositionTopMenuDataManager.HomeMenuItems;
                // Home items keep the cache order, so index 1 is h2, the primary home, and only it
                // is checked.
                Assert.Equal(new[] { false, true }, homes.ConvertAll(m => m.IsChecked));
                Assert.Equal("filtrate_home_lc.png", homes[1].IconName);
                LHUser.instance.UserId = signedIn;
            });
        }
    }
}
