using System;
using System.Collections.Generic;
using System.Linq;
using AlnoRio;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A wall switch, a plug, a light and a curtain controlled through their own pages.</summary>
    [Collection("app")]
    public class SwitchAndCurtainPagesTests
    {
        readonly AppFixture app;

        public SwitchAndCurtainPagesTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static T Call<T>(Action<Action<T>> start) => TestPlatform.Call(start);

        LHDeviceBase Device(string did)
        {
            Call<List<LHHome>>(k => LHHome.FetchHomesForUI((r, e) => k(r), ""));
            var home = app.Host.Invoke(() => LHPositionCache.GetPrimaryHome());
            return Call<List<LHDeviceBase>>(k => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(home, (r, e) => k(r))).Single(d => d.did == did);
        }

        string Point(string did, string point) => (string)app.Cloud.Find("devices", "did", did)["attrs"][point]["value"];

        /// <summary>Opens a device's page from its row in the device list and waits until it is on top.</summary>
        P Open<P>(LHDeviceBase device, Func<P, bool> ready) where P : Page
        {
            DevicePages.TapInDeviceList(device);
            return Shown(ready);
        }

        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);

        P Shown<P>(Func<P, bool> ready) where P : Page
        {
            P page = null;
            Assert.True(app.Host.WaitFor(() => (page = Nav.CurrentPage as P) != null && ready(page), TimeSpan.FromSeconds(20)), app.Host.Describe());
            return page;
        }

        static List<LHSwitchCell> Switches(LHDevicePage page) => page.ContentSection.OfType<LHSwitchCell>().ToList();

        void Flip(LHSwitchCell cell) => app.Host.Invoke(() => { cell.SwitchOn = !cell.SwitchOn; cell.NotifySwitched(cell); });

        void Back() => app.Host.Invoke(() => Nav.PopAsync(false));

        /// <summary>The service types the start-up manager caches once signed in; device pages build their switches from them.</summary>
        void ServiceTypesCached() => Call<bool>(k => LHServiceRequestManager.FetchServiceTypesCache(() => k(true)));

        [Fact]
        public void WallSwitchPlugAndLightsAreSwitchedDimmedAndColouredFromTheirPages()
        {
            ServiceTypesCached();
            // Wall switch: its page has a switch per channel (left, right); the left one switches the left relay
            var sw = Device("dev.sw001");
            var page = Open<LHCtrlDevicePage>(sw, p => Switches(p).Count == 3);
            var left = Switches(page)[0];
            bool on = Point("dev.sw001", "4.1.85") == "1";
            Assert.Equal(on, left.SwitchOn);
            Flip(left);
            Assert.True(app.Host.WaitFor(() => Point("dev.sw001", "4.1.85") == (on ? "0" : "1"), TimeSpan.FromSeconds(10)));
            Back();
            page = Open<LHCtrlDevicePage>(sw, p => Switches(p).Count == 3);
            Assert.Equal(!on, Switches(page)[0].SwitchOn);
            // Its hidden slide mode row (shown after ten quick taps on the type row) opens the switch's slide times: the left off, the right 30 minutes
            string slideMode = DevicePages.DeviceText("Device_Page_SlideMode");
            Assert.True(app.Host.WaitFor(() =>
            {
                DevicePages.Tap(DevicePages.Cell(page, DevicePages.DeviceText("Device_Type")));
                return DevicePages.Cells(page).OfType<LHTextCell>().Any(c => c.Title == slideMode);
            }, TimeSpan.FromSeconds(20)), app.Host.Describe());
            DevicePages.Tap(DevicePages.Cell(page, slideMode));
            var slide = Shown<SlideModeSettingPage>(p => DevicePages.Cells(p).OfType<LHSwitchCell>().Select(c => c.SwitchOn).SequenceEqual(new[] { false, true }));
            Assert.Equal(new[] { BelroTor.CommonUtils.FormatTime("30") }, DevicePages.Cells(slide).OfType<LHTextCell>().Select(c => c.Detail));
            Back();
            TestPlatform.TipsClosed();
            Back();

            // Plug: its page shows the power read from the plug and switches its power-off memory (a command to the device)
            var plugPage = Open<LHPlugSettingPage>(Device("dev.plug001"), p => p.powerCell != null && p.powerCell.Detail != "0W");
            Assert.Equal(Point("dev.plug001", "0.12.85") + "W", plugPage.powerCell.Detail);
            bool memory = Point("dev.plug001", "8.0.2030") == "1";
            Assert.Equal(memory, plugPage.memoryCell.SwitchOn);
            Flip(plugPage.memoryCell);
            Assert.True(app.Host.WaitFor(() => Point("dev.plug001", "8.0.2030") == (memory ? "0" : "1"), TimeSpan.FromSeconds(10)));
            Back();
            plugPage = Open<LHPlugSettingPage>(Device("dev.plug001"), p => p.powerCell != null && p.powerCell.Detail != "0W");
            Assert.True(app.Host.WaitFor(() => plugPage.memoryCell.SwitchOn == !memory, TimeSpan.FromSeconds(10)));
            Back();

            // Light: its page (the one the device names) switches it; the main page's light control sets brightness and colour temperature
            var light = Device("dev.ct001");
            var lightPage = Open<LHDevicePage>(light, p => Switches(p).Count == 1);
            Flip(Switches(lightPage)[0]);
            Assert.True(app.Host.WaitFor(() => Point("dev.ct001", "4.1.85") == (Switches(lightPage)[0].SwitchOn ? "1" : "0"), TimeSpan.FromSeconds(10)));
            Back();
            int bright = int.Parse(Point("dev.rgb001", "14.1.85")), red = 0xFF0000 + (bright << 24);
            using (MainPageTests.MainTabLoaded(app))
            {
                var main = app.Host.Invoke(() => App.TabMainPage.mainPage);
                ContentView Control(string sid, Func<ContentView, bool> showing) => Touches.OpenTile(sid, showing);
                void Close(ContentView view)
                {
                    Touches.Tap(app.Host.Invoke(() => view.FindByName<StackLayout>("closeLayout")));
                    Assert.True(app.Host.WaitFor(() => app.Host.Invoke(() => !Tree(main).Contains(view)), TimeSpan.FromSeconds(20)), app.Host.Describe());
                }
                // Its tile on the main tab opens its control, whose brightness and colour temperature are dragged on their seek bars; both read when the control opens again
                var view = (LHMainCTControlView)Control("svc.ct001", v => v is LHMainCTControlView);
                Touches.DragBrightSeekbar(app.Host.Invoke(() => view.FindByName<LHBrightPicker>("lightPicker")), 30);
                Touches.DragColourSeekbar(app.Host.Invoke(() => view.FindByName<LHColorPicker>("colourTempPicker")), 1300, 0xFFFFFF);
                Assert.True(app.Host.WaitFor(() => Point("dev.ct001", "14.1.85") == "30" && Point("dev.ct001", "14.2.85") == "250", TimeSpan.FromSeconds(10)));
                Close(view);
                view = (LHMainCTControlView)Control("svc.ct001", v => v is LHMainCTControlView);
                var shown = (LHMainCTControlViewModel)app.Host.Invoke(() => view.BindingContext);
                Assert.True(app.Host.WaitFor(() => shown.brightValue == 30 && shown.colourTempValue == 1300, TimeSpan.FromSeconds(10)));
                Close(view);

                // Colour light: its tile opens its control, which shows its pickers once it has read the light; a colour dragged on
                // Com.Prisalin.Colorseekbar's seek bar is sent with the brightness in its top byte, and read when the control opens again
                var rgbView = (LHMainRGBLightControlView)Control("svc.rgb001", v => v is LHMainRGBLightControlView && v.Content is RelativeLayout);
                Touches.DragColourSeekbar(app.Host.Invoke(() => rgbView.FindByName<LHColorPicker>("colorPicker")), 0, 0xFF0000);
                Assert.True(app.Host.WaitFor(() => Point("dev.rgb001", "14.2.85") == red.ToString(), TimeSpan.FromSeconds(10)));
                Close(rgbView);
                rgbView = (LHMainRGBLightControlView)Control("svc.rgb001", v => v is LHMainRGBLightControlView && v.Content is RelativeLayout);
                Assert.Equal(red, app.Host.Invoke(() => ((AlnoRio.LHViewModel.MainViewModel.LHMainRGBLightViewModel)rgbView.BindingContext).argbValue));
                Close(rgbView);
            }
            TestPlatform.TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(e.LogicalChildren.SelectMany(Tree));

        /// <summary>Opens a curtain's page and its control page through the page's control cell (the last cell).</summary>
        P Control<P>(string did, Func<P, bool> ready) where P : Page
        {
            var settings = Open<LHCurtainSettingPage>(Device(did), p => p.ContentSection.Count > 0);
            Touches.TapRow(app.Host.Invoke(() => settings.ContentSection.OfType<LHTextCell>().Last()));
            return Shown(ready);
        }

        [Fact]
        public void CurtainsOpenCloseAndMoveToAPositionFromTheirPages()
        {
            ServiceTypesCached();
            var page = Control<LHCurtainControlPage>("dev.curtain001", p => true);
            var vm = (LHCurtainControlViewModel)page.BindingContext;
            void Tap(string name) => Touches.Tap(app.Host.Invoke(() => page.FindByName<Image>(name)));
            Tap("openImage");
            Assert.True(app.Host.WaitFor(() => Point("dev.curtain001", "14.2.85") == "1", TimeSpan.FromSeconds(10)));
            Tap("closeImage");
            Assert.True(app.Host.WaitFor(() => Point("dev.curtain001", "14.2.85") == "0", TimeSpan.FromSeconds(10)));
            int level = Point("dev.curtain001", "1.1.85") == "60" ? 40 : 60;
            app.Host.Invoke(() => page.FindByName<LHSlider>("levelPicker").onKeyUpAction(level));
            Assert.True(app.Host.WaitFor(() => Point("dev.curtain001", "1.1.85") == level.ToString() && vm.levelProgress == level, TimeSpan.FromSeconds(10)));
            Back();
            Back();
            page = Control<LHCurtainControlPage>("dev.curtain001", p => ((LHCurtainControlViewModel)p.BindingContext).levelProgress == level);
            Back();
            Back();

            // A roller blind: its slider runs the other way; the page shows the level read back
            var roll = Control<LHRollCurtainControlPage>("dev.roll001", p => true);
            app.Host.Invoke(() => Tree(roll).OfType<LHRollSlider>().Single().onKeyUpAction(30));
            Assert.True(app.Host.WaitFor(() => Point("dev.roll001", "1.1.85") == "70", TimeSpan.FromSeconds(10)));
            Back();
            Back();
            roll = Control<LHRollCurtainControlPage>("dev.roll001", p => Tree(p).OfType<LHLabel>().Any(l => l.Text == "70%"));
            Back();
            Back();
            TestPlatform.TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void TheCurtainsSettingReadsBackAsWritten()
        {
            ServiceTypesCached();
            // The curtain holds its setting: not reversed, a total time of 7 s; reversing it on its page writes the polarity alone,
            // and read again the setting is reversed with the same total time
            app.Cloud.Report("dev.curtain001", new Newtonsoft.Json.Linq.JObject { ["14.3.85"] = "00000000000107" });
            // the page's curtain is the device list's, whose row is tapped
            LHDeviceCtrlCurtain Curtain(LHDevicePage p) => (LHDeviceCtrlCurtain)typeof(LHDevicePage).GetField("CurrentDevice", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(p);
            var settings = Open<LHCurtainSettingPage>(Device("dev.curtain001"), p => p.ContentSection.Count > 0 && !Curtain(p).polarity && Curtain(p).totalTime == 7);
            string reverse = (string)typeof(LHCurtainSettingPage).Assembly.GetType("CynoRen.LHDeviceResources").GetProperty("MainPage_Curtain_Reverse", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            Flip(Switches(settings).Single(c => c.Title == reverse));
            Assert.True(app.Host.WaitFor(() => Curtain(settings).polarity, TimeSpan.FromSeconds(10)), Point("dev.curtain001", "14.3.85"));
            TestPlatform.TipsClosed();
            Back();
            var again = Curtain(settings);
            again.polarity = false;
            again.totalTime = 0;
            Open<LHCurtainSettingPage>(again, p => p.ContentSection.Count > 0 && Curtain(p).polarity && Curtain(p).totalTime == 7);
            Back();
            TestPlatform.TipsClosed();
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void ASwitchOfAnOfflinePlugTurnsBack()
        {
            ServiceTypesCached();
            var plug = Device("dev.plug001");
            var cloudPlug = app.Cloud.Find("devices", "did", "dev.plug001");
            string before = Point("dev.plug001", "4.1.85");
            cloudPlug["isOnline"] = 0;
            try
            {
                var page = Open<LHPlugSettingPage>(plug, p => p.powerCell != null);
                var power = Switches(page)[0];
                bool shown = power.SwitchOn;
                Flip(power);
                Assert.True(app.Host.WaitFor(() => app.Host.Invoke(() => power.SwitchOn) == shown, TimeSpan.FromSeconds(10)));
                Assert.Equal(before, Point("dev.plug001", "4.1.85"));
                Back();
                TestPlatform.TipsClosed();
            }
            finally { cloudPlug["isOnline"] = 1; }
        }
    }
}
