/*
 * Checks two BelroTor rules with no cloud traffic: how CommonUtils.FormatTime writes a minute
 * count, and how a grouped menu popup fills its left table from its group data.
 */
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class BelroTorRulesTests
    {
        /// <summary>
        /// For example, 135 is 2×60+15, so it shows as "2h15m". Below an hour there is no hour part
        /// ("45m"), and 60 keeps a zero minute part ("1h0m"). Text that is not a number, or empty
        /// text, gives "0".
        /// </summary>
        [Theory]
        [InlineData("135", "2h15m")]
        [InlineData("45", "45m")]
        [InlineData("60", "1h0m")]
        [InlineData("abc", "0")]
        [InlineData("", "0")]
        public void MinutesShowAsHoursAndMinutes(string minutes, string expected)
        {
            Assert.Equal(expected, CommonUtils.FormatTime(minutes));
        }

        [Fact]
        public void AGroupedMenuFillsItsLeftTable()
        {
            TestPlatform.Start();
            var titles = TestPlatform.Host.Invoke(() =>
            {
                var popup = new LHTopTwoRowMenuPopup(300, 0);
                popup.GroupDataSource = new List<LHMutiMenuData> { new LHMutiMenuData("Rooms") { new LHMenuData { Title = "Kitchen" } } };
                // Walks the popup's logical tree, flattens each TableView's sections into cells,
                // and keeps the titles of its text action cells.
                return DevicePages.Tree(popup).OfType<TableView>().SelectMany(t => t.Root.SelectMany(s => s)).OfType<LHTextActionCell>().Select(c => c.Title).ToList();
            });
            Assert.Equal(new[] { "Kitchen" }, titles);
        }
    }
}
