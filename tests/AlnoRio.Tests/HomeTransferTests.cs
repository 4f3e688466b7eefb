/*
 * Drives the home transfer flow end to end against the fixture's cloud. The seed user sends a home
 * to a second account, and that account signs in on the same phone. It gets the notice push, then
 * accepts with the code, types a wrong code, or refuses. Setup seeds the receiving user once and a
 * new home, under the cloud's lock. Every test removes its home in CleanUp from a finally block.
 * Page reads and writes go through app.Host.Invoke, and each WaitFor polls for up to the 20-second
 * wait, failing with host.Describe().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlnoRio.LHLogic;
using AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A home sent to another account from the transfer page, seen in the records, and accepted or refused by that account.</summary>
    [Collection("app")]
    public class HomeTransferTests
    {
        /// <summary>
        /// The collection's shared app: its host, which runs page code, polls waits and gathers
        /// errors, and the cloud, whose JSON state every cloud read or write here locks.
        /// </summary>
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);
        /// <summary>
        /// The receiving account: Setup gives this phone and password to user u.h7, and
        /// SignInAsOther logs in with them.
        /// </summary>
        const string OtherPhone = "18600000077", OtherPassword = "other77pw";
        /// <summary>The phone's push client id, which the push SDK gave the app at its start.</summary>
        static string ClientId => LHPushInfo.Instance.ClientId;

        public HomeTransferTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Depth-first walk of an element and all its logical children, so buttons, labels and
        /// entries are found by type and text rather than by name.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        /// <summary>
        /// ToList runs inside Invoke, so the popup trees are walked on the host's thread and the
        /// caller gets a fixed list.
        /// </summary>
        IEnumerable<Element> Popups() => app.Host.Invoke(() => PopupNavigation.PopupStack.SelectMany(Tree).ToList());
        /// <summary>
        /// Reads a named string from the app assembly's non-public static PrisalinResources
        /// property, so buttons and tips are matched by the same text the pages show.
        /// </summary>
        static string Text(string name) => (string)typeof(App).Assembly.GetType("AlnoRio.PrisalinResources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        /// <summary>
        /// Read anew on each use, so it follows whichever main page is current after a sign-in or a
        /// pop.
        /// </summary>
        INavigation Nav => app.Host.Invoke(() => Application.Current.MainPage.Navigation);

        /// <summary>The receiving account (its phone's push client is this one) and a home of the seed's user to send, both the test's own.</summary>
        JObject Setup(string homeName)
        {
            TestPlatform.SignedIn();
            // The id comes from the name's length: "Gift house" gives home.h710 and "Barn" gives
            // home.h74, so the third test's two homes get different ids.
            var home = new JObject { ["homeId"] = "home.h7" + homeName.Length, ["homeName"] = homeName, ["homeDesc"] = "", ["userId"] = "u.1001", ["rooms"] = new JArray() };
            lock (app.Cloud.State)
            {
                // The receiving user is added only once and then reused by every later test, since
                // CleanUp removes the home but not the user.
                if (app.Cloud.Find("users", "userId", "u.h7") == null)
                    app.Cloud.List("users").Add(new JObject { ["userId"] = "u.h7", ["password"] = OtherPassword, ["clientId"] = ClientId,
                        ["info"] = new JObject { ["userName"] = OtherPhone, ["phoneNum"] = OtherPhone, ["email"] = "", ["nickName"] = "Bob", ["avatarUrl"] = "",
                            ["wechatId"] = null, ["wechatNickName"] = null, ["wechatPhotoUrl"] = null, ["facebookId"] = null, ["facebookNickName"] = null, ["facebookPhotoUrl"] = null } });
                // The same JObject is returned, so tests read its userId live to see the cloud
                // hand it over, and CleanUp removes this very object.
                app.Cloud.List("homes").Add(home);
            }
            // The home list is refreshed so the app's cache, which the transfer page's picker
            // indexes, holds the new home.
            TestPlatform.Call<List<LHHome>>(done => LHHome.FetchHomesForUI((h, e) => done(h), ""));
            return home;
        }

        void SignInAsOther()
        {
            // Call blocks until the login's callback passes its error to done.
            var error = TestPlatform.Call<Exception>(done =>
            {
                // The phone is set on the account singleton before the login that reads it.
                LHPhoneAccount.Instance.PhoneNum = OtherPhone;
                LHUser.instance.LoginWithPassword(LHPhoneAccount.Instance, OtherPassword, (r, e) => done(e));
            });
            Assert.Null(error);
            Assert.Equal("u.h7", LHAuth.Instance.AuthId);
        }

        /// <summary>The notice push the cloud sent reaches the phone: the receive page opens.</summary>
        LHReceiveTransferPage ReceivePageFromPush()
        {
            // The cloud's pending pushes for this client reach the app, and the types it reports
            // must include the notice.
            Assert.Contains("transfer_position_notify", PushService.DeliverFromCloud(app.Cloud, ClientId));
            LHReceiveTransferPage page = null;
            // The page is captured inside the predicate, so the value returned is the one that
            // ended the wait.
            Assert.True(app.Host.WaitFor(() => (page = Nav.NavigationStack.LastOrDefault() as LHReceiveTransferPage) != null, wait), app.Host.Describe());
            return page;
        }

        /// <summary>From the "Mine" tab's settings, the home transfer row.</summary>
        LHHomeTransferPage TransferPage()
        {
            DevicePages.Tap(app.Host.Invoke(() => App.TabMainPage.userCenter.FindByName<Cell>("SettingCell")));
            var settings = DevicePages.Shown<LHSettingPage>();
            DevicePages.Tap(app.Host.Invoke(() => settings.FindByName<Cell>("homeReplace")));
            return DevicePages.Shown<LHHomeTransferPage>();
        }

        /// <summary>The transfer page's records item: the records' list.</summary>
        LHBaseListView Records(LHHomeTransferPage send)
        {
            // The transfer page's first toolbar item opens the records.
            app.Host.Invoke(() => Touches.TapBarItem(send, 0));
            var recordPage = DevicePages.Shown<LHHomeTransferRecordPage>();
            return app.Host.Invoke(() => recordPage.FindByName<LHBaseListView>("RecordListView"));
        }

        /// <summary>
        /// Clicks the first button in the page's tree whose text matches.
        /// </summary>
        void Press(Page page, string text) => Touches.Click(app.Host.Invoke(() => Tree(page).OfType<Button>().First(b => b.Text == text)));

        void EnterCode(string code)
        {
            LHEntry input = null;
            // The code entry shows in a popup, so the test waits for it before typing.
            Assert.True(app.Host.WaitFor(() => (input = Popups().OfType<LHEntry>().FirstOrDefault()) != null, wait), app.Host.Describe());
            app.Host.Invoke(() =>
            {
                input.Text = code;
                Touches.Click(Popups().OfType<Button>().First(b => b.Text == Text("Confirm")));
            });
        }

        void CleanUp(JObject home)
        {
            // Resets the app's page-showing preference, then the seed sign-in, popups and
            // navigation, so the next test starts at the root as u.1001; the home leaves the cloud
            // last.
            LHPreferencesHelper.SetStringValue("isShowingPageNow", "NO");
            TestPlatform.SignedIn();
            OpenPopups.CloseAll();
            app.Host.Invoke(() => Nav.PopToRootAsync(false));
            lock (app.Cloud.State) home.Remove();
        }

        [Fact]
        public void HomeIsSentSeenInTheRecordsAndAccepted()
        {
            var home = Setup("Gift house");
            var host = app.Host;
            try
            {
                // From the "Mine" tab's settings, the home transfer row: the owner picks the home, types the account and confirms
                var send = TransferPage();
                // The first StackLayout with a gesture recognizer is the home row, and tapping it
                // opens the picker popup.
                Touches.Tap(host.Invoke(() => Tree(send).OfType<StackLayout>().First(s => s.GestureRecognizers.Any())));
                Assert.True(host.WaitFor(() => Popups().OfType<PickerListView>().Any(), wait), host.Describe());
                host.Invoke(() =>
                {
                    // The pick index is the home's position in the cached home list that Setup's
                    // fetch filled.
                    Popups().OfType<PickerListView>().First().PickIndex = LHPositionCache.GetHomeListCache().FindIndex(h => h.HomeId == (string)home["homeId"]);
                    // The picker's confirm button is the one whose text is the LHTimePicker's
                    // ConfirmString.
                    Touches.Click(Popups().OfType<Button>().First(b => b.Text == Popups().OfType<LHTimePicker>().First().ConfirmString));
                });
                Assert.True(host.WaitFor(() => Tree(send).OfType<Label>().Any(l => l.Text == "Gift house"), wait), host.Describe());
                host.Invoke(() => Tree(send).OfType<LHEntry>().Single().Text = OtherPhone);
                // The page's confirm button opens a dialog whose confirm button has the same text,
                // so both are pressed in turn.
                Press(send, Text("Home_Transfer_Confirm"));
                Assert.True(host.WaitFor(() => Popups().OfType<Button>().Any(b => b.Text == Text("Home_Transfer_Confirm")), wait), host.Describe());
                Touches.Click(host.Invoke(() => Popups().OfType<Button>().First(b => b.Text == Text("Home_Transfer_Confirm"))));
                // The operation page shows only once the transfer is sent.
                Assert.True(host.WaitFor(() => Nav.NavigationStack.LastOrDefault() is LHHomeTransOperationPage, wait), host.Describe());
                string tcode;
                // The latest transfer for this home holds the code the receiver must type.
                lock (app.Cloud.State) tcode = (string)app.Cloud.List("transfers").Last(t => (string)t["objectId"] == (string)home["homeId"])["tcode"];

                // Back on the transfer page, its records item: they show it as sent, with its code
                host.Invoke(() => Nav.PopAsync(false));
                var records = Records(send);
                // A sent record has Status 0, and its row reads the home's name with the code in
                // parentheses, for example "Gift house (123456)".
                Assert.True(host.WaitFor(() => host.Invoke(() => SearchWidgetWatchTests.Rows(records).OfType<LHRecordCell>().Any(c => ((LHRecordDataViewModel)c.BindingContext).Status == 0
                    && Tree(c.View).OfType<Label>().Any(l => l.Text == "Gift house (" + tcode + ")"))), wait), host.Describe());
                Assert.False(host.Invoke(() => records.IsEmptyList));

                // The other account gets the push, opens the receive page, types the code: the home is theirs
                SignInAsOther();
                // The root is shown before the push, so the receive page lands on a known stack.
                host.Invoke(() => Nav.PopToRootAsync(false));
                var receive = ReceivePageFromPush();
                // The notice names the home in quotes, split across a formatted label's spans.
                Assert.Contains("\"Gift house\"", host.Invoke(() => string.Concat(Tree(receive).OfType<Label>().SelectMany(l => l.FormattedText?.Spans.Select(s => s.Text) ?? new string[0]))));
                Press(receive, Text("Home_Transfer_Confirm_Receice"));
                EnterCode(tcode);
                // The cloud itself hands the home to u.h7 once the code matches.
                Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return (string)home["userId"] == "u.h7"; }, wait), host.Describe());
                // The result is awaited (its subscription may reach the cloud after the confirm; the cloud keeps the result for it)
                Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return app.Cloud.List("pushSubscriptions").Any(s => (string)s["clientId"] == ClientId && (string)s["pushType"] == "transfer_position_result" && s["object"].Any(o => (string)o == (string)home["homeId"])); }, wait));
                Assert.Contains("transfer_position_result", PushService.DeliverFromCloud(app.Cloud, ClientId));
                Assert.True(host.WaitFor(() => Nav.NavigationStack.LastOrDefault() is LHHomeTransResultPage, wait), host.Describe());
                // The home is now in the receiving account's own list.
                Assert.Contains(TestPlatform.Call<List<LHHome>>(done => LHHome.FetchHomesForUI((h, e) => done(h), "")), h => h.HomeId == (string)home["homeId"]);
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Runs in finally, so a failed assert still leaves the seed user signed in and no
                // extra home behind.
                CleanUp(home);
            }
        }

        [Fact]
        public void WrongCodeIsRefusedAndTheHomeRejected()
        {
            var home = Setup("Spare cabin");
            var host = app.Host;
            try
            {
                // Sent through the manager without the pages, as the seed user whom Setup signed
                // in.
                var sent = TestPlatform.Call<Exception>(done => LHHomeTransferManager.TransferPositionNotify((string)home["homeId"], OtherPhone, (r, e) => done(e)));
                Assert.Null(sent);
                SignInAsOther();
                host.Invoke(() => Nav.PopToRootAsync(false));
                var receive = ReceivePageFromPush();

                // A wrong code: the app says so and keeps asking; the home stays, the result is no longer awaited
                using var tips = new TipsHeard(host);
                Press(receive, Text("Home_Transfer_Confirm_Receice"));
                EnterCode("000000");
                // Any subscription naming this home counts, whatever its client.
                bool Awaited() { lock (app.Cloud.State) return app.Cloud.List("pushSubscriptions").Any(s => s["object"].Any(o => (string)o == (string)home["homeId"])); }
                // Both must hold: the error tip heard and no subscription left for the home.
                Assert.True(host.WaitFor(() => tips.Said(Text("Home_Transfer_Confirm_Code_Error")) && !Awaited(), wait), host.Describe());
                lock (app.Cloud.State) Assert.Equal("u.1001", (string)home["userId"]);
                // The tip's popup is left to close by itself before the others are closed.
                Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
                OpenPopups.CloseAll();
                Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.Any(), wait), host.Describe());

                // Refused: the transfer fails, the home stays the owner's, the page goes back
                Press(receive, Text("Home_Transfer_Refused"));
                Assert.True(host.WaitFor(() => !Nav.NavigationStack.Contains(receive), wait), host.Describe());
                lock (app.Cloud.State)
                {
                    // A refused transfer has status -1.
                    Assert.Equal(-1, (int)app.Cloud.List("transfers").Last(t => (string)t["objectId"] == (string)home["homeId"])["status"]);
                    Assert.Equal("u.1001", (string)home["userId"]);
                }
                Assert.Empty(host.Errors);
            }
            finally
            {
                CleanUp(home);
            }
        }

        [Fact]
        public void ASecondHomeSentWhileTheReceivePageShowsTakesItsPlace()
        {
            var first = Setup("Lake hut");
            var second = Setup("Barn");
            var host = app.Host;
            // The latest transfer for a home; callers hold the cloud's lock.
            JObject Transfer(JObject home) => (JObject)app.Cloud.List("transfers").Last(t => (string)t["objectId"] == (string)home["homeId"]);
            void Send(JObject home) => Assert.Null(TestPlatform.Call<Exception>(done => LHHomeTransferManager.TransferPositionNotify((string)home["homeId"], OtherPhone, (r, e) => done(e))));
            try
            {
                Send(first);
                SignInAsOther();
                host.Invoke(() => Nav.PopToRootAsync(false));
                var receive = ReceivePageFromPush();

                // The second home's notice reaches the page that shows: it tells of that home, and a refusal refuses it
                TestPlatform.SignedIn();
                // The second home is sent as the seed user, then the phone signs back in as the
                // receiver.
                Send(second);
                SignInAsOther();
                Assert.Contains("transfer_position_notify", PushService.DeliverFromCloud(app.Cloud, ClientId));
                Assert.True(host.WaitFor(() => host.Invoke(() => string.Concat(Tree(receive).OfType<Label>().SelectMany(l => l.FormattedText?.Spans.Select(s => s.Text) ?? new string[0]))).Contains("\"Barn\""), wait), host.Describe());
                // The page already showing is updated in place, not replaced by a new one.
                Assert.Same(receive, host.Invoke(() => Nav.NavigationStack.Last()));
                Press(receive, Text("Home_Transfer_Refused"));
                Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return (int)Transfer(second)["status"] == -1; }, wait), host.Describe());
                // Only the second transfer is refused; the first still waits.
                lock (app.Cloud.State) Assert.NotEqual(-1, (int)Transfer(first)["status"]);

                // The first home, which still waits, opened from the records and refused there: the records show it refused, in one row
                Assert.True(host.WaitFor(() => !Nav.NavigationStack.Contains(receive), wait), host.Describe());
                var records = Records(TransferPage());
                List<LHRecordDataViewModel> LakeHut() => host.Invoke(() => SearchWidgetWatchTests.Rows(records).Select(c => c.BindingContext).OfType<LHRecordDataViewModel>().Where(r => r.HomeName == "Lake hut").ToList());
                Assert.True(host.WaitFor(() => LakeHut().Count == 1, wait), host.Describe());
                Touches.TapItem(records, o => o is LHRecordDataViewModel r && r.HomeName == "Lake hut");
                LHReceiveTransferPage fromRecords = null;
                Assert.True(host.WaitFor(() => (fromRecords = Nav.NavigationStack.LastOrDefault() as LHReceiveTransferPage) != null, wait), host.Describe());
                Press(fromRecords, Text("Home_Transfer_Refused"));
                // The refused first home stays a single row, now with status -1, so the refusal
                // updates the row rather than adding one.
                Assert.True(host.WaitFor(() => LakeHut() is var rows && rows.Count == 1 && rows[0].Status == -1, wait), host.Describe());
                lock (app.Cloud.State) Assert.Equal(-1, (int)Transfer(first)["status"]);
                Assert.Empty(host.Errors);
            }
            finally
            {
                CleanUp(first);
                // CleanUp removes only one home, so the second is removed here.
                lock (app.Cloud.State) second.Remove();
            }
        }
    }
}
