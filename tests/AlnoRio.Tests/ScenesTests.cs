using System;
using System.Collections.Generic;
using System.Linq;
using LHAbstractLogic;
using LHIFTCOM;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>J20: a scene is created, run, renamed and deleted through the app's scene model and manager.</summary>
    [Collection("app")]
    public class ScenesTests
    {
        readonly AppFixture app;

        public ScenesTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        static T Call<T>(Action<Action<T>> start) => TestPlatform.Call(start);

        List<LHIFTScene> Scenes() => Call<List<LHIFTScene>>(k =>
            LHIFTSceneRequestManager.FetchSceneListForUIByPosition(null, "home.1001", null, (list, err) => { Assert.Null(err); k(list); }));

        string PlugValue() => (string)app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"];

        [Fact]
        public void SceneIsCreatedRunRenamedAndDeleted()
        {
            app.Cloud.Find("devices", "did", "dev.plug001")["attrs"]["4.1.85"]["value"] = "1";
            var scene = new LHIFTScene { Name = "Plug off" };
            scene.ActionList.Add(new LHIFTAction { actionDefinitionId = "AD.prisalin.plug.off", name = "Turn off", appType = "prisalin.plug.v1", appId = "dev.plug001", appName = "Plug" });
            Assert.Null(Call<Exception>(k => scene.Save(k)));
            Assert.False(string.IsNullOrEmpty(scene.SceneId));
            Assert.Contains(Scenes(), s => s.SceneId == scene.SceneId && s.Name == "Plug off" && s.ActionList.Single().appId == "dev.plug001");

            Assert.Null(Call<Exception>(k => scene.FireScene(k)));
            Assert.Equal("0", PlugValue());

            scene.Name = "All off";
            Assert.Null(Call<Exception>(k => scene.Rename(k)));
            Assert.Equal("All off", Scenes().Single(s => s.SceneId == scene.SceneId).Name);

            Assert.True(Call<bool>(k => LHSceneEditManager.DeleteScene(scene, k)));
            Assert.DoesNotContain(Scenes(), s => s.SceneId == scene.SceneId);
            Assert.Empty(app.Host.Errors);
        }
    }
}
