/*
 * Builds an automation "motion → plug on" in code with the app's linkage model, saves it through
 * the linkage manager, and checks that the cloud lists it and runs it when motion is reported. The
 * rule is then turned off from the switch of its row on the automation tab; a later motion must
 * leave the plug off, and deleting the rule removes it from the list. Before each check the plug
 * is set to "0" and motion is reported "0" then "1", so the plug's value shows whether the rule
 * ran. Call, Automations and Plug wrap the blocking calls and the cloud reads that each step
 * repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using LHIFTCOM;
using BelroTor;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>An automation "motion → plug on" is created, listed, fired and deleted through the app's linkage model and managers, and disabled by the switch of its row on the automations tab.</summary>
    [Collection("app")]
    public class AutomationsTests
    {
        readonly AppFixture app;

        /// <summary>
        /// xUnit makes a new instance for each test, so sign-in runs before every test.
        /// </summary>
        public AutomationsTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static T Call<T>(Action<Action<T>> start) => TestPlatform.Call(start);

        /// <summary>
        /// Lists the automations of home "home.1001"; any error from the request fails the test.
        /// </summary>
        List<LHIFTLinkageGroup> Automations() => Call<List<LHIFTLinkageGroup>>(k =>
            LHIFTTTRequestManager.QueryPositionLinkageList("home.1001", CompletionHandle: (list, err) => { Assert.Null(err); k(list); }));

        /// <summary>
        /// Returns the plug's value token; callers cast it to string.
        /// </summary>
        JToken Plug => app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"];

        void Motion(string value) => app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = value });

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        void SwitchedOffOnItsRow(string id, string name)
        {
            var host = app.Host;
            // The homes, as the main tab loads them after sign-in
            TestPlatform.Call<List<LHHome>>(k => LHHome.FetchHomesForUI((homes, e) => k(homes), ""));
            var tabs = host.Invoke(() => App.TabMainPage);
            // The tab shown now is remembered, so the finally part returns to it.
            var shown = host.Invoke(() => tabs.CurrentPage);
            var page = host.Invoke(() => tabs.linkageListPage);
            Touches.TapTab(2);
            try
            {
                var list = host.Invoke(() => Tree(page).OfType<LHBaseListView>().First());
                // The refresh command refills the list with the cloud's current groups.
                host.Invoke(() => list.RefreshCommand.Execute(null));
                // The row shows its name and its switch, on; the switch turned off (the list may refill meanwhile, so found and turned at once)
                Assert.True(host.WaitFor(() => host.Invoke(() =>
                {
                    var row = SearchWidgetWatchTests.Rows(list).OfType<LHSwitchCell>().FirstOrDefault(c => c.Identify == id && c.Title == name && c.SwitchOn);
                    if (row != null) { row.SwitchOn = false; row.NotifySwitched(null); }
                    return row != null;
                }), TimeSpan.FromSeconds(20)), host.Describe());
                // The switch change is done only once the cloud's group shows enable 0.
                Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return (int)app.Cloud.Find("linkageGroups", "linkageGroupId", id)["enable"] == 0; }, TimeSpan.FromSeconds(20)), host.Describe());
                TestPlatform.TipsClosed();
            }
            finally { Touches.TapTab(host.Invoke(() => tabs.Children.IndexOf(shown))); }
        }

        [Fact]
        public void AutomationIsCreatedFiredDisabledAndDeleted()
        {
            var linkage = new LHIFTLinkage();
            linkage.conditionList.Add(new LHIFTCondition { triggerDefinitionId = "TD.prisalin.sensor_motion.motion", name = "Motion detected", appType = "prisalin.sensor_motion.v2", appId = "dev.motion001", appName = "Motion sensor" });
            var on = new LHIFTAction { actionDefinitionId = "AD.prisalin.plug.on", name = "Turn on", appType = "prisalin.plug.v1", appId = "dev.plug001", appName = "Plug" };
            linkage.actionList.Add(on);
            // The action is also added as an action scene with index 0, beside the action list.
            linkage.actionScenes.Add(new LHIFTActionScene(on, 0));
            var group = new LHIFTLinkageGroup { name = "Motion plug on", enable = 1, channel = LHIFTLinkageChannelType.APPS, homeId = "home.1001" };
            group.linkages = new List<LHIFTLinkage> { LHLinkageEditManager.ProcessLinkageData(linkage) };
            // The id comes back through the create callback.
            string id = Call<string>(k => group.CreateAndUpdateLinkage((gid, tips) => k(gid)));
            Assert.False(string.IsNullOrEmpty(id));
            var listed = Automations().Single(g => g.linkageGroupId == id);
            Assert.Equal("Motion plug on", listed.name);
            Assert.Equal(1, listed.enable);
            Assert.Equal("dev.motion001", listed.linkages.Single().conditionList.Single().appId);
            Assert.Equal("AD.prisalin.plug.on", listed.linkages.Single().actionList.Single().actionDefinitionId);

            Motion("0");
            // The plug is reset to "0" between motion "0" and "1", so "1" afterwards proves the
            // rule ran.
            app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"] = "0";
            Motion("1");
            Assert.Equal("1", (string)Plug);

            // Its row on the automations tab: its name and its switch, on; turned off there
            TestPlatform.WithoutSignInPage(() => SwitchedOffOnItsRow(id, "Motion plug on"));
            Assert.Equal(0, Automations().Single(g => g.linkageGroupId == id).enable);
            Motion("0");
            app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"] = "0";
            Motion("1");
            // After the switch the rule no longer runs, and the plug stays "0".
            Assert.Equal("0", (string)Plug);

            Assert.True(Call<bool>(k => listed.DeleteLinkage(k)));
            Assert.DoesNotContain(Automations(), g => g.linkageGroupId == id);
            // A motion report after deletion must add no host errors.
            Motion("0");
            Assert.Empty(app.Host.Errors);
        }
    }
}
