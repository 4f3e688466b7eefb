/*
 * Drives registration from the sign-in page against the in-process cloud. StepOneWithCode signs
 * out, opens step one, types the phone and waits for the cloud's auth code; each test goes on from
 * there. The success path types that code and a password, then expects a new cloud user, signed in
 * with a token, and the code used up. The failure path types a code sure to differ and expects a
 * refusal with no user created. Both restore the signed-in state in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelroTor;
using LorlaRia;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A new account is registered in two steps with the auth code the cloud sent; a wrong code is refused.</summary>
    [Collection("app")]
    public class RegisterTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public RegisterTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// The cloud user whose info holds this phone number, or null, read under the state lock.
        /// </summary>
        JObject CloudUser(string phone) { lock (app.Cloud.State) return app.Cloud.List("users").Cast<JObject>().FirstOrDefault(u => (string)u["info"]["phoneNum"] == phone); }
        /// <summary>
        /// The null-conditional lookups give null when there is no auth-code table or no entry for
        /// the phone.
        /// </summary>
        string AuthCode(string phone) { lock (app.Cloud.State) return (string)app.Cloud.State["authCodes"]?[phone]?["code"]; }

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        /// <summary>
        /// Every element of every open popup, flattened into a list while on the host.
        /// </summary>
        IEnumerable<Element> Popups() => app.Host.Invoke(() => PopupNavigation.PopupStack.SelectMany(Tree).ToList());
        static string Text(string name) => (string)typeof(App).Assembly.GetType("AlnoRio.PrisalinResources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        /// <summary>
        /// Failure text listing the open popup types, the labels they show, the recorded host
        /// errors and the current auth id.
        /// </summary>
        string Said() => " popups: " + string.Join(",", app.Host.Invoke(() => PopupNavigation.PopupStack.Select(p => p.GetType().Name).ToList())) + string.Join(" | ", Popups().OfType<Label>().Select(l => l.Text)) + " errors: " + string.Join(" | ", app.Host.Errors.Select(e => e.ToString())) + " auth: " + LHAuth.Instance.AuthId;

        /// <summary>Step one opened by the register button of the sign-in page (shown once the user signed out), the phone
        /// typed and a code asked for; returns the sign-in page and step one once the cloud issued the code.</summary>
        (LHUserLoginMainPage, LHUserRegStepOneInputAccountPage) StepOneWithCode(string phone)
        {
            var host = app.Host;
            var login = AccountSteps.SignOut();
            Touches.Click(host.Invoke(() => login.FindByName<Button>("RegisterBtn")));
            LHUserRegStepOneInputAccountPage one = null;
            Assert.True(host.WaitFor(() => (one = host.Invoke(() => login.Navigation.NavigationStack.Last() as LHUserRegStepOneInputAccountPage)) != null, wait), host.Describe());
            host.Invoke(() =>
            {
                one.FindByName<LHEntry>("UserNameEntry").Text = phone;
                Touches.Click(one.FindByName<Button>("IdentifyBtn"));
            });
            // Waits until the cloud holds a code for this phone and the request button's text ends
            // in "s".
            Assert.True(host.WaitFor(() => AuthCode(phone) != null && one.FindByName<Button>("IdentifyBtn").Text.EndsWith("s"), wait), host.Describe());
            return (login, one);
        }

        [Fact]
        public void NewAccountIsRegisteredWithTheAuthCodeAndSignedIn()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            const string phone = "18600000099";
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                var (login, one) = StepOneWithCode(phone);
                host.Invoke(() =>
                {
                    one.FindByName<LHEntry>("IdentifyCodeEntry").Text = AuthCode(phone);
                    Touches.Click(one.FindByName<Button>("NetxBtn"));
                });
                Assert.True(host.WaitFor(() => one.Navigation.NavigationStack.LastOrDefault() is LHUserRegStepTwoInputPswPage, wait), host.Describe());
                var two = host.Invoke(() => (LHUserRegStepTwoInputPswPage)one.Navigation.NavigationStack.Last());
                // Step two carries the phone number over from step one.
                Assert.Equal(phone, host.Invoke(() => two.FindByName<LHEntry>("UserInput").Text));
                host.Invoke(() =>
                {
                    two.FindByName<LHEntry>("PwdInput").Text = "newpass99";
                    Touches.Click(two.FindByName<Button>("NextBtn"));
                });
                // Registration signs in: the app's auth id becomes the new cloud user's id.
                Assert.True(host.WaitFor(() => CloudUser(phone) != null && LHAuth.Instance.AuthId == (string)CloudUser(phone)["userId"], wait), host.Describe() + Said());
                Assert.False(string.IsNullOrEmpty(LHAuth.Instance.Token));
                Assert.Null(AuthCode(phone));

                // The app asks for the first home's name; confirming closes the registration
                LHButton confirm = null;
                // The first button in an action tip's tree confirms the first home's name.
                Assert.True(host.WaitFor(() => (confirm = host.Invoke(() => PopupNavigation.PopupStack.OfType<LHTipsWithAction>().SelectMany(Tree).OfType<LHButton>().FirstOrDefault())) != null, wait), host.Describe());
                Touches.Click(host.Invoke(() => confirm));
                // Registration has closed once no modal navigation page has the sign-in page as
                // its root.
                Assert.True(host.WaitFor(() => !host.Invoke(() => Application.Current.MainPage.Navigation.ModalStack.Any(m => m is NavigationPage n && n.RootPage == login)), wait), host.Describe() + Said());
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Signs the usual user back in and returns home, whatever the outcome.
                TestPlatform.SignedIn();
                AccountSteps.BackHome();
            }
        }

        [Fact]
        public void WrongAuthCodeIsRefused()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            const string phone = "18600000098";
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                var (_, one) = StepOneWithCode(phone);
                // A code that cannot match: "222222" when the real code is "111111", otherwise
                // "111111".
                string wrong = AuthCode(phone) == "111111" ? "222222" : "111111";
                host.Invoke(() =>
                {
                    one.FindByName<LHEntry>("IdentifyCodeEntry").Text = wrong;
                    Touches.Click(one.FindByName<Button>("NetxBtn"));
                });
                string failed = Text("User_Reg_AuthFailed");
                Assert.True(host.WaitFor(() => Popups().OfType<Label>().Any(l => l.Text == failed), wait), host.Describe() + Said());
                // The refusal leaves step one on top, creates no user and leaves the code's entry
                // unverified.
                Assert.Same(one, host.Invoke(() => one.Navigation.NavigationStack.Last()));
                Assert.Null(CloudUser(phone));
                Assert.False(app.Cloud.State["authCodes"][phone].Value<bool>("verified"));
                // The tip then leaves the popup stack without being touched.
                Assert.True(host.WaitFor(() => !host.Invoke(() => PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait), host.Describe() + Said());
                Assert.Empty(host.Errors);
            }
            finally
            {
                AccountSteps.CloseModal();
                TestPlatform.SignedIn();
                AccountSteps.BackHome();
            }
        }
    }
}
