using System.Linq;
using BelroTor;
using LHAbstractLogic;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.AccountSteps;

namespace AlnoRio.Tests
{
    /// <summary>The "Mine" tab and the user centre show the cloud's profile; the nickname is changed there.
    /// (The avatar upload through the crop app is AndroidBackgroundTests.PhotoClippedByTheCropAppBecomesTheAvatar.)</summary>
    [Collection("app")]
    public class UserCenterTests
    {
        readonly AppFixture app;

        public UserCenterTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ProfileShowsAndTheNicknameIsChanged()
        {
            var host = app.Host;
            const string phone = "18600000155";
            string userId = NewCloudUser(app.Cloud, phone, "mine5555");
            lock (app.Cloud.State) app.Cloud.Find("users", "userId", userId)["info"]["nickName"] = "Fifty-five";
            var tab = host.Invoke(() => (LHTabMainPage)((NavigationPage)Application.Current.MainPage).RootPage);
            using var shown = MainPageTests.MainTabLoaded(app);
            try
            {
                Assert.Null(SignIn(phone, "mine5555"));
                // The user centre, opened from the name on the "Mine" tab
                var center = OpenUserCentre();
                LHTextCell Cell(string n) => host.Invoke(() => center.FindByName<LHTextCell>(n));
                // The rows of the user centre and of the "Mine" tab bear their titles
                string[] Titles(Page page) => host.Invoke(() => Tree(page).OfType<TableView>().SelectMany(t => t.Root.SelectMany(r => r)).OfType<LHTextCell>().Select(c => c.Title).ToArray());
                Assert.Subset(Titles(center).ToHashSet(), new[] { "User_Center_ChangePhoto", "User_Nickname", "User_PhoneNum", "User_Email", "User_ChangePwd" }.Select(Text).ToHashSet());
                Assert.Subset(Titles(tab.userCenter).ToHashSet(), new[] { "Log", "More_Chart", "More_Help", "More_Setting" }.Select(Text).ToHashSet());
                Assert.Equal("Fifty-five", host.Invoke(() => Cell("NicknameCell").Detail));
                Assert.Equal(phone, host.Invoke(() => Cell("PhoneNumCell").Detail));

                // Nickname: a blank one is not taken, a new one is sent
                Touches.TapRow(host.Invoke(() => center.FindByName<LHBaseTableView>("UserTable")), Text("User_Nickname"));
                Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction, Wait), Shown());
                var popup = host.Invoke(() => PopupNavigation.PopupStack.Last());
                var input = host.Invoke(() => Tree(popup).OfType<LHEntry>().Single());
                var confirm = host.Invoke(() => Tree(popup).OfType<Button>().Last());
                host.Invoke(() => input.Text = "   ");
                Click(confirm);
                Assert.Contains(popup, host.Invoke(() => PopupNavigation.PopupStack.ToList()));
                host.Invoke(() => input.Text = "Mine 55");
                Click(confirm);
                Assert.True(host.WaitFor(() => PopupsGone() && (string)CloudUser(app.Cloud, userId)["info"]["nickName"] == "Mine 55", Wait), Shown());
                Assert.Equal("Mine 55", host.Invoke(() => Cell("NicknameCell").Detail));

                // The user centre opened again shows the new name
                host.Invoke(() => tab.Navigation.PopAsync(false));
                var again = OpenUserCentre();
                Assert.NotSame(center, again);
                Assert.Equal("Mine 55", host.Invoke(() => again.FindByName<LHTextCell>("NicknameCell").Detail));
                Assert.Empty(host.Errors);
            }
            finally
            {
                BackHome();
                TestPlatform.SignedIn();
            }
        }
    }
}
