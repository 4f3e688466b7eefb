/*
 * Covers two app behaviours against the in-process cloud. A home is added from the home list
 * through a name popup, which refuses an empty name, and the home is then deleted again. A
 * device-list fetch gets a list while the cloud is reachable and none once the connectivity
 * check's host points at a closed local port. The environment variable is restored in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BelroTor;
using LHAbstractLogic;
using LHPositionCOM;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The stand-ins that do real work: the popup stack a page pushes and pops, the reachability check the device list waits on.</summary>
    [Collection("app")]
    public class PopupAndConnectivityTests
    {
        readonly AppFixture app;

        public PopupAndConnectivityTests(AppFixture app) { this.app = app; }

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        [Fact]
        public void TheHomeListsAddButtonAsksForANameInAPopupAndANameIsNeeded()
        {
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var wait = TimeSpan.FromSeconds(20);
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            // The main page's top menu, its home edit button
            MainPageTests.OpenTopMenu(host.Invoke(() => App.TabMainPage.mainPage));
            // The home edit entry is the only top-menu button whose text is "Home.Edit".
            Touches.Click(host.Invoke(() => Tree(LHPositionTopMenuDataManager.Menu).OfType<LHButton>().Single(b => b.Text == "Home.Edit")));
            Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHHomeListPage), wait), host.Describe());
            var homes = host.Invoke(() => (LHHomeListPage)nav.CurrentPage);
            // The list page's first bar item opens the name popup.
            host.Invoke(() => Touches.TapBarItem(homes, 0));
            LHTipsWithAction popup = null;
            Assert.True(host.WaitFor(() => (popup = host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault() as LHTipsWithAction)) != null, wait), host.Describe());
            var entry = host.Invoke(() => Tree(popup).OfType<LHEntry>().Single());
            var confirm = host.Invoke(() => Tree(popup).OfType<Button>().Single(b => b.Text == "Confirm"));

            Touches.Click(host.Invoke(() => confirm)); // no name yet: the popup stays
            Assert.True(host.Invoke(() => PopupNavigation.PopupStack.Contains(popup)));

            // Name and tap happen in one Invoke; the cloud must then hold "Attic" and the popup
            // must be gone.
            host.Invoke(() => { entry.Text = "Attic"; Touches.Click(confirm); });
            JObject Attic() { lock (app.Cloud.State) return app.Cloud.List("homes").Cast<JObject>().FirstOrDefault(h => (string)h["homeName"] == "Attic"); }
            Assert.True(host.WaitFor(() => Attic() != null && !host.Invoke(() => PopupNavigation.PopupStack.Contains(popup)), wait), host.Describe());

            var vm = (LHHomeListViewModel)homes.BindingContext;
            Assert.True(host.WaitFor(() => vm.HomeList.FirstOrDefault()?.Any(h => h.Name == "Attic") == true, wait));
            // The added home is deleted so the cloud's homes end as they began.
            host.Invoke(() => vm.Delete(vm.HomeList[0].First(h => h.Name == "Attic")));
            Assert.True(host.WaitFor(() => Attic() == null, wait));
            host.Invoke(() => nav.PopAsync());
        }

        [Fact]
        public void TheDeviceListIsFetchedOnlyWhileTheCloudIsReachable()
        {
            TestPlatform.SignedIn();
            List<LHDeviceBase> Fetch(TimeSpan wait)
            {
                List<LHDeviceBase> got = null;
                var done = new System.Threading.ManualResetEventSlim();
                app.Host.Invoke(() => LHDevicesListManager.FetchAllDeviceListByPositionBackground((list, e) => { got = list; done.Set(); }, "home.1001", LHPositionCache.GetPrimaryPositionType()));
                // If no callback arrives within the wait, got stays null.
                done.Wait(wait);
                return got;
            }

            Assert.Contains(Fetch(TimeSpan.FromSeconds(20)), d => d.did == "dev.sw001");

            var hosts = Environment.GetEnvironmentVariable("ALNORIO_HOSTS");
            // Binding port 0 makes the system pick a free port, and stopping the listener leaves
            // it closed, so connections to it are refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            var port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            try
            {
                // Maps the connectivity check's host name to the closed port, in the form
                // name=ip:port.
                Environment.SetEnvironmentVariable("ALNORIO_HOSTS", "connectivity-check.example=127.0.0.1:" + port);
                Assert.Null(Fetch(TimeSpan.FromSeconds(5)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALNORIO_HOSTS", hosts);
            }
        }
    }
}
