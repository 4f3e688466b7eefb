using System;
using System.Linq;
using AlnoRio;
using BelroTor;
using BelroTorAndroid;
using Com.Prisalin.Camera;
using LHAbstractLogic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static AlnoRio.Tests.DevicePages;

namespace AlnoRio.Tests
{
    /// <summary>The camera's live view, opened from its tile on the main tab and drawn by its registered renderer, its controls and full screen page.</summary>
    [Collection("app")]
    public class CameraControlsTests
    {
        readonly AppFixture app;

        public CameraControlsTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        string Attr(string point) { lock (app.Cloud.State) return app.Cloud.Find("devices", "did", "dev.cam001")["attrs"][point]?["value"]?.ToString(); }

        [Fact]
        public void TheCameraViewStartsItsP2PSessionWithTheCloudsKeysAndSleepsAndWakesFromItsControl()
        {
            var host = app.Host;
            string Point(string name) => LHPointDeviceCamera.FetchPointByAttributeName(name);
            var camera = (LHDeviceCameraGateway)Device("dev.cam001");
            Open<CynoRen.LHCameraPage>(camera);
            Home();

            // The camera's tile on the main tab opens its panel; its camera view drawn by the renderer that the app registers for it
            using var mainTab = MainPageTests.MainTabLoaded(app);
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            var panel = Touches.OpenTile<LHMainCameraControlView>("svc.cam001");
            // The keys read from the cloud start the P2P session and video, which end at the Android stand-in
            Assert.True(host.WaitFor(() => LHCameraViewRenderer_Android.p2p_id == "p2p.cam001", Wait), host.Describe() + string.Join("\n", host.Errors));
            Assert.Equal(("av.cam001", "pass.cam001"), (LHCameraViewRenderer_Android.userName, LHCameraViewRenderer_Android.passWord));

            // Sleep: the camera is told to stop its video, the panel shows it sleeping; a second tap wakes it
            void TapSleep() => Touches.Tap(host.Invoke(() => panel.FindByName<StackLayout>("sleepLayout")));
            var title = host.Invoke(() => panel.FindByName<Label>("loadingTitle"));
            TapSleep();
            Assert.True(host.WaitFor(() => Attr(Point("video_status")) == "0", Wait), host.Describe());
            Assert.True(host.WaitFor(() => host.Invoke(() => title.Text == Text("AlnoRio", "AlnoRio.PrisalinResources", "Camera_Status_Sleep")), Wait), host.Describe());
            TapSleep();
            Assert.True(host.WaitFor(() => Attr(Point("video_status")) == "1", Wait), host.Describe());

            // Its full screen key opens the camera's control page for the same camera
            Touches.Tap(host.Invoke(() => panel.FindByName<StackLayout>("refreshLayout")));
            var full = Shown<CynoRen.LHCameraCtrlPage>();
            Assert.Equal(camera.did, host.Invoke(() => full.DeviceID));

            // The main tab, left for it, closes its panel; the landscape view's small-screen button goes back there and opens the camera's panel again
            Assert.True(host.WaitFor(() => host.Invoke(() => !Tree(main).OfType<LHMainCameraControlView>().Any()), Wait), host.Describe());
            host.Invoke(() => ((CameraVideoView)((ViewRenderer)Platform.GetRenderer(full.cameraView)).Control).CameraSmallscreen.PerformClick());
            Assert.True(host.WaitFor(() => host.Invoke(() => Nav.CurrentPage is LHTabMainPage && (panel = Tree(main).OfType<LHMainCameraControlView>().SingleOrDefault()) != null), Wait), host.Describe());

            // Closing the panel removes it
            Touches.Tap(host.Invoke(() => panel.FindByName<StackLayout>("closeLayout")));
            Assert.True(host.WaitFor(() => host.Invoke(() => !Tree(main).OfType<LHMainCameraControlView>().Any()), Wait), host.Describe());
            Home();
            Assert.Empty(host.Errors);
        }
    }
}
