using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>From a device's own page it is renamed, assigned to a room, replaced, its firmware upgraded and deleted; a name made only of brackets and ampersands is refused.</summary>
    [Collection("app")]
    public class DeviceSettingsTests
    {
        readonly AppFixture app;
        static readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public DeviceSettingsTests(AppFixture app) { this.app = app; }

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        static void Tap(Cell cell) => Touches.TapRow(cell);
        /// <summary>
        /// Failure text: the host's description followed by each open popup's type and the texts of
        /// its labels.
        /// </summary>
        string Shown() => app.Host.Describe() + app.Host.Invoke(() => string.Concat(PopupNavigation.PopupStack.Select(p => "\nPopup: " + p.GetType().Name + " " + string.Join(" | ", Tree(p).OfType<Label>().Select(l => l.Text)))));
        /// <summary>
        /// The popup on top of the stack, or null when none is open.
        /// </summary>
        static Element TopPopup() => PopupNavigation.PopupStack.LastOrDefault();
        /// <summary>
        /// Taps the first button with exactly this text; First throws if there is none.
        /// </summary>
        static void Press(Element root, string text) => Touches.Click(Tree(root).OfType<Button>().First(b => b.Text == text));
        /// <summary>Taps the row of a bottom menu that shows text.</summary>
        static void TapRow(Element root, string text)
        {
            // Tree lists a parent before its children, so Last picks the innermost tappable view
            // holding the label: the row itself, not a tappable container around it.
            var row = Tree(root).OfType<View>().Last(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && Tree(v).OfType<Label>().Any(l => l.Text == text));
            Touches.Tap(row);
        }

        T Call<T>(Action<Action<T, Exception>> start)
        {
            // Bridges an app call that answers through a callback: the start runs on the UI
            // thread, an error fails the task, and waiting on Result throws it again.
            var done = new TaskCompletionSource<T>();
            app.Host.Invoke(() => start((r, e) => { if (e != null) done.TrySetException(e); else done.TrySetResult(r); }));
            Assert.True(done.Task.Wait(wait), "no answer");
            return done.Task.Result;
        }

        /// <summary>
        /// A deep copy taken under the lock, so later changes in the cloud do not alter what the
        /// test compares; null when no device has the id.
        /// </summary>
        JObject CloudDevice(string did) { lock (app.Cloud.State) return (JObject)app.Cloud.Find("devices", "did", did)?.DeepClone(); }

        void AddCloudDevice(string did, string name, string model, string parent, string position, string firmware = null)
        {
            lock (app.Cloud.State)
            {
                // Every added device starts online with no attribute values; firmwareVersion is
                // set only when a version is given.
                var d = new JObject { ["did"] = did, ["name"] = name, ["model"] = model, ["parentId"] = parent, ["isOnline"] = 1, ["positionId"] = position, ["attrs"] = new JObject() };
                if (firmware != null) d["firmwareVersion"] = firmware;
                app.Cloud.List("devices").Add(d);
            }
        }

        (LHHome, List<LHDeviceBase>) AppList()
        {
            // Fetches the homes first, so the primary home read next from the position cache is
            // current.
            Call<List<LHHome>>(cb => LHHome.FetchHomesForUI(cb, ""));
            var home = app.Host.Invoke(() => LHPositionCache.GetPrimaryHome());
            return (home, Call<List<LHDeviceBase>>(cb => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(home, cb)));
        }

        [Fact]
        public void DeviceIsRenamedAssignedReplacedUpgradedAndDeleted()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            // Six hex characters of a new Guid make the device ids unique to this run in the
            // shared cloud state.
            string id = Guid.NewGuid().ToString("N").Substring(0, 6);
            string gw = "dev.gw" + id, plugA = "dev.pa" + id, plugB = "dev.pb" + id;
            // The gateway is placed in the home and given firmware 1.4.1; both plugs sit under it
            // in room.2001.
            AddCloudDevice(gw, "Hall gateway", "prisalin.gateway.v3", "", "home.1001", "1.4.1");
            AddCloudDevice(plugA, "Desk plug", "prisalin.plug.v1", gw, "room.2001");
            AddCloudDevice(plugB, "Spare plug", "prisalin.plug.v1", gw, "room.2001");
            // Read now because pushes are delivered to this client id later on.
            string clientId = LHPushInfo.Instance.ClientId; // from the push SDK at start
            // A scene that uses the gateway and the spare plug
            var scene = new LHIFTScene { Name = "Hall off " + id };
            scene.ActionList.Add(new LHIFTAction { actionDefinitionId = "AD.prisalin.gateway.light_off", name = "Turn off the light", appType = "prisalin.gateway.v3", appId = gw, appName = "Gateway" });
            scene.ActionList.Add(new LHIFTAction { actionDefinitionId = "AD.prisalin.plug.off", name = "Turn off", appType = "prisalin.plug.v1", appId = plugB, appName = "Plug" });
            // The save callback passes an exception; null means the scene was saved.
            Assert.Null(TestPlatform.Call<Exception>(k => scene.Save(k)));
            var (home, devices) = AppList();
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            LHDevicePage page = DevicePages.Open<LHPlugSettingPage>(devices.Single(d => d.did == plugA));
            // Waits for the single name cell and for the loading tip to close before tapping.
            Assert.True(host.WaitFor(() => page.nameCellList.Count == 1 && !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), Shown());

            // Rename: the name cell asks for the new name
            host.Invoke(() => Tap(page.nameCellList[0]));
            // Searches the page while no popup is open yet, so Tree is never given null.
            Assert.True(host.WaitFor(() => Tree(TopPopup() ?? page).OfType<LHEntry>().Any(), wait), Shown());
            host.Invoke(() => { Tree(TopPopup()).OfType<LHEntry>().Single().Text = "Desk lamp"; Press(TopPopup(), "Confirm"); });
            // The new name must reach both the cloud and the page's title.
            Assert.True(host.WaitFor(() => (string)CloudDevice(plugA)["name"] == "Desk lamp" && page.Title == "Desk lamp", wait), Shown());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.Any(p => p is LHTips || p is LHTipsWithAction), wait), Shown());

            // Assign: the menu's assign page, Bedroom ticked, confirmed
            Touches.TapBarItem(page, 0);
            Assert.True(host.WaitFor(() => TopPopup() is LHBottomPopMenu, wait));
            host.Invoke(() => TapRow(TopPopup(), "Home.Assign.Device"));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHDeviceAssignPlacePage, wait), Shown());
            var assign = (LHDeviceAssignPlacePage)host.Invoke(() => nav.CurrentPage);
            host.Invoke(() =>
            {
                Tap(assign.FindByName<TableSection>("AssignSection").OfType<LHTextActionCell>().Single(c => c.Title == "Bedroom"));
                Touches.TapBarItem(assign, 0);
            });
            // Ticking Bedroom moves the plug to room.2002 in the cloud, and the page must be back
            // on top of the stack.
            Assert.True(host.WaitFor(() => (string)CloudDevice(plugA)["positionId"] == "room.2002" && nav.CurrentPage == page, wait), Shown());
            (home, devices) = AppList();
            Assert.Equal("Desk lamp", devices.Single(d => d.did == plugA).name);
            Assert.Contains(plugA, home.Rooms.Single(r => r.Name == "Bedroom").DeviceIds);

            // Replace: the spare plug takes the desk plug's name, room and place; the old record goes
            Touches.TapBarItem(page, 0);
            Assert.True(host.WaitFor(() => TopPopup() is LHBottomPopMenu, wait));
            host.Invoke(() => TapRow(TopPopup(), "Home.Replace.Device"));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHReplaceDevicePage, wait), Shown());
            var replace = (LHReplaceDevicePage)host.Invoke(() => nav.CurrentPage);
            var list = host.Invoke(() => replace.FindByName<LHBaseListView>("DeviceListView"));
            // Picks the list item for the spare plug by its identifier and taps it.
            Touches.TapItem(list, host.Invoke(() => ((IEnumerable<LHReplaceDeviceModel>)list.ItemsSource).Single(m => m.Identify == plugB)));
            Touches.TapBarItem(replace, 0);
            // Replacing removes the old record; the spare plug then carries the old plug's name
            // and room.
            Assert.True(host.WaitFor(() => CloudDevice(plugA) == null, wait), Shown());
            Assert.Equal("Desk lamp", (string)CloudDevice(plugB)["name"]);
            Assert.Equal("room.2002", (string)CloudDevice(plugB)["positionId"]);
            (home, devices) = AppList();
            Assert.DoesNotContain(devices, d => d.did == plugA);
            Assert.Equal("Desk lamp", devices.Single(d => d.did == plugB).name);
            // The move's progress waits for the cloud's pushes; with its result the progress goes and the result page shows
            Assert.True(host.WaitFor(() => TopPopup() is LHTipsWithAction && Tree(TopPopup()).OfType<Button>().Any(b => b.Text == BelroTorLangCode.Instance.Cancel), wait), Shown());
            // Delivers the cloud's queued pushes to the client id until the replace result has
            // gone out.
            Assert.True(host.WaitFor(() => PushService.DeliverFromCloud(app.Cloud, clientId).Contains("device_replace_result"), wait));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHDeviceReplaceResultPage, wait), Shown());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.Any(p => p is LHTips || p is LHTipsWithAction), wait), Shown());
            host.Invoke(() => nav.PopToRootAsync(false));

            // Firmware: the gateway's page shows 1.4.1; its firmware page upgrades to the cloud's latest
            LHGatewayPage gwPage = null;
            void OpenGateway() => gwPage = DevicePages.Open<LHGatewayPage>(devices.Single(d => d.did == gw));
            OpenGateway();
            // Null until the gateway page's table has the firmware row, hence the null-conditional
            // in the waits.
            LHTextCell FirmwareCell() => gwPage.ContentTable.Root.SelectMany(s => s).OfType<LHTextCell>().FirstOrDefault(c => c.Title == "Device.Firmware.CheckUpdate");
            Assert.True(host.WaitFor(() => FirmwareCell()?.Detail == "1.4.1", wait), Shown());
            host.Invoke(() => Tap(FirmwareCell()));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHDeviceFirmwarePage, wait), Shown());
            var firmware = host.Invoke(() => nav.CurrentPage);
            // The firmware page shows 1.4.7, the cloud's latest version, before the upgrade is
            // started.
            Assert.True(host.WaitFor(() => Tree(firmware).OfType<Label>().Any(l => l.Text == "1.4.7"), wait), Shown());
            host.Invoke(() => Press(firmware, "Device.Firmware.UpdateNow"));
            Assert.True(host.WaitFor(() => (string)CloudDevice(gw)["firmwareVersion"] == "1.4.7", wait), Shown());
            // The gateway's progress and result come as pushes to the page, which then shows the firmware up to date
            Assert.True(host.WaitFor(() => PushService.DeliverFromCloud(app.Cloud, clientId).Contains("ota_upgrade_result"), wait));
            // Reads the "up to date" text from the device resources by reflection, so the check
            // does not depend on the current language.
            string upToDate = (string)typeof(LHDeviceFirmwarePage).Assembly.GetType("CynoRen.LHDeviceResources").GetProperty("Device_Firmware_UpTodate", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            Assert.True(host.WaitFor(() => host.Invoke(() => Tree(firmware).OfType<Label>().Any(l => l.Text == upToDate)), wait), Shown());
            host.Invoke(() => nav.PopToRootAsync(false));
            // Delete, from the device tab (shown, it subscribes its devices): the gateway's scene is listed first (on a page titled with
            // the gateway's name, cut at nine characters); then the gateway goes, with the plug under it, leaves the device list and
            // the scene, and the tab's next (un)subscribe of its devices is answered
            var log = app.Cloud.Log;
            // Collects the logged /batch/ requests; filled by the log hook set below and read
            // under its own lock.
            var batches = new List<string>();
            TestPlatform.WithoutSignInPage(() =>
            {
                var tab = host.Invoke(() => (LHTabMainPage)nav.RootPage);
                try
                {
                    // Shows the device tab first, since the deletion's effect on that tab's
                    // subscriptions is what is checked.
                    host.Invoke(() => tab.CurrentPage = tab.deviceListPage);
                    DevicePages.TapInDeviceList(devices.Single(d => d.did == gw));
                    Assert.True(host.WaitFor(() => nav.CurrentPage is LHGatewayPage, wait), Shown());
                    gwPage = host.Invoke(() => (LHGatewayPage)nav.CurrentPage);
                    Assert.True(host.WaitFor(() => FirmwareCell()?.Detail == "1.4.7", wait), Shown());
                    string confirm = DevicePages.DeviceText("Device_DeteleTips_Delete_Confirm");
                    // Opens the bottom menu, picks delete, waits for the confirm dialog and
                    // presses the button whose text is given.
                    void Delete(string press)
                    {
                        Touches.TapBarItem(gwPage, 0);
                        Assert.True(host.WaitFor(() => TopPopup() is LHBottomPopMenu, wait));
                        host.Invoke(() => TapRow(TopPopup(), BelroTorLangCode.Instance.delete));
                        Assert.True(host.WaitFor(() => TopPopup() is LHTipsWithAction && Tree(TopPopup()).OfType<Button>().Any(b => b.Text == confirm), wait), Shown());
                        host.Invoke(() => Press(TopPopup(), press));
                    }
                    // The button that is not confirm opens a page listing the scenes that use the
                    // gateway.
                    Delete(DevicePages.DeviceText("Device_DeteleTips_To_See"));
                    Assert.True(host.WaitFor(() => nav.CurrentPage is LHDeviceDeleteDescPage, wait), Shown());
                    var desc = host.Invoke(() => nav.CurrentPage);
                    // Cut at nine characters: "Hall gateway" becomes "Hall gate" followed by
                    // "...".
                    Assert.Equal("Hall gate...", host.Invoke(() => desc.Title));
                    Assert.True(host.WaitFor(() => SearchWidgetWatchTests.Rows(desc.FindByName<LHBaseListView>("DescListView")).OfType<LHTextCell>().Any(c => c.Title == scene.Name), wait), Shown());
                    host.Invoke(() => nav.PopAsync(false));
                    // The hook records batch requests and still passes every line to the earlier
                    // logger.
                    app.Cloud.Log = l => { if (l.Contains("/batch/")) lock (batches) batches.Add(l); log?.Invoke(l); };
                    Delete(confirm);
                    // Deleting the gateway also removes the spare plug, which sits under it.
                    Assert.True(host.WaitFor(() => CloudDevice(gw) == null && CloudDevice(plugB) == null, wait), Shown());
                    Assert.True(host.WaitFor(() => !nav.Navigation.NavigationStack.Contains(gwPage), wait), Shown());
                    // Back on the tab, which subscribes its devices again and, refreshed, unsubscribes those it had
                    Assert.True(host.WaitFor(() => { lock (batches) return batches.Any(l => l.StartsWith("/res/unsubscribe/batch/")); }, wait), Shown());
                    // Each logged batch request must end with "-> 0".
                    lock (batches) Assert.DoesNotContain(batches, l => !l.EndsWith("-> 0"));
                }
                finally
                {
                    // Restores the logger and returns the tabs to their first page even when an
                    // assertion fails.
                    app.Cloud.Log = log;
                    host.Invoke(() => tab.CurrentPage = tab.Children[0]);
                }
            });
            (_, devices) = AppList();
            // After reloading, neither the gateway nor the plug under it is listed.
            Assert.DoesNotContain(devices, d => d.did == gw || d.did == plugB);
            lock (app.Cloud.State)
            {
                var sceneLeft = app.Cloud.Find("scenes", "sceneId", scene.SceneId);
                // Both of the scene's actions used removed devices, so its content is empty; the
                // scene is then removed from the cloud state.
                Assert.Empty(sceneLeft["content"]);
                sceneLeft.Remove();
            }
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void ANameLeftEmptyAfterCleaningIsRefused()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            string plug = "dev.pc" + Guid.NewGuid().ToString("N").Substring(0, 6);
            AddCloudDevice(plug, "Lamp plug", "prisalin.plug.v1", "dev.gw001", "room.2001");
            var (home, devices) = AppList();
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            LHDevicePage page = DevicePages.Open<LHPlugSettingPage>(devices.Single(d => d.did == plug));
            Assert.True(host.WaitFor(() => page.nameCellList.Count == 1 && !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), Shown());
            host.Invoke(() => Tap(page.nameCellList[0]));
            Assert.True(host.WaitFor(() => Tree(TopPopup() ?? page).OfType<LHEntry>().Any(), wait), Shown());
            // "(&)" consists only of brackets and an ampersand, so it leaves no name once cleaned.
            host.Invoke(() => { Tree(TopPopup()).OfType<LHEntry>().Single().Text = "(&)"; Press(TopPopup(), "Confirm"); });

            // The failure tip shows; the name stays, in the cloud and on the page
            Assert.True(host.WaitFor(() => TopPopup() is LHTips t && Tree(t).OfType<Label>().Any(l => l.Text == BelroTorLangCode.Instance.Rename_Format_Error), wait), Shown());
            // The refused name must not reach the cloud.
            Assert.Equal("Lamp plug", (string)CloudDevice(plug)["name"]);
            Assert.Equal("Lamp plug", host.Invoke(() => page.nameCellList[0].Detail));
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.Any(p => p is LHTips || p is LHTipsWithAction), wait), Shown());
            host.Invoke(() => nav.PopToRootAsync(false));
            // Removes the test's plug from the cloud state so later tests do not list it.
            lock (app.Cloud.State) app.Cloud.Find("devices", "did", plug).Remove();
            Assert.Empty(host.Errors);
        }
    }
}
