using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using BelroTor;
using LHIFTCOM;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A scene created and deleted through the app's scene model and manager is run from its row of the scene list and renamed on its edit page, opened from its row.</summary>
    [Collection("app")]
    public class ScenesTests
    {
        readonly AppFixture app;

        public ScenesTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static T Call<T>(Action<Action<T>> start) => TestPlatform.Call(start);

        List<LHIFTScene> Scenes() => Call<List<LHIFTScene>>(k =>
            LHIFTSceneRequestManager.FetchSceneListForUIByPosition(null, "home.1001", null, (list, err) => { Assert.Null(err); k(list); }));

        string PlugValue() => (string)app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"];

        /// <summary>The device tab (its tab picked), its title switched to scenes, the list pulled; the scene's run button pressed until it ran;
        /// then the scene opened from its row, renamed on its edit page and saved.</summary>
        void RunAndRenameFromItsRow(string sceneId, string name, Func<bool> ran, string newName)
        {
            var host = app.Host;
            var tabs = host.Invoke(() => App.TabMainPage);
            var page = host.Invoke(() => tabs.deviceListPage);
            var shown = host.Invoke(() => tabs.CurrentPage);
            Touches.TapTab(1);
            try
            {
                Touches.TapOwnBar(page, host.Invoke(() => page.SwitchTitle.SwitchItems[1]));
                var list = host.Invoke(() => page.FindByName<LHSceneListView>("SceneListView").sceneListView);
                host.Invoke(() => list.RefreshCommand.Execute(null));
                // Its row: its name and a run button, pressed (the list may refill meanwhile, so found and pressed at once)
                Assert.True(host.WaitFor(() => host.Invoke(() =>
                {
                    var row = SearchWidgetWatchTests.Rows(list).OfType<LHSearchCell>().FirstOrDefault(c => c.Identify == sceneId && c.Title == name && c.HasExceuteBtn);
                    row?.NotifyBtnClicked(row);
                    return row != null;
                }), TimeSpan.FromSeconds(20)), host.Describe());
                Assert.True(host.WaitFor(ran, TimeSpan.FromSeconds(20)), host.Describe());
                TestPlatform.TipsClosed();

                // Its row tapped: its edit page, the name typed, saved
                Touches.TapRow(list, name);
                var edit = DevicePages.Shown<LHIFTSceneEditPage>();
                host.Invoke(() => edit.FindByName<LHEntry>("UserNameEntry").Text = newName);
                Touches.Click(host.Invoke(() => edit.FindByName<Button>("SaveBtn")));
                Assert.True(host.WaitFor(() => host.Invoke(() => DevicePages.Nav.CurrentPage) != edit, TimeSpan.FromSeconds(30)), host.Describe());
                TestPlatform.TipsClosed();
            }
            finally
            {
                host.Invoke(() => DevicePages.Nav.PopToRootAsync(false));
                Touches.TapOwnBar(page, host.Invoke(() => page.SwitchTitle.SwitchItems[0]));
                Touches.TapTab(host.Invoke(() => tabs.Children.IndexOf(shown)));
            }
        }

        [Fact]
        public void SceneIsCreatedRunRenamedAndDeleted()
        {
            // The home's devices, as the main tab loads them (the edit page saves the actions of the devices it knows)
            DevicePages.Device("dev.plug001");
            app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"] = "1";
            var scene = new LHIFTScene { Name = "Plug off" };
            scene.ActionList.Add(new LHIFTAction { actionDefinitionId = "AD.prisalin.plug.off", name = "Turn off", appType = "prisalin.plug.v1", appId = "dev.plug001", appName = "Plug" });
            Assert.Null(Call<Exception>(k => scene.Save(k)));
            Assert.False(string.IsNullOrEmpty(scene.SceneId));
            Assert.Contains(Scenes(), s => s.SceneId == scene.SceneId && s.Name == "Plug off" && s.ActionList.Single().appId == "dev.plug001");

            // Run from its row of the device tab's scene list, by the row's button; renamed on its edit page, opened from its row
            TestPlatform.WithoutSignInPage(() => RunAndRenameFromItsRow(scene.SceneId, "Plug off", () => PlugValue() == "0", "All off"));
            Assert.Equal("All off", Scenes().Single(s => s.SceneId == scene.SceneId).Name);

            Assert.True(Call<bool>(k => LHSceneEditManager.DeleteScene(scene, k)));
            Assert.DoesNotContain(Scenes(), s => s.SceneId == scene.SceneId);
            Assert.Empty(app.Host.Errors);
        }
    }
}
