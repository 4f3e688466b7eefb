/*
 * Checks the app's start: the first test finds the main tabs with the sign-in modal over them,
 * picks a region, signs in, and checks the identity, environment and stored values; the second
 * answers the start-up auto-start prompt. Neither signs in beforehand, and both read UI objects
 * through host.Invoke.
 */
using System;
using System.Linq;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The app opens on its main tabs; the user signs in with account and password.</summary>
    [Collection("app")]
    public class StartAndSignInTests
    {
        readonly AppFixture app;

        public StartAndSignInTests(AppFixture app) { this.app = app; }

        [Fact]
        public void AppOpensOnItsMainTabsAndSignsInWithAccountAndPassword()
        {
            var host = app.Host;
            var root = host.Invoke(() => Application.Current.MainPage);
            Assert.IsType<LHTabMainPage>(((NavigationPage)root).RootPage);
            Assert.Empty(host.Errors);

            // The sign-in modal may arrive after start-up, hence the wait instead of a direct
            // check.
            Assert.True(host.WaitFor(() => root.Navigation.ModalStack.LastOrDefault() is NavigationPage n && n.CurrentPage is LHUserLoginMainPage, TimeSpan.FromSeconds(20)));
            // The region row opens the countries; the one picked is the region signed in with
            var signIn = host.Invoke(() => (NavigationPage)root.Navigation.ModalStack.Last());
            // Kept so that its text can be checked after the region is picked.
            var region = host.Invoke(() => signIn.CurrentPage.FindByName<Label>("CountryTips"));
            Touches.Tap(region);
            Assert.True(host.WaitFor(() => host.Invoke(() => signIn.CurrentPage) is LHEnvironmentPage, TimeSpan.FromSeconds(20)), host.Describe());
            var countries = host.Invoke(() => signIn.CurrentPage.FindByName<LHBaseListView>("AddDeviceListView"));
            Touches.TapItem(countries, host.Invoke(() => SearchWidgetWatchTests.Rows(countries).OfType<LHTextCell>().Single(c => c.Title == "China").BindingContext));
            Assert.True(host.WaitFor(() => host.Invoke(() => signIn.CurrentPage) is LHUserLoginMainPage, TimeSpan.FromSeconds(20)), host.Describe());
            Assert.Equal("China +86", host.Invoke(() => region.Text));
            // Filling both entries and clicking happen in one UI-thread call.
            host.Invoke(() =>
            {
                var login = (LHUserLoginMainPage)((NavigationPage)root.Navigation.ModalStack.Last()).CurrentPage;
                login.FindByName<LHEntry>("UserNameEntry").Text = "18600000001";
                login.FindByName<LHEntry>("PasswordEntry").Text = "aiot1234";
                Touches.Click(login.FindByName<Button>("LoginBtn"));
            });
            // A 30 second wait, longer than the others, for the sign-in to close every modal.
            Assert.True(host.WaitFor(() => root.Navigation.ModalStack.Count == 0, TimeSpan.FromSeconds(30)), host.Describe());
            Assert.Equal("u.1001", LHAuth.Instance.AuthId);
            Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.CN, LHAIOTEnvironment.instance.GetCurrentEnvironment());
            // The identity and token must also be in the stored preferences, not only in memory.
            Assert.Equal("u.1001", LHPreferencesHelper.GetStringValue("AuthId"));
            Assert.False(string.IsNullOrEmpty(LHPreferencesHelper.GetStringValue("Token")));
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void TheAutoStartPromptOfTheFirstStartIsConfirmedAndOpensTheSettings()
        {
            var host = app.Host;
            // At its first start the app asks to be let start by itself; the user confirms
            var dialog = host.Invoke(() => Android.App.Dialog.Showing.OfType<Android.App.AlertDialog>().Single());
            var view = dialog.ContentView;
            Assert.Equal(AlnoRio.LHAppConstants.CustomDialog_Message, host.Invoke(() => view.FindViewById<Android.Widget.TextView>(AlnoRio.Droid.Resource.Id.tvMessage).Text));
            // Counted first, so Skip(before) below yields only the activities that the confirm
            // click starts.
            int before = Android.App.ActivityThread.Outside.Count;
            host.Invoke(() => view.FindViewById<Android.Widget.Button>(AlnoRio.Droid.Resource.Id.btnConfirm).PerformClick());
            Assert.Empty(Android.App.Dialog.Showing);
            // The phone's settings open (a phone of no named make has no auto-start screen) and the prompt is not asked again
            Assert.Equal(Android.Provider.Settings.ActionSettings, Assert.Single(Android.App.ActivityThread.Outside.Skip(before)).Intent.Action);
            Assert.True(AlnoRio.Droid.LHAutoStartTool.GetAutoSartStatus());
            Assert.Empty(host.Errors);
        }
    }
}
