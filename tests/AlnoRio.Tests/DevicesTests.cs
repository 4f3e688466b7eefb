/*
 * Drives the signed-in app against the test cloud. Homes are fetched first, then the primary
 * home's device list, then each room's devices. The plug's state is compared with the cloud before
 * and after it is switched. Call runs each app call on the UI thread through the fixture's host
 * and blocks until its callback, so each step waits for the one before. The last part taps the
 * device tab and checks that the plug's row opens the plug's settings page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The home's devices by room with their state; a plug switched through its own device object.</summary>
    [Collection("app")]
    public class DevicesTests
    {
        /// <summary>
        /// xUnit gives every class in the "app" collection this same instance, so the host and
        /// cloud are shared between these tests.
        /// </summary>
        readonly AppFixture app;

        public DevicesTests(AppFixture app) { this.app = app; }

        /// <summary>Starts an app call on the main thread and waits for its callback.</summary>
        T Call<T>(Action<Action<T, Exception>> start)
        {
            var done = new TaskCompletionSource<T>();
            // The callback settles the task with either its error or its result; TrySet returns
            // false instead of throwing if a second callback arrives.
            app.Host.Invoke(() => start((r, e) => { if (e != null) done.TrySetException(e); else done.TrySetResult(r); }));
            // A callback that never arrives fails the test after 30 seconds instead of hanging it;
            // Result then rethrows a callback error inside an AggregateException.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)), "no answer");
            return done.Task.Result;
        }

        [Fact]
        public void HomeDevicesAreListedByRoomAndThePlugSwitches()
        {
            TestPlatform.SignedIn();
            // The result is discarded; this fetch runs before the primary home is read from the
            // position cache.
            Call<List<LHHome>>(cb => LHHome.FetchHomesForUI(cb, ""));
            var home = app.Host.Invoke(() => LHPositionCache.GetPrimaryHome());
            var devices = Call<List<LHDeviceBase>>(cb => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(home, cb));
            // The fetched list may hold more devices, but it must contain all five of these.
            Assert.Subset(devices.Select(d => d.did).ToHashSet(), new HashSet<string> { "dev.gw001", "dev.sw001", "dev.plug001", "dev.curtain001", "dev.motion001" });

            // One fetch per room, keyed by room name; ToDictionary throws if two rooms share a
            // name.
            var byRoom = home.Rooms.ToDictionary(r => r.Name, r => Call<List<LHPositionDevice>>(cb => LHPositionDevice.FetchPositionDevices(r.RoomId, devices, cb)).Select(d => d.did).ToList());
            Assert.Contains("dev.plug001", byRoom["Living room"]);
            Assert.Contains("dev.sw001", byRoom["Living room"]);
            Assert.Contains("dev.curtain001", byRoom["Bedroom"]);
            Assert.DoesNotContain("dev.plug001", byRoom["Bedroom"]);

            var plug = Assert.IsType<LHDevicePlug>(devices.Single(d => d.did == "dev.plug001"));
            string Cloud() => (string)TestPlatform.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"];
            string Read() => (string)((Dictionary<string, object>)Call<Dictionary<string, object>>(cb => plug.FetchStatus(cb))["isOpened"])["value"];
            Assert.Equal(Cloud(), Read());
            // The target is the opposite of the cloud state: "1" gives 0 and anything else gives
            // 1, so the test works whichever way the plug was left.
            int to = Cloud() == "1" ? 0 : 1;
            // The new state is then checked three ways: in the cloud record, in the state returned
            // by the control call, and in a fresh status fetch.
            var after = Call<Dictionary<string, object>>(cb => plug.ControlChnlState(0, to, cb));
            Assert.Equal(to.ToString(), Cloud());
            Assert.Equal(to.ToString(), (string)((Dictionary<string, object>)after["isOpened"])["value"]);
            Assert.Equal(to.ToString(), Read());

            // The device tab, tapped, lists the devices in their groups; the plug's row opens the plug's page
            var host = app.Host;
            Touches.TapTab(1);
            var tab = host.Invoke(() => App.TabMainPage.deviceListPage);
            var list = host.Invoke(() => tab.FindByName<LHDeviceListView>("DeviceListView").deviceListView);
            // After the refresh, the wait below needs a plug row whose title is the plug's current
            // name.
            host.Invoke(() => tab.RefreshOnBackground(true));
            // (the list may first show the devices it kept, then those of the refresh, each time as new items)
            Assert.True(host.WaitFor(() => host.Invoke(() => SearchWidgetWatchTests.Rows(list).Any(c => c.BindingContext is LHPositionDevice d && d.did == "dev.plug001"
                && ((LHEditDeviceCell)c).Title == plug.name)), TimeSpan.FromSeconds(30)), host.Describe());
            Touches.TapItem(list, o => o is LHPositionDevice d && d.did == "dev.plug001");
            var nav = host.Invoke(() => Xamarin.Forms.Application.Current.MainPage.Navigation);
            Assert.True(host.WaitFor(() => host.Invoke(() => nav.NavigationStack.Last()) is LHPlugSettingPage, TimeSpan.FromSeconds(30)), host.Describe());
            // Popped without animation, so later tests in the shared app start from the root.
            host.Invoke(() => nav.PopToRootAsync(false));
            Assert.Empty(app.Host.Errors);
        }
    }
}
