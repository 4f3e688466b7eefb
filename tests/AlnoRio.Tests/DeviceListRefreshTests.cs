using System;
using System.Linq;
using CynoRen;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A device whose state changed elsewhere shows its new state when the device list is pulled to refresh.</summary>
    [Collection("app")]
    public class DeviceListRefreshTests
    {
        readonly AppFixture app;

        public DeviceListRefreshTests(AppFixture app) { this.app = app; }

        [Fact]
        public void DeviceGoneOfflineElsewhereShowsOfflineOnRefresh()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            var wait = TimeSpan.FromSeconds(30);
            var page = host.Invoke(() => App.TabMainPage.deviceListPage);
            var list = host.Invoke(() => page.FindByName<LHDeviceListView>("DeviceListView"));
            var vm = (LHDeviceListViewModel)list.BindingContext;
            // Looks through every group of the list for the one device with that id; Single throws
            // if the id is missing or repeated.
            bool Offline(string did) => host.Invoke(() => vm.DeviceList.SelectMany(g => g).Single(d => d.did == did).IsShowOffline);
            // The first group's title carries the counts, such as "Offline:1 ", and is an empty
            // string while the list has no groups.
            string Counts() => host.Invoke(() => vm.DeviceList.FirstOrDefault()?.Title ?? "");
            void Online(int on) { lock (app.Cloud.State) app.Cloud.Find("devices", "did", "dev.motion001")["isOnline"] = on; }

            host.Invoke(() => page.RefreshOnBackground(true));
            // Waits for a first load in which the motion sensor is listed and online, so the later
            // change has a known starting point.
            Assert.True(host.WaitFor(() => vm.DeviceList.SelectMany(g => g).Any(d => d.did == "dev.motion001") && !Offline("dev.motion001"), wait), host.Describe());
            Online(0);
            try
            {
                host.Invoke(() => list.OnRefresh());
                Assert.True(host.WaitFor(() => Offline("dev.motion001") && Counts().Contains("Offline:1 "), wait), Counts());
                // Only the device changed in the cloud may turn offline; the plug stays online.
                Assert.False(Offline("dev.plug001"));
            }
            finally { Online(1); }
            host.Invoke(() => list.OnRefresh());
            // The second refresh runs after the finally block has set the device back online.
            Assert.True(host.WaitFor(() => !Offline("dev.motion001") && Counts().Contains("Offline:0 "), wait), Counts());
            Assert.Empty(host.Errors);
        }
    }
}
