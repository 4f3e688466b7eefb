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
    /// <summary>J20: a scene is created, renamed and deleted through the app's scene model and manager, and run from its row of the scene list.</summary>
    [Collection("app")]
    public class ScenesTests
    {
        readonly AppFixture app;

        public ScenesTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static T Call<T>(Action<Action<T>> start) => TestPlatform.Call(start);

        List<LHIFTScene> Scenes() => Call<List<LHIFTScene>>(k =>
            LHIFTSceneRequestManager.FetchSceneListForUIByPosition(null, "home.1001", null, (list, err) => { Assert.Null(err); k(list); }));

        string PlugValue() => (string)app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"];

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>The device tab, its title switched to scenes as a tap does, the list pulled, the scene's run button pressed until it ran.</summary>
        void RunFromItsRow(string sceneId, string name, Func<bool> ran)
        {
            var host = app.Host;
            var tabs = host.Invoke(() => App.TabMainPage);
            var page = host.Invoke(() => tabs.deviceListPage);
            void Switch(int index) => host.Invoke(() =>
            {
                var item = Tree(tabs).OfType<StackLayout>().First(s => s.GestureRecognizers.Any() && Tree(s).OfType<Label>().Any(l => l.Text == page.SwitchTitle.SwitchItems[index]));
                item.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(item);
            });
            var shown = host.Invoke(() => tabs.CurrentPage);
            host.Invoke(() => tabs.CurrentPage = page);
            try
            {
                Switch(1);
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
            }
            finally
            {
                Switch(0);
                host.Invoke(() => tabs.CurrentPage = shown);
            }
        }

        [Fact]
        public void SceneIsCreatedRunRenamedAndDeleted()
        {
            app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"] = "1";
            var scene = new LHIFTScene { Name = "Plug off" };
            scene.ActionList.Add(new LHIFTAction { actionDefinitionId = "AD.prisalin.plug.off", name = "Turn off", appType = "prisalin.plug.v1", appId = "dev.plug001", appName = "Plug" });
            Assert.Null(Call<Exception>(k => scene.Save(k)));
            Assert.False(string.IsNullOrEmpty(scene.SceneId));
            Assert.Contains(Scenes(), s => s.SceneId == scene.SceneId && s.Name == "Plug off" && s.ActionList.Single().appId == "dev.plug001");

            // Run from its row of the device tab's scene list, by the row's button
            TestPlatform.WithoutSignInPage(() => RunFromItsRow(scene.SceneId, "Plug off", () => PlugValue() == "0"));

            scene.Name = "All off";
            Assert.Null(Call<Exception>(k => scene.Rename(k)));
            Assert.Equal("All off", Scenes().Single(s => s.SceneId == scene.SceneId).Name);

            Assert.True(Call<bool>(k => LHSceneEditManager.DeleteScene(scene, k)));
            Assert.DoesNotContain(Scenes(), s => s.SceneId == scene.SceneId);
            Assert.Empty(app.Host.Errors);
        }
    }
}
