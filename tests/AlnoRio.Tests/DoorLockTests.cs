/*
 * Walks the lock's settings pages, opening each one from the lock page and checking both what the
 * page shows and what the test cloud stores. Cloud state is read under a lock on app.Cloud.State.
 * CloudUsers deep-clones the user array, so callers can enumerate it outside the lock. The
 * add-user step pauses the sign-in modal and waits for the add page's subscription, then injects a
 * lock report and delivers the push that results. A second test checks that a five-digit temporary
 * code is refused and that the cloud value stays the same.
 */
using System;
using System.Linq;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.DevicePages;

namespace AlnoRio.Tests
{
    /// <summary>The door lock page, its users by unlock way (listed, added, renamed, deleted), the temporary unlock code and the duress phone.</summary>
    [Collection("app")]
    public class DoorLockTests
    {
        readonly AppFixture app;

        /// <summary>
        /// xUnit builds a new instance for each fact, so each test here starts signed in.
        /// </summary>
        public DoorLockTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        JArray CloudUsers() { lock (app.Cloud.State) return (JArray)app.Cloud.State["deviceData"]["dev.lock001"]["lockUsers"].DeepClone(); }
        /// <summary>
        /// Null when no user has that id, which is how the deletion below is detected.
        /// </summary>
        string CloudName(string id) => (string)CloudUsers().FirstOrDefault(u => (string)u["lockUserId"] == id)?["lockUserName"];
        /// <summary>
        /// The ?. chain yields null when the lock has no such attribute or it has no value.
        /// </summary>
        string Attr(string point) { lock (app.Cloud.State) return app.Cloud.Find("devices", "did", "dev.lock001")["attrs"][point]?["value"]?.ToString(); }

