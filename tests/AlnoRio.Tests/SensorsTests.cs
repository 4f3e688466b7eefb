using System;
using System.Collections.Generic;
using System.Linq;
using AlnoRio;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.DevicePages;

namespace AlnoRio.Tests
{
    /// <summary>The motion, temperature and humidity, smoke and gas sensor pages with their state and log page (each with its history); a chart of two sensors' services shows their history from the cloud.</summary>
    [Collection("app")]
    public class SensorsTests
    {
        readonly AppFixture app;

        public SensorsTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static string Day(int days) => DateTime.Now.AddDays(days).ToString("yyyy-MM-dd");
        static string DataRequest => "{\"startDate\":\"" + Day(-1) + "\",\"endDate\":\"" + Day(0) + "\",\"onSuccess\":\"showData\",\"dateType\":0}";

        /// <summary>The device page opened from the list and its log opened from its log cell.</summary>
        Page Log<T>(string did, string name) where T : Page
        {
            var page = Open<T>(Device(did));
            Assert.Equal(name, Cell(page, DeviceText("Device_Name")).Detail);
            Tap(Cell(page, BelroTorLangCode.Instance.Log));
            var log = Shown<LHWebViewPage>();
            Assert.Equal(name, app.Host.Invoke(() => log.Title));
            return page;
        }

        [Fact]
        public void SensorPagesOpenWithTheirStateAndLog()
        {
            var host = app.Host;
            // Their logs chart the history of their primary services: the temperature, and the motion sensor's state
            app.Cloud.Report("dev.ht001", new JObject { ["0.1.85"] = "2300" });
            app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = "1" });
            var ht = Log<LHSensorDevicePage>("dev.ht001", "Temperature and humidity");
            Assert.Equal(DeviceText("Degrees_Celsius"), Cell(ht, DeviceText("Degrees_Unit")).Detail);
            Assert.Matches("\"temperature_value\":\\[.*\"value\":\"23\"", AskWebView(Shown<LHWebViewPage>(), DataRequest));
            Log<LHSensorDevicePage>("dev.motion001", "Motion sensor");
            Assert.Matches("\"switch_status\":\\[.*\"value\":\"1\"", AskWebView(Shown<LHWebViewPage>(), DataRequest));
            var smoke = Log<LHSmokeGasPage>("dev.smoke001", "Smoke sensor");
            Assert.Equal(Text("LHAbstractLogic", "LHAbstractLogic.LHAbstractLogicResources", "Device_Default_Smoke"), Cell(smoke, DeviceText("Device_Type")).Detail);

            // The smoke sensor's installation place, read from the sensor (want_read, then the read_info it reports): low sensitivity
            host.Invoke(() => Nav.PopAsync(false));
            Tap(Cell(smoke, DeviceText("Device_Installation_Place")));
            var place = Shown<LHSensitivitySettingPage>();
            Assert.Equal(DeviceText("Device_Installation_Place"), host.Invoke(() => place.Title));
            var rows = host.Invoke(() => Tree(place).OfType<LHBaseListView>().Single());
            Assert.True(host.WaitFor(() => host.Invoke(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextActionCell>().Where(r => r.ActionIcon == "ld_0.png").Select(r => r.Title).SequenceEqual(new[] { DeviceText("No_Smoke_Area_Title") })), Wait), host.Describe());
            lock (app.Cloud.State) Assert.Equal("67305472", (string)app.Cloud.Find("devices", "did", "dev.smoke001")["attrs"]["13.2.85"]["value"]);

