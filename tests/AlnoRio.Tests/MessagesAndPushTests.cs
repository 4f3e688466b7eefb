/*
 * Drives the app's notice, chat and push paths against the in-process cloud. PushService sends the
 * broadcasts a push SDK would, so the app's own receivers handle them, and DeliverFromCloud turns
 * pushes queued in the cloud into such broadcasts. Cloud records are seeded and read only while
 * holding the lock on its State. App managers are awaited through TestPlatform.Call, and pages are
 * acted on through the host's Invoke and WaitFor. The push test removes the lock device it added,
 * even on failure.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using BelroTor;
using Com.Bratelix.Alrinix.Sdk;
using LHAbstractLogic;
using LorlaRia;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>What the push services do on a phone: broadcast to the app's receivers, as Android delivers them.</summary>
    static class PushService
    {
        /// <summary>Getui: the broadcast of its app-id action, the bundle's "action" saying what it carries.</summary>
        public static void Getui(Bundle extras)
        {
            // The action string picks which receiver Android delivers the broadcast to; the
            // caller's bundle rides along unchanged as extras.
            var intent = new Intent("com.valbedor.sdk.action.YOUR_GETUI_APP_ID");
            intent.PutExtras(extras);
            TestPlatform.Host.Invoke(() => Android.App.Application.Context.SendBroadcast(intent));
        }

        public static void GetuiMessage(string json)
        {
            var b = new Bundle();
            // The action code marks the bundle as carrying message data, and the JSON goes in as
            // UTF-8 bytes under "payload".
            b.PutInt("action", Com.Valbedor.Sdk.PushConsts.GetMsgData);
            b.PutByteArray("payload", System.Text.Encoding.UTF8.GetBytes(json));
            Getui(b);
        }

        /// <summary>Alrinix: a notification the user tapped, broadcast with the SDK's receive action.</summary>
        public static void AlrinixClicked(string json)
        {
            // Built with the receiver's own action constant, so it reaches the SDK's message
            // receiver; the message is flagged IsNotified.
            var intent = new Intent(PushMessageReceiver.ReceiveMessage);
            intent.PutExtra("key_message", new AlriNixMessage { Content = json, IsNotified = true });
            TestPlatform.Host.Invoke(() => Android.App.Application.Context.SendBroadcast(intent));
        }

        /// <summary>Hands the app every push the cloud holds for the client, through Getui; returns their types.</summary>
        public static string[] DeliverFromCloud(AiotCloud.CloudServer cloud, string clientId)
        {
            JObject[] due;
            // The queue is read and emptied under the cloud state's lock, so each matching push is
            // handed out by one call only.
            lock (cloud.State)
            {
                // ToArray snapshots this client's pushes, so removing them from their list below
                // doesn't disturb the sequence being iterated; pushes for other client ids stay
                // queued.
                due = cloud.List("pushes").Cast<JObject>().Where(p => (string)p["clientId"] == clientId).ToArray();
                foreach (var p in due) p.Remove();
            }
            // Broadcast after the lock is released, in queue order; each push's "message" string
            // is the JSON payload itself.
            foreach (var p in due) GetuiMessage((string)p["message"]);
            // Each message is parsed again only for its "type" field: a message
            // {"type":"alarming",...} yields "alarming".
            return due.Select(p => (string)JObject.Parse((string)p["message"])["type"]).ToArray();
        }
    }

    static class OpenPopups
    {
        /// <summary>Closes the popups left open, from the top, each tip through its own close so it knows it is gone.</summary>
        public static void CloseAll() => TestPlatform.Host.Invoke(() =>
        {
            // Reverse walks from the topmost popup down, and ToList copies the stack first because
            // each close removes a page from the live stack. The two tip singletons close through
            // OnClose; any other popup is removed without animation.
            foreach (var p in Rg.Plugins.Popup.Services.PopupNavigation.PopupStack.Reverse().ToList())
                if (p == LHTips.instance) LHTips.instance.OnClose();
                else if (p == LHTipsWithAction.instance) LHTipsWithAction.instance.OnClose(false);
                else Rg.Plugins.Popup.Services.PopupNavigation.RemovePageAsync(p, false);
        });
    }

    /// <summary>Notices counted and marked read; the chat centre answers; the push SDK's client id is the app's; pushes through the Getui and Alrinix receivers open the alarm pages.</summary>
    [Collection("app")]
    public class MessagesAndPushTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public MessagesAndPushTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Pre-order walk of the logical tree: the element, then each child's subtree in turn. A
        /// page holding a layout with a label yields page, layout, label.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        /// <summary>
        /// Reads a localized string by property name from the app assembly's static, non-public
        /// resource class. An unknown name makes GetProperty return null and the call throw.
        /// </summary>
        static string Text(string name) => (string)typeof(App).Assembly.GetType("AlnoRio.PrisalinResources").GetProperty(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);

        int CloudUnread() { lock (app.Cloud.State) return app.Cloud.List("notices").Count(n => (string)n["userId"] == "u.1001" && !(bool)n["isRead"]); }

        [Fact]
        public void NoticesAreCountedAndMarkedRead()
        {
            TestPlatform.SignedIn();
            // The ids come from the text lengths, "notice.t7" for "Welcome" and "notice.t24" for
            // the second, so the two differ.
            lock (app.Cloud.State)
                foreach (var text in new[] { "Welcome", "Your gateway was updated" })
                    app.Cloud.List("notices").Add(new JObject { ["noticeId"] = "notice.t" + text.Length, ["userId"] = "u.1001", ["type"] = "system", ["content"] = text, ["time"] = 0, ["isRead"] = false });
            int unread = CloudUnread();
            // Only a lower bound, since other unread notices for this user may already be in the
            // cloud; the exact count is compared below.
            Assert.True(unread >= 2);

            // Call hands done to the callback and returns what it receives. The app's count must
            // match the cloud and also be stored on LHUser.instance.
            Assert.Equal(unread, TestPlatform.Call<int>(done => LHMessageCenterManager.QueryUnReadMessageCount((n, e) => done(n))));
            Assert.Equal(unread, LHUser.instance.messageCount);

            TestPlatform.Call<int>(done => LHMessageCenterManager.NoticeMessageRead((code, e) => done(code)));
            Assert.Equal(0, CloudUnread());
            Assert.Equal(0, TestPlatform.Call<int>(done => LHMessageCenterManager.QueryUnReadMessageCount((n, e) => done(n))));
            Assert.Equal(0, LHUser.instance.messageCount);
        }

        [Fact]
        public void ChatCentreTypesWhatWasSaidAndTheAssistantsReply()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            var chat = host.Invoke(() => { var p = new LHChatCenter(); Application.Current.MainPage.Navigation.PushAsync(p); return p; });
            // The recognizer hears the user
            host.Invoke(() => LHSpeechRecognizer.instance.RecognizedResultAction("Is the plug on?"));
            // On time-out, the failure message shows both labels' current texts.
            Assert.True(host.WaitFor(() => chat.FindByName<Label>("MyTalkTip").Text == "Is the plug on?" && chat.FindByName<Label>("ResponsTip").Text == "Plug is online", wait),
                host.Invoke(() => chat.FindByName<Label>("MyTalkTip").Text + " / " + chat.FindByName<Label>("ResponsTip").Text));
            // Its close button leaves it
            host.Invoke(() => ((IButtonController)Tree(chat).OfType<ImageButton>().Single()).SendClicked());
            Assert.True(host.WaitFor(() => host.Invoke(() => !Application.Current.MainPage.Navigation.NavigationStack.Contains(chat)), wait), host.Describe());
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void PushesOpenTheGatewayAlarmAndDoorLockPages()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            var nav = host.Invoke(() => Application.Current.MainPage.Navigation);

            // The push SDK registered the phone at the app's start: the app keeps the id it made and reported it at sign-in
            string clientId = "MI" + AlriNixClient.RegId;
            // The client id is "MI" followed by the SDK's registration id. The cloud user record
            // must get the same value.
            Assert.Equal(clientId, LHPushInfo.Instance.ClientId);
            Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return (string)app.Cloud.Find("users", "userId", "u.1001")["clientId"] == clientId; }, wait));

            // A gateway alarm: the alarm page opens with the alarm's text; the same push again adds no row
            long time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            string alarm = new JObject { ["type"] = "alarming", ["code"] = 0, ["result"] = new JObject { ["did"] = "dev.gw001", ["time"] = time, ["message"] = new JObject { ["body"] = "Intruder alarm" } } }.ToString();
            PushService.GetuiMessage(alarm);
            LHGatewayAlarmPushPage alarmPage = null;
            Assert.True(host.WaitFor(() => (alarmPage = nav.ModalStack.OfType<LHGatewayAlarmPushPage>().FirstOrDefault()) != null, wait), host.Describe());
            var rows = ((LHGatewayAlarmPushViewModel)alarmPage.BindingContext).DataSource;
            // The title ends with the push's body text, and the row keeps the gateway's did.
            Assert.True(host.WaitFor(() => rows.Count == 1 && rows[0].Title.EndsWith("Intruder alarm") && rows[0].Did == "dev.gw001", wait));
            // The identical push again must add no row.
            PushService.GetuiMessage(alarm);
            // The same alarm with its time moved on by 1000 ms counts as a new one: time T becomes
            // T + 1000, so the rows reach 2.
            PushService.GetuiMessage(alarm.Replace(time.ToString(), (time + 1000).ToString()));
            Assert.True(host.WaitFor(() => rows.Count == 2, wait));
            // Single asserts that the later pushes went to the open page instead of opening a
            // second one.
            Assert.Same(alarmPage, host.Invoke(() => nav.ModalStack.OfType<LHGatewayAlarmPushPage>().Single()));
            string GatewayAttrs() { lock (app.Cloud.State) return app.Cloud.Find("devices", "did", "dev.gw001")["attrs"].ToString(); }
            string attrs = GatewayAttrs();
            Touches.Click(host.Invoke(() => Tree(alarmPage).OfType<Button>().First(b => b.Text == Text("Push_Alarm_Cancle"))));
            // Cancelling closes the page and also changes the gateway's stored attributes,
            // compared as JSON text.
            Assert.True(host.WaitFor(() => !nav.ModalStack.Contains(alarmPage) && GatewayAttrs() != attrs, wait), host.Describe() + GatewayAttrs());

            // A door-lock controller asking to be opened, through Alrinix: its page opens, and confirming opens the lock
            const string did = "dev.h7lock";
            // The lock's state is its "4.1.85" point: seeded "1", expected "0" once opened.
            string LockState() { lock (app.Cloud.State) return (string)app.Cloud.Find("devices", "did", did)["attrs"]["4.1.85"]["value"]; }
            lock (app.Cloud.State)
                app.Cloud.List("devices").Add(new JObject { ["did"] = did, ["name"] = "Front door", ["model"] = "prisalin.ctrl_doorlock.v1", ["parentId"] = "dev.gw001", ["isOnline"] = 1, ["positionId"] = "home.1001",
                    ["attrs"] = new JObject { ["4.1.85"] = new JObject { ["value"] = "1", ["time"] = 0 } } });
            // The finally block removes the device even when an assertion fails, so tests sharing
            // the cloud don't see it.
            try
            {
                // Homes and the primary home's devices are fetched again so the app's lists
                // include the new lock before its push arrives.
                TestPlatform.Call<System.Collections.Generic.List<LHHome>>(done => LHHome.FetchHomesForUI((h, e) => done(h), ""));
                TestPlatform.Call<System.Collections.Generic.List<LHDeviceBase>>(done => LHDevicesListManager.FetchDeviceListWithUIThreadByPositionHome(LHPositionCache.GetPrimaryHome(), (d, e) => done(d)));
                PushService.AlrinixClicked(new JObject { ["type"] = "doorlock_unlock_request", ["code"] = 0, ["result"] = new JObject { ["did"] = did } }.ToString());
                LHDoorlockAlarmPushPage lockPage = null;
                Assert.True(host.WaitFor(() => (lockPage = nav.ModalStack.OfType<LHDoorlockAlarmPushPage>().FirstOrDefault()) != null, wait), host.Describe());
                Assert.True(host.Invoke(() => lockPage.FindByName<Button>("confirmButton").IsEnabled));
                Touches.Click(host.Invoke(() => lockPage.FindByName<Button>("confirmButton")));
                // Confirming closes the page and sets the lock's point to "0" in the cloud.
                Assert.True(host.WaitFor(() => !nav.ModalStack.Contains(lockPage) && LockState() == "0", wait), host.Describe());
            }
            finally
            {
                lock (app.Cloud.State) app.Cloud.Find("devices", "did", did).Remove();
            }
            // With both push pages closed, the "isShowingPageNow" preference reads "NO".
            Assert.Equal("NO", LHPreferencesHelper.GetStringValue("isShowingPageNow", ""));
            Assert.Empty(host.Errors);
        }
    }
}
