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
    /// J21 on the automation edit page: trigger "motion detected", a condition, an action and a time window picked on
    /// the app's pages, saved; disabled and enabled on its settings page; its run in the log; renamed; deleted.
    /// </summary>
    [Collection("app")]
    public class AutomationRulesTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public AutomationRulesTests(AppFixture app)
        {
            this.app = app;
            TestPlatform.SignedIn();
            // What the app loads after sign-in: the homes, the primary home's devices, the IFTTT templates
            TestPlatform.Call<bool>(k => LHIFTApplication.FetchTemplates(() => k(true)));
            TestPlatform.Call<List<LHHome>>(k => LHHome.FetchHomesForUI((homes, e) => k(homes), ""));
            TestPlatform.Call<List<LHDeviceBase>>(k => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(LHPositionCache.GetPrimaryHome(), (d, e) => k(d)));
        }

        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);
        JObject CloudGroup(string name) { lock (app.Cloud.State) return (JObject)app.Cloud.List("linkageGroups").Cast<JObject>().FirstOrDefault(g => (string)g["name"] == name)?.DeepClone(); }
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        T Current<T>() where T : Page
        {
            Assert.True(app.Host.WaitFor(() => Nav.CurrentPage is T, wait), typeof(T).Name + ": " + app.Host.Describe());
            return app.Host.Invoke(() => (T)Nav.CurrentPage);
        }

        /// <summary>A row of a table tapped, as the table does.</summary>
        static void Tap(TableView table, Cell cell) => ((ITableViewController)table).Model.RowSelected(cell);
        static TableView Table(Page p) => Tree(p).OfType<TableView>().First();
        static IEnumerable<Cell> Cells(Page p) => Table(p).Root.SelectMany(s => s);

        /// <summary>From the edit page's IF (0) or THEN (1) title row: the device picked from the list, then its trigger or action.</summary>
        void Pick(LHLinkagePage edit, int section, string did, string definitionId)
        {
            var host = app.Host;
            host.Invoke(() => Tap(Table(edit), Table(edit).Root[section][0]));
            var list = Current<LHLinkageAdapterApplicationPage>();
            var rows = host.Invoke(() => list.FindByName<LHBaseListView>("HomeDeviceListView"));
            // The picker's row of the device, titled with its name
            LHIFTVirtualDevice device = null;
            Assert.True(host.WaitFor(() => (device = host.Invoke(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextCell>()
                .Where(c => c.BindingContext is LHIFTVirtualDevice d && d.RealDevice is LHDeviceBase b && b.did == did && !string.IsNullOrEmpty(c.Title) && c.Title == b.name).Select(c => (LHIFTVirtualDevice)c.BindingContext).FirstOrDefault())) != null, wait), host.Describe());
            host.Invoke(() => rows.NotifyItemSelected(device));
            if (section == 0)
            {
                var triggers = Current<LHLinkageTriggerPage>();
                host.Invoke(() => triggers.FindByName<LHBaseListView>("TriggerListView").NotifyItemSelected(
                    ((System.Collections.IEnumerable)triggers.FindByName<LHBaseListView>("TriggerListView").ItemsSource).Cast<IEnumerable<LHVirtualCondition>>().SelectMany(g => g).First(c => c.realCondition.triggerDefinitionId == definitionId)));
            }
            else
            {
                var actions = Current<LHLinkageActionPage>();
                // Its row, titled with the action's name
                host.Invoke(() =>
                {
                    var rows = actions.FindByName<LHBaseListView>("ActionListView");
                    var row = SearchWidgetWatchTests.Rows(rows).OfType<LHTextActionCell>().First(c => ((LHVirtualAction)c.BindingContext).realAction.actionDefinitionId == definitionId);
                    Assert.Equal(((LHVirtualAction)row.BindingContext).realAction.name, row.Title);
                    rows.NotifyItemSelected(row.BindingContext);
                });
            }
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit, wait), host.Describe());
        }

        /// <summary>The time picker the begin or end row opens, set and confirmed.</summary>
        void PickTime(int hour, int minute)
        {
            Assert.True(app.Host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTimePicker, wait), app.Host.Describe());
            app.Host.Invoke(() =>
            {
                var picker = (LHTimePicker)PopupNavigation.PopupStack.Last();
                var wheels = Tree(picker).OfType<PickerListView>().ToList();
                wheels[0].PickIndex = hour;
                wheels[1].PickIndex = minute;
                ((IButtonController)Tree(picker).OfType<LHButton>().Single()).SendClicked();
            });
            Assert.True(app.Host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTimePicker>().Any(), wait));
        }

        void Save(LHLinkagePage edit, Func<JObject, bool> saved)
        {
            app.Host.Invoke(() => ((IButtonController)edit.FindByName<Button>("SaveBtn")).SendClicked());
            Assert.True(app.Host.WaitFor(() => Nav.CurrentPage != edit && saved(null), TimeSpan.FromSeconds(30)), app.Host.Describe());
        }

        /// <summary>Its settings page, from the gear of the edit page opened by id.</summary>
        LHLinkageSettingsPage Settings(string id)
        {
            var host = app.Host;
            var edit = host.Invoke(() => { var p = new LHLinkagePage("", null, null, id); Nav.PushAsync(p); return p; });
            Assert.True(host.WaitFor(() => edit.CurrentLinkageGroup.linkageGroupId == id, wait), host.Describe());
            host.Invoke(() => Touches.TapBarItem(edit, edit.BarItems.Count - 1));
            return Current<LHLinkageSettingsPage>();
        }

        [Fact]
        public void AnAutomationIsBuiltOnItsPagesRunsIsSwitchedRenamedAndDeleted() => TestPlatform.WithoutSignInPage(() =>
        {
            var host = app.Host;
            var edit = host.Invoke(() => { var p = new LHLinkagePage("", null); Nav.PushAsync(p); p.FindByName<LHEntry>("UserNameEntry").Text = "Evening motion"; return p; });
            var model = host.Invoke(() => (LHLinkageViewModel)edit.BindingContext);
            Pick(edit, 0, "dev.motion001", "TD.prisalin.sensor_motion.motion");
            Pick(edit, 0, "dev.sw001", "TD.prisalin.ctrl_ln2.left_on");
            Pick(edit, 1, "dev.plug001", "AD.prisalin.plug.on");
            Assert.Equal(new[] { "dev.motion001", "dev.sw001" }, model.currentLinkage.conditionList.Select(c => c.appId));
            Assert.Equal("AD.prisalin.plug.on", model.currentLinkage.actionList.Single().actionDefinitionId);

            // A time window for the motion trigger: its row's menu, "period", every day 18:00 to 23:30
            host.Invoke(() => Table(edit).Root[0].OfType<LHIFTLinkageConditionCell>().First().MoreBtnClicked());
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHBottomPopMenu, wait), host.Describe());
            host.Invoke(() =>
            {
                var item = Tree(PopupNavigation.PopupStack.Last()).OfType<ContentView>().First(v => Tree(v).OfType<Label>().Any(l => l.Text == "Timer.Period"));
                ((TapGestureRecognizer)item.GestureRecognizers[0]).SendTapped(item);
            });
            var period = Current<LHTimerDetailPage>();
            host.Invoke(() => Tap(Table(period), Cells(period).OfType<LHTextCell>().First(c => c.Title == "Timer.Repeat")));
            var repeat = Current<LHTimerRepeatPage>();
            host.Invoke(() => Tap(Table(repeat), Cells(repeat).OfType<LHTextActionCell>().First(c => c.Title == "Timer.Repeat.EveryDay")));
            Assert.True(host.WaitFor(() => Nav.CurrentPage == period, wait), host.Describe());
            host.Invoke(() => Tap(Table(period), Cells(period).OfType<LHTextCell>().First(c => c.Title == "Timer.BeginTime")));
            PickTime(18, 0);
            host.Invoke(() => Tap(Table(period), Cells(period).OfType<LHTextCell>().First(c => c.Title == "Timer.EndTime")));
            PickTime(23, 30);
            host.Invoke(() => Touches.TapBarItem(period, 0));
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit, wait), host.Describe());
            var motion = model.currentLinkage.conditionList[0];
            Assert.False(string.IsNullOrEmpty(motion.beginTimeBand));
            Assert.False(string.IsNullOrEmpty(motion.endTimeBand));

            // Saved: the cloud keeps trigger, condition, window and action
            Save(edit, _ => CloudGroup("Evening motion") != null);
            var group = CloudGroup("Evening motion");
            string id = (string)group["linkageGroupId"];
            var conditions = group["linkages"][0]["conditions"]["content"];
            Assert.Equal(new[] { "dev.motion001", "dev.sw001" }, conditions.Select(c => (string)c["appId"]));
            Assert.Equal(motion.beginTimeBand, (string)conditions[0]["beginTimeBand"]);
            Assert.Equal(motion.endTimeBand, (string)conditions[0]["endTimeBand"]);
            Assert.Equal("AD.prisalin.plug.on", (string)group["linkages"][0]["actions"]["content"].Single()["actionDefinitionId"]);
            Assert.Equal(1, (int)group["enable"]);
            Assert.Equal(1, (int)group["linkages"][0]["conditions"]["relation"]);

            // Motion runs it only while the condition holds (the switch's left channel on); the main page's log shows the run
            string Plug() { lock (app.Cloud.State) return (string)app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"]; }
            void Set(string did, string point, string value) { lock (app.Cloud.State) app.Cloud.Find("devices", "did", did)["attrs"][point]["value"] = value; }
            void Motion() { app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = "1" }); app.Cloud.Report("dev.motion001", new JObject { ["3.1.85"] = "0" }); }
            Set("dev.motion001", "3.1.85", "0");
            Set("dev.plug001", "4.1.85", "0");
            Set("dev.sw001", "4.1.85", "0");
            Motion();
            Assert.Equal("0", Plug());
            Set("dev.sw001", "4.1.85", "1");
            Motion();
            Assert.Equal("1", Plug());
            host.Invoke(() => AlnoRio.LHMainPageHappendLogManager.Instance.FetchRecentHappendLog());
            Assert.True(host.WaitFor(() => AlnoRio.LHMainPageHappendLogManager.Instance.LogDic?.GetValueOrDefault("newsName") as string == "Evening motion", wait), host.Describe());
            Assert.Equal("linkage", AlnoRio.LHMainPageHappendLogManager.Instance.LogDic["newsType"]);

            // Disabled and enabled with its settings switch
            var settings = Settings(id);
            var open = host.Invoke(() => settings.FindByName<LHSwitchCell>("OpenCell"));
            Assert.Equal(DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "LinkageSettings_Open_Linkage"), host.Invoke(() => open.Title));
            Assert.True(host.Invoke(() => open.SwitchOn));
            host.Invoke(() => { open.SwitchOn = false; open.NotifySwitched(null); });
            // Its saving tip goes before the switch is turned again (a turn while it saves is dropped)
            Assert.True(host.WaitFor(() => (int)CloudGroup("Evening motion")["enable"] == 0 && !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            host.Invoke(() => { open.SwitchOn = true; open.NotifySwitched(null); });
            Assert.True(host.WaitFor(() => (int)CloudGroup("Evening motion")["enable"] == 1, wait), host.Describe());
            host.Invoke(() => Nav.PopToRootAsync(false));

            // Edited: opened by its id, renamed, saved
            var again = host.Invoke(() => { var p = new LHLinkagePage("", null, null, id); Nav.PushAsync(p); return p; });
            Assert.True(host.WaitFor(() => again.CurrentLinkageGroup.linkageGroupId == id && again.FindByName<LHEntry>("UserNameEntry").Text == "Evening motion", wait), host.Describe());
            host.Invoke(() => again.FindByName<LHEntry>("UserNameEntry").Text = "Night motion");
            Save(again, _ => CloudGroup("Night motion") != null);
            Assert.Equal(id, (string)CloudGroup("Night motion")["linkageGroupId"]);
            Assert.Equal(2, CloudGroup("Night motion")["linkages"][0]["conditions"]["content"].Count());
            host.Invoke(() => Nav.PopToRootAsync(false));

            // Deleted from its settings page, after the confirmation
            settings = Settings(id);
            host.Invoke(() => ((IButtonController)settings.FindByName<Button>("DeleteBtn")).SendClicked());
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction, wait), host.Describe());
            host.Invoke(() => ((IButtonController)Tree(PopupNavigation.PopupStack.Last()).OfType<Button>().Single(b => b.Text == BelroTorLangCode.Instance.Confirm)).SendClicked());
            Assert.True(host.WaitFor(() => CloudGroup("Night motion") == null, wait), host.Describe());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        });

        [Fact]
        public void AnAutomationWithoutATriggerIsNotSaved()
        {
            var host = app.Host;
            // A blank automation, from the recommended automations' custom button (where the list's add goes)
            var recommended = host.Invoke(() => { var p = new LHIFTRecomLinkListPage(); Nav.PushAsync(p); return p; });
            var custom = DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "Linkage_Create_Custom");
            host.Invoke(() => ((IButtonController)Tree(recommended).OfType<LHButton>().Single(b => b.Text == custom)).SendClicked());
            var edit = Current<LHLinkagePage>();
            host.Invoke(() => edit.FindByName<LHEntry>("UserNameEntry").Text = "No trigger");
            Pick(edit, 1, "dev.plug001", "AD.prisalin.plug.on");
            using var tips = new TipsHeard(host);
            host.Invoke(() => ((IButtonController)edit.FindByName<Button>("SaveBtn")).SendClicked());
            // What the app's tip (LHTips) says
            Assert.True(host.WaitFor(() => tips.Said("Linkage.NoCondition"), wait), host.Describe());
            Assert.Same(edit, host.Invoke(() => Nav.CurrentPage));
            Assert.Null(CloudGroup("No trigger"));
            host.Invoke(() => Nav.PopToRootAsync());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            Assert.Empty(host.Errors);
        }
    }
}