            // The gas sensor's log lists the cloud's history of its density (the seeded value, then a reported one) and its alarm level
            app.Cloud.Report("dev.gas001", new JObject { ["0.1.85"] = "30" });
            Log<LHSmokeGasPage>("dev.gas001", "Gas sensor");
            var script = AskWebView(Shown<LHWebViewPage>(), DataRequest);
            Assert.Matches("\"natgas_density\":\\[.*\"value\":\"12\".*\"value\":\"30\"", script);
            Assert.Contains("\"alertVal\":1", script);
            Home();
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void SmokeSensorSelfCheckSucceedsOnTheSensorsReportAndKeepsItsSensitivity()
        {
            var host = app.Host;
            var smoke = Open<LHSmokeGasPage>(Device("dev.smoke001"));
            Tap(Cell(smoke, DeviceText("Device_SelfCheck")));
            var check = Shown<LHSelfCheckPage>();
            // The sensor buzzes and reports the self-check; the page asks whether it buzzed, and yes ends it as succeeded
            Assert.True(host.WaitFor(() =>
            {
                PushService.DeliverFromCloud(app.Cloud, LHPushInfo.Instance.ClientId);
                return Popups().OfType<Label>().Any(l => l.Text == DeviceText("Device_Buzzing"));
            }, Wait), host.Describe());
            Touches.Click(host.Invoke(() => Popups().OfType<Button>().Single(b => b.Text == DeviceText("Device_Buzzing_Yes"))));
            Assert.True(host.WaitFor(() => Tree(check).OfType<Label>().Any(l => l.Text == DeviceText("Device_SelfCheck_Succeeded")), Wait), host.Describe());

            // Its installation place still reads low sensitivity (no smoke area)
            host.Invoke(() => Nav.PopAsync(false));
            Tap(Cell(smoke, DeviceText("Device_Installation_Place")));
            var rows = host.Invoke(() => Tree(Shown<LHSensitivitySettingPage>()).OfType<LHBaseListView>().Single());
            Assert.True(host.WaitFor(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextActionCell>().Where(r => r.ActionIcon == "ld_0.png").Select(r => r.Title).SequenceEqual(new[] { DeviceText("No_Smoke_Area_Title") }), Wait), host.Describe());
            Home();
            Assert.Empty(host.Errors);
        }

        /// <summary>A new chart's edit page, reached as the user does: the "Mine" tab's chart row, the chart list's add item,
        /// the temperature and humidity and the motion sensor ticked in the list of services, then confirmed.</summary>
        LHChartEditPage NewChart()
        {
            var host = app.Host;
            Home();
            Touches.TapTab(3);
            Tap(Cell(host.Invoke(() => App.TabMainPage.userCenter), Text("AlnoRio", "AlnoRio.PrisalinResources", "More_Chart")));
            var charts = Shown<LHChartListPage>();
            host.Invoke(() => Touches.TapBarItem(charts, 0));
            var add = Shown<LHAddServicesToChartPage>();
            foreach (var name in new[] { "Temperature and humidity", "Motion sensor" })
                Touches.TapRowView(host.Invoke(() => add.BaseFavouriteServiceListView), name);
            Touches.Tap(host.Invoke(() => (View)Tree(add).OfType<Label>().Single(l => l.Text == BelroTorLangCode.Instance.Confirm).Parent));
            return Shown<LHChartEditPage>();
        }

