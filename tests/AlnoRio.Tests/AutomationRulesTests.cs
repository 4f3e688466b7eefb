/*
 * Drives the app's automation pages through the UI on the host, then checks what the test cloud
 * stored and how device values change when the cloud runs the rule. Each test runs inside
 * OnTheTabs, builds a rule with New and Pick (PickTime sets any picker popup a step opens), saves
 * it with Save, and reads the result back through CloudGroup, Saved and Attr. Set and
 * app.Cloud.Report change device values to make the stored rule fire. The cloud state is shared by
 * every test of the "app" collection, so the helpers here read and write it under a lock on
 * app.Cloud.State.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using LHAbstractLogic;
using LHIFTCOM;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>
    /// Automations on the automation edit page (from the automation tab's add, or an automation's row there): trigger "motion detected", a condition, an action and a time window picked on
    /// the app's pages, saved; disabled and enabled on its settings page; its run in the log; renamed; deleted. Devices' parameters
    /// and the push message type picked on their pages.
    /// </summary>
    [Collection("app")]
    public class AutomationRulesTests
    {
        readonly AppFixture app;
        /// <summary>
        /// Default limit for every WaitFor here; Save allows 30 seconds instead.
        /// </summary>
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        /// <summary>
        /// xUnit builds a new instance for each test, so this sign-in and the loads below run again
        /// before every test.
        /// </summary>
        public AutomationRulesTests(AppFixture app)
        {
            this.app = app;
            TestPlatform.SignedIn();
            // What the app loads after sign-in: the homes, the primary home's devices, the IFTTT templates
            TestPlatform.Call<bool>(k => LHIFTApplication.FetchTemplates(() => k(true)));
            TestPlatform.Call<List<LHHome>>(k => LHHome.FetchHomesForUI((homes, e) => k(homes), ""));
            // Runs after the homes are fetched, so the primary home it asks LHPositionCache for is
            // the one that fetch left.
            TestPlatform.Call<List<LHDeviceBase>>(k => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(LHPositionCache.GetPrimaryHome(), (d, e) => k(d)));
        }

        /// <summary>
        /// Every navigation check in these tests compares against the current page of this
        /// NavigationPage.
        /// </summary>
        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);
        AlnoRio.LHTabMainPage Tabs => app.Host.Invoke(() => AlnoRio.App.TabMainPage);

        /// <summary>Runs the test with the sign-in page closed, then leaves the app on its main tab, as the other tests find it.</summary>
        void OnTheTabs(Action test) => TestPlatform.WithoutSignInPage(() =>
        {
            // The finally part runs even when an assertion throws, so a failed test still leaves
            // the next one on the main tab.
            try { test(); }
            finally
            {
                // Popped without animation, so the root is back before tab 0 is tapped.
                app.Host.Invoke(() => Nav.PopToRootAsync(false));
                Touches.TapTab(0);
            }
        });

        /// <summary>A blank automation, named: the automation tab's add (its bar's +), the recommended automations' custom button.</summary>
        LHLinkagePage New(string name)
        {
            // Tab index 2 is the automation tab; its page's right bar item is found by its icon
            // name.
            var tab = Tabs.linkageListPage;
            Touches.TapTab(2);
            Touches.TapOwnBar(tab, app.Host.Invoke(() => tab.RightItem.IconName));
            var recommended = Current<LHIFTRecomLinkListPage>();
            // The button is matched on the localized text, and Single fails the test if no button
            // or more than one button carries it.
            var custom = DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "Linkage_Create_Custom");
            Touches.Click(app.Host.Invoke(() => Tree(recommended).OfType<LHButton>().Single(b => b.Text == custom)));
            var edit = Current<LHLinkagePage>();
            // The name is written straight into the entry on the UI thread; it is read again when
            // the page saves.
            app.Host.Invoke(() => edit.FindByName<LHEntry>("UserNameEntry").Text = name);
            return edit;
        }

        /// <summary>An automation's edit page, from its row on the automation tab (the list pulled down first).</summary>
        LHLinkagePage Opened(string name)
        {
            var host = app.Host;
            Touches.TapTab(2);
            var list = host.Invoke(() => Tree(Tabs.linkageListPage).OfType<LHBaseListView>().First());
            // Refreshed first and awaited, so the list holds names just saved or renamed before a
            // row is looked up by its title.
            host.Invoke(() => list.BeginRefresh());
            Assert.True(host.WaitFor(() => !list.IsRefreshing, wait), host.Describe());
            Touches.TapRow(list, name);
            return Current<LHLinkagePage>();
        }
        /// <summary>
        /// Finds the first group with this name and returns a deep copy taken under the lock, so
        /// callers can read it after the lock is gone; null when no group has the name, which the
        /// delete and not-saved checks rely on.
        /// </summary>
        JObject CloudGroup(string name) { lock (app.Cloud.State) return (JObject)app.Cloud.List("linkageGroups").Cast<JObject>().FirstOrDefault(g => (string)g["name"] == name)?.DeepClone(); }
        /// <summary>
        /// Depth first: the element itself, then each logical child with its own subtree, so the
        /// result is never empty.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        T Current<T>() where T : Page
        {
            // Waits until the top page has type T; on timeout the message names T and the host's
            // state.
            Assert.True(app.Host.WaitFor(() => Nav.CurrentPage is T, wait), typeof(T).Name + ": " + app.Host.Describe());
            return app.Host.Invoke(() => (T)Nav.CurrentPage);
        }

        /// <summary>A row of a table tapped (the Android list's item click).</summary>
        static void Tap(TableView table, Cell cell) => Touches.TapRow(cell);
        static TableView Table(Page p) => Tree(p).OfType<TableView>().First();
        static IEnumerable<Cell> Cells(Page p) => Table(p).Root.SelectMany(s => s);

        /// <summary>From the edit page's IF (0) or THEN (1) title row: the device picked from the list, then its trigger or action
        /// (and its parameter, on the page that it opens).</summary>
        void Pick(LHLinkagePage edit, int section, string did, string definitionId, Action param = null)
        {
            var host = app.Host;
            // Row 0 of the section is its title row, which opens the device picker.
            host.Invoke(() => Tap(Table(edit), Table(edit).Root[section][0]));
            var list = Current<LHLinkageAdapterApplicationPage>();
            var rows = host.Invoke(() => list.FindByName<LHBaseListView>("HomeDeviceListView"));
            // The picker's row of the device, titled with its name, tapped
            string name = null;
            // The assignment inside the poll keeps the title found, so the row is tapped by the
            // same text it was matched on; if two rows match, the first is taken.
            Assert.True(host.WaitFor(() => (name = host.Invoke(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextCell>()
                .Where(c => c.BindingContext is LHIFTVirtualDevice d && d.RealDevice is LHDeviceBase b && b.did == did && !string.IsNullOrEmpty(c.Title) && c.Title == b.name).Select(c => c.Title).FirstOrDefault())) != null, wait), host.Describe());
            Touches.TapRow(rows, name);
            // Then the row of its trigger or action, titled with its name, once its page lists it
            string Listed(Func<string> title)
            {
                // Polls the page's list until an entry with the definition id shows up, then
                // returns its title for TapRow.
                string found = null;
                Assert.True(host.WaitFor(() => (found = host.Invoke(title)) != null, wait), host.Describe());
                return found;
            }
            // Section 0 opens the trigger page; any other section opens the action page.
            if (section == 0)
            {
                var triggers = Current<LHLinkageTriggerPage>();
                Touches.TapRow(host.Invoke(() => triggers.FindByName<LHBaseListView>("TriggerListView")), Listed(() => triggers.viewModel.ConditionList.SelectMany(g => g).FirstOrDefault(c => c.realCondition.triggerDefinitionId == definitionId)?.Title));
            }
            else
            {
                var actions = Current<LHLinkageActionPage>();
                Touches.TapRow(host.Invoke(() => actions.FindByName<LHBaseListView>("ActionListView")), Listed(() => ((LHLinkageActionViewModel)actions.BindingContext).ActionList.SelectMany(g => g).FirstOrDefault(a => a.realAction.actionDefinitionId == definitionId)?.Title));
            }
            // Runs on the parameter page the row opened, before the return to the edit page is
            // awaited.
            param?.Invoke();
            // A pick counts as done only once the edit page is back on top, so the next Pick
            // starts from it.
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit, wait), host.Describe());
        }

        /// <summary>The picker that a row opens (time, number, door user), its wheels set to the rows and confirmed.</summary>
        void PickTime(params int[] rows)
        {
            // Waits for a time picker on top of the popup stack, since it opens after the row tap
            // returns.
            Assert.True(app.Host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTimePicker, wait), app.Host.Describe());
            app.Host.Invoke(() =>
            {
                var picker = (LHTimePicker)PopupNavigation.PopupStack.Last();
                var wheels = Tree(picker).OfType<PickerListView>().ToList();
                // Wheels are set in the order Tree finds them; rows[0] goes to the first wheel,
                // later wheels keep their rows, and more rows than wheels throws.
                for (int i = 0; i < rows.Length; i++) wheels[i].PickIndex = rows[i];
                Touches.Click(Tree(picker).OfType<LHButton>().Single());
            });
            // Waits until no time picker is left, so a later call never finds this one.
            Assert.True(app.Host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTimePicker>().Any(), wait));
        }

        void Save(LHLinkagePage edit, Func<JObject, bool> saved)
        {
            Touches.Click(app.Host.Invoke(() => edit.FindByName<Button>("SaveBtn")));
            // The predicate is passed null and polled together with the edit page leaving the top,
            // within 30 seconds.
            Assert.True(app.Host.WaitFor(() => Nav.CurrentPage != edit && saved(null), TimeSpan.FromSeconds(30)), app.Host.Describe());
        }

        /// <summary>Its settings page, from the gear of its edit page (its row on the automation tab).</summary>
        LHLinkageSettingsPage Settings(string name, string id)
        {
            var host = app.Host;
            var edit = Opened(name);
            // The edit page must have loaded the group with this id before its gear is tapped, so
            // the settings page belongs to that group.
            Assert.True(host.WaitFor(() => edit.CurrentLinkageGroup.linkageGroupId == id, wait), host.Describe());
            // The last bar item of the edit page is its gear.
            host.Invoke(() => Touches.TapBarItem(edit, edit.BarItems.Count - 1));
            return Current<LHLinkageSettingsPage>();
        }

        [Fact]
        public void AnAutomationIsBuiltOnItsPagesRunsIsSwitchedRenamedAndDeleted() => OnTheTabs(() =>
        {
            var host = app.Host;
            var edit = New("Evening motion");
            var model = host.Invoke(() => (LHLinkageViewModel)edit.BindingContext);
            // Two IF picks add two conditions in pick order, which the assertion below checks.
            Pick(edit, 0, "dev.motion001", "TD.prisalin.sensor_motion.motion");
            Pick(edit, 0, "dev.sw001", "TD.prisalin.ctrl_ln2.left_on");
            Pick(edit, 1, "dev.plug001", "AD.prisalin.plug.on");
            Assert.Equal(new[] { "dev.motion001", "dev.sw001" }, model.currentLinkage.conditionList.Select(c => c.appId));
            Assert.Equal("AD.prisalin.plug.on", model.currentLinkage.actionList.Single().actionDefinitionId);

            // A time window for the motion trigger: its row's menu, "period", every day 18:00 to 23:30
            Touches.Tap(host.Invoke(() => Tree(Table(edit).Root[0].OfType<LHIFTLinkageConditionCell>().First().View).OfType<AbsoluteLayout>().Last(l => l.GestureRecognizers.Any())));
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHBottomPopMenu, wait), host.Describe());
            host.Invoke(() =>
            {
                // The menu entry is found by the text of one of its labels.
                var item = Tree(PopupNavigation.PopupStack.Last()).OfType<ContentView>().First(v => Tree(v).OfType<Label>().Any(l => l.Text == "Timer.Period"));
                Touches.Tap(item);
            });
            var period = Current<LHTimerDetailPage>();
            host.Invoke(() => Tap(Table(period), Cells(period).OfType<LHTextCell>().First(c => c.Title == "Timer.Repeat")));
            var repeat = Current<LHTimerRepeatPage>();
            host.Invoke(() => Tap(Table(repeat), Cells(repeat).OfType<LHTextActionCell>().First(c => c.Title == "Timer.Repeat.EveryDay")));
            Assert.True(host.WaitFor(() => Nav.CurrentPage == period, wait), host.Describe());
            host.Invoke(() => Tap(Table(period), Cells(period).OfType<LHTextCell>().First(c => c.Title == "Timer.BeginTime")));
            // The two wheels get rows 18 and 0, and the end time below gets 23 and 30.
            PickTime(18, 0);
            host.Invoke(() => Tap(Table(period), Cells(period).OfType<LHTextCell>().First(c => c.Title == "Timer.EndTime")));
            PickTime(23, 30);
            // Bar item 0 confirms the period page and returns to the edit page.
            host.Invoke(() => Touches.TapBarItem(period, 0));
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit, wait), host.Describe());
            // Index 0 is the motion condition, as it was picked first.
            var motion = model.currentLinkage.conditionList[0];
            Assert.False(string.IsNullOrEmpty(motion.beginTimeBand));
            Assert.False(string.IsNullOrEmpty(motion.endTimeBand));

            // Saved: the cloud keeps trigger, condition, window and action
            Save(edit, _ => CloudGroup("Evening motion") != null);
            var group = CloudGroup("Evening motion");
            string id = (string)group["linkageGroupId"];
            var conditions = group["linkages"][0]["conditions"]["content"];
            Assert.Equal(new[] { "dev.motion001", "dev.sw001" }, conditions.Select(c => (string)c["appId"]));
            // The cloud keeps the window strings just as the model holds them.
            Assert.Equal(motion.beginTimeBand, (string)conditions[0]["beginTimeBand"]);
            Assert.Equal(motion.endTimeBand, (string)conditions[0]["endTimeBand"]);
            Assert.Equal("AD.prisalin.plug.on", (string)group["linkages"][0]["actions"]["content"].Single()["actionDefinitionId"]);
            Assert.Equal(1, (int)group["enable"]);
            Assert.Equal(1, (int)group["linkages"][0]["conditions"]["relation"]);

            // Motion runs it only while the condition holds (the switch's left channel on); the main page's log shows the run
            string Plug() { lock (app.Cloud.State) return (string)app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"]; }
            // Reports "1" and then "0", so each call gives one change up and back.
            void Motion() { app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = "1" }); app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = "0" }); }
            // Motion, plug and switch all start at "0" so the first motion meets a closed
            // condition.
            Set("dev.motion001", "3.1.85", "0");
            Set("dev.plug001", "4.1.85", "0");
            Set("dev.sw001", "4.1.85", "0");
            Motion();
            // The switch's value is still "0", so the rule does not run and the plug stays "0".
            Assert.Equal("0", Plug());
            Set("dev.sw001", "4.1.85", "1");
            Motion();
            Assert.Equal("1", Plug());
            // The log is fetched on demand; the wait below polls until its newest entry names this
            // automation.
            host.Invoke(() => AlnoRio.LHMainPageHappendLogManager.Instance.FetchRecentHappendLog());
            Assert.True(host.WaitFor(() => AlnoRio.LHMainPageHappendLogManager.Instance.LogDic?.GetValueOrDefault("newsName") as string == "Evening motion", wait), host.Describe());
            Assert.Equal("linkage", AlnoRio.LHMainPageHappendLogManager.Instance.LogDic["newsType"]);

            // Disabled and enabled with its settings switch
            var settings = Settings("Evening motion", id);
            var open = host.Invoke(() => settings.FindByName<LHSwitchCell>("OpenCell"));
            Assert.Equal(DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "LinkageSettings_Open_Linkage"), host.Invoke(() => open.Title));
            Assert.True(host.Invoke(() => open.SwitchOn));
            // Setting SwitchOn alone does not reach the page; NotifySwitched raises the switch
            // event a user's tap would raise.
            host.Invoke(() => { open.SwitchOn = false; open.NotifySwitched(null); });
            // Its saving tip goes before the switch is turned again (a turn while it saves is dropped)
            Assert.True(host.WaitFor(() => (int)CloudGroup("Evening motion")["enable"] == 0 && !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            host.Invoke(() => { open.SwitchOn = true; open.NotifySwitched(null); });
            Assert.True(host.WaitFor(() => (int)CloudGroup("Evening motion")["enable"] == 1, wait), host.Describe());
            // Back to the root, so Opened starts from the tabs.
            host.Invoke(() => Nav.PopToRootAsync(false));

            // Edited: opened from its row, renamed, saved
            var again = Opened("Evening motion");
            // Waits for both the group id and the loaded name, so the rename below is not
            // overwritten by late loading.
            Assert.True(host.WaitFor(() => again.CurrentLinkageGroup.linkageGroupId == id && again.FindByName<LHEntry>("UserNameEntry").Text == "Evening motion", wait), host.Describe());
            host.Invoke(() => again.FindByName<LHEntry>("UserNameEntry").Text = "Night motion");
            Save(again, _ => CloudGroup("Night motion") != null);
            // Same id after saving: the rename updates the group instead of creating a new one.
            Assert.Equal(id, (string)CloudGroup("Night motion")["linkageGroupId"]);
            // Both conditions survive the edit.
            Assert.Equal(2, CloudGroup("Night motion")["linkages"][0]["conditions"]["content"].Count());
            host.Invoke(() => Nav.PopToRootAsync(false));

            // Deleted from its settings page, after the confirmation
            settings = Settings("Night motion", id);
            Touches.Click(host.Invoke(() => settings.FindByName<Button>("DeleteBtn")));
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction, wait), host.Describe());
            // The confirm button is the one whose text is the app's Confirm string.
            Touches.Click(host.Invoke(() => Tree(PopupNavigation.PopupStack.Last()).OfType<Button>().Single(b => b.Text == BelroTorLangCode.Instance.Confirm)));
            Assert.True(host.WaitFor(() => CloudGroup("Night motion") == null, wait), host.Describe());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        });

        /// <summary>
        /// Part 0 reads the conditions, any other value the actions, of the first linkage; Single
        /// fails unless the rule has exactly one entry there.
        /// </summary>
        JToken Saved(string name, int part) => CloudGroup(name)["linkages"][0][part == 0 ? "conditions" : "actions"]["content"].Single();
        /// <summary>
        /// Gives null when the device has no such attribute.
        /// </summary>
        string Attr(string did, string point) { lock (app.Cloud.State) return (string)app.Cloud.Find("devices", "did", did)["attrs"][point]?["value"]; }
        /// <summary>
        /// Needs the attribute to exist: a missing point leaves ["value"] on null and throws.
        /// </summary>
        void Set(string did, string point, string value) { lock (app.Cloud.State) app.Cloud.Find("devices", "did", did)["attrs"][point]["value"] = value; }

        [Fact]
        public void ParametersPickedOnTheirPagesAreSavedAndRun() => OnTheTabs(() =>
        {
            var host = app.Host;
            // The AC partner matched to a remote that has states (brand 182, remote 18202), as its page reads the match: the automation's
            // work mode action is offered for such a remote only; unmatched again afterwards
            void Matched(int brand, int status, int remote)
            {
                lock (app.Cloud.State)
                    foreach (var (point, value) in new[] { ("8.0.2018", brand), ("8.0.2020", status), ("8.0.2019", remote) })
                        app.Cloud.Find("devices", "did", "dev.ac001")["attrs"][point] = new JObject { ["value"] = value.ToString(), ["time"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
                // Opening the device page makes the app read the match into LHACStateCache; the
                // wait checks that brand and status landed there.
                DevicePages.Open<CynoRen.LHAcPartnerDevicePage>(DevicePages.Device("dev.ac001"));
                Assert.True(host.WaitFor(() => host.Invoke(() => LHACStateCache.FetchACStateCache("dev.ac001") is LHACState s && (s.brand_id, s.status_type) == (brand, status)), wait), host.Describe());
                DevicePages.Home();
            }
            // The finally part below calls Matched(0, 0, 0), so the match is undone even when an
            // assertion fails.
            Matched(386, 1, 98818);
            try
            {
                // Above 30 °C (row 50 of -20..60), the AC partner set to cool on its work mode page
                var edit = New("Cool when warm");
                // The trigger's page opens a picker with one wheel, set to row 50.
                Pick(edit, 0, "dev.ht001", "TD.prisalin.sensor_ht.temperature_above", () => PickTime(50));
                Pick(edit, 1, "dev.ac001", "AD.prisalin.acpartner.ctrl_acpartner", () =>
                {
                    var mode = Current<LHACWorkModeParamPage>();
                    // Cell index 1 of the work mode page is the mode row.
                    var row = host.Invoke(() => (LHTextCell)Cells(mode).ElementAt(1));
                    host.Invoke(() => Tap(Table(mode), row));
                    PickTime(1);
                    // The row's detail becomes the cool mode text once the picker closes.
                    Assert.True(host.WaitFor(() => host.Invoke(() => row.Detail) == DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "ACPartner_ModeCool"), wait), host.Describe());
                    Touches.TapBarItem(mode, 0);
                });
                Save(edit, _ => CloudGroup("Cool when warm") != null);
                Assert.Equal("30", (string)Saved("Cool when warm", 0)["params"].Single()["value"]);
                string acState = (string)Saved("Cool when warm", 1)["params"].Single()["value"];
                // Written as 8 hex digits, the saved state must have '1' as its second digit; for
                // example 0x11000000 gives "11000000", whose index 1 is '1'.
                Assert.Equal('1', uint.Parse(acState).ToString("x8")[1]);
                Set("dev.ac001", "14.10.85", "0");
                // The first report must leave the AC state unchanged and the second must write the
                // saved state, as the two assertions check.
                app.Cloud.Report("dev.ht001", new JObject { ["0.1.85"] = "2900" });
                Assert.NotEqual(acState, Attr("dev.ac001", "14.10.85"));
                app.Cloud.Report("dev.ht001", new JObject { ["0.1.85"] = "3100" });
                Assert.Equal(acState, Attr("dev.ac001", "14.10.85"));

                // Opened by Mom's fingerprint (the second fingerprint user), the colour light set to the colour dragged to
                edit = New("Mom's colour");
                Pick(edit, 0, "dev.lock001", "TD.prisalin.lock.open_by_finger", () => PickTime(1));
                Pick(edit, 1, "dev.rgb001", "AD.prisalin.ctrl_rgb.colour", () =>
                {
                    LHColorPicker picker = null;
                    // Polls because the colour picker opens after the action row is tapped.
                    Assert.True(host.WaitFor(() => (picker = DevicePages.Popups().OfType<LHColorPicker>().FirstOrDefault()) != null, wait), host.Describe());
                    // Once it shows the light's colour
                    var bar = (Com.Prisalin.Colorseekbar.ColorSeekbar)((Xamarin.Forms.Platform.Android.ViewRenderer)Touches.View(picker)).Control;
                    // Only the lower 24 bits of the stored colour are compared; the seekbar's
                    // colour is read through its Android renderer.
                    Assert.True(host.WaitFor(() => host.Invoke(() => bar.SeekColor) == (int.Parse(Attr("dev.rgb001", "14.2.85")) & 0xFFFFFF), wait), host.Describe());
                    Touches.DragColourSeekbar(picker, 40, 0x00FF00);
                    // Distinct makes a button that Tree reaches twice count once, so Single still
                    // finds the confirm button.
                    Touches.Click(host.Invoke(() => Tree(PopupNavigation.PopupStack.Last()).OfType<LHButton>().Distinct().Single()));
                });
                Save(edit, _ => CloudGroup("Mom's colour") != null);
                Assert.Equal("65538", (string)Saved("Mom's colour", 0)["params"].Single()["value"]);
                string colour = (string)Saved("Mom's colour", 1)["params"].Single()["value"];
                // As on the seekbar, only the lower 24 bits are checked.
                Assert.Equal(0x00FF00, int.Parse(colour) & 0xFFFFFF);
                Set("dev.rgb001", "14.2.85", "0");
                // This report makes the cloud run the rule, which writes the saved colour to the
                // light.
                app.Cloud.Report("dev.lock001", new JObject { ["13.15.85"] = "65538" });
                Assert.Equal(colour, Attr("dev.rgb001", "14.2.85"));
                Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
                Assert.Empty(host.Errors);
            }
            finally { Matched(0, 0, 0); }
        });

        [Fact]
        public void AnAlarmMessageIsSavedWithItsPushAction() => OnTheTabs(() =>
        {
            var host = app.Host;
            var edit = New("Motion alarm");
            Pick(edit, 0, "dev.motion001", "TD.prisalin.sensor_motion.motion");
            // THEN, the push message row, "push alarm message" ticked, done
            host.Invoke(() => Tap(Table(edit), Table(edit).Root[1][0]));
            var list = Current<LHLinkageAdapterApplicationPage>();
            var push = DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "Linkage_System_PushMessage");
            // The push message row is found by its localized text in the same device list.
            Touches.TapRow(host.Invoke(() => list.FindByName<LHBaseListView>("HomeDeviceListView")), push);
            var type = Current<LHPushMessageSelectPage>();
            host.Invoke(() => Tap(Table(type), Cells(type).OfType<LHTextActionCell>().Single(c => c.Title == DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "Push_Alarm_Message"))));
            // Bar item 0 is done on the type page.
            Touches.TapBarItem(type, 0);
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit, wait), host.Describe());
            Save(edit, _ => CloudGroup("Motion alarm") != null);
            // Choosing the alarm message also sets the group's notify method, not only its action.
            Assert.Equal("p", (string)CloudGroup("Motion alarm")["notifyMethod"]);
            Assert.Equal("AD.app.mobilepush.message", (string)Saved("Motion alarm", 1)["actionDefinitionId"]);
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        });

        [Fact]
        public void AnAutomationWithoutATriggerIsNotSaved() => OnTheTabs(() =>
        {
            var host = app.Host;
            var edit = New("No trigger");
            Pick(edit, 1, "dev.plug001", "AD.prisalin.plug.on");
            // Records the tips the app shows while the save is attempted; disposed at the end of
            // the test.
            using var tips = new TipsHeard(host);
            Touches.Click(host.Invoke(() => edit.FindByName<Button>("SaveBtn")));
            // What the app's tip (LHTips) says
            Assert.True(host.WaitFor(() => tips.Said("Linkage.NoCondition"), wait), host.Describe());
            // With no trigger the edit page stays on top and nothing reaches the cloud.
            Assert.Same(edit, host.Invoke(() => Nav.CurrentPage));
            Assert.Null(CloudGroup("No trigger"));
            // Here the pop is animated, unlike in OnTheTabs, which pops again without animation
            // afterwards.
            host.Invoke(() => Nav.PopToRootAsync());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        });
    }
}
