using System;
using System.IO;
using System.Linq;
using ActivityThread = Android.App.ActivityThread;
using BelroTor;
using LHAbstractLogic;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.AccountSteps;

namespace AlnoRio.Tests
{
    /// <summary>J06: the "Mine" tab and the user centre show the cloud's profile; the nickname and the avatar are changed there.</summary>
    [Collection("app")]
    public class UserCenterTests
    {
        readonly AppFixture app;

        public UserCenterTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ProfileShowsAndNicknameAndAvatarAreChanged()
        {
            var host = app.Host;
            const string phone = "18600000155";
            string userId = NewCloudUser(app.Cloud, phone, "mine5555");
            lock (app.Cloud.State) app.Cloud.Find("users", "userId", userId)["info"]["nickName"] = "Fifty-five";
            string photo = Path.Combine(Path.GetTempPath(), "avatar-" + Guid.NewGuid().ToString("N") + ".jpg");
            byte[] bytes = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(photo, bytes);
            Environment.SetEnvironmentVariable("ALNORIO_MEDIA_FILE", photo);
            var tab = host.Invoke(() => (LHTabMainPage)((NavigationPage)Application.Current.MainPage).RootPage);
            try
            {
                Assert.Null(SignIn(phone, "mine5555"));
                // The user centre, opened from the name on the "Mine" tab
                var name = host.Invoke(() => tab.userCenter.FindByName<Label>("UserNameLabel"));
                host.Invoke(() => ((TapGestureRecognizer)name.GestureRecognizers[0]).SendTapped(name));
                Assert.True(host.WaitFor(() => tab.Navigation.NavigationStack.LastOrDefault() is LHUserCenterPage, Wait), Shown());
                var center = host.Invoke(() => (LHUserCenterPage)tab.Navigation.NavigationStack.Last());
                LHTextCell Cell(string n) => host.Invoke(() => center.FindByName<LHTextCell>(n));
                Assert.Equal("Fifty-five", host.Invoke(() => Cell("NicknameCell").Detail));
                Assert.Equal(phone, host.Invoke(() => Cell("PhoneNumCell").Detail));

                // Nickname: a blank one is not taken, a new one is sent
                Tap(Cell("NicknameCell"));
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

                // Avatar: a photo picked from the gallery, cropped, uploaded
                Tap(Cell("PhotoCell"));
                string pick = Text("User_Center_ChangePhoto_PickPhoto");
                Button pickBtn = null;
                Assert.True(host.WaitFor(() => (pickBtn = PopupButtons().FirstOrDefault(b => b.Text == pick)) != null, Wait), Shown());
                int asked = ActivityThread.Outside.Count;
                Click(pickBtn);
                // The phone's crop app takes MediaClipActivity's request; its user keeps the whole picture
                Assert.True(host.WaitFor(() => ActivityThread.Outside.Count > asked, Wait), Shown());
                var crop = ActivityThread.Outside.Last();
                Assert.Equal("com.android.camera.action.CROP", crop.Intent.Action);
                File.Copy(crop.Intent.Data.Path, ((Android.Net.Uri)crop.Intent.GetParcelableExtra("output")).Path, true);
                crop.Answer(Android.App.Result.Ok, null);
                Assert.True(host.WaitFor(() => !string.IsNullOrEmpty((string)CloudUser(app.Cloud, userId)["info"]["avatarUrl"]) && PopupsGone(), Wait), Shown());
                string url = (string)CloudUser(app.Cloud, userId)["info"]["avatarUrl"];
                lock (app.Cloud.State) Assert.Equal(Convert.ToBase64String(bytes), (string)app.Cloud.State["files"][new Uri(url).AbsolutePath]);
                Assert.Equal(url, LHUser.instance.UserIcon);

                // The tab shows the new profile, and so does the user centre opened again
                Assert.Equal("Mine 55", host.Invoke(() => name.Text));
                host.Invoke(() => tab.Navigation.PopAsync(false));
                var again = host.Invoke(() => new LHUserCenterPage(tab));
                Assert.Equal("Mine 55", host.Invoke(() => again.FindByName<LHTextCell>("NicknameCell").Detail));
                Assert.Empty(host.Errors);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ALNORIO_MEDIA_FILE", null);
                File.Delete(photo);
                TestPlatform.SignedIn();
            }
        }
    }
}