        [Fact]
        public void TheMainTabsTemperatureTileChartsTheLoggedTemperatures()
        {
            // The main tab's reading tile opens its chart panel, whose script asks for a day's data: the sensor's logged temperatures
            var host = app.Host;
            app.Cloud.Report("dev.ht001", new JObject { ["0.1.85"] = "2350" });
            Home();
            using var mainTab = MainPageTests.MainTabLoaded(app);
            Touches.TapTab(0);
            var panel = Touches.OpenTile<LHMainInfoView>("svc.ht001.temperature");
            Assert.Matches("^H5Invoke\\('showData'.*\"temperature_value\":\\[.*\"value\":\"23.5\"", AskWebView(panel, DataRequest));
            Touches.Tap(host.Invoke(() => panel.FindByName<StackLayout>("closeLayout")));
            Assert.True(host.WaitFor(() => host.Invoke(() => !Tree(App.TabMainPage.mainPage).OfType<LHMainInfoView>().Any()), Wait), host.Describe());
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void AChartOfTwoServicesIsCreatedAndShowsTheirValues()
        {
            var host = app.Host;
            app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = "1" });
            app.Cloud.Report("dev.ht001", new JObject { ["0.1.85"] = "2300" });
            app.Cloud.Report("dev.ht001", new JObject { ["0.1.85"] = "2500" });
            Device("dev.ht001");
            var edit = NewChart();
            host.Invoke(() => Touches.TapBarItem(edit, edit.BarItems.Count - 1));
            Input("Climate");
            var chart = Shown<LHChartWebViewPage>();
            JObject Cloud() { lock (app.Cloud.State) return app.Cloud.List("services").Cast<JObject>().FirstOrDefault(s => (string)s["name"] == "Climate"); }
            Assert.NotNull(Cloud());
            // The cloud's latest temperature entry has no value
            var empty = new JObject { ["attr"] = "0.1.85", ["value"] = "", ["time"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
            lock (app.Cloud.State) ((JArray)app.Cloud.State["deviceData"]["dev.ht001"]["history"]).Add(empty);
            string script;
            try
            {
                script = AskWebView(chart, DataRequest);
                // The week's chart: the entry without a value is charted without one
                Assert.Matches("\"temperature_value\":\\[\\{\"updateDate\"", AskWebView(chart, DataRequest.Replace("\"dateType\":0", "\"dateType\":1")));
            }
            finally { lock (app.Cloud.State) empty.Remove(); }
            // The history of each service, temperatures in degrees
            Assert.StartsWith("H5Invoke('showData'", script);
            Assert.Contains("{\"value\":\"1\",", script.Substring(script.IndexOf("motion_status")));
            Assert.Matches("\"temperature_value\":\\[.*\"value\":\"23\".*\"value\":\"25\"", script);

            // The chart list, opened by its row on the "Mine" tab, has the chart's row, which opens the chart
            Home();
            Tap(Cell(host.Invoke(() => ((LHTabMainPage)Nav.RootPage).userCenter), Text("AlnoRio", "AlnoRio.PrisalinResources", "More_Chart")));
            var listPage = Shown<LHChartListPage>();
            var list = host.Invoke(() => listPage.FindByName<LHBaseListView>("ChartListView"));
            Cell row = null;
            Assert.True(host.WaitFor(() => (row = host.Invoke(() => SearchWidgetWatchTests.Rows(list).FirstOrDefault(c => ((LHTextActionCell)c).Title == "Climate"))) != null, Wait), host.Describe());
            Assert.Equal(2, host.Invoke(() => ((LHServicesChart)row.BindingContext).SubServices.Count));
            Touches.TapItem(list, host.Invoke(() => row.BindingContext));
            var opened = Shown<LHChartWebViewPage>();
            Assert.Equal("Climate", host.Invoke(() => opened.Title));
            Home();
            Touches.TapTab(0);
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void AChartOfOneServiceIsRefused()
        {
            var host = app.Host;
            Device("dev.ht001");
            int charts() { lock (app.Cloud.State) return app.Cloud.List("services").Count(s => (string)s["sType"] == "S_SERVICE_MIX"); }
            int before = charts();
            // The new chart of the two services, then the motion sensor deleted on its edit page (its row's delete icon): one left
            var edit = NewChart();
            Touches.TapRowView(host.Invoke(() => Tree(edit).OfType<LHDragView>().Single()), "Motion sensor", BelroTorAndroid.Resource.Id.icon);
            host.Invoke(() => Touches.TapBarItem(edit, edit.BarItems.Count - 1));
            Assert.True(Says(Text("AlnoRio", "AlnoRio.PrisalinResources", "More_Chart_Preview_LeastTwoTip")), host.Describe());
            Assert.Same(edit, host.Invoke(() => Nav.CurrentPage));
            Assert.Equal(before, charts());
            Touches.Click(host.Invoke(() => Popups().OfType<LHButton>().Last()));
            Home();
            Touches.TapTab(0);
            Assert.Empty(host.Errors);
        }
    }
}
