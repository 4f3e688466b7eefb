/*
 * Drives the app's settings page through its sub-pages and the air-conditioner partner's photo
 * feedback, checking what each step leaves on screen, in the outside activities the platform
 * records and in the cloud state the fixture holds. Open is the shared step: it taps a row, waits
 * for a new page on top, lets the caller act on it, then pops back and waits for the settings page
 * again, so every Open starts from the same place. The first test changes process-wide values (the
 * phone model and an environment variable) and puts them back in its finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ActivityThread = Android.App.ActivityThread;
using CynoRen;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The settings page opens its sub-pages (about with the app's version, permissions, on a phone of a named make, with its maker's auto-start settings); feedback with the remote's photos.</summary>
    [Collection("app")]
    public class SettingsPagesTests
    {
        readonly AppFixture app;
        /// <summary>
        /// One timeout, 20 seconds, used by every wait in this class.
        /// </summary>
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public SettingsPagesTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Flattens an element and its logical descendants depth-first, the element first, so
        /// buttons and labels with no name can be found by type or text.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));
        /// <summary>
        /// Read through the host each time it is used, so it follows whichever main page is
        /// current.
        /// </summary>
        INavigation Nav => app.Host.Invoke(() => Application.Current.MainPage.Navigation);

        /// <summary>Taps the settings row titled by the resource key and returns the page it opened.</summary>
        Page Open(LHSettingPage settings, string key, Action<Page> onIt = null)
        {
            // Taps the row whose text is the localised string for key, in the table looked up on
            // the UI thread.
            Touches.TapRow(app.Host.Invoke(() => settings.FindByName<TableView>("TableView")), AccountSteps.Text(key));
            Page opened = null;
            // The assignment inside the wait keeps the last top page seen, so opened is the new
            // page once the top differs from settings; on timeout the host's description is the
            // failure message.
            Assert.True(app.Host.WaitFor(() => (opened = Nav.NavigationStack.Last()) != settings, wait), app.Host.Describe());
            // Runs while the opened page is still on top, before it is popped.
            onIt?.Invoke(opened);
            // Popping without animation and then waiting for settings to be on top keeps the next
            // Open from seeing this page.
            app.Host.Invoke(() => Nav.PopAsync(false));
            Assert.True(app.Host.WaitFor(() => Nav.NavigationStack.Last() == settings, wait));
            return opened;
        }

        [Fact]
        public void SettingsOpenTheirPagesAboutShowsTheVersionAndPermissionsOpenAutoStart()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            // Both values outlive this test and are restored in the finally block.
            string model = LHAppConstants.AndroidPhoneModel, make = Environment.GetEnvironmentVariable("ALNORIO_PHONE_MAKE");
            try
            {
                // On a phone whose maker keeps apps from starting, the permission row is there too: a HUAWEI phone,
                // whose model MainActivity keeps at its start
                Environment.SetEnvironmentVariable("ALNORIO_PHONE_MAKE", "HUAWEI");
                // Set before OpenSettings below; the end of the test shows that a settings page
                // built under another model leaves the permission row out.
                LHAppConstants.AndroidPhoneModel = AlnoRio.Droid.LHAutoStartTool.GetPhoneModel();
                var settings = AccountSteps.OpenSettings();
                Assert.IsType<LHHomeTransferPage>(Open(settings, "Home_Transfer"));
                Assert.IsType<LHChangeThemePage>(Open(settings, "Theme_EntranceTitle"));
                Assert.IsType<LHCheckUpdatePage>(Open(settings, "More_Setting_CheckUpdate"));

                var about = Assert.IsType<LHAboutPage>(Open(settings, "More_Setting_About"));
                // The version comes from the package manager rather than from the page, and the
                // about label must end with a space followed by it.
                string version = new Android.Content.PM.PackageManager().GetPackageInfo(ActivityThread.PackageName, 0).VersionName;
                Assert.False(string.IsNullOrEmpty(version));
                Assert.EndsWith(" " + version, host.Invoke(() => about.FindByName<Label>("NameTips").Text));

                // Counting the recorded outside activities first lets the wait below detect the
                // one that the fastSet click starts.
                int before = ActivityThread.Outside.Count;
                // The click runs in Open's callback, while the permission page is still on top.
                var permission = Assert.IsType<LHPermissionPage>(Open(settings, "More_Setting_Permission", page => Touches.Click(host.Invoke(() => page.FindByName<Button>("fastSet")))));
                Assert.Equal(LHAppConstants.HUAWEI_CH, host.Invoke(() => permission.FindByName<Label>("phoneModel").Text));
                Assert.True(host.WaitFor(() => ActivityThread.Outside.Count > before, wait));
                // The newest outside activity must target the maker's own system manager package.
                Assert.Equal("com.huawei.systemmanager", ActivityThread.Outside.Last().Intent.Component.PackageName);
                var prefs = Android.App.Application.Context.GetSharedPreferences("prisalin_prefs", Android.Content.FileCreationMode.Private);
                // The same click leaves the autostart flag true in the app's private preferences.
                Assert.True(prefs.GetBoolean("autostart", false));

                // Elsewhere the row is left out
                LHAppConstants.AndroidPhoneModel = "other";
                // Pops the settings page so that the next OpenSettings builds a new one under the
                // changed model; NotSame below checks it is not reused.
                host.Invoke(() => Nav.PopAsync(false));
                var plain = AccountSteps.OpenSettings();
                Assert.NotSame(settings, plain);
                // The permission cell, looked up by name, must not be among the section's cells.
                Assert.DoesNotContain(host.Invoke(() => plain.FindByName<Cell>("permission")), host.Invoke(() => plain.FindByName<TableSection>("tablesection")));
                Assert.Empty(host.Errors);
            }
            finally
            {
                // Goes home before restoring model and make, so later tests find the main tab and
                // the original values.
                AccountSteps.BackHome();
                LHAppConstants.AndroidPhoneModel = model;
                Environment.SetEnvironmentVariable("ALNORIO_PHONE_MAKE", make);
            }
        }

        /// <summary>
        /// Joins the text of every label in all open popups with " | "; used as a failure message,
        /// so a timeout shows what the app was saying.
        /// </summary>
        string Said() => string.Join(" | ", app.Host.Invoke(() => PopupNavigation.PopupStack.SelectMany(Tree).OfType<Label>().Select(l => l.Text).ToList()));
        /// <summary>
        /// Reads a non-public static string of the device resources type by reflection, so the
        /// checks compare against the text the app itself shows.
        /// </summary>
        static string DeviceText(string name) => (string)typeof(LHACPartnerMatchPhotoPage).Assembly.GetType("CynoRen.LHDeviceResources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        [Fact]
        public void FeedbackCarriesBothPhotosAndNeedsTheBackOne()
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            // Counts the test user's feedback entries under the cloud state's lock, the same lock
            // every other read here takes.
            int Feedback() { lock (app.Cloud.State) return app.Cloud.List("feedback").Count(f => (string)f["userId"] == "u.1001"); }
            // Writes a small file with a unique name in the temp folder and returns its path,
            // which is all the view model is given.
            string Photo(string name) { var p = Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N") + ".jpg"); File.WriteAllBytes(p, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }); return p; }
            // Taken before any step, so both later checks are relative to it.
            int before = Feedback();
            using var shown = MainPageTests.MainTabLoaded(app);

            // The photo page, as the user reaches it: the AC partner's match of a brand whose remotes the AC answers
            // none of (each check left), then the request of the match's fail page
            var ac = DevicePages.Open<LHAcPartnerDevicePage>(DevicePages.Device("dev.ac001"));
            Touches.TapRow(ac.ContentTable, DeviceText("ACPartner_Match_Title"));
            var brands = DevicePages.Shown<LHACBrandListPage>();
            Touches.TapRow(host.Invoke(() => brands.FindByName<BelroTor.LHBaseListView>("CommonListView")), "Gree");
            // The brand page's confirm has no name and is found by its localised text.
            Touches.Click(host.Invoke(() => Tree(brands).OfType<Button>().First(b => b.Text == BelroTor.BelroTorLangCode.Instance.Confirm)));
            Assert.True(DevicePages.Says(DeviceText("Device_Page_AcMatch_Confirm")), Said());
            Touches.Click(host.Invoke(() => DevicePages.Popups().OfType<Button>().Last(b => b.Text == DeviceText("Device_Page_AcMatch_Can_Show"))));
            var match = DevicePages.Shown<LHACPartnerMatchNewPage>();
            Touches.Click(host.Invoke(() => match.FindByName<Button>("SendCmdBut")));
            // Remembers the popups already answered, so each is cancelled once even though the
            // wait polls the same popup until it closes.
            var left = new HashSet<Page>();
            string[] cancels = { DeviceText("ACPartner_Brand_Scheme_Pop_State_Cancel"), DeviceText("ACPartner_Brand_Scheme_Pop_NoneState_Cancel") };
            Assert.True(host.WaitFor(() => host.Invoke(() =>
            {
                var box = PopupNavigation.PopupStack.LastOrDefault();
                var cancel = box == null ? null : Tree(box).OfType<Button>().FirstOrDefault(b => cancels.Contains(b.Text));
                // Add returns false for a popup already clicked, so one that is still closing gets
                // no second click.
                if (cancel != null && left.Add(box))
                    Touches.Click(cancel);
                return Nav.NavigationStack.Last() is LHACPartnerMatchFailPage;
            }), wait), host.Describe() + Said());
            var fail = DevicePages.Shown<LHACPartnerMatchFailPage>();
            // The fail page shows one of two layouts; the button tapped is the one in whichever
            // layout is visible.
            Touches.Click(host.Invoke(() => fail.FindByName<Button>(fail.FindByName<StackLayout>("FailLayout").IsVisible ? "FailPostBtn" : "PostBtn")));
            var page = DevicePages.Shown<LHACPartnerMatchPhotoPage>();
            var model = (LHACPartnerMatchPhotoViewModel)page.BindingContext;
            // Single fails the test if the photo page shows more than one button.
            var confirm = host.Invoke(() => Tree(page).OfType<Button>().Single());

            // Only the front photo: the app asks for the back one and sends nothing
            model.FrontImagePath = Photo("front");
            Touches.Click(host.Invoke(() => confirm));
            string need = DeviceText("ACPartner_Brand_Scheme_Photo_NeedReverse");
            Assert.True(host.WaitFor(() => PopupNavigation.PopupStack.SelectMany(Tree).OfType<Label>().Any(l => l.Text == need), wait), Said());
            // An unchanged count shows that nothing was sent while the back photo was missing.
            Assert.Equal(before, Feedback());
            // Closes the request popup so that the next click reaches the page.
            OpenPopups.CloseAll();

            // Both photos: uploaded, and one feedback entry names them
            model.BackImagePath = Photo("back");
            Touches.Click(host.Invoke(() => confirm));
            // Passes only once the new entry exists and the photo page has left the stack.
            Assert.True(host.WaitFor(() => Feedback() == before + 1 && !Nav.NavigationStack.Contains(page), wait), host.Describe() + Said());
            lock (app.Cloud.State)
            {
                // The newest entry is this test's, since the count rose by exactly one.
                var f = app.Cloud.List("feedback").Last();
                Assert.Equal(2, f["attachFileUrls"].Count());
                Assert.All(f["attachFileUrls"], u => Assert.Contains("/files/upload/", (string)u));
                Assert.Equal("18600000001", (string)f["contactInfo"]);
            }
            DevicePages.Home();
            Assert.Empty(host.Errors);
        }
    }
}
