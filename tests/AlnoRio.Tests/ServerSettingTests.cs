/*
 * Tests the cloud choice held by LHAIOTEnvironment.instance. The first test builds the environment
 * page directly and selects its rows through the table view's model. It then checks the current
 * environment and the row's check mark. The second test opens the e-mail registration page as a
 * modal and picks countries from the list page pushed over it. It checks the environment each pick
 * sets, then restores the environment it found.
 */
using System;
using System.Linq;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The user picks the cloud on the environment page, or by the country of an e-mail account.</summary>
    [Collection("app")]
    public class ServerSettingTests
    {
        [Fact]
        public void TappingAnEnvironmentKeepsItAndTurnsItsCheckOn()
        {
            TestPlatform.EnsureForms();
            var page = new LHAIOTEnvironmentPage();
            var table = (TableView)page.Content;
            var cells = table.Root[0];
            // Rows are selected through the table's model, so no tap or renderer is needed.
            var model = ((ITableViewController)table).Model;

            model.RowSelected(cells[1]);
            Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.Production, LHAIOTEnvironment.instance.GetCurrentEnvironment());
            // Child 1 of a row's layout is its check mark, shown on the picked row.
            Assert.True(((StackLayout)((ViewCell)cells[1]).View).Children[1].IsVisible);

            model.RowSelected(cells[0]);
            Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.Development, LHAIOTEnvironment.instance.GetCurrentEnvironment());
            // Picking row 0 turns row 1's check off again.
            Assert.False(((StackLayout)((ViewCell)cells[1]).View).Children[1].IsVisible);
        }

        [Fact]
        public void CountryPickedForAnEmailAccountChoosesTheCloudOfItsRegion()
        {
            TestPlatform.SignedIn();
            var host = TestPlatform.Host;
            var wait = TimeSpan.FromSeconds(20);
            var before = LHAIOTEnvironment.instance.GetCurrentEnvironment();
            var register = AccountSteps.OpenModal(host.Invoke(() => new LHUserEmailRegister()));
            try
            {
                // The country row opens the list of countries; the row picked names the region's cloud
                void Pick(string name)
                {
                    var tips = host.Invoke(() => register.FindByName<Label>("CountryTips"));
                    Touches.Tap(tips);
                    LHEnvironmentPage countries = null;
                    // The country list counts as open once it is last on the register page's
                    // stack.
                    Assert.True(host.WaitFor(() => (countries = host.Invoke(() => register.Navigation.NavigationStack.Last() as LHEnvironmentPage)) != null, wait), host.Describe());
                    var list = host.Invoke(() => countries.FindByName<LHBaseListView>("AddDeviceListView"));
                    var row = host.Invoke(() => SearchWidgetWatchTests.Rows(list).OfType<LHTextCell>().Single(c => c.Title == name));
                    Touches.TapItem(list, host.Invoke(() => row.BindingContext));
                    // The pick is done once the register page is last again; the tips label then
                    // begins with the country's name and a space.
                    Assert.True(host.WaitFor(() => host.Invoke(() => register.Navigation.NavigationStack.Last()) == register, wait), host.Describe());
                    Assert.StartsWith(name + " ", host.Invoke(() => tips.Text));
                }
                Pick("Germany");
                // Germany maps to US, then Hong Kong to CN, so a later pick replaces an earlier
                // one.
                Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.US, LHAIOTEnvironment.instance.GetCurrentEnvironment());
                Pick("Hong Kong");
                Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.CN, LHAIOTEnvironment.instance.GetCurrentEnvironment());
                Assert.Empty(host.Errors);
            }
            finally
            {
                AccountSteps.CloseModal();
                // The instance keeps its environment after this test, so the value read before the
                // modal opened is set back.
                LHAIOTEnvironment.instance.SetCurrentEnvironment(before);
            }
        }
    }
}
