/*
 * Runs three Android scenarios against the shared app fixture: the keep-alive alarm and wake
 * broadcast, with and without the protect service; recording a doorbell tone for a gateway and
 * uploading it; and replacing the user's avatar through the crop flow. UI and platform calls go
 * through app.Host.Invoke on the host thread. WaitFor polls each condition up to a time limit, and
 * the fake cloud's State is locked whenever it is read or changed. Each test puts back the static,
 * environment or cloud state it changes, and every test ends by asserting that host.Errors is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AlnoRio.Droid;
using Android.App;
using Android.Content;
using Android.OS;
using BelroTor;
using LHAbstractLogic;
using LHIFTCOM;
using LHPositionCOM;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using FormsApp = Xamarin.Forms.Application;

namespace AlnoRio.Tests
{
    /// <summary>The keep-alive alarm, wake receiver and protect service; door-bell recordings; the clipped avatar.</summary>
    [Collection("app")]
    public class AndroidBackgroundTests
    {
        readonly AppFixture app;
        /// <summary>
        /// The time limit for every WaitFor here except the recording timer's, which uses 10
        /// seconds.
        /// </summary>
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public AndroidBackgroundTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Pre-order walk: yields the element, then each logical child's subtree in turn.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        /// <summary>
        /// ToList runs inside Invoke so that the popup stack is read on the host thread and not
        /// later by the caller.
        /// </summary>
        IEnumerable<Element> Popups() => app.Host.Invoke(() => PopupNavigation.PopupStack.SelectMany(Tree).ToList());
        INavigation Nav => app.Host.Invoke(() => FormsApp.Current.MainPage.Navigation);
        static Context Ctx => Android.App.Application.Context;

        /// <summary>Counts the times MainActivity comes to the front.</summary>
        sealed class Resumes : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks
        {
            /// <summary>
            /// Incremented from the lifecycle callback and read both directly and through
            /// host.Invoke.
            /// </summary>
            public int Count;
            public void OnActivityResumed(Activity activity) { if (activity is MainActivity) Count++; }
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) { }
            public void OnActivityDestroyed(Activity activity) { }
            public void OnActivityPaused(Activity activity) { }
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
            public void OnActivityStarted(Activity activity) { }
            public void OnActivityStopped(Activity activity) { }
        }

        [Fact]
        public void KeepAliveAlarmWakesTheAppUnlessTheProtectServiceRuns()
        {
            var host = app.Host;
            var resumes = new Resumes();
            host.Application.RegisterActivityLifecycleCallbacks(resumes);
            // Built with the same request code and action as the alarm that StartAlarmService
            // schedules, so that AlarmManager.Cancel matches it.
            var alarm = PendingIntent.GetBroadcast(Ctx, MainActivity.REQUEST_CODE, new Intent().SetAction(LHWakeReceiver.PROTECT_WAKE_ACTION), PendingIntentFlags.UpdateCurrent);
            var alarms = (AlarmManager)Ctx.GetSystemService(Context.AlarmService);
            int interval = MainActivity.ALARM_INTERVAL;
            try
            {
                // The alarm goes off at once and then every ALARM_INTERVAL: each time the wake receiver brings MainActivity
                // back to the front; cancelled by its REQUEST_CODE, it stops
                App.isActivePage = false;
                // A 300 ms interval makes repeat firings come quickly; the saved interval is put
                // back in finally.
                MainActivity.ALARM_INTERVAL = 300;
                host.Invoke(() => MainActivity.MActivity.StartAlarmService(MainActivity.MActivity));
                // At least two resumes shows the alarm repeated rather than fired once, and
                // isActivePage was cleared beforehand, so its being true again shows a wake
                // arrived.
                Assert.True(host.WaitFor(() => resumes.Count >= 2 && App.isActivePage, wait), host.Describe());
                alarms.Cancel(alarm);
                System.Threading.Thread.Sleep(1000); // a wake already on its way when the alarm is cancelled still lands
                // The count is taken only after the one-second settle; 900 ms later, three
                // intervals at 300 ms, it must not have grown.
                int woken = host.Invoke(() => resumes.Count);
                System.Threading.Thread.Sleep(900);
                Assert.Equal(woken, host.Invoke(() => resumes.Count));

                // With the protect service running (started by its intent) a wake leaves the activity alone
                host.Invoke(() => Ctx.StartService(new Intent(Ctx, typeof(LHProtectService))));
                // Polls the running services (first 100) for one whose class name ends in
                // LHProtectService before sending a wake.
                Assert.True(host.WaitFor(() => ((ActivityManager)Ctx.GetSystemService(Context.ActivityService)).GetRunningServices(100).Any(s => s.Service.ClassName.EndsWith("LHProtectService")), wait));
                App.isActivePage = false;
                // The wake is broadcast directly, without the alarm, so only the receiver's
                // handling is tested.
                host.Invoke(() => Ctx.SendBroadcast(new Intent(LHWakeReceiver.PROTECT_WAKE_ACTION)));
                Assert.True(host.WaitFor(() => App.isActivePage, wait));
                // An empty Invoke lets queued host-thread work finish before Count is read, so a
                // late resume would be seen.
                host.Invoke(() => { });
                // isActivePage became true, yet no new resume was counted: with the service
                // running, the activity was not brought to the front.
                Assert.Equal(woken, resumes.Count);
                Assert.Empty(host.Errors);
            }
            finally
            {
                alarms.Cancel(alarm);
                MainActivity.ALARM_INTERVAL = interval;
                host.Invoke(() => Ctx.StopService(new Intent(Ctx, typeof(LHProtectService))));
                host.Application.UnregisterActivityLifecycleCallbacks(resumes);
                App.isActivePage = false;
            }
        }

        /// <summary>
        /// Reads non-public static resource properties by reflection, so the test compares against
        /// the same localized text the app shows.
        /// </summary>
        static string Text(string name) => (string)typeof(App).Assembly.GetType("AlnoRio.PrisalinResources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        static string IftText(string name) => (string)typeof(LHDeviceRecordingPage).Assembly.GetType("PRIDATIA.LHIFTResources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        [Fact]
        public void DoorbellRecordingIsRecordedPlayedAndUploaded()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            var gateway = DevicePages.Device("dev.gw001");
            // The gateway's music array from cloud state, or an empty array when any step of the
            // path is missing.
            JArray Music() { lock (app.Cloud.State) return (JArray)app.Cloud.State["deviceData"]?["dev.gw001"]?["music"] ?? new JArray(); }
            int before = Music().Count;

            // The gateway's ringtones (through its page's automations), their add row
            var tones = DevicePages.Ringtones(gateway);
            Touches.TapRow(host.Invoke(() => tones.FindByName<LHBaseListView>("CommonListView")), IftText("Linkage_Ring_Add"));
            var page = DevicePages.Shown<LHDeviceRecordingPage>();
            // Single throws unless the page has exactly one gesture image, the microphone; the
            // timer is taken as the first LHLabel.
            var mic = host.Invoke(() => Tree(page).OfType<MR.Gestures.Image>().Single());
            var timer = host.Invoke(() => Tree(page).OfType<LHLabel>().First());

            // A press too short to record: the app says so
            host.Invoke(() => { mic.OnDown(new MR.Gestures.DownUpEventArgs()); mic.OnUp(new MR.Gestures.DownUpEventArgs()); });
            string tooShort = IftText("Linkage_Record_TipTooShort");
            Assert.True(host.WaitFor(() => Popups().OfType<Label>().Any(l => l.Text == tooShort), wait), host.Describe());
            OpenPopups.CloseAll();

            // Held for two seconds: recorded to a file, played back, stopped
            host.Invoke(() => mic.OnDown(new MR.Gestures.DownUpEventArgs()));
            // An ordinal comparison works because the timer text is zero-padded mm:ss: "00:01"
            // sorts before "00:02", "00:03" after.
            Assert.True(host.WaitFor(() => string.CompareOrdinal(timer.Text, "00:02") >= 0, TimeSpan.FromSeconds(10)), timer.Text);
            host.Invoke(() => mic.OnUp(new MR.Gestures.DownUpEventArgs()));
            // The preview button's text toggles between play and stop, so it is found by either
            // text.
            Button Preview() => host.Invoke(() => Tree(page).OfType<Button>().First(b => b.Text == IftText("Linkage_Record_Preview") || b.Text == IftText("Linkage_Record_StopPreview")));
            // Recording has ended when the preview button and its parent are visible and the
            // microphone is hidden.
            Assert.True(host.WaitFor(() => Preview().IsVisible && Preview().Parent is VisualElement v && v.IsVisible && !mic.IsVisible, wait), host.Describe());
            Touches.Click(host.Invoke(() => Preview()));
            Assert.Equal(IftText("Linkage_Record_StopPreview"), Preview().Text);
            Touches.Click(host.Invoke(() => Preview()));
            Assert.Equal(IftText("Linkage_Record_Preview"), Preview().Text);

            // Uploaded to the gateway: the gateway's push says it took it, and the user names it
            Touches.Click(host.Invoke(() => Tree(page).OfType<Button>().First(b => b.Text == IftText("Linkage_Record_Upload"))));
            // Uploading adds exactly one entry to the gateway's music and pushes the naming page.
            Assert.True(host.WaitFor(() => Music().Count == before + 1 && Nav.NavigationStack.Last() is LHDeviceUploadRecordPage, wait), host.Describe());
            var upload = host.Invoke(() => Nav.NavigationStack.Last());
            string musicId = (string)Music().Last()["musicId"];
            // Waits until the cloud has queued a push carrying music_upload_result, then delivers
            // it to this client.
            Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return app.Cloud.List("pushes").Any(p => ((string)p["message"]).Contains("music_upload_result")); }, wait));
            Assert.Contains("music_upload_result", PushService.DeliverFromCloud(app.Cloud, LHPushInfo.Instance.ClientId));
            var name = host.Invoke(() => Tree(upload).OfType<LHEntry>().Single());
            Assert.True(host.WaitFor(() => name.Parent is VisualElement v && v.IsVisible, wait), host.Describe());
            host.Invoke(() =>
            {
                name.Text = "Doorbell";
                // The save button is the visible button sharing the entry's parent.
                Touches.Click(Tree(upload).OfType<Button>().First(b => b.Parent == name.Parent && b.IsVisible));
            });
            Assert.True(host.WaitFor(() => (string)Music().Last()["musicName"] == "Doorbell" && !Nav.NavigationStack.Contains(upload), wait), host.Describe());
            host.Invoke(() => Nav.PopToRootAsync(false));
            // Removes the added tone so later tests see the starting count.
            lock (app.Cloud.State) Music().Last().Remove();
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void PhotoClippedByTheCropAppBecomesTheAvatar()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            string Avatar() { lock (app.Cloud.State) return (string)app.Cloud.Find("users", "userId", "u.1001")["info"]["avatarUrl"]; }
            string avatar = Avatar();
            // A unique temp file, handed to the app through ALNORIO_MEDIA_FILE; the crop intent
            // must later carry this path.
            string picked = Path.Combine(Path.GetTempPath(), "h7-picked-" + Guid.NewGuid().ToString("N") + ".jpg");
            File.WriteAllBytes(picked, new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 });
            System.Environment.SetEnvironmentVariable("ALNORIO_MEDIA_FILE", picked);
            try
            {
                // The account tab's user row opens the user centre; its photo row offers the album
                var account = host.Invoke(() => Tree(App.TabMainPage).OfType<LHUserAccountPage>().First());
                Touches.Tap(host.Invoke(() => account.FindByName<Label>("UserNameLabel")));
                LHUserCenterPage center = null;
                Assert.True(host.WaitFor(() => (center = Nav.NavigationStack.LastOrDefault() as LHUserCenterPage) != null, wait), host.Describe());
                Touches.TapRow(host.Invoke(() => center.FindByName<Cell>("PhotoCell")));
                Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.OfType<LHActionSheetPopup>().Any(), wait), host.Describe());
                // The number of outside activity requests before the click, so that the crop
                // request can be told apart from earlier ones.
                int asked = ActivityThread.Outside.Count;
                Touches.Click(host.Invoke(() => Popups().OfType<Button>().First(b => b.Text == Text("User_Center_ChangePhoto_PickPhoto"))));

                // MediaClipActivity asks the crop app; the crop app writes the square photo and answers
                Assert.True(host.WaitFor(() => ActivityThread.Outside.Count > asked && ActivityThread.Activities.Any(a => a is MediaClipActivity), wait), host.Describe());
                var crop = ActivityThread.Outside.Last();
                Assert.Equal("com.android.camera.action.CROP", crop.Intent.Action);
                Assert.Equal(picked, crop.Intent.Data.Path);
                // The crop app's output location comes from the intent's output extra; the test
                // writes different bytes there to stand in for the cropped photo.
                var output = ((Android.Net.Uri)crop.Intent.GetParcelableExtra("output")).Path;
                File.WriteAllBytes(output, new byte[] { 0xFF, 0xD8, 9, 9, 0xFF, 0xD9 });
                crop.Answer(Result.Ok, null);

                // Done when the avatar URL has changed and MediaClipActivity has finished.
                Assert.True(host.WaitFor(() => Avatar() != avatar && !ActivityThread.Activities.Any(a => a is MediaClipActivity), wait), host.Describe());
                // The uploaded file, stored under the new URL's path, must be the Base64 of the
                // cropped bytes, not of the picked ones.
                lock (app.Cloud.State)
                    Assert.Equal(Convert.ToBase64String(new byte[] { 0xFF, 0xD8, 9, 9, 0xFF, 0xD9 }), (string)app.Cloud.State["files"][new Uri(Avatar()).AbsolutePath]);
                // The signed-in user's icon must follow the new URL as well.
                Assert.True(host.WaitFor(() => LHUser.instance.UserIcon == Avatar(), wait));
                Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Clears the variable and puts back the old avatar URL so other tests start from
                // the same state.
                System.Environment.SetEnvironmentVariable("ALNORIO_MEDIA_FILE", null);
                lock (app.Cloud.State) app.Cloud.Find("users", "userId", "u.1001")["info"]["avatarUrl"] = avatar;
                OpenPopups.CloseAll();
                host.Invoke(() => Nav.PopToRootAsync(false));
            }
        }
    }
}
