using System;
using System.IO;
using System.Linq;
using AiotCloud;
using AndroidHost;

namespace AlnoRio.Tests
{
    /// <summary>
    /// The program as a user starts it, once per test run: the app's files and settings in a fresh
    /// folder, the cloud stand-in on 127.0.0.1, then the app through the Android host.
    /// </summary>
    static class TestPlatform
    {
        public static CloudServer Cloud { get; private set; }
        public static Host Host { get; private set; }

        public static void Start()
        {
            lock (typeof(TestPlatform))
            {
                if (Host != null)
                    return;
                var dir = Path.Combine(Path.GetTempPath(), "alnorio-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                Environment.SetEnvironmentVariable("HOME", dir);
                Environment.SetEnvironmentVariable("ALNORIO_SETTINGS_FILE", Path.Combine(dir, "settings.json"));
                Cloud = new CloudServer();
                Cloud.Start();
                Host = Host.Start(Cloud.BaseUrl);
            }
        }

        /// <summary>The seed's user signed in through the app's own sign-in (LHUser), as the sign-in page does.</summary>
        public static void SignedIn()
        {
            Start();
            if (!string.IsNullOrEmpty(LorlaRia.LHAuth.Instance.Token) && LorlaRia.LHAuth.Instance.AuthId == "u.1001")
                return;
            Exception error = null;
            var done = new System.Threading.ManualResetEventSlim();
            Host.Invoke(() =>
            {
                LHAbstractLogic.LHPhoneAccount.Instance.PhoneNum = "18600000001";
                LHAbstractLogic.LHUser.instance.LoginWithPassword(LHAbstractLogic.LHPhoneAccount.Instance, "aiot1234", (r, e) => { error = e; done.Set(); });
            });
            if (!done.Wait(TimeSpan.FromSeconds(30)) || error != null)
                throw new InvalidOperationException("sign-in failed: " + error?.Source + " " + error?.Message);
        }

        /// <summary>Starts an app call on the main thread and waits for its completion.</summary>
        public static T Call<T>(Action<Action<T>> start)
        {
            T value = default;
            var done = new System.Threading.ManualResetEventSlim();
            Host.Invoke(() => start(v => { value = v; done.Set(); }));
            Xunit.Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "no answer from the app's call");
            return value;
        }

        /// <summary>Runs a test while the cloud answers api (a plain URL's prefix when plain) with the handler made from its
        /// own one; its own is put back afterwards.</summary>
        public static void WithRoute(string api, Func<Func<Call, Newtonsoft.Json.Linq.JToken>, Func<Call, Newtonsoft.Json.Linq.JToken>> handler, Action test, bool plain = false)
        {
            var table = (System.Collections.IDictionary)typeof(CloudServer).GetField(plain ? "plainRoutes" : "routes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Cloud);
            var own = table[api];
            if (plain)
                Cloud.RoutePlain(api, handler((Func<Call, Newtonsoft.Json.Linq.JToken>)own));
            else
            {
                var (ownHandler, open, key) = ((Func<Call, Newtonsoft.Json.Linq.JToken>, bool, string))own;
                Cloud.Route(api, handler(ownHandler), open, key);
            }
            try { test(); }
            finally { table[api] = own; }
        }

        /// <summary>For tests that need DependencyService and pages: the app has started.</summary>
        public static void EnsureForms() => Start();

        /// <summary>As the user waits for the app's tip (LHTips) to go before the next tap: its close pops the top popup, whichever it is.</summary>
        public static void TipsClosed() => Xunit.Assert.True(Host.WaitFor(() => !Rg.Plugins.Popup.Services.PopupNavigation.PopupStack.OfType<BelroTor.LHTips>().Any(), TimeSpan.FromSeconds(30)), Host.Describe());

        /// <summary>
        /// Runs a test with the sign-in page closed, as it closes itself after signing in (SignedIn signs in beneath it),
        /// so that pages pushed on the main navigation appear; the page is put back afterwards for the tests that expect it.
        /// </summary>
        public static void WithoutSignInPage(Action test)
        {
            var nav = Host.Invoke(() => (Xamarin.Forms.NavigationPage)Xamarin.Forms.Application.Current.MainPage);
            var signIn = Host.Invoke(() => nav.Navigation.ModalStack.LastOrDefault());
            if (signIn != null)
                Host.Invoke(() => nav.Navigation.PopModalAsync(false));
            try { test(); }
            finally
            {
                Host.Invoke(() => nav.PopToRootAsync(false));
                if (signIn != null)
                    Host.Invoke(() => nav.Navigation.PushModalAsync(signIn, false));
            }
        }
    }
}
