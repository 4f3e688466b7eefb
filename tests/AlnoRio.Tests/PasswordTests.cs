/*
 * Walks the password screens against the in-process cloud. A forgotten password is reset from the
 * sign-in page with the auth code the cloud issued, then changed from the user centre. A change
 * with a wrong old password is refused. Outcomes are checked in the cloud record and by signing in
 * with old and new passwords, where SignIn gives null on success and "411" for a refused password.
 */
using System.Linq;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.AccountSteps;

namespace AlnoRio.Tests
{
    /// <summary>A forgotten password is reset with the cloud's auth code, then changed while signed in; each old one stops working.</summary>
    [Collection("app")]
    public class PasswordTests
    {
        readonly AppFixture app;

        public PasswordTests(AppFixture app) { this.app = app; }

        /// <summary>The change password page, opened by its row in the user centre.</summary>
        static LHUserChangePasswordPage OpenChangePassword()
        {
            var center = OpenUserCentre();
            Touches.TapRow(TestPlatform.Host.Invoke(() => center.FindByName<LHBaseTableView>("UserTable")), Text("User_ChangePwd"));
            return Opened<LHUserChangePasswordPage>();
        }

        [Fact]
        public void ForgottenPasswordIsResetWithAuthCodeThenChanged()
        {
            var host = app.Host;
            const string phone = "18600000177";
            // A fresh cloud user with password "first111"; its id is compared after signing in
            // with the reset password.
            string userId = NewCloudUser(app.Cloud, phone, "first111");
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                // Forgotten: on the sign-in page (shown once the user signed out) the forgotten password's link,
                // the code the cloud sent, then the new password
                var login = SignOut();
                var link = host.Invoke(() => login.FindByName<Label>("ForgetLabel"));
                Touches.Tap(link);
                Assert.True(host.WaitFor(() => host.Invoke(() => login.Navigation.NavigationStack.Last()) is LHUserForgetPwdPage, Wait), Shown());
                var forget = host.Invoke(() => (LHUserForgetPwdPage)login.Navigation.NavigationStack.Last());
                host.Invoke(() => forget.FindByName<LHEntry>("UserNameEntry").Text = phone);
                Click(forget.FindByName<Button>("IdentifyBtn"));
                // The code has reached the cloud, and the request button's text has switched to
                // one ending in "s".
                Assert.True(host.WaitFor(() => AuthCode(app.Cloud, phone) != null && forget.FindByName<Button>("IdentifyBtn").Text.EndsWith("s"), Wait), Shown());
                // The code typed is read straight from the cloud's record for this phone.
                host.Invoke(() => forget.FindByName<LHEntry>("IdentifyCodeEntry").Text = AuthCode(app.Cloud, phone));
                Click(forget.FindByName<Button>("NetxBtn"));
                Assert.True(host.WaitFor(() => forget.Navigation.NavigationStack.LastOrDefault() is LHUserForgetSetNewPwdPage, Wait), Shown());
                var set = host.Invoke(() => (LHUserForgetSetNewPwdPage)forget.Navigation.NavigationStack.Last());
                Assert.Equal(phone, host.Invoke(() => set.FindByName<Label>("UserNameLabel").Text));
                host.Invoke(() => set.FindByName<LHEntry>("PwdInput").Text = "second22");
                Click(set.FindByName<Button>("NextBtn"));
                // Setting the new password returns the flow to the sign-in page with no popup
                // left.
                Assert.True(host.WaitFor(() => host.Invoke(() => login.Navigation.NavigationStack.Last()) == login && PopupsGone(), Wait), Shown());
                // The reset uses up the auth code.
                Assert.Null(AuthCode(app.Cloud, phone));
                CloseModal();
                Assert.Equal("411", SignIn(phone, "first111"));
                Assert.Null(SignIn(phone, "second22"));
                Assert.Equal(userId, LHAuth.Instance.AuthId);

                // Changed while signed in, on the page the user centre's row opens; the user is then signed out
                var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
                var change = OpenChangePassword();
                host.Invoke(() =>
                {
                    change.FindByName<LHEntry>("UserInput").Text = "second22";
                    change.FindByName<LHEntry>("PwdInput").Text = "third333";
                });
                Click(change.FindByName<Button>("OKbtn"));
                // Changing the password signs the user out: the change page is gone, and a modal
                // navigation page shows the sign-in page.
                Assert.True(host.WaitFor(() => !nav.Navigation.NavigationStack.Contains(change) && PopupsGone()
                    && nav.Navigation.ModalStack.LastOrDefault() is NavigationPage n && n.CurrentPage is LHUserLoginMainPage, Wait), Shown());
                Assert.Equal("411", SignIn(phone, "second22"));
                Assert.Null(SignIn(phone, "third333"));
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Runs even on failure: closes the sign-in modal, goes back home and signs the
                // usual user back in for the tests sharing the app.
                CloseModal();
                BackHome();
                TestPlatform.SignedIn();
            }
        }

        [Fact]
        public void WrongOldPasswordIsRefused()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            // The stored password field is taken before the attempt and must be unchanged after
            // it.
            string spassword = (string)CloudUser(app.Cloud, "u.1001")["spassword"];
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            var change = OpenChangePassword();
            host.Invoke(() =>
            {
                change.FindByName<LHEntry>("UserInput").Text = "not-my-password";
                change.FindByName<LHEntry>("PwdInput").Text = "whatever1";
            });
            Click(change.FindByName<Button>("OKbtn"));

            string refused = Text("sys_error_411_original");
            // The refusal text appears in a popup; then the popups close while the change page
            // stays on top.
            Assert.True(host.WaitFor(() => PopupTexts().Contains(refused), Wait), Shown());
            Assert.True(host.WaitFor(PopupsGone, Wait), Shown());
            Assert.Same(change, host.Invoke(() => nav.Navigation.NavigationStack.Last()));
            Assert.Equal(spassword, (string)CloudUser(app.Cloud, "u.1001")["spassword"]);
            // Signing in with these credentials still succeeds.
            Assert.Null(SignIn("18600000001", "aiot1234"));
            BackHome();
            Assert.Empty(host.Errors);
        }
    }
}
