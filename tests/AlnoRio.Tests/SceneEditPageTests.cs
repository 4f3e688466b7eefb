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
    /// <summary>Scenes on the scene edit page (from the device tab's scene list: its + and the recommended scenes, or a scene's row): actions picked from the action list (plug, delay, curtain), tried, saved; recommended scenes listed.</summary>
    [Collection("app")]
    public class SceneEditPageTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public SceneEditPageTests(AppFixture app)
        {
            this.app = app;
            TestPlatform.SignedIn();
            // What the main tab loads after sign-in: the homes, then the primary home's devices
            TestPlatform.Call<List<LHHome>>(k => LHHome.FetchHomesForUI((homes, e) => k(homes), ""));
            TestPlatform.Call<List<LHDeviceBase>>(k => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(LHPositionCache.GetPrimaryHome(), (d, e) => k(d)));
        }

        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);

        string Attr(string did, string point) { lock (app.Cloud.State) return (string)app.Cloud.Find("devices", "did", did)["attrs"][point]["value"]; }
        void SetAttr(string did, string point, string value) { lock (app.Cloud.State) app.Cloud.Find("devices", "did", did)["attrs"][point]["value"] = value; }
        JObject CloudScene(string name) { lock (app.Cloud.State) return app.Cloud.List("scenes").Cast<JObject>().FirstOrDefault(s => (string)s["name"] == name); }

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>Taps the edit page's "add actions" row, then picks what select chooses from the action list.</summary>
        void AddAction(LHIFTSceneEditPage edit, Func<LHIFTVirtualDevice, bool> select)
        {
            var host = app.Host;
            Touches.TapRow(host.Invoke(() => edit.FindByName<LHBaseTableView>("SceneActionsTableView").Root[0][0]));
            Assert.True(host.WaitFor(() => Nav.CurrentPage is LHIFTSceneActionListPage, wait), host.Describe());
            var list = host.Invoke(() => (LHIFTSceneActionListPage)Nav.CurrentPage);
            var rows = host.Invoke(() => list.FindByName<LHBaseListView>("HomeDeviceListView"));
            // The picker's row of the device, titled with its name
            LHIFTVirtualDevice item = null;
            Assert.True(host.WaitFor(() => !list.viewModel.IsBusy && (item = host.Invoke(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextCell>()
                .Where(c => c.BindingContext is LHIFTVirtualDevice d && select(d) && !string.IsNullOrEmpty(c.Title) && c.Title == d.Name).Select(c => (LHIFTVirtualDevice)c.BindingContext).FirstOrDefault())) != null, wait), host.Describe());
            Touches.TapItem(rows, host.Invoke(() => item));
        }

        /// <summary>On the action page of the device just chosen, picks the action with that definition.</summary>
        void PickAction(string definitionId)
        {
            var host = app.Host;
            Assert.True(host.WaitFor(() => Nav.CurrentPage is LHLinkageActionPage, wait), host.Describe());
            // Its row, titled with the action's name
            var rows = host.Invoke(() => ((LHLinkageActionPage)Nav.CurrentPage).FindByName<LHBaseListView>("ActionListView"));
            var row = host.Invoke(() => SearchWidgetWatchTests.Rows(rows).OfType<LHTextActionCell>().Single(c => ((LHVirtualAction)c.BindingContext).realAction.actionDefinitionId == definitionId));
            Assert.Equal(((LHVirtualAction)row.BindingContext).realAction.name, host.Invoke(() => row.Title));
            Touches.TapItem(rows, row.BindingContext);
        }

        /// <summary>The delay picker the delay entry opens: minutes and seconds set, confirmed.</summary>
        void ConfirmDelay(int minutes, int seconds)
        {
            var host = app.Host;
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTimePicker, wait), host.Describe());
            host.Invoke(() =>
            {
                var picker = (LHTimePicker)PopupNavigation.PopupStack.Last();
                var wheels = Tree(picker).OfType<PickerListView>().ToList();
                wheels[0].PickIndex = minutes;
                wheels[1].PickIndex = seconds;
                Touches.Click(Tree(picker).OfType<LHButton>().Single());
            });
        }

        LHTabMainPage Tab => app.Host.Invoke(() => (LHTabMainPage)Nav.RootPage);

        /// <summary>Runs the test with the sign-in page closed, from the device tab's scene list (its tab picked, its title switched to
        /// scenes), and leaves the app on its main tab with the device tab showing devices.</summary>
        void OnTheSceneList(Action<AlnoRio.LHDeviceListPage> test) => TestPlatform.WithoutSignInPage(() =>
        {
            var tab = Tab;
            void Show(int list)
            {
                Touches.TapTab(1);
                Touches.TapOwnBar(tab.deviceListPage, app.Host.Invoke(() => tab.deviceListPage.SwitchTitle.SwitchItems[list]));
            }
            Show(1);
            try { test(tab.deviceListPage); }
            finally
            {
                app.Host.Invoke(() => Nav.PopToRootAsync(false));
                Show(0);
                Touches.TapTab(0);
            }
        });

        /// <summary>The recommended scenes, from the scene list's add (its bar's +).</summary>
        LHIFTRecomSceneListPage Recommended(AlnoRio.LHDeviceListPage scenes)
        {
            Touches.TapOwnBar(scenes, app.Host.Invoke(() => scenes.RightItem.IconName));
            Assert.True(app.Host.WaitFor(() => Nav.CurrentPage is LHIFTRecomSceneListPage, wait), app.Host.Describe());
            return app.Host.Invoke(() => (LHIFTRecomSceneListPage)Nav.CurrentPage);
        }

        /// <summary>A blank scene, from the recommended scenes' custom button, named.</summary>
        LHIFTSceneEditPage OpenNewScene(AlnoRio.LHDeviceListPage scenes, string name)
        {
            var host = app.Host;
            var list = Recommended(scenes);
            var custom = DevicePages.Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "Scene_Add_Custom");
            Touches.Click(host.Invoke(() => Tree(list).OfType<LHButton>().Single(b => b.Text == custom)));
            Assert.True(host.WaitFor(() => Nav.CurrentPage is LHIFTSceneEditPage, wait), host.Describe());
            var edit = host.Invoke(() => (LHIFTSceneEditPage)Nav.CurrentPage);
            Assert.Empty(edit.currentScene.ActionList);
            host.Invoke(() => edit.FindByName<LHEntry>("UserNameEntry").Text = name);
            return edit;
        }

        [Fact]
        public void SceneWithTwoActionsAndADelayIsTriedAndSavedOnTheEditPage() => OnTheSceneList(scenes =>
        {
            var host = app.Host;
            SetAttr("dev.plug001", "4.1.85", "1");
            SetAttr("dev.curtain001", "1.1.85", "0");
            var edit = OpenNewScene(scenes, "Leave home");

            AddAction(edit, d => (d.RealDevice as LHDeviceBase)?.did == "dev.plug001");
            PickAction("AD.prisalin.plug.off");
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit && edit.currentScene.ActionList.Count == 1, wait), host.Describe());
            AddAction(edit, d => d.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_DelayTimer);
            ConfirmDelay(0, 5);
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit && edit.currentScene.ActionList.Count == 2, wait), host.Describe());
            AddAction(edit, d => (d.RealDevice as LHDeviceBase)?.did == "dev.curtain001");
            PickAction("AD.prisalin.curtain.open");
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit && edit.currentScene.ActionList.Count == 3, wait), host.Describe());
            Assert.Equal(new[] { "prisalin.plug.v1", LHDelayTimer.APPTYPE, "prisalin.curtain.v1" }, edit.currentScene.ActionList.Select(a => a.appType));
            // The table shows the title row and one row per action, the delay as its own cell
            Assert.Equal(4, host.Invoke(() => edit.FindByName<LHBaseTableView>("SceneActionsTableView").Root[0].Count));
            Assert.IsType<LHDelayTimeCell>(host.Invoke(() => edit.FindByName<LHBaseTableView>("SceneActionsTableView").Root[0][2]));

            // Tried: the cloud runs the actions on the devices, nothing is stored
            Touches.Click(host.Invoke(() => edit.FindByName<Button>("tryBtn")));
            Assert.True(host.WaitFor(() => Attr("dev.plug001", "4.1.85") == "0" && Attr("dev.curtain001", "1.1.85") == "100", wait), host.Describe());
            Assert.Null(CloudScene("Leave home"));

            // Saved: the cloud keeps both device actions, the curtain's after the 5 s delay
            Touches.Click(host.Invoke(() => edit.FindByName<Button>("SaveBtn")));
            Assert.True(host.WaitFor(() => CloudScene("Leave home") != null && Nav.CurrentPage != edit, TimeSpan.FromSeconds(30)), host.Describe());
            var saved = CloudScene("Leave home");
            Assert.Equal(new[] { "AD.prisalin.plug.off", "AD.prisalin.curtain.open" }, saved["content"].Select(a => (string)a["actionDefinitionId"]));
            Assert.Equal(new[] { "dev.plug001", "dev.curtain001" }, saved["content"].Select(a => (string)a["appId"]));
            Assert.Equal(new[] { 0, 5 }, saved["content"].Select(a => (int)a["delayTime"]));

            Assert.True(TestPlatform.Call<bool>(k => LHSceneEditManager.DeleteScene(new LHIFTScene { SceneId = (string)saved["sceneId"] }, k)));
            Assert.Empty(host.Errors);
        });

        [Fact]
        public void ASceneDeletedFromItsSettingsLeavesTheSceneListWithoutIt()
        {
            var host = app.Host;
            var scene = new LHIFTScene { Name = "Gone soon" };
            scene.ActionList.Add(new LHIFTAction { actionDefinitionId = "AD.prisalin.plug.off", name = "Turn off", appType = "prisalin.plug.v1", appId = "dev.plug001", appName = "Plug" });
            Assert.Null(TestPlatform.Call<Exception>(k => scene.Save(k)));
            var tab = Tab;
            var list = host.Invoke(() => tab.deviceListPage.FindByName<LHSceneListView>("SceneListView"));
            var scenes = (LHSceneListViewModel)host.Invoke(() => list.BindingContext);
            bool Listed() => host.Invoke(() => scenes.MySceneList.SelectMany(g => g).Any(s => s.SceneId == scene.SceneId));
            // With no sign-in page over them, the pages appear and disappear as the user goes: the device tab's scene list, and the scene opened from its row
            OnTheSceneList(_ =>
            {
                Assert.True(host.WaitFor(() => Listed() && !scenes.IsBusy, wait), AccountSteps.Shown());
                Touches.TapRow(host.Invoke(() => list.sceneListView), "Gone soon");
                Assert.True(host.WaitFor(() => Nav.CurrentPage is LHIFTSceneEditPage, wait), AccountSteps.Shown());
                var edit = host.Invoke(() => (LHIFTSceneEditPage)Nav.CurrentPage);

                // Its settings (the gear), delete, confirmed: back on the scene list, which no longer shows it
                Touches.TapBarItem(edit, host.Invoke(() => edit.BarItems.Count) - 1);
                Assert.True(host.WaitFor(() => Nav.CurrentPage is LHSceneSettingPage, wait), AccountSteps.Shown());
                Touches.Click(host.Invoke(() => ((LHSceneSettingPage)Nav.CurrentPage).FindByName<Button>("DeleteBtn")));
                Assert.True(host.WaitFor(() => AccountSteps.PopupButtons().Any(), wait), AccountSteps.Shown());
                AccountSteps.Click(AccountSteps.PopupButtons().Last());
                Assert.True(host.WaitFor(() => CloudScene("Gone soon") == null && Nav.CurrentPage == tab && !Listed() && !scenes.IsBusy, wait), AccountSteps.Shown());
                Assert.Same(tab.deviceListPage, host.Invoke(() => tab.CurrentPage));
                Assert.True(host.WaitFor(AccountSteps.PopupsGone, wait), AccountSteps.Shown());
                Assert.Empty(host.Errors);
            });
        }

        [Fact]
        public void ASceneEndingWithADelayIsNotSaved() => OnTheSceneList(scenes =>
        {
            var host = app.Host;
            var edit = OpenNewScene(scenes, "Delay last");
            AddAction(edit, d => (d.RealDevice as LHDeviceBase)?.did == "dev.plug001");
            PickAction("AD.prisalin.plug.on");
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit && edit.currentScene.ActionList.Count == 1, wait), host.Describe());
            AddAction(edit, d => d.DeviceType == LHIFTVirtualDevice.VirtualType.VirtualType_DelayTimer);
            ConfirmDelay(1, 0);
            Assert.True(host.WaitFor(() => Nav.CurrentPage == edit && edit.currentScene.ActionList.Count == 2, wait), host.Describe());

            using var tips = new TipsHeard(host);
            Touches.Click(host.Invoke(() => edit.FindByName<Button>("SaveBtn")));
            // What the app's tip (LHTips) says
            Assert.True(host.WaitFor(() => tips.Said("Linkage.Edit.Last.Delay"), wait), host.Describe());
            Assert.Same(edit, host.Invoke(() => Nav.CurrentPage));
            Assert.Null(CloudScene("Delay last"));
            host.Invoke(() => Nav.PopToRootAsync());
            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait));
            Assert.Empty(host.Errors);
        });

        [Fact]
        public void RecommendedScenesAreListedAndOpenInTheEditPage() => OnTheSceneList(scenes =>
        {
            var host = app.Host;
            var page = Recommended(scenes);
            // Its row, titled with its name, tapped
            Touches.TapRow(host.Invoke(() => page.FindByName<LHBaseListView>("RecomSceneListView")), "All off");
            Assert.True(host.WaitFor(() => Nav.CurrentPage is LHIFTSceneEditPage, wait), host.Describe());
            var edit = host.Invoke(() => (LHIFTSceneEditPage)Nav.CurrentPage);
            Assert.Equal("All off", host.Invoke(() => edit.FindByName<LHEntry>("UserNameEntry").Text));
            Assert.Equal(new[] { "AD.prisalin.ctrl_ln2.left_off", "AD.prisalin.plug.off" }, edit.currentScene.ActionList.Select(a => a.actionDefinitionId));
            Assert.Empty(host.Errors);
        });
    }
}
