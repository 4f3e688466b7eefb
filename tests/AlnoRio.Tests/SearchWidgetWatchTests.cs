using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelroTor;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>J28: the search centre finds services by name; the widget and watch setting pages list their services, save them to the cloud and read them back.</summary>
    [Collection("app")]
    public class SearchWidgetWatchTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(30);

        public SearchWidgetWatchTests(AppFixture app) { this.app = app; }

        /// <summary>Taps the grid's card of the item matching pick: the grid reports the tap of a card bound to it (its cards have no template here).</summary>
        void TapCard(Page page, Func<object, bool> pick) => app.Host.Invoke(() =>
        {
            var grid = page.FindByName<LHGridCollectionView>("GridView");
            var item = grid.ItemsSource.Cast<object>().First(pick);
            typeof(LHGridCollectionView).GetMethod("ContentTaped", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new ContentView { BindingContext = item }, EventArgs.Empty });
        });

        /// <summary>The JSON strings the cloud keeps for the user under key, as sids.</summary>
        string[] CloudConfig(string key)
        {
            lock (app.Cloud.State)
                return (app.Cloud.Find("users", "userId", "u.1001")["config"]?[key] ?? new JArray()).Select(s => (string)JObject.Parse((string)s)["sid"]).ToArray();
        }

        void ForgetConfig(string key) { lock (app.Cloud.State) ((JObject)app.Cloud.Find("users", "userId", "u.1001")["config"])?.Remove(key); }

        [Fact]
        public void SearchCentreFindsServicesByNameAndAnUnknownNameFindsNothing()
        {
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            host.Invoke(() => main.LeftItem.ClickAction());
            Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHSearchCenterPage), wait), host.Describe());
            var page = host.Invoke(() => (LHSearchCenterPage)nav.CurrentPage);
            void Search(string text) => host.Invoke(() =>
            {
                var bar = page.FindByName<SearchBar>("SearchBar");
                bar.Text = text;
                ((ISearchBarController)bar).OnSearchButtonPressed();
            });

            string[] Listed() => host.Invoke(() => ((IEnumerable<LHSearchServiceList>)page.FindByName<LHBaseListView>("SearchResultList").ItemsSource).SelectMany(g => g).Select(s => s.Name).OrderBy(n => n).ToArray());
            Search("wall switch");
            Assert.True(host.WaitFor(() => Listed().SequenceEqual(new[] { "Wall switch left", "Wall switch right" }), wait), host.Describe());
            Assert.False(host.Invoke(() => page.FindByName<LHBaseListView>("SearchResultList").IsEmptyList));

            Search("garage door");
            Assert.True(host.WaitFor(() => Listed().Length == 0 && host.Invoke(() => page.FindByName<LHBaseListView>("SearchResultList").IsEmptyList), wait), host.Describe());
            host.Invoke(() => nav.PopToRootAsync());
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void WidgetAndWatchSettingsSaveTheirServicesToTheCloud()
        {
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            try
            {
                // Widget: the add card opens the picker, the sensor is added, the page saves it
                var widget = host.Invoke(() => { var p = new LHWidgetSettingPage(); nav.PushAsync(p); return p; });
                var widgetVm = (LHWidgetSettingViewModel)widget.BindingContext;
                Assert.True(host.WaitFor(() => host.Invoke(() => widgetVm.ShowWidgetServiceList.Count == 1), wait), host.Describe());
                TapCard(widget, o => o is LHWidgetService s && s.widgetType == LHWidgetService.ADD_TYPE);
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHWidgetPlusServicePage), wait), host.Describe());
                var plus = host.Invoke(() => (LHWidgetPlusServicePage)nav.CurrentPage);
                var plusVm = (LHWidgetPlusServiceViewModel)plus.BindingContext;
                Assert.Contains("svc.ht001", host.Invoke(() => plusVm.ServicesList.SelectMany(g => g).Select(s => s.Identify).ToList()));
                host.Invoke(() => { plusVm.AddCellClicked("svc.ht001"); plus.BarItems[0].ClickAction(); });
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage == widget && widgetVm.ShowWidgetServiceList.Any(s => s.ServiceId == "svc.ht001")), wait), host.Describe());
                host.Invoke(() => widget.BarItems[0].ClickAction());
                Assert.True(host.WaitFor(() => CloudConfig("WidgetKey").SequenceEqual(new[] { "svc.ht001" }) && host.Invoke(() => nav.CurrentPage != widget), wait), host.Describe());
                var again = host.Invoke(() => new LHWidgetSettingPage());
                Assert.True(host.WaitFor(() => host.Invoke(() => ((LHWidgetSettingViewModel)again.BindingContext).ShowWidgetServiceList.Any(s => s.ServiceId == "svc.ht001")), wait), host.Describe());

                // Watch: the same through its own picker and key
                var watch = host.Invoke(() => { var p = new LHWatchMainPage(); nav.PushAsync(p); return p; });
                var watchVm = (LHWatchMainPageViewModel)watch.BindingContext;
                TapCard(watch, o => o is LHWatchService s && s.widgetType == LHWatchService.ADD_TYPE);
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHWatchEditPage), wait), host.Describe());
                var edit = host.Invoke(() => (LHWatchEditPage)nav.CurrentPage);
                var editVm = (LHWatchEditPageViewModel)edit.BindingContext;
                Assert.True(host.WaitFor(() => host.Invoke(() => editVm.ServiceList.SelectMany(g => g).Any(s => s.Identify == "svc.plug001")), wait), host.Describe());
                host.Invoke(() => { editVm.AddCellClicked("svc.plug001", "home.1001"); edit.BarItems[0].ClickAction(); });
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage == watch && watchVm.ServiceList.Any(s => s.ServiceId == "svc.plug001")), wait), host.Describe());
                host.Invoke(() => watch.BarItems[0].ClickAction());
                Assert.True(host.WaitFor(() => CloudConfig("Dalvorix-WatchKey").SequenceEqual(new[] { "svc.plug001" }) && host.Invoke(() => nav.CurrentPage != watch), wait), host.Describe());
                var watchAgain = host.Invoke(() => new LHWatchMainPage());
                Assert.True(host.WaitFor(() => host.Invoke(() => ((LHWatchMainPageViewModel)watchAgain.BindingContext).ServiceList.Any(s => s.ServiceId == "svc.plug001")), wait), host.Describe());
            }
            finally
            {
                ForgetConfig("WidgetKey");
                ForgetConfig("Dalvorix-WatchKey");
                host.Invoke(() => nav.PopToRootAsync());
            }
            Assert.Empty(host.Errors);
        }
    }
}
