/*
 * Signs the shared test user out and in through the app's own pages, checking the cloud's session
 * list and the app's token after each step. Each test first makes sure the user is signed in and,
 * in its finally block or at its end, signs in again and goes home, so the next test finds the
 * same state. SignInOn touches page entries and must run on the UI thread, which every caller
 * arranges through host.Invoke. Sessions and CloudHasSession read the fixture's cloud state under
 * its lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BelroTor;
using LorlaRia;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A wrong password is refused on the sign-in page; the user signs out from the user centre.</summary>
    [Collection("app")]
    public class SignOutTests
    {
        readonly AppFixture app;
        static readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public SignOutTests(AppFixture app) { this.app = app; }

        static IEnumerable<Element> Tree(Element e) =>
            new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>
        /// Indexing a missing token yields null, so false means the cloud holds no session for it.
        /// </summary>
        bool CloudHasSession(string token) { lock (app.Cloud.State) return app.Cloud.State["sessions"][token] != null; }
        /// <summary>
        /// The number of open sessions, compared before and after to show that a refused sign-in
        /// opened none.
        /// </summary>
        int Sessions() { lock (app.Cloud.State) return ((JObject)app.Cloud.State["sessions"]).Count; }

        /// <summary>
        /// Fills the account and password entries and taps the sign-in button; the account is
        /// always the same test phone number.
        /// </summary>
        static void SignInOn(LHUserLoginMainPage login, string password)
        {
            login.FindByName<LHEntry>("UserNameEntry").Text = "18600000001";
            login.FindByName<LHEntry>("PasswordEntry").Text = password;
            Touches.Click(login.FindByName<Button>("LoginBtn"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            var root = host.Invoke(() => Application.Current.MainPage);
            var login = AccountSteps.SignOut();
            // Counted after sign-out, so an unchanged count later means the wrong password opened
            // no session.
            int sessions = Sessions();
            // Set up before the attempt so that the failure tip is caught while it shows.
            using var tips = new TipsHeard(host);
            try
            {
                host.Invoke(() => SignInOn(login, "wrong-password"));

                // The failure tip shows over the sign-in page, which stays; nobody is signed in
                // (the cloud's code 411 in the page's error text)
                Assert.True(host.WaitFor(() => tips.Said("sys.error.411"), wait), host.Describe());
                // Waits for the tip to close before checking which page is left.
                Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
                // The sign-in page must be the same instance that SignOut returned, as the current
                // page of the top modal.
                Assert.Same(login, host.Invoke(() => ((NavigationPage)root.Navigation.ModalStack.Last()).CurrentPage));
                Assert.True(string.IsNullOrEmpty(LHAuth.Instance.Token));
                Assert.Equal(sessions, Sessions());
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Runs whatever the outcome: closes the sign-in modal, signs in again and returns
                // home for the next test.
                AccountSteps.CloseModal();
                TestPlatform.SignedIn();
                AccountSteps.BackHome();
            }
        }

        [Fact]
        public void APhoneInARegionNotListedSignsOutToTheSignInPageWhichAsksForTheRegion()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            // The modal count before sign-out; a sign-in is complete when the count is back to it.
            int modals = host.Invoke(() => Application.Current.MainPage.Navigation.ModalStack.Count);
            // The phone's language is set to Australia's, which is not in the app's list (and writes numbers
            // as the other tests' phone does); set on the main thread's own loop, where the app reads it
            var culture = host.Invoke(() => CultureInfo.CurrentCulture);
            // The empty Invoke after the post makes the following steps run after the culture
            // change.
            void SetCulture(CultureInfo c) { new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => CultureInfo.CurrentCulture = c); host.Invoke(() => { }); }
            SetCulture(new CultureInfo("en-AU"));
            try
            {
                var login = AccountSteps.SignOut();
                host.Invoke(() => SignInOn(login, "aiot1234"));
                // With an unlisted region, submitting the form leads to the region page instead of
                // a session.
                Assert.True(host.WaitFor(() => host.Invoke(() => login.Navigation.NavigationStack.Last()) is LHEnvironmentPage, wait), host.Describe());
                var countries = host.Invoke(() => login.Navigation.NavigationStack.Last().FindByName<LHBaseListView>("AddDeviceListView"));
                Touches.TapItem(countries, host.Invoke(() => SearchWidgetWatchTests.Rows(countries).OfType<LHTextCell>().Single(c => c.Title == "China").BindingContext));
                // Back on the sign-in page with a region chosen, the same password is submitted
                // again.
                Assert.True(host.WaitFor(() => host.Invoke(() => login.Navigation.NavigationStack.Last()) == login, wait), host.Describe());
                host.Invoke(() => SignInOn(login, "aiot1234"));
                Assert.True(host.WaitFor(() => !string.IsNullOrEmpty(LHAuth.Instance.Token) && host.Invoke(() => Application.Current.MainPage.Navigation.ModalStack.Count) == modals, wait), host.Describe());
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Restored before the cleanup, so the cleanup sign-in runs under the phone's
                // original language.
                SetCulture(culture);
                AccountSteps.CloseModal();
                TestPlatform.SignedIn();
                AccountSteps.BackHome();
            }
        }

        [Fact]
        public void SignOutFromUserCentreEndsTheSession()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            // Kept so that the cloud can be checked for this exact session after sign-out.
            string token = LHAuth.Instance.Token;
            Assert.True(CloudHasSession(token));
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            int modals = host.Invoke(() => nav.Navigation.ModalStack.Count);
            var center = AccountSteps.OpenUserCentre();

            // "User.Logout", then the confirm button of the popup that asks
            Touches.Click(host.Invoke(() => Tree(center).OfType<Button>().Single()));
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction, wait), host.Describe());
            Touches.Click(host.Invoke(() => Tree(PopupNavigation.PopupStack.Last()).OfType<Button>().Single(b => b.Text == "Confirm")));

            // The session disappearing from the cloud shows that it was ended there, not merely
            // forgotten by the app.
            Assert.True(host.WaitFor(() => !CloudHasSession(token), wait), host.Describe());
            Assert.True(host.WaitFor(() => nav.Navigation.ModalStack.LastOrDefault() is NavigationPage n && n.CurrentPage is LHUserLoginMainPage, wait), host.Describe());
            Assert.True(string.IsNullOrEmpty(LHAuth.Instance.Token));
            Assert.True(string.IsNullOrEmpty(LHAbstractLogic.LHUser.instance.UserId));
            // The user centre must be gone from the main navigation stack.
            Assert.DoesNotContain(center, host.Invoke(() => nav.Navigation.NavigationStack.ToList()));

            // Signed in again on the page that shows
            host.Invoke(() => SignInOn((LHUserLoginMainPage)((NavigationPage)nav.Navigation.ModalStack.Last()).CurrentPage, "aiot1234"));
            Assert.True(host.WaitFor(() => nav.Navigation.ModalStack.Count == modals && !string.IsNullOrEmpty(LHAuth.Instance.Token), wait), host.Describe());
            TestPlatform.SignedIn();
            AccountSteps.BackHome();
            Assert.Empty(host.Errors);
        }
    }
}
