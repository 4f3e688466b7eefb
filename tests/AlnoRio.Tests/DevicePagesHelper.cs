using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlnoRio;
using BelroTor;
using LHAbstractLogic;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>For the device page tests: a device of the signed-in home opened as the device list opens it, and what its pages show.</summary>
    static class DevicePages
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);
        static AndroidHost.Host Host => TestPlatform.Host;

        public static NavigationPage Nav => Host.Invoke(() => (NavigationPage)Application.Current.MainPage);

        /// <summary>The device as the home's device list gives it.</summary>
        public static LHDeviceBase Device(string did)
        {
            TestPlatform.SignedIn();
            // The service types, as the main tab loads them before any page reads a service's type
            TestPlatform.Call<bool>(k => LHServiceRequestManager.FetchServiceTypesCache(() => k(true)));
            TestPlatform.Call<List<LHHome>>(k => LHHome.FetchHomesForUI((r, e) => k(r), ""));
            var home = Host.Invoke(() => LHPositionCache.GetPrimaryHome());
            var devices = TestPlatform.Call<List<LHDeviceBase>>(k => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(home, (r, e) => k(r)));
            return devices.Single(d => d.did == did);
        }

        /// <summary>A tap on the device in the list: the app finds its page by name (LHMainPageWidgetManager.PushDevicePage).</summary>
        public static T Open<T>(LHDeviceBase device) where T : Page
        {
            TapInDeviceList(device);
            return Shown<T>();
        }

        /// <summary>Back on the main tabs, the device list tab refreshed: a tap on the device's row (through LHBaseListViewRenderer_Android).</summary>
        public static void TapInDeviceList(LHDeviceBase device)
        {
            Host.Invoke(() => Nav.PopToRootAsync(false));
            var page = Host.Invoke(() => App.TabMainPage.deviceListPage);
            Host.Invoke(() => page.RefreshOnBackground(true));
            Touches.TapRow(Host.Invoke(() => page.FindByName<CynoRen.LHDeviceListView>("DeviceListView").FindByName<LHBaseListView>("DeviceListView")), device.name);
        }

        /// <summary>Waits for a page of type T on top of the navigation stack.</summary>
        public static T Shown<T>() where T : Page
        {
            Assert.True(Host.WaitFor(() => Nav.CurrentPage is T, Wait), Host.Describe() + string.Join("\n", Host.Errors));
            return Host.Invoke(() => (T)Nav.CurrentPage);
        }

        public static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        public static List<Cell> Cells(Page page) => Host.Invoke(() => Tree(page).OfType<TableView>().SelectMany(t => t.Root.SelectMany(s => s)).ToList());

        public static LHTextCell Cell(Page page, string title) => Cells(page).OfType<LHTextCell>().Single(c => c.Title == title);

        public static void Tap(Cell cell) => Touches.TapRow(cell);

        public static void Switch(LHSwitchCell cell, bool on) => Host.Invoke(() => { cell.SwitchOn = on; cell.NotifySwitched(null); });

        public static List<Element> Popups() => Host.Invoke(() => PopupNavigation.PopupStack.SelectMany(Tree).ToList());

        /// <summary>Waits for the app's input popup, types the text and presses its confirm button.</summary>
        public static void Input(string text)
        {
            LHEntry entry = null;
            Assert.True(Host.WaitFor(() => (entry = Popups().OfType<LHEntry>().FirstOrDefault()) != null, Wait), Host.Describe());
            var tips = Host.Invoke(() => PopupNavigation.PopupStack.OfType<LHTipsWithAction>().Last());
            Host.Invoke(() =>
            {
                entry.Text = text;
                Touches.Click(Tree(tips).OfType<LHButton>().Last());
            });
        }

        /// <summary>Waits until a popup shows a label with the text.</summary>
        public static bool Says(string text) => Host.WaitFor(() => Popups().OfType<Label>().Any(l => l.Text == text), Wait);

        /// <summary>The text of a resource of the part (its ResourceManager's value for the key).</summary>
        public static string Text(string assembly, string type, string name) =>
            (string)Assembly.Load(assembly).GetType(type).GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        public static string DeviceText(string name) => Text("CynoRen", "CynoRen.LHDeviceResources", name);

        /// <summary>Plays the web view of the page (or panel) as its script does: asks for data with the message and returns what the app writes back.</summary>
        public static string AskWebView(Element page, string message)
        {
            string script = null;
            var browser = Host.Invoke(() => Tree(page).OfType<LHBaseWebView>().First());
            Host.Invoke(() =>
            {
                browser.CallJsFunction = s => script = s;
                browser.JsCallAction(message);
            });
            Assert.True(Host.WaitFor(() => script != null, Wait), Host.Describe());
            return script;
        }

        /// <summary>The gateway's ringtones, as its page reaches them: its automations row, their add item, THEN, the gateway, "play a ringtone".</summary>
        public static LHIFTCOM.LHLinkageRingTonParamPage Ringtones(LHDeviceBase gateway)
        {
            var page = Open<CynoRen.LHGatewayPage>(gateway);
            Assert.True(Host.WaitFor(() => Host.Invoke(() => page.linkCell) != null, Wait), Host.Describe());
            Tap(page.linkCell);
            var automations = Shown<LHIFTCOM.LHLinkageListPage>();
            Host.Invoke(() => Touches.TapBarItem(automations, 0));
            var edit = Shown<LHIFTCOM.LHLinkagePage>();
            Tap(Host.Invoke(() => Tree(edit).OfType<TableView>().First().Root[1][0]));
            var devices = Shown<LHIFTCOM.LHLinkageAdapterApplicationPage>();
            Touches.TapRow(Host.Invoke(() => devices.FindByName<LHBaseListView>("HomeDeviceListView")), gateway.name);
            var actions = Shown<LHIFTCOM.LHLinkageActionPage>();
            Touches.TapRow(Host.Invoke(() => actions.FindByName<LHBaseListView>("ActionListView")), "Play a ringtone");
            return Shown<LHIFTCOM.LHLinkageRingTonParamPage>();
        }

        /// <summary>Back to the main tabs, with no popup of the test left open.</summary>
        public static void Home()
        {
            Host.Invoke(() => Nav.PopToRootAsync(false));
            Host.WaitFor(() => !Host.Invoke(() => PopupNavigation.PopupStack.Any(p => p is LHTips || p is LHTipsWithAction)), TimeSpan.FromSeconds(5));
        }
    }
}
