using System;
using System.Linq;
using BelroTor;
using LorlaRia;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>J01 and J02: the app opens on its main tabs; the user signs in with account and password.</summary>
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

            Assert.True(host.WaitFor(() => root.Navigation.ModalStack.LastOrDefault() is NavigationPage n && n.CurrentPage is LHUserLoginMainPage, TimeSpan.FromSeconds(20)));
            // The region row opens the countries; the one picked is the region signed in with
            var signIn = host.Invoke(() => (NavigationPage)root.Navigation.ModalStack.Last());
            var region = host.Invoke(() => signIn.CurrentPage.FindByName<Label>("CountryTips"));
            host.Invoke(() => ((TapGestureRecognizer)region.GestureRecognizers[0]).SendTapped(region));
            Assert.True(host.WaitFor(() => host.Invoke(() => signIn.CurrentPage) is LHEnvironmentPage, TimeSpan.FromSeconds(20)), host.Describe());
            var countries = host.Invoke(() => signIn.CurrentPage.FindByName<LHBaseListView>("AddDeviceListView"));
            host.Invoke(() => countries.NotifyItemSelected(SearchWidgetWatchTests.Rows(countries).OfType<LHTextCell>().Single(c => c.Title == "China").BindingContext));
            Assert.True(host.WaitFor(() => host.Invoke(() => signIn.CurrentPage) is LHUserLoginMainPage, TimeSpan.FromSeconds(20)), host.Describe());
            Assert.Equal("China +86", host.Invoke(() => region.Text));
            host.Invoke(() =>
            {
                var login = (LHUserLoginMainPage)((NavigationPage)root.Navigation.ModalStack.Last()).CurrentPage;
                login.FindByName<LHEntry>("UserNameEntry").Text = "18600000001";
                login.FindByName<LHEntry>("PasswordEntry").Text = "aiot1234";
                ((IButtonController)login.FindByName<Button>("LoginBtn")).SendClicked();
            });
            Assert.True(host.WaitFor(() => root.Navigation.ModalStack.Count == 0, TimeSpan.FromSeconds(30)), host.Describe());
            Assert.Equal("u.1001", LHAuth.Instance.AuthId);
            Assert.Equal(LHAIOTEnvironment.AIOTEnvironment.CN, LHAIOTEnvironment.instance.GetCurrentEnvironment());
            Assert.Equal("u.1001", LHPreferencesHelper.GetStringValue("AuthId"));
            Assert.False(string.IsNullOrEmpty(LHPreferencesHelper.GetStringValue("Token")));
            Assert.Empty(host.Errors);
        }
    }
}
