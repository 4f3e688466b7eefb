using LorlaRia;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>J27: the user picks the cloud on the environment page.</summary>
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
            var model = ((ITableViewController)table).Model;

            model.RowSelected(cells[1]);
            Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.Production, LHAIOTEnvironment.instance.GetCurrentEnvironment());
            Assert.True(((StackLayout)((ViewCell)cells[1]).View).Children[1].IsVisible);

            model.RowSelected(cells[0]);
            Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.Development, LHAIOTEnvironment.instance.GetCurrentEnvironment());
            Assert.False(((StackLayout)((ViewCell)cells[1]).View).Children[1].IsVisible);
        }
    }
}
