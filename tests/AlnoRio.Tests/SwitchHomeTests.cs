/*
 * Seeds a second home with one plug into the shared cloud state, refreshes the app's home list,
 * switches to that home through the top menu, and checks that the main page, the device list, the
 * cached primary home and the cloud user's checkin all follow it. SwitchTo drives the menu: it
 * taps the home's row in the first table, clicks the first cell of the last table, then waits for
 * the menu popup to leave the popup stack. Nested finally blocks switch back to "My home", then
 * delete the seeded records and refresh the homes, so later tests in the "app" collection start
 * from the original state even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using LHPositionCOM;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The current home is switched through the main page's top menu (LHPositionTopMenu); the main page and the device list then show that home.</summary>
    [Collection("app")]
    public class SwitchHomeTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(30);

        public SwitchHomeTests(AppFixture app) { this.app = app; }

        /// <summary>Opens the menu from the main page's title, taps the home, then the home's "all" entry in its rooms.</summary>
        void SwitchTo(LHMainPage main, string homeName)
        {
            var host = app.Host;
            MainPageTests.OpenTopMenu(main);
            var menu = LHPositionTopMenuDataManager.Menu;
            // Reads a table of the menu's last RelativeLayout on the main thread and flattens its
            // sections; the Cast throws if any cell is not an LHTextActionCell.
            List<LHTextActionCell> Cells(int table) => host.Invoke(() => ((StackLayout)menu.Content).Children.OfType<RelativeLayout>().Last()
                .Children.OfType<LHBaseTableView>().ElementAt(table).Root.SelectMany(s => s).Cast<LHTextActionCell>().ToList());
            // Single throws unless exactly one home row carries that title.
            var home = Cells(0).Single(c => c.Title == homeName);
            Touches.TapRow(home);
            // Index of the last table, counted after the tap: with three tables the count is 3, so
            // rooms is 2.
            var rooms = host.Invoke(() => ((StackLayout)menu.Content).Children.OfType<RelativeLayout>().Last().Children.OfType<LHBaseTableView>().Count()) - 1;
            host.Invoke(() => Cells(rooms)[0].NotifyClicked(null));
            // The switch counts as done once the menu is no longer on the popup stack.
            Assert.True(host.WaitFor(() => host.Invoke(() => !PopupNavigation.PopupStack.Contains(menu)), wait), host.Describe());
        }

        [Fact]
        public void HomeSwitchedInTheTopMenuShowsOnTheMainPageAndTheDeviceList()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            var tab = host.Invoke(() => App.TabMainPage);
            var main = tab.mainPage;
            var devices = (LHDeviceListViewModel)host.Invoke(() => tab.deviceListPage.FindByName<LHDeviceListView>("DeviceListView").BindingContext);
            // True only when all four agree: the main page's title, its control tiles, the device
            // list's header label and its grouped devices.
            bool Shows(string homeName, string sid, string did) => host.Invoke(() =>
                main.CenterItem.Title == homeName && main.mainPageView.CtrlDataList.Any(d => d.Sid == sid)
                && tab.deviceListPage.FindByName<LHLabel>("FirstDescLabel").Text == homeName && devices.DeviceList.SelectMany(g => g).Any(d => d.did == did));

            // A second home of the user's with a plug on its main page, as another phone made it
            lock (app.Cloud.State)
            {
                // Written under the lock on Cloud.State, the same lock every other cloud read and
                // write here takes.
                app.Cloud.List("homes").Add(JObject.Parse("{homeId:'home.9001',homeName:'Holiday flat',homeDesc:'',userId:'u.1001',rooms:[{roomId:'room.9001',roomName:'Kitchen',roomDesc:''}]}"));
                app.Cloud.List("devices").Add(JObject.Parse("{did:'dev.plug900',name:'Flat plug',model:'prisalin.plug.v1',parentId:'',isOnline:1,positionId:'room.9001',attrs:{'4.1.85':{value:'1',time:0}}}"));
                app.Cloud.List("services").Add(JObject.Parse("{sid:'svc.plug900',did:'dev.plug900',sType:'S_PLUG',name:'Flat plug',attrs:{on_off:'4.1.85'}}"));
                app.Cloud.State["blockLayouts"]["home.9001"] = JObject.Parse("{time:1,blocks:[{sid:'svc.plug900',order:0}]}");
            }
            try
            {
                // Refetches the homes so the menu can list the new one; Call fails after 30
                // seconds without an answer.
                TestPlatform.Call<List<LHHome>>(done => LHHome.FetchHomesForUI((h, e) => done(h), ""));
                SwitchTo(main, "Holiday flat");
                Assert.True(host.WaitFor(() => Shows("Holiday flat", "svc.plug900", "dev.plug900"), wait), host.Describe());
                Assert.Equal("home.9001", host.Invoke(() => LHPositionCache.GetPrimaryHome().HomeId));
                // The first home's plug must be gone, so the device list was replaced with the new
                // home's devices, not added to.
                Assert.DoesNotContain(host.Invoke(() => devices.DeviceList.SelectMany(g => g).Select(d => d.did).ToList()), did => did == "dev.plug001");
                lock (app.Cloud.State) Assert.Equal("home.9001", (string)app.Cloud.Find("users", "userId", "u.1001")["checkin"]);
            }
            finally
            {
                try
                {
                    // Runs even when the checks above fail, so later tests find "My home"
                    // selected.
                    SwitchTo(main, "My home");
                    Assert.True(host.WaitFor(() => Shows("My home", "svc.plug001", "dev.plug001"), wait), host.Describe());
                }
                finally
                {
                    lock (app.Cloud.State)
                    {
                        // Inner finally: the seeded records are removed even if switching back
                        // fails.
                        app.Cloud.Find("homes", "homeId", "home.9001").Remove();
                        app.Cloud.Find("devices", "did", "dev.plug900").Remove();
                        app.Cloud.Find("services", "sid", "svc.plug900").Remove();
                        ((JObject)app.Cloud.State["blockLayouts"]).Remove("home.9001");
                    }
                    // Refetches so the app drops the deleted home.
                    TestPlatform.Call<List<LHHome>>(done => LHHome.FetchHomesForUI((h, e) => done(h), ""));
                }
            }
            // After the cleanup, the primary home is the seed's home again.
            Assert.Equal("home.1001", host.Invoke(() => LHPositionCache.GetPrimaryHome().HomeId));
            Assert.Empty(host.Errors);
        }
    }
}
