/*
 * Drives the sensor's temperature service from its service settings into WelveTro's icon, warning
 * and warning-colour pages, checking what the fake cloud stores for service svc.ht001. The
 * constructor signs in and loads service types and homes before any page opens. OpenFromSettings
 * walks from the device list through the sensor page and its service settings to a named row, and
 * OpenWarnings builds on it. The warning tests compare the page's view model with the cloud's
 * serviceRules list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using LHAbstractLogic;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using WelveTro;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A service's warning rules on WelveTro's pages, opened from the service settings of its device: added, changed, deleted.</summary>
    [Collection("app")]
    public class ServiceWarningsTests
    {
        readonly AppFixture app;
        /// <summary>
        /// Upper bound for every WaitFor poll in this class.
        /// </summary>
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public ServiceWarningsTests(AppFixture app)
        {
            this.app = app;
            TestPlatform.SignedIn();
            // What the app loads after sign-in: service types, homes, the home's devices
            TestPlatform.Call<List<LHServiceType>>(k => LHServiceRequestManager.FetchServiceTypesUI((t, e) => k(t)));
            TestPlatform.Call<List<LHHome>>(k => LHHome.FetchHomesForUI((homes, e) => k(homes), ""));
        }

        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);
        /// <summary>
        /// Read under the State lock like every cloud read here, and limited to the sensor's
        /// service so counts compare with a count taken before.
        /// </summary>
        JObject[] CloudRules() { lock (app.Cloud.State) return app.Cloud.List("serviceRules").Cast<JObject>().Where(r => (string)r["sid"] == "svc.ht001").ToArray(); }
        /// <summary>
        /// Depth-first walk over the element and all its logical children, used to find controls by
        /// type instead of by name.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>The warning page of the sensor's temperature service, as the service settings page opens it.</summary>
        LHWarningSettingPage OpenWarnings() => (LHWarningSettingPage)OpenFromSettings("Service.Set.Display.Color");

        /// <summary>The page that the sensor's service settings open from the row of this name.</summary>
        Page OpenFromSettings(string row)
        {
            var host = app.Host;
            // The sensor's page, from its row in the device list; its service settings row
            DevicePages.Tap(DevicePages.Open<CynoRen.LHSensorDevicePage>(DevicePages.Device("dev.ht001")).serviceCell);
            var settings = DevicePages.Shown<LHServiceShowSettingPage>();
            var vm = host.Invoke(() => (LHServiceShowSettingViewModel)settings.BindingContext);
            LHServiceShowData colour = null;
            // Polled because the list fills after the page shows; the groups are flattened and the
            // row is matched by its Name.
            Assert.True(host.WaitFor(() => (colour = vm.ServiceDataList.SelectMany(g => g).FirstOrDefault(d => d.Name == row)) != null, wait), host.Describe());
            Touches.TapItem(host.Invoke(() => settings.FindByName<LHBaseListView>("SettingListView")), host.Invoke(() => colour));
            // Waits only for the settings page to leave the top, so this returns whatever page the
            // row pushes and callers cast or check its type.
            Assert.True(host.WaitFor(() => Nav.CurrentPage != settings, wait), host.Describe());
            return host.Invoke(() => Nav.CurrentPage);
        }

        [Fact]
        public void TheServiceIconPageOpensFromTheServiceSettings() => TestPlatform.WithoutSignInPage(() =>
        {
            var page = Assert.IsType<LHServiceSettingPage>(OpenFromSettings("Service.Replace.Icon"));
            Assert.NotNull(app.Host.Invoke(() => ((LHServiceSettingViewModel)page.BindingContext).ServiceIconList));

            // Saved while the cloud refuses the change: the app says so and the page stays
            TestPlatform.WithRoute("/service/service/update", _ => c => throw new AiotCloud.CloudError(AiotCloud.CloudServer.NoPermission, "no such service"), () =>
            {
                // Earlier tips are closed first, then TipsHeard records what the app says during
                // this save.
                TestPlatform.TipsClosed();
                using var tips = new TipsHeard(app.Host);
                Touches.TapBarItem(page, 0);
                Assert.True(app.Host.WaitFor(() => tips.Said(BelroTorLangCode.Instance.modify_failed), wait), app.Host.Describe());
                Assert.Same(page, Nav.CurrentPage);
            });
            TestPlatform.TipsClosed();
            Assert.Empty(app.Host.Errors);
        });

        LHWarningColorSettingPage ColourPage()
        {
            // Polled because adding and editing push the colour page asynchronously.
            Assert.True(app.Host.WaitFor(() => Nav.CurrentPage is LHWarningColorSettingPage, wait), app.Host.Describe());
            return app.Host.Invoke(() => (LHWarningColorSettingPage)Nav.CurrentPage);
        }

        /// <summary>The colour choices blue, orange, red: the 40-wide images under "show colour".</summary>
        static LHImage[] Colours(Page p) => Tree(p).OfType<LHImage>().Where(i => i.WidthRequest == 40).ToArray();
        /// <summary>
        /// Matched by the localized save text; Single fails if the page has no such button or more
        /// than one.
        /// </summary>
        static void Save(Page p) => Touches.Click(Tree(p).OfType<LHButton>().Single(b => b.Text == BelroTorLangCode.Instance.save));

        [Fact]
        public void AWarningRuleIsAddedChangedAndDeleted() => TestPlatform.WithoutSignInPage(() =>
        {
            var host = app.Host;
            var warnings = OpenWarnings();
            var vm = host.Invoke(() => (LHWarningSettingViewModel)warnings.BindingContext);
            Assert.True(host.WaitFor(() => vm.Rules != null, wait), host.Describe());
            // Counted only once Rules is loaded, so later counts compare against the full list.
            int before = vm.RuleList.Count;

            // Added: the default rule (temperature and humidity at their minimum) shown orange
            Touches.Click(host.Invoke(() => Tree(warnings).OfType<LHButton>().Single()));
            var add = ColourPage();
            // Index 1 is orange; the tap and the save run together on the UI thread.
            host.Invoke(() => { Touches.Tap(Colours(add)[1]); Save(add); });
            Assert.True(host.WaitFor(() => Nav.CurrentPage == warnings && vm.RuleList.Count == before + 1, wait), host.Describe());
            var rule = CloudRules().Last();
            // The tests expect showLevel to be the colour index plus one: orange (1) is stored as
            // 2, red (2) as 3.
            Assert.Equal(2, (int)rule["showLevel"]);
            Assert.Equal(new[] { "temperature_value", "humidity_value" }, rule["triggers"].Select(t => (string)t["attr"]));
            var shown = vm.RuleList.Single(r => r.Identify == (string)rule["ruleId"]);
            Assert.Equal("custom_c_list_o.png", shown.IconName);
            // The default rule's two triggers are joined with Or, matching the "any condition"
            // relation it starts with.
            Assert.Equal("temperatureabove-20℃ Or humidityabove0%", shown.Desc);

            // Changed: opened from the list, red and "all conditions"
            Touches.TapItem(host.Invoke(() => warnings.FindByName<LHBaseListView>("WarningListView")), host.Invoke(() => shown));
            var edit = ColourPage();
            host.Invoke(() =>
            {
                Touches.Tap(Colours(edit)[2]);
                // The StackLayout holding the "All" label is the all-conditions choice, stored as
                // triggerRelation 1.
                Touches.Tap(Tree(edit).OfType<StackLayout>().First(s => s.Children.OfType<LHLabel>().Any(l => l.Text == "All")));
                Save(edit);
            });
            Assert.True(host.WaitFor(() => Nav.CurrentPage == warnings && vm.RuleList.Any(r => r.Identify == (string)rule["ruleId"] && r.IconName == "custom_c_list_r.png"), wait), host.Describe());
            // Read again by ruleId, since the rule taken before the edit holds the old values.
            rule = CloudRules().Single(r => (string)r["ruleId"] == (string)rule["ruleId"]);
            Assert.Equal(3, (int)rule["showLevel"]);
            Assert.Equal(1, (int)rule["triggerRelation"]);

            // Deleted from the list's edit mode
            host.Invoke(() => warnings.FindByName<LHBaseListView>("WarningListView").callBackToDelete(0, vm.RuleList.IndexOf(vm.RuleList.Single(r => r.Identify == (string)rule["ruleId"]))));
            // Both the view model and the cloud must be back to the count taken before the add.
            Assert.True(host.WaitFor(() => vm.RuleList.Count == before && CloudRules().Length == before, wait), host.Describe());
            // Waits for the tip popups to close so no popup is left open when the test ends.
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        });

        [Fact]
        public void ARuleWithoutConditionsIsNotSaved()
        {
            var host = app.Host;
            var warnings = OpenWarnings();
            // Taken from the cloud because the test checks that the refused save leaves the cloud
            // unchanged.
            int before = CloudRules().Length;
            Touches.Click(host.Invoke(() => Tree(warnings).OfType<LHButton>().Single()));
            var add = ColourPage();
            using var tips = new TipsHeard(host);
            host.Invoke(() =>
            {
                // Each condition row's delete button
                foreach (var cell in Tree(add).OfType<LHBaseTableView>().Single().Root[0].OfType<LHServiceRuleContentCell>().ToList())
                    Touches.Click(Tree(cell.View).OfType<LHButton>().Single());
                Save(add);
            });
            // What the app's tip (LHTips) says
            Assert.True(host.WaitFor(() => tips.Said("Save Fail"), wait), host.Describe());
            Assert.Same(add, host.Invoke(() => Nav.CurrentPage));
            Assert.Equal(before, CloudRules().Length);
            // Leaves the unsaved colour page by popping straight back to the root.
            host.Invoke(() => Nav.PopToRootAsync());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        }
    }
}
