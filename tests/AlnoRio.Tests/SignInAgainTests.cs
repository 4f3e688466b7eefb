using System;
using System.Linq;
using BelroTor;
using LHAbstractLogic;
using LorlaRia;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.AccountSteps;

namespace AlnoRio.Tests
{
    /// <summary>A restart signs in again with the kept token (/user/auto/login); signing in with the e-mail address.</summary>
    [Collection("app")]
    public class SignInAgainTests
    {
        readonly AppFixture app;

        public SignInAgainTests(AppFixture app) { this.app = app; }

        void SetCloudNickName(string name) { lock (app.Cloud.State) app.Cloud.Find("users", "userId", "u.1001")["info"]["nickName"] = name; }

        /// <summary>What the app's start does with what it kept: App.Init restores LHAuth, LHTabMainPage restores
        /// LHUser and, holding a token, signs in with it. The in-memory user is new, as in a new process.</summary>
        string Restart() => TestPlatform.Call<Exception>(done =>
        {
            LHAuth.Instance.AuthId = LHAuth.Instance.Token = "";
            LHUser.instance = new LHUser();
            LHAuth.Instance.Restore();
            LHUser.instance.Restore();
            LHUser.instance.LoginWithToken(e => done(e));
        })?.Source;

        [Fact]
        public void RestartSignsInAgainWithTheKeptToken()
        {
            TestPlatform.SignedIn();
            string token = LHAuth.Instance.Token;
            SetCloudNickName("Back again");
            try
            {
                Assert.Null(Restart());
                // The profile comes from the cloud's answer; the session is the one kept
                Assert.Equal("Back again", LHUser.instance.NickName);
                Assert.Equal("u.1001", LHUser.instance.UserId);
                Assert.Equal(token, LHAuth.Instance.Token);
                Assert.True(LHUser.instance.IsLogin);

                // A session the cloud has ended is refused with 412 (the start then shows the sign-in page)
                lock (app.Cloud.State) ((JObject)app.Cloud.State["sessions"]).Remove(token);
                Assert.Equal("412", Restart());
            }
            finally
            {
                SetCloudNickName("Demo");
                Assert.Null(SignIn("18600000001", "aiot1234"));
            }
            Assert.Empty(app.Host.Errors);
        }

        [Fact]
        public void SignsInWithTheEmailAddress()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            string before = LHAuth.Instance.Token;
            int modals = host.Invoke(() => Application.Current.MainPage.Navigation.ModalStack.Count);
            var page = OpenModal(host.Invoke(() => new LHUserLoginWithEmailPage()));
            Assert.Equal("user@example.com", host.Invoke(() => page.FindByName<LHEntry>("UserNameEntry").Text));
            host.Invoke(() => page.FindByName<LHEntry>("PasswordEntry").Text = "aiot1234");
            Click(page.FindByName<Button>("LoginBtn"));

            Assert.True(host.WaitFor(() => Application.Current.MainPage.Navigation.ModalStack.Count == modals && PopupsGone(), Wait), Shown());
            Assert.Equal("u.1001", LHAuth.Instance.AuthId);
            Assert.NotEqual(before, LHAuth.Instance.Token);
            lock (app.Cloud.State) Assert.Equal("u.1001", (string)app.Cloud.State["sessions"][LHAuth.Instance.Token]);
            Assert.Equal("email", LHPhoneAccount.Instance.AccountType);
            Assert.Empty(host.Errors);
        }
    }
}
