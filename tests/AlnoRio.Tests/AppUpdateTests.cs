using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlnoRio.Droid;
using BelroTor;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The about page asks the cloud for a newer app, shows its log, and the Android download stores the package.</summary>
    [Collection("app")]
    public class AppUpdateTests
    {
        readonly AppFixture app;
        static readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public AppUpdateTests(AppFixture app) { this.app = app; }

        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        [Fact]
        public void NewerAppIsShownAndItsPackageDownloaded()
        {
            var host = app.Host;
            using var shown = MainPageTests.MainTabLoaded(app);
            string apk = Path.Combine(LHDownloadContants.rootPath, LHDownloadContants.fileName);
            File.Delete(apk);
            var before = host.Invoke(() => PopupNavigation.PopupStack.ToList());
            // The about page, opened by its row on the settings page of the "Mine" tab
            var settings = AccountSteps.OpenSettings();
            Touches.TapRow(host.Invoke(() => settings.FindByName<TableView>("TableView")), AccountSteps.Text("More_Setting_About"));
            var about = AccountSteps.Opened<LHAboutPage>();

            // "Check update": the cloud's newer version shows with its update log
            Touches.Click(host.Invoke(() => about.FindByName<Button>("checkupdate")));
            PopupPage Shown() => PopupNavigation.PopupStack.LastOrDefault(p => p is LHAppUpgradeLogPopup && !before.Contains(p));
            Assert.True(host.WaitFor(() => Shown() != null, wait), host.Describe());
            Assert.Contains(host.Invoke(() => Tree(Shown()).OfType<Label>().Select(l => l.Text).ToList()), t => t == "New main tab blocks.");

            // Confirm: the package comes from the address the cloud gave, into the phone's download folder
            Touches.Click(host.Invoke(() => Tree(Shown()).OfType<Button>().Last()));
            byte[] served;
            string model = host.Invoke(() => LHAppVersionManager.FetchAppModel());
            lock (app.Cloud.State) served = Convert.FromBase64String((string)app.Cloud.State["files"][(string)app.Cloud.State["latestApp"][model]["downloadPath"]]);
            Assert.True(host.WaitFor(() => File.Exists(apk) && new FileInfo(apk).Length == served.Length, wait), host.Describe());
            Assert.Equal(served, File.ReadAllBytes(apk));
            Assert.True(host.WaitFor(() => Shown() == null, wait));
            AccountSteps.BackHome();
            Assert.Empty(host.Errors);
        }
    }
}
