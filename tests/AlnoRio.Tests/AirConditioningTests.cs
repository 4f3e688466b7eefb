using System;
using System.Collections.Generic;
using System.Linq;
using AlnoRio;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The AC partner's brand list, matching, control and learning; a VRV aircon.</summary>
    [Collection("app")]
    public class AirConditioningTests
    {
        readonly AppFixture app;
        static readonly TimeSpan wait = TimeSpan.FromSeconds(15);

        public AirConditioningTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static T Call<T>(Action<Action<T>> start) => TestPlatform.Call(start);

        /// <summary>A text of CynoRen's resources, as its pages show it.</summary>
        static string R(string name) => (string)typeof(LHCtrlDevicePage).Assembly.GetType("CynoRen.LHDeviceResources").GetProperty(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(e.LogicalChildren.SelectMany(Tree));

        LHDeviceBase Device(string did)
        {
            Call<List<LHHome>>(k => LHHome.FetchHomesForUI((r, e) => k(r), ""));
            var home = app.Host.Invoke(() => LHPositionCache.GetPrimaryHome());
            return Call<List<LHDeviceBase>>(k => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(home, (r, e) => k(r))).Single(d => d.did == did);
        }

        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);

        P Shown<P>(Func<P, bool> ready) where P : Page
        {
            P page = null;
            Assert.True(app.Host.WaitFor(() => (page = Nav.CurrentPage as P) != null && app.Host.Invoke(() => ready(page)), wait), app.Host.Describe());
            return page;
        }

        void Tap(LHDevicePage page, string title) =>
            Touches.TapRow(app.Host.Invoke(() => page.ContentTable.Root.SelectMany(s => s).OfType<LHBaseCell>().First(c => c.Title == title)));

        void Click(Element root, string text) => Touches.Click(app.Host.Invoke(() => Tree(root).OfType<Button>().First(b => b.Text == text)));

        /// <summary>The page appears (again), as the platform shows it when nothing covers the main pages (the tests leave the start's sign-in page over them).</summary>
        void Appear(Page page) => app.Host.Invoke(() => { ((IPageController)page).SendDisappearing(); ((IPageController)page).SendAppearing(); });

        /// <summary>Each tip that closes itself on a timer has closed, so its timer cannot close a later test's tip.</summary>
        void TipsClosed(TimeSpan? timers = null)
        {
            if (timers != null) System.Threading.Thread.Sleep(timers.Value);
            Assert.True(app.Host.WaitFor(() => !app.Host.Invoke(() => PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait), app.Host.Describe());
        }

        void Back() => app.Host.Invoke(() => Nav.PopAsync(false));

        string Point(string did, string point) => (string)app.Cloud.Find("devices", "did", did)["attrs"][point]?["value"];

        [Fact]
        public void AcPartnerMatchesABrandFromTheIrBrandService()
        {
            Call<bool>(k => LHServiceRequestManager.FetchServiceTypesCache(() => k(true)));
            var ac = Device("dev.ac001");
            DevicePages.TapInDeviceList(ac);
            var page = Shown<LHAcPartnerDevicePage>(p => p.ContentTable.Root.Count > 1);
            Tap(page, R("ACPartner_Match_Title"));
            var brands = Shown<LHACBrandListPage>(p => ((LHACBrandListViewModel)p.BindingContext).DataSource.Count > 0);
            var vm = (LHACBrandListViewModel)brands.BindingContext;
            Assert.Equal(new[] { "LG", "Gree", "Midea" }, vm.DataSource.Last().Select(b => b.name));
            // The brand is picked by its row, which then shows its check
            var brandList = app.Host.Invoke(() => brands.FindByName<LHBaseListView>("CommonListView"));
            List<LHTextActionCell> Gree() => app.Host.Invoke(() => SearchWidgetWatchTests.Rows(brandList).OfType<LHTextActionCell>().Where(c => c.Title == "Gree").ToList());
            Touches.TapItem(brandList, app.Host.Invoke(() => Gree().Last().BindingContext));
            Assert.True(app.Host.WaitFor(() => Gree().Last().ActionIcon == "ld_0.png", wait), app.Host.Describe());
            void Confirm()
            {
                Click(brands, BelroTorLangCode.Instance.Confirm);
                Assert.True(app.Host.WaitFor(() => app.Host.Invoke(() => PopupNavigation.PopupStack.Any(p => Tree(p).OfType<Button>().Any(b => b.Text == R("Device_Page_AcMatch_Can_Show")))), wait), app.Host.Describe());
                Click(app.Host.Invoke(() => PopupNavigation.PopupStack.Last()), R("Device_Page_AcMatch_Can_Show"));
            }
            // The IR service answers without remotes (no result): the app's own remote alone is offered
            TestPlatform.WithRoute("/api/v1/ir/brandici/", _ => c => throw new AiotCloud.CloudError(AiotCloud.CloudServer.Forbidden, "no remotes"), () =>
            {
                Confirm();
                Shown<LHACPartnerMatchNewPage>(p => ((LHACManualMatchNewViewModel)p.BindingContext).SumSchemeNumber.StartsWith("/1"));
                TipsClosed();
                Back();
            }, plain: true);
            Confirm();
            // The brand's remotes: the app's own one first, then the IR service's (seed: 9701, 9702, 9703)
            var match = Shown<LHACPartnerMatchNewPage>(p => ((LHACManualMatchNewViewModel)p.BindingContext).SumSchemeNumber.StartsWith("/4"));
            var remoteId = app.Host.Invoke(() => match.FindByName<Label>("RemoteIdLabel"));
            Touches.Click(app.Host.Invoke(() => match.FindByName<Button>("NextBtn")));
            Assert.True(app.Host.WaitFor(() => app.Host.Invoke(() => remoteId.Text).EndsWith(" 9701"), wait));
            Touches.Click(app.Host.Invoke(() => match.FindByName<Button>("SendCmdBut")));
            // This remote has no state: the user presses each key the app offers and confirms the AC answered each
            Assert.True(app.Host.WaitFor(() => app.Host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault() is LHBottomPopButtonBox), wait), app.Host.Describe());
            Assert.Equal("38657", Point("dev.ac001", "8.0.2019")); // remote 9701, as the app sends it (hex digits)
            var box = app.Host.Invoke(() => PopupNavigation.PopupStack.Last());
            foreach (var key in new[] { "ACPartner_Brand_Scheme_Pop_PowerOnClose", "ACPartner_Temp_Plus", "ACPartner_Temp_Minus", "ACPartner_Mode" })
            {
                Click(box, R(key));
                Assert.True(app.Host.WaitFor(() => !app.Host.Invoke(() => PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait));
            }
            Click(box, R("ACPartner_Brand_Scheme_Pop_NoneState_Confirm"));
            var success = Shown<LHACPartnerMatchSuccessPage>(p => true);
            Appear(success);
            Touches.Click(app.Host.Invoke(() => success.FindByName<Button>("ConfirmBtn")));
            Assert.Same(page, Shown<LHAcPartnerDevicePage>(p => true));
            Appear(page);
            page = Shown<LHAcPartnerDevicePage>(p => p.ContentTable.Root.SelectMany(x => x).OfType<LHBaseCell>().Any(c => c.Title == R("ACPartner_Match_Title") && ((LHTextCell)c).Detail?.StartsWith("Gree") == true));
            Assert.Equal("151", Point("dev.ac001", "8.0.2018")); // Gree (97)
            Assert.Equal("Gree 第2套", app.Host.Invoke(() => page.ContentTable.Root.SelectMany(x => x).OfType<LHTextCell>().First(c => c.Title == R("ACPartner_Match_Title")).Detail));
            TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        /// <summary>The AC partner's page with the match read from the cloud (the match cell shows the brand).</summary>
        LHAcPartnerDevicePage AcPage(string brand)
        {
            Call<bool>(k => LHServiceRequestManager.FetchServiceTypesCache(() => k(true)));
            var ac = Device("dev.ac001");
            DevicePages.TapInDeviceList(ac);
            var page = Shown<LHAcPartnerDevicePage>(p => p.ContentTable.Root.Count > 1);
            Appear(page);
            Shown<LHAcPartnerDevicePage>(p => p.ContentTable.Root.SelectMany(x => x).OfType<LHTextCell>().Any(c => c.Title == R("ACPartner_Match_Title") && c.Detail?.StartsWith(brand) == true));
            return page;
        }

        [Fact]
        public void AcPartnerIsControlledFromItsControlPage()
        {
            // The AC partner matched to an LG remote that has state (brand 182, remote 18202, as the app writes them), the AC off as seeded
            var attrs = app.Cloud.Find("devices", "did", "dev.ac001")["attrs"];
            foreach (var (point, value) in new[] { ("8.0.2018", "386"), ("8.0.2020", "1"), ("8.0.2019", "98818"), ("14.10.85", "0") })
                attrs[point] = new Newtonsoft.Json.Linq.JObject { ["value"] = value, ["time"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
            var page = AcPage("LG");
            Tap(page, R("ACPartner_Control"));
            var control = Shown<LHACControlPage>(p => ((LHACControlPageViewModel)p.BindingContext).currentState.brand_id != 0);
            var vm = (LHACControlPageViewModel)control.BindingContext;
            // A key of the page's grid: its view bound to the key, tapped
            void Key(int key)
            {
                Assert.True(app.Host.WaitFor(() => vm.ModeList.Count > 4, wait));
                Touches.Tap(app.Host.Invoke(() => Tree(control).OfType<View>().First(v => v.BindingContext == vm.ModeList[key] && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any())));
            }
            // The AC (off as seeded) is switched on with the power key: the mode and speed keys open their menus only while it is on
            Key(0);
            Assert.True(app.Host.WaitFor(() => app.Host.Invoke(() => vm.currentState.isPowerOn()) && Point("dev.ac001", "14.10.85") != "0", wait), Point("dev.ac001", "14.10.85"));
            string state = Point("dev.ac001", "14.10.85");
            // A key that opens its menu, whose row is tapped
            void Pick(int key, string option)
            {
                Key(key);
                View row = null;
                Assert.True(app.Host.WaitFor(() => (row = DevicePages.Popups().OfType<View>().LastOrDefault(v => v.GestureRecognizers.Any() && Tree(v).OfType<Label>().Any(l => l.Text == option))) != null, wait), app.Host.Describe());
                Touches.Tap(row);
            }
            Pick(1, R("ACPartner_ModeHeat"));
            Assert.True(app.Host.WaitFor(() => Point("dev.ac001", "14.10.85") != state && vm.currentState.Mode == LHACState.AC_MODE_HEAT, wait));
            // Each command reaches the AC partner before the next (a later one carries the whole state), and the page reads its state when it opens again
            LHACState Cloud() { var s = new LHACState("dev.ac001"); s.getACStateFromShortCmd(uint.Parse(Point("dev.ac001", "14.10.85"))); return s; }
            int temp = Cloud().Temp == 26 ? 25 : 26;
            // The temperature wheel scrolled with the finger comes to rest with the temperature in the middle of its three rows: the
            // row above it first in view (the Android list's header, the wheel's blank row, then the temperatures from AC_MIN_TEMP)
            Touches.ScrollList(app.Host.Invoke(() => Tree(control).OfType<PickerListView>().Single()), temp - LHACState.AC_MIN_TEMP + 1);
            Assert.True(app.Host.WaitFor(() => vm.currentState.Temp == temp && Cloud().Temp == temp, wait), Point("dev.ac001", "14.10.85"));
            Pick(2, R("ACPartner_WindSpeedHigh"));
            Assert.True(app.Host.WaitFor(() => vm.currentState.WindSpeed == LHACState.AC_SPEED_HIGH && (Cloud().Mode, Cloud().Temp, Cloud().WindSpeed) == (LHACState.AC_MODE_HEAT, temp, LHACState.AC_SPEED_HIGH), wait), Point("dev.ac001", "14.10.85"));
            Back();
            // Opened again, the page shows the state the AC partner reports
            Tap(page, R("ACPartner_Control"));
            control = Shown<LHACControlPage>(p => p != control && ((LHACControlPageViewModel)p.BindingContext).currentState.WindSpeed == LHACState.AC_SPEED_HIGH);
            var shown = (LHACControlPageViewModel)control.BindingContext;
            Assert.Equal((LHACState.AC_MODE_HEAT, temp), app.Host.Invoke(() => (shown.currentState.Mode, shown.currentState.Temp)));
            Assert.Equal(temp.ToString(), app.Host.Invoke(() => control.FindByName<Label>("TempValue").Text));

            // Learning a key: the last cell of the keys opens the learning page, the AC partner listens and keeps the code it hears
            Assert.True(app.Host.WaitFor(() => shown.ModeList.Count > 4, wait));
            int keys = shown.ModeList.Count;
            app.Host.Invoke(() =>
            {
                var add = Tree(control).OfType<View>().First(v => v.BindingContext == shown.ModeList.Last() && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any());
                Touches.Tap(add);
            });
            var learning = Shown<LHACControlLearnFucPage>(p => true);
            string irid = null;
            Assert.True(app.Host.WaitFor(() => (irid = app.Cloud.HearIr("dev.ac001", "learned-code-1")) != null, wait));
            Touches.Click(app.Host.Invoke(() => learning.FindByName<Button>("bottomBtn")));
            Assert.Same(control, Shown<LHACControlPage>(p => true));
            Back();
            Tap(page, R("ACPartner_Control"));
            control = Shown<LHACControlPage>(p => p != control && ((LHACControlPageViewModel)p.BindingContext).ModeList.Count == keys + 1);
            Assert.Contains(((LHACControlPageViewModel)control.BindingContext).ModeList, m => m.Irid == irid);
            Back();
            Back();
            TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        static IEnumerable<Cell> Cells(Page page) => Tree(page).OfType<TableView>().SelectMany(t => t.Root.SelectMany(s => s));

        string Detail(LHAcPartnerDevicePage page, string title) => app.Host.Invoke(() => Cells(page).OfType<LHTextCell>().First(c => c.Title == title).Detail);

        [Fact]
        public void AcPartnerQuickCoolAndPowerSaveAreSet()
        {
            var page = AcPage("");
            // Quick cool: chosen on its page, sent to the AC partner, shown on the device page once back
            Tap(page, R("Device_Page_Quick_Cool_Hot"));
            var quick = Shown<LHQuickCoolHotSettingPage>(p => true);
            var choices = app.Host.Invoke(() => Tree(quick).OfType<LHBaseListView>().Single());
            Touches.TapItem(choices, app.Host.Invoke(() => SearchWidgetWatchTests.Rows(choices).OfType<LHTextActionCell>().Single(c => c.Title == R("Device_Page_Quick_Cool")).BindingContext));
            Assert.Same(page, Shown<LHAcPartnerDevicePage>(p => true));
            Assert.StartsWith("[1,0,", Point("dev.ac001", LHPointDeviceACGateway.FetchPointByAttributeName("quick_cool_cfg")));
            Appear(page);
            Assert.True(app.Host.WaitFor(() => Detail(page, R("Device_Page_Quick_Cool_Hot")) == R("ACPartner_Device_Quick_Cool_On"), wait));

            // Power save: switched on its page, shown on the device page once back
            bool on = Point("dev.ac001", LHPointDeviceACGateway.FetchPointByAttributeName("en_relay_auto_off")) == "1";
            Tap(page, R("Device_Acpartner_PowerSaveMode"));
            var save = Shown<LHACPowerSavePage>(p => Cells(p).OfType<LHSwitchCell>().Any(c => c.Title == R("ACPartner_Relay_EchoMode")));
            var echo = app.Host.Invoke(() => Cells(save).OfType<LHSwitchCell>().First(c => c.Title == R("ACPartner_Relay_EchoMode")));
            app.Host.Invoke(() => { echo.SwitchOn = !echo.SwitchOn; echo.NotifySwitched(echo); });
            Assert.True(app.Host.WaitFor(() => Point("dev.ac001", LHPointDeviceACGateway.FetchPointByAttributeName("en_relay_auto_off")) == (on ? "0" : "1"), wait));
            Back();
            Appear(page);
            Assert.True(app.Host.WaitFor(() => Detail(page, R("Device_Acpartner_PowerSaveMode")) == R(on ? "ACPartner_Device_Off" : "ACPartner_Device_On"), wait));
            Back();
            TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void AcPartnerPowerSaveTimeAcceptedShowsTheSuccessTip()
        {
            var page = AcPage("");
            string auto = LHPointDeviceACGateway.FetchPointByAttributeName("en_relay_auto_off"), time = LHPointDeviceACGateway.FetchPointByAttributeName("relay_off_time");
            Tap(page, R("Device_Acpartner_PowerSaveMode"));
            var save = Shown<LHACPowerSavePage>(p => Cells(p).OfType<LHSwitchCell>().Any(c => c.Title == R("ACPartner_Relay_EchoMode")));
            // The outage time row shows while the power-save mode is on
            var echo = app.Host.Invoke(() => Cells(save).OfType<LHSwitchCell>().First(c => c.Title == R("ACPartner_Relay_EchoMode")));
            if (Point("dev.ac001", auto) != "1")
            {
                app.Host.Invoke(() => { echo.SwitchOn = true; echo.NotifySwitched(echo); });
                Assert.True(app.Host.WaitFor(() => Point("dev.ac001", auto) == "1", wait));
            }
            LHTextCell row = null;
            Assert.True(app.Host.WaitFor(() => (row = Cells(save).OfType<LHTextCell>().FirstOrDefault(c => c.Title == R("ACPartner_Relay_OutageTime"))) != null, wait), app.Host.Describe());
            TipsClosed();
            using var tips = new TipsHeard(app.Host);
            app.Host.Invoke(() => ((ITableViewController)Tree(save).OfType<TableView>().Single()).Model.RowSelected(row));
            // 1 h 30 min picked and confirmed: the AC partner takes 90 minutes and the page says the change succeeded
            Assert.True(app.Host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTimePicker, wait), app.Host.Describe());
            app.Host.Invoke(() =>
            {
                var picker = (LHTimePicker)PopupNavigation.PopupStack.Last();
                var wheels = Tree(picker).OfType<PickerListView>().ToList();
                wheels[0].PickIndex = 1;
                wheels[1].PickIndex = 30;
                Touches.Click(Tree(picker).OfType<LHButton>().Single());
            });
            Assert.True(app.Host.WaitFor(() => Point("dev.ac001", time) == "90" && tips.Said(BelroTorLangCode.Instance.modify_successed), wait), app.Host.Describe());
            Assert.Equal(BelroTor.CommonUtils.FormatTime("90"), app.Host.Invoke(() => row.Detail));
            Back();
            Back();
            TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void VrvSubAirconIsControlledFromItsPage()
        {
            // Main tab > the VRV's tile > its panel's full screen key: the VRV's centre page, whose "more" key lists the sub
            // aircons of the channel count that the centre read; the first is controlled from its own page
            using var mainTab = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            var panel = Touches.OpenTile<LHMainVRVView>("svc.vrv001");
            Touches.Tap(host.Invoke(() => panel.FindByName<StackLayout>("refreshLayout")));
            // The centre page has read the VRV once it shows its temperature picker
            var centre = Shown<LHVRVAirconControlPage>(p => Tree(p).OfType<PickerListView>().Any());
            Assert.Equal("VRV aircon", host.Invoke(() => centre.Title));
            LHVRVAirconControlPage SubPage(Func<LHVRVAirconControlPage, bool> ready)
            {
                Touches.Tap(host.Invoke(() => centre.FindByName<Image>("moreImage")));
                var list = Shown<VRVSubAirconListPage>(p => true);
                var rows = host.Invoke(() => Tree(list).OfType<LHBaseListView>().Single());
                var names = host.Invoke(() => ((IEnumerable<SubVRVAircon>)rows.ItemsSource).Select(a => a.Name).ToList());
                Assert.Equal(2, names.Count);
                Touches.TapRow(rows, names[0]);
                return Shown(ready);
            }
            uint State() => uint.Parse(Point("dev.vrv001", "14.1.85"));
            var page = SubPage(p => ((LHVRVAirconControlViewModel)p.BindingContext).Temp == "24");
            void Tap(string name) => Touches.Tap(host.Invoke(() => page.FindByName<Image>(name)));
            var sinceTimedTip = System.Diagnostics.Stopwatch.StartNew(); // the power key shows a loading tip that closes itself after 5 s
            Tap("IconOpen");
            Assert.True(host.WaitFor(() => State() >> 28 == 1, wait));
            Assert.True(host.WaitFor(() => !host.Invoke(() => PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait));
            Tap("IconPlusTemp");
            Assert.True(host.WaitFor(() => (State() >> 8 & 0xFF) == 25, wait));
            Assert.Equal("16783360", Point("dev.vrv001", "14.2.85"));
            Back();
            Back();
            page = SubPage(p => ((LHVRVAirconControlViewModel)p.BindingContext).Temp == "25");
            Assert.Equal("25", host.Invoke(() => page.FindByName<Label>("TempValue").Text));
            Back();
            Back();
            Back();
            // The panel closed as the main tab was left for the centre page
            Assert.True(host.WaitFor(() => host.Invoke(() => !Tree(main).OfType<LHMainVRVView>().Any()), wait), host.Describe());
            TipsClosed(TimeSpan.FromMilliseconds(Math.Max(0, 5500 - sinceTimedTip.ElapsedMilliseconds)));
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void VrvWidgetOfTheMainPageTurnsOnAndStepsTheTemperature()
        {
            // The VRV's tile on the main tab opens its widget for the whole VRV, off at 24 degrees
            app.Cloud.Report("dev.vrv001", new Newtonsoft.Json.Linq.JObject { ["14.255.85"] = (24 << 8).ToString() });
            uint State() => uint.Parse(Point("dev.vrv001", "14.255.85"));
            using var mainTab = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            var view = Touches.OpenTile<LHMainVRVView>("svc.vrv001");
            try
            {
                var power = host.Invoke(() => view.FindByName<Image>("AcIconClose"));
                Assert.True(host.WaitFor(() => host.Invoke(() => power.IsVisible), wait), host.Describe());
                Touches.Tap(power);
                // The steps show once the widget has the state that the power command's answer gave
                var onArea = host.Invoke(() => view.FindByName<StackLayout>("OnArea"));
                Assert.True(host.WaitFor(() => State() >> 28 == 1 && host.Invoke(() => onArea.IsVisible && view.FindByName<Label>("AcTemp").Text == "24"), wait), host.Describe());
                var steps = host.Invoke(() => onArea.Children.OfType<Image>().ToList());
                Touches.Tap(steps.Last());
                Assert.True(host.WaitFor(() => State() == (1u << 28 | 25 << 8) && host.Invoke(() => view.FindByName<Label>("AcTemp").Text) == "25", wait), host.Describe());
                TipsClosed();
                var sinceTimedTip = System.Diagnostics.Stopwatch.StartNew(); // each step shows a loading tip that closes itself after 5 s
                Touches.Tap(steps.First());
                Assert.True(host.WaitFor(() => State() == (1u << 28 | 24 << 8), wait), host.Describe());
                TipsClosed(TimeSpan.FromMilliseconds(Math.Max(0, 5500 - sinceTimedTip.ElapsedMilliseconds)));
                Touches.Tap(host.Invoke(() => view.FindByName<StackLayout>("closeLayout")));
                Assert.True(host.WaitFor(() => host.Invoke(() => !Tree(main).OfType<LHMainVRVView>().Any()), wait), host.Describe());
                Assert.Empty(host.Errors);
            }
            finally
            {
                app.Cloud.Report("dev.vrv001", new Newtonsoft.Json.Linq.JObject { ["14.255.85"] = "0" });
            }
        }

        [Fact]
        public void ConfirmingTheBrandListWithoutABrandDoesNothing()
        {
            var page = AcPage("");
            Tap(page, R("ACPartner_Match_Title"));
            var brands = Shown<LHACBrandListPage>(p => ((LHACBrandListViewModel)p.BindingContext).DataSource.Count > 0);
            Click(brands, BelroTorLangCode.Instance.Confirm);
            System.Threading.Thread.Sleep(500);
            Assert.Same(brands, Shown<LHACBrandListPage>(p => true));
            Assert.DoesNotContain(app.Host.Invoke(() => PopupNavigation.PopupStack.ToList()), p => p is LHTipsWithAction);
            Back();
            Back();
            TipsClosed();
        }
    }
}
