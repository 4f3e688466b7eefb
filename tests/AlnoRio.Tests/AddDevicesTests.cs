/*
 * End-to-end tests of adding devices in the app: each test drives the pages with taps and clicks
 * on the app's host thread, and a simulated gateway or dongle, run against the test cloud, answers
 * the app. A test first waits for the main tabs, then sets up the Wi-Fi scan list, the hosts
 * variable and cloud records it needs. It then walks the add-device pages by polling the
 * navigation page's current page, and checks the cloud record and the app's own device list. Every
 * test undoes its setup in finally, popping back to the first tab and removing the devices it
 * made, so later tests in the shared app start clean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Android.Net.Wifi;
using BelroTor;
using CynoRen;
using GatewayDevice;
using LHAbstractLogic;
using LHFastLink;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>
    /// A gateway is fast-linked onto the home Wi-Fi over UDP and joins the cloud; a dongle found on the LAN is
    /// registered; a sub-device pairs through a chosen gateway; each then shows in the device list. A Wi-Fi without password is refused,
    /// and a gateway that went offline does not pair.
    /// </summary>
    [Collection("app")]
    public class AddDevicesTests
    {
        /// <summary>
        /// The one app, host and cloud shared by every test of the "app" collection, so a test must
        /// leave them as it found them.
        /// </summary>
        readonly AppFixture app;
        static readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public AddDevicesTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Lazy, depth-first: the element itself, then each logical child's whole subtree in turn.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        static int Ip(string address) => BitConverter.ToInt32(IPAddress.Parse(address).GetAddressBytes(), 0);
        static WifiManager Wifi => WifiManager.FromContext(Android.App.Application.Context);
        /// <summary>
        /// Appends each open popup's type name and label texts to the host's description, so a
        /// failed wait shows what was on screen.
        /// </summary>
        string Shown() => app.Host.Describe() + app.Host.Invoke(() => string.Concat(PopupNavigation.PopupStack.Select(p => "\nPopup: " + p.GetType().Name + " " + string.Join(" | ", Tree(p).OfType<Label>().Select(l => l.Text)))));

        /// <summary>
        /// Turns a callback-style app call into a blocking one: start runs on the host thread, the
        /// first callback sets the result or the error (TrySet ignores any later callback), and
        /// Result rethrows an error wrapped in an AggregateException.
        /// </summary>
        T Call<T>(Action<Action<T, Exception>> start)
        {
            var done = new TaskCompletionSource<T>();
            app.Host.Invoke(() => start((r, e) => { if (e != null) done.TrySetException(e); else done.TrySetResult(r); }));
            // An app that never calls back fails here after 20 seconds, not by hanging the test.
            Assert.True(done.Task.Wait(wait), "no answer");
            return done.Task.Result;
        }

        List<LHDeviceBase> AppList()
        {
            // The homes are fetched first so that the primary home read next is in the position
            // cache; the device list is then that home's.
            Call<List<LHHome>>(cb => LHHome.FetchHomesForUI(cb, ""));
            var home = app.Host.Invoke(() => LHPositionCache.GetPrimaryHome());
            return Call<List<LHDeviceBase>>(cb => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(home, cb));
        }

        /// <summary>The phone is on the home Wi-Fi, with the gateway's own hotspot in range.</summary>
        void PhoneOnHomeWifi(string hotspot)
        {
            // Earlier entries for the home network and any gateway hotspot are removed before
            // adding, so calling this in several tests never lists a network twice.
            lock (WifiManager.AccessPointsInRange)
            {
                WifiManager.AccessPointsInRange.RemoveAll(a => a.Ssid == "HomeNet" || a.Ssid.StartsWith("prisalin-gateway"));
                WifiManager.AccessPointsInRange.Add(new ScanResult { Ssid = "HomeNet", Bssid = "02:11:22:33:44:55", Frequency = 2437, Capabilities = "[WPA2-PSK-CCMP]" });
                WifiManager.AccessPointsInRange.Add(new ScanResult { Ssid = hotspot, Bssid = "02:66:77:88:99:aa", Frequency = 2437, Capabilities = "[ESS]" });
            }
            // Android keeps a configured network's SSID and key in double quotes, and its
            // connection info reports the SSID quoted as well, which is why the asserts below
            // compare against "\"HomeNet\"".
            app.Host.Invoke(() =>
            {
                // Added only once per process; later calls just enable the network already
                // configured.
                if (!Wifi.ConfiguredNetworks.Any(c => c.Ssid == "\"HomeNet\""))
                    Wifi.AddNetwork(new WifiConfiguration { Ssid = "\"HomeNet\"", PreSharedKey = "\"secret123\"" });
                Wifi.EnableNetwork(Wifi.ConfiguredNetworks.First(c => c.Ssid == "\"HomeNet\"").NetworkId, true);
                Wifi.DhcpInfo.Gateway = Ip("192.168.1.1");
            });
        }

        /// <summary>The device tab's + on its own bar opens the add-device page; there the tile of the device that pick chooses, showing its name, tapped.</summary>
        void TapTile(NavigationPage nav, Func<LHDeviceBase, bool> pick)
        {
            var host = app.Host;
            // The navigation may still hold pages from an earlier step; popping back to the tabs
            // means the add-device page reached below is a fresh one.
            host.Invoke(() => nav.PopToRootAsync(false)); // back to the tabs
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHTabMainPage, wait), Shown());
            Touches.TapTab(1);
            // The device list page has its own bar, so its + is found by the right item's icon
            // name instead of through the navigation bar.
            Touches.TapOwnBar(App.TabMainPage.deviceListPage, host.Invoke(() => App.TabMainPage.deviceListPage.RightItem.IconName));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddDevicePage, wait), Shown());
            var add = host.Invoke(() => nav.CurrentPage);
            View tile = null;
            // Tiles can appear only after the page loads its device types, so the search is polled
            // until a tile bound to a device that pick accepts shows up.
            Assert.True(host.WaitFor(() => (tile = host.Invoke(() => Tree(add).OfType<LHFastLink.Views.LHAddDeviceItemView>()
                .Select(t => t.FindByName<View>("item_detail")).FirstOrDefault(d => d.BindingContext is LHDeviceBase b && pick(b)))) != null, wait), Shown());
            // The tile must show the device's name in its single label, or Single throws.
            Assert.Equal(((LHDeviceBase)tile.BindingContext).name, host.Invoke(() => Tree(tile).OfType<Label>().Single().Text));
            Touches.Tap(tile);
        }

        /// <summary>From the device tab's +, the add-device page's gateway tile to the Wi-Fi page.</summary>
        LHAddGatewayWiFiSetPage OpenWifiPage(NavigationPage nav)
        {
            var host = app.Host;
            // The exact type is compared, so a subclass of the gateway type does not match.
            TapTile(nav, d => d.GetType() == typeof(LHDeviceGateway));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddGatewayPage, wait), Shown());
            host.Invoke(() => Touches.Click(Tree(nav.CurrentPage).OfType<Button>().Single()));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddGatewayWiFiSetPage, wait), Shown());
            return (LHAddGatewayWiFiSetPage)host.Invoke(() => nav.CurrentPage);
        }

        [Fact]
        public void GatewayIsLinkedOntoTheHomeWifiAndShowsInTheDeviceList()
        {
            using var shown = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            using var gateway = new Gateway(app.Cloud) { Networks = new Dictionary<string, string> { ["HomeNet"] = "secret123" } };
            gateway.Start();
            // The hotspot name ends with the last four hex digits of the MAC: "AA:BB:CC:DD:EE:FF"
            // loses its colons to give "AABBCCDDEEFF", and Substring(8) keeps "EEFF".
            string hotspot = "prisalin-gateway_" + gateway.Mac.Replace(":", "").Substring(8);
            var hosts = Environment.GetEnvironmentVariable("ALNORIO_HOSTS");
            // The gateway's entries for both addresses are put in front of the variable's earlier
            // value; finally restores that value, even when it was unset.
            Environment.SetEnvironmentVariable("ALNORIO_HOSTS", gateway.HostsEntry("230.0.0.1") + ";" + gateway.HostsEntry("192.168.4.1") + ";" + hosts);
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            try
            {
                PhoneOnHomeWifi(hotspot);
                var wifiPage = OpenWifiPage(nav);

                // The home Wi-Fi the phone is on, with its password
                Assert.Equal("HomeNet", host.Invoke(() => wifiPage.FindByName<Label>("SSidTitle").Text));
                host.Invoke(() =>
                {
                    wifiPage.FindByName<Entry>("PasswordEntry").Text = "secret123";
                    Touches.Click(wifiPage.FindByName<Button>("nextBtn"));
                });
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddGatewayApiOSPage, wait), Shown());
                var apPage = (LHAddGatewayApiOSPage)host.Invoke(() => nav.CurrentPage);

                // The user goes to the Wi-Fi settings, which join the gateway's hotspot (192.168.4.1), and comes back
                host.Invoke(() => Touches.Click(Tree(apPage).OfType<Button>().Single()));
                // Clicking the page's only button is expected to join the hotspot, and the
                // connection info reports its SSID quoted.
                Assert.Equal("\"" + hotspot + "\"", host.Invoke(() => Wifi.ConnectionInfo.SSID));
                host.Invoke(() =>
                {
                    // The phone now gets its DHCP gateway from the hotspot; sending the page
                    // Disappearing then Appearing stands in for the user leaving the app for the
                    // Wi-Fi settings and coming back.
                    Wifi.DhcpInfo.Gateway = Ip("192.168.4.1");
                    ((IPageController)apPage).SendDisappearing();
                    ((IPageController)apPage).SendAppearing();
                });
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddGatewayWaitingPage, wait), Shown());

                // The gateway hears the Wi-Fi details over UDP, joins the home Wi-Fi and the cloud for this user
                Assert.True(host.WaitFor(() => gateway.Online, wait), Shown());
                Assert.Equal("HomeNet", gateway.Ssid);
                // A copy taken under the cloud's lock, so the asserts read a stable record while
                // the cloud's own threads go on.
                JObject Cloud() { lock (app.Cloud.State) return (JObject)app.Cloud.Find("devices", "did", gateway.Did)?.DeepClone(); }
                Assert.Equal("home.1001", (string)Cloud()["positionId"]);
                Assert.Equal(1, (int)Cloud()["isOnline"]);

                // The phone goes back onto the home Wi-Fi; the app finds the new gateway and asks for its name
                Assert.True(host.WaitFor(() => Wifi.ConnectionInfo.SSID == "\"HomeNet\"", wait), Shown());
                // This wait is 60 seconds, not 20: the app has to see the phone back on the home
                // network and find the gateway before it asks for the name.
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHDeviceChangeName, TimeSpan.FromSeconds(60)), Shown());
                Assert.Contains(AppList(), d => d.did == gateway.Did && d is LHDeviceGateway && d.IsOnline);
                Assert.Empty(host.Errors);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALNORIO_HOSTS", hosts);
                host.Invoke(() => nav.PopToRootAsync(false));
                Touches.TapTab(0);
                // Removes the gateway's record from the cloud, so a later test's device list does
                // not hold it.
                lock (app.Cloud.State) app.Cloud.Find("devices", "did", gateway.Did)?.Remove();
            }
        }

        [Fact]
        public void DongleIsAddedFromItsTileAndShowsInTheDeviceList()
        {
            using var shown = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            // The same simulated device class, with the dongle's model name, stands for the
            // dongle.
            using var dongle = new Gateway(app.Cloud, model: "prisalin.dongle.v1");
            dongle.Start();
            var hosts = Environment.GetEnvironmentVariable("ALNORIO_HOSTS");
            Environment.SetEnvironmentVariable("ALNORIO_HOSTS", dongle.HostsEntry("230.0.0.1") + ";" + hosts);
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            string clientId = LHPushInfo.Instance.ClientId;
            // Pushes queued from earlier tests are drained here, so the check for the connect push
            // below sees only this test's.
            PushService.DeliverFromCloud(app.Cloud, clientId); // none left from before
            try
            {
                // The device tab's + opens the add-device page; the dongle's tile its search, which lists the dongle it hears
                TapTile(nav, d => d is LHDeviceDongle);
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddDongleDevice, wait), Shown());
                var search = host.Invoke(() => nav.CurrentPage);
                LHSearchDevice found = null;
                // The search page lists the devices it hears in its view model; the wait ends once
                // it holds one with the dongle's MAC.
                Assert.True(host.WaitFor(() => (found = ((LHAddDongleDeviceViewModel)search.BindingContext).DeviceList.FirstOrDefault(d => d.Mac == dongle.Mac)) != null, wait), Shown());

                // A reply on the app's own UDP port that carries nothing is told as no response
                using (var tips = new TipsHeard(host))
                using (var udp = new System.Net.Sockets.UdpClient())
                {
                    // The app's UDP port is read from the private socket behind its UDP server, so
                    // the test can send straight to it over loopback.
                    var receiver = typeof(LorlaRia.LHUdpManager).GetField("_MUDPServer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(LorlaRia.LHUdpManager.Instance);
                    var socket = (System.Net.Sockets.UdpClient)typeof(Sockets.Plugin.UdpSocketBase).GetField("Client", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(receiver);
                    // The word "null", encrypted as the app's messages are, is a reply that
                    // carries nothing.
                    var nothing = LorlaRia.LHSecurity.AES_DefaultEncrypt("null");
                    udp.Send(nothing, nothing.Length, new IPEndPoint(IPAddress.Loopback, ((IPEndPoint)socket.Client.LocalEndPoint).Port));
                    Assert.True(host.WaitFor(() => tips.Said("no response"), wait), Shown() + string.Concat(host.Errors.Select(e => "\n" + e.GetType().Name + ": " + e.Message)));
                }
                // The "no response" tip must be gone before the dongle's row is tapped.
                TestPlatform.TipsClosed();
                Touches.TapRow(host.Invoke(() => search.FindByName<LHBaseListView>("SearchList")), found.Name);

                // The dongle joins the cloud for this user, whose push brings the app back to its tabs; the device list holds it
                Assert.True(host.WaitFor(() => dongle.Online, wait), Shown());
                // Each poll drains the pushes for the app's client id; the wait ends when one of
                // them holds "dev_connect_gateway".
                Assert.True(host.WaitFor(() => PushService.DeliverFromCloud(app.Cloud, clientId).Contains("dev_connect_gateway"), wait), Shown());
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHTabMainPage, wait), Shown());
                Assert.Contains(AppList(), d => d.did == dongle.Did && d is LHDeviceDongle && d.IsOnline);
                Assert.Empty(host.Errors);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALNORIO_HOSTS", hosts);
                host.Invoke(() => nav.PopToRootAsync(false));
                Touches.TapTab(0);
                lock (app.Cloud.State) app.Cloud.Find("devices", "did", dongle.Did)?.Remove();
            }
        }

        [Fact]
        public void SubDeviceIsPairedThroughTheChosenGatewayAndShowsInTheDeviceList()
        {
            using var shown = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            using var gateway = new Gateway(app.Cloud);
            gateway.Start();
            // The gateway joins this home in the cloud up front, so it is one of the home's online
            // gateways the choose page lists.
            gateway.Join("u.1001", "home.1001");
            Assert.Contains(AppList(), d => d.did == gateway.Did);
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            JObject sub = null;
            try
            {
                // From the door sensor's tile: the home's online gateways to choose from, by name; the new one chosen
                TapTile(nav, d => d is LHDeviceSensorMagnet);
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddSubDeviceChooseGatewayPage, wait), Shown());
                var choose = host.Invoke(() => (LHAddSubDeviceChooseGatewayPage)nav.CurrentPage);
                var rows = host.Invoke(() => choose.FindByName<LHBaseListView>("GatewayListView"));
                List<LHTextCell> Listed() => host.Invoke(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextCell>().ToList());
                Assert.True(host.WaitFor(() => Listed().Any(c => ((LHDeviceBase)c.BindingContext).did == gateway.Did), wait), Shown());
                // A gateway already in the home is listed too, with its row title showing the
                // device's name.
                Assert.Contains(Listed(), c => ((LHDeviceBase)c.BindingContext).did == "dev.gw001" && c.Title == ((LHDeviceBase)c.BindingContext).name);
                Touches.TapItem(rows, host.Invoke(() => Listed().Single(c => ((LHDeviceBase)c.BindingContext).did == gateway.Did).BindingContext));
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddCommonSubDevicesPage, wait), Shown());

                // The page has the gateway take sub-devices; the sensor's button pressed near it pairs it
                bool Pairing() { lock (app.Cloud.State) return app.Cloud.State["deviceData"]?[gateway.Did]?["pairUntil"] != null; }
                Assert.True(host.WaitFor(Pairing, wait), Shown());
                System.Threading.Thread.Sleep(1500);
                // The sub-device record returned here is kept in sub for the checks below; the
                // test fails if it is null.
                sub = gateway.PairSubDevice("prisalin.sensor_magnet.v2", "Door sensor");
                Assert.NotNull(sub);

                // The app sees it come into the home and asks for its name; the device list holds it under the gateway
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHDeviceChangeName, wait), Shown());
                // The new sub-device has the chosen gateway as its parent in the app's list.
                Assert.Contains(AppList(), d => d.did == (string)sub["did"] && d.parentId == gateway.Did && d.IsOnline);
                Assert.Empty(host.Errors);
            }
            finally
            {
                host.Invoke(() => nav.PopToRootAsync(false));
                Touches.TapTab(0);
                // ToList is needed because the records are removed while the cloud's list is being
                // walked; the gateway's sub-devices go with it.
                lock (app.Cloud.State)
                    foreach (var d in app.Cloud.List("devices").Where(d => (string)d["did"] == gateway.Did || (string)d["parentId"] == gateway.Did).ToList()) d.Remove();
            }
        }

        [Fact]
        public void AGatewayThatWentOfflineDoesNotPair()
        {
            using var shown = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            using var gateway = new Gateway(app.Cloud);
            gateway.Start();
            gateway.Join("u.1001", "home.1001");
            // Fetching the device list here makes the app hold the gateway before its page is
            // opened.
            AppList();
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            try
            {
                // From the door sensor's tile: the home's online gateways to choose from, the new one among them
                TapTile(nav, d => d is LHDeviceSensorMagnet);
                Assert.True(host.WaitFor(() => nav.CurrentPage is LHAddSubDeviceChooseGatewayPage, wait), Shown());
                var choose = host.Invoke(() => (LHAddSubDeviceChooseGatewayPage)nav.CurrentPage);
                LHDeviceBase listed = null;
                Assert.True(host.WaitFor(() => (listed = host.Invoke(() => ((LHAddSubDeviceChooseGatewayViewModel)choose.BindingContext).DeviceList?.SingleOrDefault(d => d.did == gateway.Did))) != null, wait), Shown());
                // Unplugged after the list was shown: the cloud refuses to pair through it, the page says so
                lock (app.Cloud.State) app.Cloud.Find("devices", "did", gateway.Did)["isOnline"] = 0;
                Touches.TapItem(host.Invoke(() => choose.FindByName<LHBaseListView>("GatewayListView")), listed);
                Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction t
                    && Tree(t).OfType<Label>().Any(l => l.Text == "sys.error.602"), wait), Shown());
                // The cloud refused, so pairing through this gateway now yields nothing.
                Assert.Null(gateway.PairSubDevice("prisalin.sensor_magnet.v2", "Door sensor"));

                // Cancel leaves the page
                var page = host.Invoke(() => nav.CurrentPage);
                // The error shows over the sub-device page the tap opened, which Cancel should
                // then leave.
                Assert.IsType<LHAddCommonSubDevicesPage>(page);
                host.Invoke(() => Touches.Click(Tree(PopupNavigation.PopupStack.Last()).OfType<Button>().Single(b => b.Text == "Cancel")));
                Assert.True(host.WaitFor(() => nav.CurrentPage != page && !PopupNavigation.PopupStack.OfType<LHTipsWithAction>().Any(), wait), Shown());
                Assert.Empty(host.Errors);
            }
            finally
            {
                host.Invoke(() => nav.PopToRootAsync(false));
                Touches.TapTab(0);
                lock (app.Cloud.State) app.Cloud.Find("devices", "did", gateway.Did)?.Remove();
            }
        }

        [Fact]
        public void AWifiWithoutPasswordIsRefused()
        {
            using var shown = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            try
            {
                // No simulated gateway runs for this hotspot; the test stops at the Wi-Fi page,
                // before any hotspot is needed.
                PhoneOnHomeWifi("prisalin-gateway_0000");
                var wifiPage = OpenWifiPage(nav);
                host.Invoke(() =>
                {
                    wifiPage.FindByName<Entry>("PasswordEntry").Text = "";
                    Touches.Click(wifiPage.FindByName<Button>("nextBtn"));
                });
                Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction t
                    && Tree(t).OfType<Label>().Any(l => l.Text == "No Password"), wait), Shown());
                // The refusal keeps the user on the Wi-Fi page, and its one button closes the tip.
                Assert.Same(wifiPage, host.Invoke(() => nav.CurrentPage));
                host.Invoke(() => Touches.Click(Tree(PopupNavigation.PopupStack.Last()).OfType<Button>().Single()));
                Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTipsWithAction>().Any(), wait), Shown());
                Assert.Empty(host.Errors);
            }
            finally
            {
                host.Invoke(() => nav.PopToRootAsync(false));
                Touches.TapTab(0);
            }
        }
    }
}
