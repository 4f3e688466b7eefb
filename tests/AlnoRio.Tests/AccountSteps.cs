using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AiotCloud;
using LHAbstractLogic;
using BelroTor;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>Steps the account tests share: an own cloud account, the app's sign-in, what the popups say;
    /// the user centre, settings and sign-in pages reached as the user reaches them from the main tabs.</summary>
    static class AccountSteps
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        /// <summary>An account of the test's own in the cloud (a phone, a password), as one registered earlier.</summary>
        public static string NewCloudUser(CloudServer cloud, string phone, string password)
        {
            string id = "u.t" + phone;
            lock (cloud.State)
            {
                cloud.List("users").Where(u => (string)u["userId"] == id).ToList().ForEach(u => u.Remove());
                cloud.List("users").Add(new JObject
                {
                    ["userId"] = id, ["password"] = password,
                    ["info"] = new JObject
                    {
                        ["userName"] = phone, ["phoneNum"] = phone, ["email"] = null, ["nickName"] = "", ["avatarUrl"] = "",
                        ["wechatId"] = null, ["wechatNickName"] = null, ["wechatPhotoUrl"] = null, ["facebookId"] = null, ["facebookNickName"] = null, ["facebookPhotoUrl"] = null,
                    },
                });
            }
            return id;
        }

        public static JObject CloudUser(CloudServer cloud, string userId) { lock (cloud.State) return (JObject)cloud.Find("users", "userId", userId).DeepClone(); }

        public static string AuthCode(CloudServer cloud, string account) { lock (cloud.State) return (string)cloud.State["authCodes"]?[account]?["code"]; }

        /// <summary>Signs in through the app's own sign-in (LHUser, as the sign-in page calls it); the error's code, or null when signed in.</summary>
        public static string SignIn(string phone, string password) => TestPlatform.Call<Exception>(done =>
        {
            LHPhoneAccount.Instance.PhoneNum = phone;
            LHPhoneAccount.Instance.AccountType = "phoneNum";
            LHUser.instance.LoginWithPassword(LHPhoneAccount.Instance, password, (r, e) => done(e));
        })?.Source;

        /// <summary>Pushes page in its own navigation as a modal over the app.</summary>
        public static T OpenModal<T>(T page) where T : Page => TestPlatform.Host.Invoke(() =>
        {
            Application.Current.MainPage.Navigation.PushModalAsync(new NavigationPage(page));
            return page;
        });

        /// <summary>The user centre, opened as the user does: the "Mine" tab, then the user's name on it.</summary>
        public static LHUserCenterPage OpenUserCentre()
        {
            var host = TestPlatform.Host;
            Touches.TapTab(3);
            var name = host.Invoke(() => App.TabMainPage.userCenter.FindByName<Label>("UserNameLabel"));
            Touches.Tap(name);
            return Opened<LHUserCenterPage>();
        }

        /// <summary>The settings page, opened by its row on the "Mine" tab.</summary>
        public static LHSettingPage OpenSettings()
        {
            Touches.TapTab(3);
            Touches.TapRow(TestPlatform.Host.Invoke(() => App.TabMainPage.userCenter.FindByName<LHBaseTableView>("UserTable")), Text("More_Setting"));
            return Opened<LHSettingPage>();
        }

        /// <summary>Waits for a page of type T on top of the main navigation.</summary>
        public static T Opened<T>() where T : Page
        {
            T page = null;
            Assert.True(TestPlatform.Host.WaitFor(() => (page = TestPlatform.Host.Invoke(() => App.TabMainPage.Navigation.NavigationStack.LastOrDefault() as T)) != null, Wait), Shown());
            return page;
        }

        /// <summary>Signs out as the user does (the user centre's logout button, confirmed); the sign-in page that then shows.</summary>
        public static LHUserLoginMainPage SignOut()
        {
            var host = TestPlatform.Host;
            var center = OpenUserCentre();
            Click(host.Invoke(() => Tree(center).OfType<Button>().Single()));
            Assert.True(host.WaitFor(() => host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault()) is LHTipsWithAction, Wait), Shown());
            Click(PopupButtons().Single(b => b.Text == "Confirm"));
            LHUserLoginMainPage login = null;
            Assert.True(host.WaitFor(() => (login = host.Invoke(() => (Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() as NavigationPage)?.CurrentPage as LHUserLoginMainPage)) != null, Wait), Shown());
            return login;
        }

        /// <summary>Back on the main tabs' first tab, with no page of the test left over them.</summary>
        public static void BackHome()
        {
            TestPlatform.Host.Invoke(() => App.TabMainPage.Navigation.PopToRootAsync(false));
            Touches.TapTab(0);
        }

        public static void CloseModal() => TestPlatform.Host.Invoke(() => { if (Application.Current.MainPage.Navigation.ModalStack.Count > 0) Application.Current.MainPage.Navigation.PopModalAsync(false); });

        public static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>The tips, questions and menus the pages open (other popups, such as the start's update log, may stay).</summary>
        static List<PopupPage> Tips() => PopupNavigation.PopupStack.Where(p => p is LHTips || p is LHTipsWithAction || p is LHBottomPopMenu).ToList();

        /// <summary>The texts that the open tips show.</summary>
        public static List<string> PopupTexts() => TestPlatform.Host.Invoke(() => Tips().SelectMany(Tree).OfType<Label>().Select(l => l.Text).ToList());

        /// <summary>The buttons of the open tips.</summary>
        public static List<Button> PopupButtons() => TestPlatform.Host.Invoke(() => Tips().SelectMany(Tree).OfType<Button>().ToList());

        /// <summary>What the app shows (pages, popups, the tips' texts) and the errors on its main thread, for a failed wait.</summary>
        public static string Shown() => TestPlatform.Host.Describe() + "\npopups: " + string.Join(", ", TestPlatform.Host.Invoke(() => PopupNavigation.PopupStack.Select(p => p.GetType().Name).ToList()))
            + " [" + string.Join(" | ", PopupTexts()) + "]\nerrors: " + string.Join("\n", TestPlatform.Host.Errors);

        public static bool PopupsGone() => TestPlatform.Host.Invoke(() => Tips().Count == 0);

        /// <summary>The app's text for a key of its resources (PrisalinResources).</summary>
        public static string Text(string name) => (string)typeof(App).Assembly.GetType("AlnoRio.PrisalinResources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        /// <summary>A tap on a table row (the Android list's item click).</summary>
        public static void Tap(Cell c) => Touches.TapRow(c);

        public static void Click(Button b) => Touches.Click(b);
    }
}