        [Fact]
        public void UsersTemporaryUnlockAndDuressPhoneOfTheLock()
        {
            var host = app.Host;
            var door = (LHDeviceDoor)Device("dev.lock001");
            var lockPage = Open<LHDoorLockPage>(door);
            // The lock page counts as loaded once both details show the expected localized texts.
            Assert.True(host.WaitFor(() => Cell(lockPage, DeviceText("Device_Volume")).Detail == DeviceText("Device_Mid_Vol")
                && Cell(lockPage, DeviceText("Device_Language")).Detail == DeviceText("Device_Language_English"), Wait), host.Describe());

            // Unlock ways: the fingerprint users of the lock
            Tap(Cell(lockPage, DeviceText("Unlock_Open_Manage")));
            var ways = Shown<LHUnlockWayManagePage>();
            Tap(host.Invoke(() => ways.FindByName<Cell>("FingerCell")));
            var users = Shown<LHDoorUserManagePage>();
            var vm = (LHDoorUserManageViewModel)host.Invoke(() => users.BindingContext);
            // Names are sorted, so comparisons ignore the list's order.
            string[] Names() => host.Invoke(() => vm.DoorUserList.Select(u => u.UserName).OrderBy(n => n).ToArray());
            Assert.True(host.WaitFor(() => Names().SequenceEqual(new[] { "Dad", "Mom" }), Wait), string.Join(",", Names()));

            // A new finger: the add page subscribes to the lock's report [user, uid] when it appears (the sign-in page, which
            // TestPlatform signs in beneath, closed as it closes itself); the finger enrolled at the lock reports it, the cloud
            // pushes it through the push service, then the user is named and saved
            string clientId = LHPushInfo.Instance.ClientId;
            // The top modal, if there is one, is kept and popped so the add page can show; it is
            // pushed back once the user is saved.
            var signIn = host.Invoke(() => Nav.Navigation.ModalStack.LastOrDefault());
            if (signIn != null)
                host.Invoke(() => Nav.Navigation.PopModalAsync(false));
            host.Invoke(() => Touches.TapBarItem(users, 0));
            var adding = Shown<LHAddDoorUserPage>();
            // True while the cloud holds a subscription for this client, this lock and the report
            // point, so the report is injected only after the subscription exists.
            bool Waiting() { lock (app.Cloud.State) return app.Cloud.List("pointSubscriptions").Any(s => (string)s["clientId"] == clientId && (string)s["did"] == "dev.lock001" && s["option"].Any(o => (string)o == "13.9.85")); }
            Assert.True(host.WaitFor(Waiting, Wait), host.Describe());
            // 65539 is the user id that is named, renamed and deleted below.
            app.Cloud.Report("dev.lock001", new JObject { ["13.9.85"] = "[2,65539]" });
            Assert.Contains("dev_resource_subscribe", PushService.DeliverFromCloud(app.Cloud, clientId));
            var success = Shown<LHAddDoorSuccessPage>();
            // Once the success page shows, the add page's subscription must be gone from the
            // cloud.
            Assert.True(host.WaitFor(() => !Waiting(), Wait), "the add page still listens");
            host.Invoke(() =>
            {
                success.FindByName<LHEntry>("NameEntry").Text = "Grandpa";
                Touches.Click(success.FindByName<LHButton>("SaveBtn"));
            });
            // Saved means both the cloud record and the refreshed list show the new name.
            Assert.True(host.WaitFor(() => CloudName("65539") == "Grandpa" && Names().Contains("Grandpa"), Wait), host.Describe());
            if (signIn != null)
                host.Invoke(() => Nav.Navigation.PushModalAsync(signIn, false));
            // Popped only if the add page is still on top.
            host.Invoke(() => { if (Nav.CurrentPage == adding) Nav.PopAsync(false); });

            // Rename and delete go through the view model directly, and each is confirmed in both
            // the cloud and the list.
            host.Invoke(() => vm.Rename("65539", "Grandad"));
            Assert.True(host.WaitFor(() => CloudName("65539") == "Grandad" && Names().SequenceEqual(new[] { "Dad", "Grandad", "Mom" }), Wait), string.Join(",", Names()));
            host.Invoke(() => vm.Delete("65539"));
            Assert.True(host.WaitFor(() => CloudName("65539") == null && Names().SequenceEqual(new[] { "Dad", "Mom" }), Wait), string.Join(",", Names()));

            // Temporary unlock: allowed, and a new six-digit code
            host.Invoke(() => Nav.PopAsync(false));
            host.Invoke(() => Nav.PopAsync(false));
            Tap(Cell(lockPage, DeviceText("Authorized_Unlock")));
            var auth = Shown<LHAuthUnlockPage>();
            var codeCell = host.Invoke(() => auth.FindByName<LHTextCell>("AuthCodeCell"));
            // The code cell first shows the cloud's current code.
            Assert.True(host.WaitFor(() => codeCell.Detail == Attr("14.4.85"), Wait), host.Describe());
            Switch(host.Invoke(() => auth.FindByName<LHSwitchCell>("AllowAuthCell")), true);
            Tap(codeCell);
            Input("654321");
            // Contains rather than Equal: the cloud value need only include the new code, while
            // the cell must show it exactly.
            Assert.True(host.WaitFor(() => Attr("4.2.85") == "1" && Attr("14.4.85").Contains("654321") && codeCell.Detail == "654321", Wait), Attr("14.4.85") + " " + host.Describe());

            // The duress phone: the lock page's stress cell opens its page; saved to the lock's alarm contact, shown when the page opens again
            host.Invoke(() => Nav.PopAsync(false));
            Tap(Cell(lockPage, DeviceText("Unlock_Stress_Manage")));
            var stress = Shown<LHUnlockStressMangagePage>();
            // The message detail must be loaded before the cell is edited.
            Assert.True(host.WaitFor(() => !string.IsNullOrEmpty(host.Invoke(() => stress.FindByName<LHTextCell>("MessageCell").Detail)), Wait), host.Describe());
            // The duress message is edited first and goes to the lock with the phone
            Tap(host.Invoke(() => stress.FindByName<LHTextCell>("MessageCell")));
            var message = Shown<LHChangeTextPage>();
            host.Invoke(() =>
            {
                message.FindByName<LHEntry>("InputEntry").Text = "Call the police";
                Touches.Click(message.FindByName<LHButton>("SaveBtn"));
            });
            // Saving the message returns to the same stress page instance.
            Assert.Same(stress, Shown<LHUnlockStressMangagePage>());
            Tap(host.Invoke(() => stress.FindByName<LHTextCell>("PhoneCell")));
            var phone = Shown<LHStressPhonePage>();
            host.Invoke(() =>
            {
                phone.FindByName<LHEntry>("PhoneEntry").Text = "13800000007";
                Touches.Click(phone.FindByName<LHButton>("SaveBtn"));
            });
            // Saving the phone writes the first alarm contact, and the message saved earlier must
            // be stored with it.
            Assert.True(host.WaitFor(() => { lock (app.Cloud.State) return (string)app.Cloud.State["deviceData"]["dev.lock001"]["lockAlarms"]?.FirstOrDefault()?["phoneNum"] == "13800000007"; }, Wait), host.Describe());
            lock (app.Cloud.State) Assert.Equal("Call the police", (string)app.Cloud.State["deviceData"]["dev.lock001"]["lockAlarms"].First()["content"]);
            host.Invoke(() => Nav.PopAsync(false));
            host.Invoke(() => Nav.PushAsync(new LHUnlockStressMangagePage(door)));
            var again = Shown<LHUnlockStressMangagePage>();
            // A new page instance shows that the phone is reloaded for display, not kept in the
            // old page.
            Assert.NotSame(stress, again);
            Assert.True(host.WaitFor(() => host.Invoke(() => again.FindByName<LHTextCell>("PhoneCell").Detail) == "13800000007", Wait), host.Describe());
            Home();
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void ATemporaryCodeNotOfSixDigitsIsRefused()
        {
            var host = app.Host;
            var door = (LHDeviceDoor)Device("dev.lock001");
            Tap(Cell(Open<LHDoorLockPage>(door), DeviceText("Authorized_Unlock")));
            var auth = Shown<LHAuthUnlockPage>();
            var codeCell = host.Invoke(() => auth.FindByName<LHTextCell>("AuthCodeCell"));
            Assert.True(host.WaitFor(() => !string.IsNullOrEmpty(codeCell.Detail), Wait), host.Describe());
            // The cloud code before input, kept to show that the refused code changes nothing.
            string before = Attr("14.4.85");
            Tap(codeCell);
            // Five digits, one short of the six required.
            Input("12345");
            Assert.True(Says(DeviceText("Lock_Input_AuthCode_LengthLimitTips")), host.Describe());
            Assert.Equal(before, Attr("14.4.85"));
            Home();
            Assert.Empty(host.Errors);
        }
    }
}
