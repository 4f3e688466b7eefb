/*
 * Drives the running app through its account pages as a user does, and checks both what the pages
 * show and what the test cloud (app.Cloud) holds afterwards. Most tests set up a cloud user of
 * their own, keyed by phone number, and sign in with AccountSteps.SignIn. They then move through
 * the pages with host.Invoke, Touches and Click, and poll with host.WaitFor, which prints Shown()
 * when a wait times out. The WeChat tests switch WXApp.Installed on and answer the WeChat request
 * themselves through WXApp.Answer. Every test ends in a finally block that calls
 * TestPlatform.SignedIn and returns to the first tab, so the next test in the "app" collection
 * starts from there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BelroTor;
using Com.Tencent.MM.Sdk.Openapi;
using LHAbstractLogic;
using LorlaRia;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.AccountSteps;

namespace AlnoRio.Tests
{
    /// <summary>An e-mail bound to the account from the user centre (LHUserEmailBindPage, LHBindStatusPage); WeChat sign-in through the WeChat app.</summary>
    [Collection("app")]
    public class AccountBindingTests
    {
        /// <summary>
        /// The fixture of the "app" collection, shared with the other classes in it: one app host
        /// and one cloud, so these tests see state that earlier tests left.
        /// </summary>
        readonly AppFixture app;

        public AccountBindingTests(AppFixture app) { this.app = app; }

        /// <summary>The user centre opened from the "Mine" tab, and its e-mail row tapped.</summary>
        (LHUserCenterPage, LHUserEmailBindPage) OpenEmailBinding()
        {
            var host = app.Host;
            var center = OpenUserCentre();
            Touches.TapRow(host.Invoke(() => center.FindByName<LHBaseTableView>("UserTable")), Text("User_Email"));
            // The row's tap pushes the page asynchronously, so the wait polls the top of the
            // stack, and the cast below cannot fail once the wait has passed.
            Assert.True(host.WaitFor(() => center.Navigation.NavigationStack.Last() is LHUserEmailBindPage, Wait), Shown());
            return (center, host.Invoke(() => (LHUserEmailBindPage)center.Navigation.NavigationStack.Last()));
        }

        [Fact]
        public void EmailIsBoundWithItsAuthCode()
        {
            var host = app.Host;
            // Each test uses its own phone: NewCloudUser gives the id "u.t" + phone and first
            // removes any user with that id, so a rerun starts with a fresh account.
            const string phone = "18600000166", email = "bound66@example.com";
            string userId = NewCloudUser(app.Cloud, phone, "bind1111");
            // Disposed when the method ends, after the finally block below has run.
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                Assert.Null(SignIn(phone, "bind1111"));
                var (center, bind) = OpenEmailBinding();
                // The account is fresh, so the centre's e-mail cell shows no detail before the
                // binding.
                Assert.True(string.IsNullOrEmpty(host.Invoke(() => center.FindByName<LHTextCell>("EmailCell").Detail)));
                host.Invoke(() => bind.FindByName<LHEntry>("EmailEntry").Text = email);
                Click(bind.FindByName<Button>("IdentifyBtn"));
                // IdentifyBtn makes the cloud issue a code, which the test reads from the cloud's
                // authCodes state; it also waits for the request's tips to close so the next taps
                // reach the page.
                Assert.True(host.WaitFor(() => AuthCode(app.Cloud, email) != null && PopupsGone(), Wait), Shown());
                host.Invoke(() => bind.FindByName<LHEntry>("CodeEntry").Text = AuthCode(app.Cloud, email));
                Click(bind.FindByName<Button>("BlindBtn"));

                Assert.True(host.WaitFor(() => bind.Navigation.NavigationStack.LastOrDefault() is LHBindStatusPage && PopupsGone(), Wait), Shown());
                var status = host.Invoke(() => (LHBindStatusPage)bind.Navigation.NavigationStack.Last());
                Assert.Equal(Text("User_Bind_BindSuccess"), host.Invoke(() => status.FindByName<Label>("StatusTips").Text));
                // CloudUser returns a deep clone read under the cloud's lock, so this check cannot
                // race the cloud's own writes.
                Assert.Equal(email, (string)CloudUser(app.Cloud, userId)["info"]["email"]);

                // Done: back on the user centre, which shows the bound e-mail
                Click(status.FindByName<Button>("CompleteBtn"));
                // The complete button pops back; the centre's cell is read only once the centre is
                // on top again.
                Assert.True(host.WaitFor(() => center.Navigation.NavigationStack.LastOrDefault() == center, Wait), Shown());
                Assert.Equal(email, host.Invoke(() => center.FindByName<LHTextCell>("EmailCell").Detail));
                // host.Errors gathers the errors raised on the app's main thread; none may have
                // occurred during the test.
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Runs even after a failed assert: pops the pages left over the tabs and goes to
                // the first tab, then calls TestPlatform.SignedIn for the tests that follow.
                BackHome();
                TestPlatform.SignedIn();
            }
        }

        [Fact]
        public void EmailOfAnotherAccountIsRefused()
        {
            var host = app.Host;
            const string phone = "18600000165";
            string userId = NewCloudUser(app.Cloud, phone, "bind2222");
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                Assert.Null(SignIn(phone, "bind2222"));
                var (center, bind) = OpenEmailBinding();
                host.Invoke(() => bind.FindByName<LHEntry>("EmailEntry").Text = "user@example.com");
                Click(bind.FindByName<Button>("IdentifyBtn"));
                string taken = Text("User_Bind_AlreadyBinded");
                // The refusal shows as a tip with that text; the second wait lets the tip close,
                // so later steps and tests find none left open.
                Assert.True(host.WaitFor(() => PopupTexts().Contains(taken), Wait), Shown());
                Assert.True(host.WaitFor(PopupsGone, Wait), Shown());
                // No auth code exists for the address, so the cloud refused before issuing one,
                // and the account still has no e-mail.
                Assert.Null(AuthCode(app.Cloud, "user@example.com"));
                Assert.Null((string)CloudUser(app.Cloud, userId)["info"]["email"]);
                Assert.Empty(host.Errors);
            }
            finally
            {
                BackHome();
                TestPlatform.SignedIn();
            }
        }

        [Fact]
        public void WeChatIsUnboundFromTheUserCentreAndTheUserSignedOut()
        {
            var host = app.Host;
            const string phone = "18600000168";
            string userId = NewCloudUser(app.Cloud, phone, "unbind68");
            // Gives the account a WeChat id so the centre offers the unbind; written under the
            // cloud state's lock, as every AccountSteps read is.
            lock (app.Cloud.State) app.Cloud.Find("users", "userId", userId)["info"]["wechatId"] = "union.t168";
            // The cloud holds its answer to the unbind a moment, as a slow network would; a sign-out sent meanwhile is seen before the answer
            var calls = new List<string>();
            var signedOut = new ManualResetEventSlim();
            // The cloud's own log callback, kept here and put back in the finally block.
            var log = app.Cloud.Log;
            app.Cloud.Log = line =>
            {
                // Only unbind and logout requests are recorded. On the unbind, the hook blocks for
                // up to one second and adds "unbind answered" only if no logout arrives meanwhile.
                // The expected order (unbind, answered, logout) thus shows the app waited for the
                // unbind's answer before signing out; an early logout would set signedOut and
                // leave that entry out.
                if (!line.StartsWith("/user/unbind/account") && !line.StartsWith("/user/logout")) return;
                lock (calls) calls.Add(line);
                if (line.StartsWith("/user/logout")) signedOut.Set();
                else if (!signedOut.Wait(TimeSpan.FromSeconds(1))) lock (calls) calls.Add("unbind answered");
            };
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                Assert.Null(SignIn(phone, "unbind68"));
                // The token is kept before the sign-out so that its cloud session can be checked
                // as removed.
                string token = LHAuth.Instance.Token;
                var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
                // The modal count before the unbind: the sign-in page must arrive as exactly one
                // more modal.
                int modals = host.Invoke(() => nav.Navigation.ModalStack.Count);
                var center = OpenUserCentre();

                // The WeChat row tapped and the unbind confirmed: the cloud unbinds, then the user is signed out to the sign-in page
                Touches.TapRow(host.Invoke(() => center.FindByName<LHBaseTableView>("UserTable")), Text("User_Info_SN"));
                string ask = Text("User_Info_UnbindTips");
                Assert.True(host.WaitFor(() => PopupTexts().Contains(ask), Wait), Shown());
                // The question's last button confirms the unbind.
                Click(PopupButtons().Last());
                Assert.True(host.WaitFor(() => nav.Navigation.ModalStack.Count == modals + 1 && ((NavigationPage)nav.Navigation.ModalStack.Last()).CurrentPage is LHUserLoginMainPage && PopupsGone(), Wait), Shown());
                Assert.Null((string)CloudUser(app.Cloud, userId)["info"]["wechatId"]);
                lock (app.Cloud.State) Assert.Null(app.Cloud.State["sessions"][token]);
                // Each entry is the cloud's log line: the request path and, after "->", a result
                // code.
                lock (calls) Assert.Equal(new[] { "/user/unbind/account -> 0", "unbind answered", "/user/logout -> 0" }, calls);
                Assert.True(string.IsNullOrEmpty(LHAuth.Instance.Token));
                // Closes the sign-in modal so the finally block's steps act on the main tabs.
                CloseModal();
                Assert.Empty(host.Errors);
            }
            finally
            {
                app.Cloud.Log = log;
                BackHome();
                TestPlatform.SignedIn();
            }
        }

        /// <summary>The WeChat button tapped on the sign-in page that shows once the user signed out, and the WeChat app's
        /// user answering with the code WeChat issued (agreeing), or with none (refusing).</summary>
        LHUserLoginMainPage WeChatSignIn(string code)
        {
            var host = app.Host;
            // Any tip from an earlier step must be gone first, because SignOut clicks the buttons
            // of the open popups.
            Assert.True(host.WaitFor(PopupsGone, Wait), Shown());
            var login = SignOut();
            // With WeChat installed, the region holds a single button, the WeChat one; Single
            // fails if there are more.
            var wechat = host.Invoke(() => login.FindByName<StackLayout>("BtnRegion").Children.Single());
            Touches.Tap(wechat);
            // The WeChat request may reach WXApp some time after the tap, so Answer is retried
            // while it throws InvalidOperationException; a null code answers as a refusing user.
            Assert.True(host.WaitFor(() => { try { WXApp.Answer(code); return true; } catch (System.InvalidOperationException) { return false; } }, Wait), Shown());
            return login;
        }

        [Fact]
        public void WeChatUserIsBoundToANewPhoneAndSignedIn()
        {
            var host = app.Host;
            const string phone = "18600000167", unionId = "union.t167";
            // Starts signed in, because WeChatSignIn first signs out through the user centre.
            TestPlatform.SignedIn();
            WXApp.Installed = true;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            try
            {
                TestPlatform.WithoutSignInPage(() =>
                {
                    // Not bound yet: the cloud answers 401 and the binding asks for a phone, a new one here
                    var login = WeChatSignIn(app.Cloud.WeChatCode(unionId, "Wei"));
                    Assert.True(host.WaitFor(() => login.Navigation.NavigationStack.LastOrDefault() is LHUserBindingStepOneInputAccountPage && PopupsGone(), Wait), Shown());
                    var one = host.Invoke(() => (LHUserBindingStepOneInputAccountPage)login.Navigation.NavigationStack.Last());
                    host.Invoke(() => one.FindByName<LHEntry>("UserNameEntry").Text = phone);
                    // The step's last button submits the phone.
                    Click(host.Invoke(() => Tree(one).OfType<Button>().Last()));
                    string empty = Text("User_Bind_EmptyAccount");
                    // The question that the phone has no account is clicked only once no loading
                    // tip (LHTips) remains over it; its last button goes on to registration.
                    Assert.True(host.WaitFor(() => PopupTexts().Contains(empty) && !PopupNavigation.PopupStack.OfType<LHTips>().Any(), Wait), Shown());
                    Click(PopupButtons().Last());
                    Assert.True(host.WaitFor(() => one.Navigation.NavigationStack.LastOrDefault() is LHUserBindingStepTwoBindNotRegPage && PopupsGone(), Wait), Shown());

                    // The phone's auth code and a password register the phone with the WeChat user bound, and sign it in
                    var two = host.Invoke(() => (LHUserBindingStepTwoBindNotRegPage)one.Navigation.NavigationStack.Last());
                    Click(two.FindByName<Button>("fetchCodeBtn"));
                    Assert.True(host.WaitFor(() => AuthCode(app.Cloud, phone) != null && PopupsGone(), Wait), Shown());
                    host.Invoke(() => { two.FindByName<LHEntry>("IndentifyEntry").Text = AuthCode(app.Cloud, phone); two.FindByName<LHEntry>("PasswordEntry").Text = "wechat67"; });
                    Click(host.Invoke(() => Tree(two).OfType<Button>().Last()));
                    string named = Text("User_Bind_BindRegSuccess");
                    Assert.True(host.WaitFor(() => PopupTexts().Contains(named), Wait), Shown());
                    string userId;
                    // The cloud created this account, so its id is looked up by phone number.
                    lock (app.Cloud.State) userId = (string)app.Cloud.List("users").First(u => (string)u["info"]["phoneNum"] == phone)["userId"];
                    Assert.Equal(unionId, (string)CloudUser(app.Cloud, userId)["info"]["wechatId"]);
                    Assert.Equal("Wei", (string)CloudUser(app.Cloud, userId)["info"]["wechatNickName"]);
                    Assert.Equal(userId, LHAuth.Instance.AuthId);

                    // The first home named: the home is saved, the sign-in closes and the main tabs show
                    host.Invoke(() => Tree(PopupNavigation.PopupStack.OfType<LHTipsWithAction>().Last()).OfType<LHEntry>().Single().Text = "Wei's home");
                    Click(PopupButtons().Last());
                    // Saving closes every modal and leaves the tab page current in the main
                    // navigation.
                    Assert.True(host.WaitFor(() => PopupsGone() && !nav.Navigation.ModalStack.Any() && nav.CurrentPage is LHTabMainPage, Wait), Shown());
                    lock (app.Cloud.State) Assert.Contains(app.Cloud.List("homes"), h => (string)h["userId"] == userId && (string)h["homeName"] == "Wei's home");

                    // Bound now: the same WeChat user signs in at once, and the sign-in page goes
                    TestPlatform.SignedIn();
                    // A second WeChat sign-in with a code for the same union id. The account is
                    // now bound, so no binding steps follow; the wait ends when the auth id is the
                    // account's and no modal has the sign-in page as its root.
                    login = WeChatSignIn(app.Cloud.WeChatCode(unionId, "Wei"));
                    Assert.True(host.WaitFor(() => LHAuth.Instance.AuthId == userId && !Application.Current.MainPage.Navigation.ModalStack.Any(m => m is NavigationPage n && n.RootPage == login), Wait), Shown());
                    Assert.Empty(host.Errors);
                });
            }
            finally
            {
                // Restored even after a failure, because WXApp.Installed changes what the sign-in
                // page offers to later tests.
                WXApp.Installed = false;
                TestPlatform.SignedIn();
                Touches.TapTab(0);
            }
        }

        [Fact]
        public void WeChatSignsNobodyInUnlessWeChatAnswers()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                // No WeChat app on the phone: the sign-in page offers no WeChat sign-in
                var login = SignOut();
                // Without WeChat installed, the region for other sign-ins stays hidden.
                Assert.False(host.Invoke(() => login.FindByName<ContentView>("OtherLoginContent").IsVisible));
                CloseModal();
                // Signed in again, because WeChatSignIn starts with a sign-out from the user
                // centre.
                TestPlatform.SignedIn();

                // WeChat asks its user, who refuses: the answer comes back through WXEntryActivity and nobody is signed in
                WXApp.Installed = true;
                // A null code answers as a WeChat user who refuses.
                login = WeChatSignIn(null);
                Assert.True(host.WaitFor(PopupsGone, Wait), Shown());
                // The same sign-in page is still the current page of the top modal: nothing moved
                // on.
                Assert.Same(login, host.Invoke(() => ((NavigationPage)Application.Current.MainPage.Navigation.ModalStack.Last()).CurrentPage));
                Assert.True(string.IsNullOrEmpty(LHAuth.Instance.Token));
                Assert.Empty(host.Errors);
            }
            finally
            {
                WXApp.Installed = false;
                CloseModal();
                TestPlatform.SignedIn();
                Touches.TapTab(0);
            }
        }
    }
}
