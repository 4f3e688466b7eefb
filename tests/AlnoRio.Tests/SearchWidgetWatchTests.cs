/*
 * Drives the search centre, widget settings and watch settings pages in the running app host and
 * checks the outcome against the fake cloud's state. Each test first loads the signed-in main tab
 * through MainPageTests.MainTabLoaded and disposes the result at the end, which pushes back the
 * modal pages it popped. UI work runs inside host.Invoke, and asynchronous results are polled with
 * host.WaitFor. Rows and PressRow are also used by the main-page and scene tests to read a list's
 * rows and press a row's service button. Cloud state is read and changed under a lock on
 * app.Cloud.State.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelroTor;
using LHAbstractLogic;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The search centre finds services by name; the widget and watch setting pages list their services, save them to the cloud and read them back.</summary>
    [Collection("app")]
    public class SearchWidgetWatchTests
    {
        readonly AppFixture app;
        /// <summary>
        /// The limit for each WaitFor poll in this class.
        /// </summary>
        readonly TimeSpan wait = TimeSpan.FromSeconds(30);

        public SearchWidgetWatchTests(AppFixture app) { this.app = app; }

        /// <summary>The rows a list shows, made by its item template.</summary>
        internal static IEnumerable<Cell> Rows(ListView list) => list.IsGroupingEnabled
            ? Enumerable.Range(0, list.TemplatedItems.Count).SelectMany(g => ((ITemplatedItemsList<Cell>)list.TemplatedItems).GetGroup(g))
            : list.TemplatedItems;

        /// <summary>Presses the add or remove button of the row of the service sid.</summary>
        internal static void PressRow(ListView list, string sid)
        {
            // First throws when no row has that Identify, so a missing service fails the test at
            // this point rather than at a later wait.
            var cell = Rows(list).OfType<LHEditServiceCell>().First(c => c.Identify == sid);
            // Raises the cell's button event directly with its bound item instead of tapping the
            // rendered button.
            cell.NotifyButtonClicked(cell.BindingContext);
        }

        /// <summary>Taps the widget grid's card of the item matching pick.</summary>
        void TapCard(Page page, Func<object, bool> pick)
        {
            var grid = app.Host.Invoke(() => page.FindByName<LHGridCollectionView>("GridView"));
            View card = null;
            // The grid can fill after the page loads, so card is looked up again on each poll
            // until a child bound to a matching item appears or the wait runs out.
            Assert.True(app.Host.WaitFor(() => (card = app.Host.Invoke(() => grid.Children.FirstOrDefault(c => pick(c.BindingContext)))) != null, wait), app.Host.Describe());
            Touches.Tap(card);
        }

        /// <summary>Taps the watch grid's card of the item matching pick: the grid reports the tap of a card bound to it
        /// (LHWatchMainPage.xaml, as it came, gives the grid no card template).</summary>
        void TapWatchCard(Page page, Func<object, bool> pick) => app.Host.Invoke(() =>
        {
            var grid = page.FindByName<LHGridCollectionView>("GridView");
            var item = grid.ItemsSource.Cast<object>().First(pick);
            // ContentTaped is non-public, so it is found by reflection; if it is ever renamed,
            // GetMethod returns null and the Invoke call throws a NullReferenceException.
            typeof(LHGridCollectionView).GetMethod("ContentTaped", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new ContentView { BindingContext = item }, EventArgs.Empty });
        });

        /// <summary>The JSON strings the cloud keeps for the user under key, as sids.</summary>
        string[] CloudConfig(string key)
        {
            // A missing config or key gives null, and the empty JArray then yields an empty result
            // instead of an exception. Each stored entry is itself a JSON string that is parsed
            // again to read its sid.
            lock (app.Cloud.State)
                return (app.Cloud.Find("users", "userId", "u.1001")["config"]?[key] ?? new JArray()).Select(s => (string)JObject.Parse((string)s)["sid"]).ToArray();
        }

        /// <summary>
        /// A missing config casts to null and the ?. skips the removal; a missing key is harmless
        /// because JObject.Remove just returns false.
        /// </summary>
        void ForgetConfig(string key) { lock (app.Cloud.State) ((JObject)app.Cloud.Find("users", "userId", "u.1001")["config"])?.Remove(key); }

        [Fact]
        public void SearchCentreFindsServicesByNameAndAnUnknownNameFindsNothing()
        {
            // The using disposes the result at the end of the test, so the popped modal pages are
            // pushed back even if an assertion fails.
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            Touches.TapOwnBar(main, host.Invoke(() => main.LeftItem.IconName));
            Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHSearchCenterPage), wait), host.Describe());
            var page = host.Invoke(() => (LHSearchCenterPage)nav.CurrentPage);
            void Search(string text) => host.Invoke(() =>
            {
                var bar = page.FindByName<SearchBar>("SearchBar");
                bar.Text = text;
                ((ISearchBarController)bar).OnSearchButtonPressed();
            });

            // Titles are sorted so the comparison does not depend on row order; Cast throws if any
            // row is not an LHSearchCell.
            string[] Listed() => host.Invoke(() => Rows(page.FindByName<LHBaseListView>("SearchResultList")).Cast<LHSearchCell>().Select(c => c.Title).OrderBy(n => n).ToArray());
            Search("wall switch");
            Assert.True(host.WaitFor(() => Listed().SequenceEqual(new[] { "Wall switch left", "Wall switch right" }), wait), host.Describe());
            Assert.False(host.Invoke(() => page.FindByName<LHBaseListView>("SearchResultList").IsEmptyList));
            // The right switch's row switch, flipped as its renderer does, commands the device; flipped again, back
            string Right() { lock (app.Cloud.State) return (string)app.Cloud.Find("devices", "did", "dev.sw001")["attrs"]["4.2.85"]["value"]; }
            // Two rounds: the first flips the switch and the second flips it back. Each round
            // waits only for the cloud value to differ from the value read just before it.
            foreach (var _ in new[] { 1, 2 })
            {
                var was = Right();
                host.Invoke(() =>
                {
                    var row = Rows(page.FindByName<LHBaseListView>("SearchResultList")).Cast<LHSearchCell>().First(c => c.Title == "Wall switch right");
                    // The cell's value is set before NotifySwitched, so the handler reads the new
                    // state.
                    row.SwitchOn = !row.SwitchOn;
                    row.NotifySwitched(row);
                });
                Assert.True(host.WaitFor(() => Right() != was, wait), host.Describe());
            }

            Search("garage door");
            // An unknown name must both leave no rows and make the list report itself empty.
            Assert.True(host.WaitFor(() => Listed().Length == 0 && host.Invoke(() => page.FindByName<LHBaseListView>("SearchResultList").IsEmptyList), wait), host.Describe());
            host.Invoke(() => nav.PopToRootAsync());
            Assert.True(host.WaitFor(() => host.Invoke(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait), host.Describe());
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void WidgetAndWatchSettingsSaveTheirServicesToTheCloud()
        {
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            // The finally block removes both config keys and the widget cache even if a step
            // fails, so later tests start without them.
            try
            {
                // Widget: the add card opens the picker, the sensor is added, the page saves it
                var widget = host.Invoke(() => { var p = new LHWidgetSettingPage(); nav.PushAsync(p); return p; });
                var widgetVm = (LHWidgetSettingViewModel)widget.BindingContext;
                // The page is treated as ready once its list holds one item. The add card is then
                // picked by its ADD_TYPE.
                Assert.True(host.WaitFor(() => host.Invoke(() => widgetVm.ShowWidgetServiceList.Count == 1), wait), host.Describe());
                TapCard(widget, o => o is LHWidgetService s && s.widgetType == LHWidgetService.ADD_TYPE);
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHWidgetPlusServicePage), wait), host.Describe());
                var plus = host.Invoke(() => (LHWidgetPlusServicePage)nav.CurrentPage);
                // The row press and the bar tap share one Invoke, so both run on the UI thread
                // with no poll between them.
                host.Invoke(() => { PressRow((ListView)plus.Content, "svc.ht001"); Touches.TapBarItem(plus, 0); });
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage == widget && widget.FindByName<LHGridCollectionView>("GridView").Children.Any(c => (c.BindingContext as LHWidgetService)?.ServiceId == "svc.ht001")), wait), host.Describe());
                host.Invoke(() => Touches.TapBarItem(widget, 0));
                // The test passes only when the cloud key holds exactly svc.ht001 and the settings
                // page has been left.
                Assert.True(host.WaitFor(() => CloudConfig("WidgetKey").SequenceEqual(new[] { "svc.ht001" }) && host.Invoke(() => nav.CurrentPage != widget), wait), host.Describe());
                // The local widget cache must agree with the cloud.
                Assert.Equal(new[] { "svc.ht001" }, LHServiceCache.FetchShowWidgetServicesCache().Select(s => s.ServiceId));
                // A fresh page that is never pushed shows that the service is read back from
                // stored data rather than kept from the earlier page.
                var again = host.Invoke(() => new LHWidgetSettingPage());
                Assert.True(host.WaitFor(() => host.Invoke(() => ((LHWidgetSettingViewModel)again.BindingContext).ShowWidgetServiceList.Any(s => s.ServiceId == "svc.ht001")), wait), host.Describe());

                // Watch: the same through its own picker and key
                var watch = host.Invoke(() => { var p = new LHWatchMainPage(); nav.PushAsync(p); return p; });
                var watchVm = (LHWatchMainPageViewModel)watch.BindingContext;
                // TapWatchCard runs synchronously and picks the item straight from ItemsSource, so
                // no wait comes before it.
                TapWatchCard(watch, o => o is LHWatchService s && s.widgetType == LHWatchService.ADD_TYPE);
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHWatchEditPage), wait), host.Describe());
                var edit = host.Invoke(() => (LHWatchEditPage)nav.CurrentPage);
                var editVm = (LHWatchEditPageViewModel)edit.BindingContext;
                // ServiceList is grouped, so it is flattened before the search.
                Assert.True(host.WaitFor(() => host.Invoke(() => editVm.ServiceList.SelectMany(g => g).Any(s => s.Identify == "svc.plug001")), wait), host.Describe());
                host.Invoke(() => { PressRow(edit.FindByName<ListView>("ServiceListView"), "svc.plug001"); Touches.TapBarItem(edit, 0); });
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage == watch && watchVm.ServiceList.Any(s => s.ServiceId == "svc.plug001")), wait), host.Describe());
                host.Invoke(() => Touches.TapBarItem(watch, 0));
                // The watch uses its own key, Dalvorix-WatchKey, checked in the same way as the
                // widget's key.
                Assert.True(host.WaitFor(() => CloudConfig("Dalvorix-WatchKey").SequenceEqual(new[] { "svc.plug001" }) && host.Invoke(() => nav.CurrentPage != watch), wait), host.Describe());
                var watchAgain = host.Invoke(() => new LHWatchMainPage());
                Assert.True(host.WaitFor(() => host.Invoke(() => ((LHWatchMainPageViewModel)watchAgain.BindingContext).ServiceList.Any(s => s.ServiceId == "svc.plug001")), wait), host.Describe());
            }
            finally
            {
                ForgetConfig("WidgetKey");
                LHServiceCache.DeleteShowWidgetServicesCache();
                ForgetConfig("Dalvorix-WatchKey");
                // PopToRootAsync is not awaited; the wait after the finally block covers any tips
                // it leaves.
                host.Invoke(() => nav.PopToRootAsync());
            }
            // Tips must be closed before host.Errors is checked, so errors raised while they close
            // are counted.
            Assert.True(host.WaitFor(() => host.Invoke(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait), host.Describe());
            Assert.Empty(host.Errors);
        }
    }
}
