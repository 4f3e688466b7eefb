using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelroTor;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>On the theme page a theme (its package downloaded) and a background are applied, and kept in the preferences a restart reads.</summary>
    [Collection("app")]
    public class ThemesTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(20);

        public ThemesTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        NavigationPage Nav => app.Host.Invoke(() => (NavigationPage)Application.Current.MainPage);
        string CloudUser(string key) { lock (app.Cloud.State) return (string)app.Cloud.Find("users", "userId", "u.1001")[key]; }
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>The theme page, opened by its row on the settings page of the "Mine" tab, with both lists loaded;
        /// grids[0] shows the themes, grids[1] the backgrounds.</summary>
        (LHChangeThemePage, LHChangeThemeViewModel, LHGridCollectionView[]) OpenThemes()
        {
            var host = app.Host;
            var settings = AccountSteps.OpenSettings();
            Touches.TapRow(host.Invoke(() => settings.FindByName<TableView>("TableView")), AccountSteps.Text("Theme_EntranceTitle"));
            var page = AccountSteps.Opened<LHChangeThemePage>();
            var vm = host.Invoke(() => (LHChangeThemeViewModel)page.BindingContext);
            var grids = host.Invoke(() => Tree(page).OfType<LHGridCollectionView>().ToArray());
            Assert.True(host.WaitFor(() => grids[0].Children.Count == 3 && grids[1].Children.Count == 2, wait), host.Describe());
            return (page, vm, grids);
        }

        /// <summary>Taps the grid cell showing the item that matches.</summary>
        static void Tap(LHGridCollectionView grid, Func<object, bool> item)
        {
            var cell = grid.Children.First(c => item(c.BindingContext));
            Touches.Tap(cell);
        }

        static void Save(Page page) => Touches.Click(Tree(page).OfType<LHButton>().Single(b => b.Text == BelroTorLangCode.Instance.save));

        [Fact]
        public void ThemeAndBackgroundAreAppliedAndKeptForTheNextStart()
        {
            var host = app.Host;
            using var mainTab = MainPageTests.MainTabLoaded(app);
            var (page, vm, grids) = OpenThemes();
            Assert.Equal(new[] { "default", "ocean", "forest" }, vm.ThemeList.Select(t => t.theme));
            host.Invoke(() =>
            {
                Tap(grids[0], t => ((LHThemeData)t).theme == "ocean");
                page.SwitchTitle.SelectedAction(1);
                Tap(grids[1], b => ((LHThemeBgData)b).PicId == "bg.blue");
                Save(page);
            });
            Assert.True(host.WaitFor(() => Nav.CurrentPage != page && LHAppThemeManager.Instance.CurrentThemeName == "ocean", wait), host.Describe());

            // Applied: the cloud keeps the choice; the app uses the theme's icons and the background picture
            var manager = LHAppThemeManager.Instance;
            string blue = app.Cloud.BaseUrl + "/files/bg/blue.png";
            Assert.Equal("ocean", CloudUser("theme"));
            Assert.Equal("bg.blue", CloudUser("picId"));
            Assert.Equal(ThemeType.CustomTheme, manager.AppThemeType);
            Assert.Equal(blue, manager.BackgroundImgFile);
            Assert.True(File.Exists(manager.GetFullPath("ctrl_scene_default")), manager.GetFullPath("ctrl_scene_default"));

            // Kept: the preferences file, which the app reads when it starts (App()), holds theme, background and package folder
            var saved = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Environment.GetEnvironmentVariable("ALNORIO_SETTINGS_FILE")));
            Assert.Equal("ocean", saved[manager.CurrentThemeNameKey]);
            Assert.Equal(blue, saved[manager.CurrentBgNameKey]);
            Assert.True(Directory.Exists(saved[manager.FileName + "ocean"]));

            Assert.True(host.WaitFor(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any(), wait), host.Describe());
            AccountSteps.BackHome();
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void AThemeWhosePackageIsMissingIsNotApplied()
        {
            var host = app.Host;
            using var mainTab = MainPageTests.MainTabLoaded(app);
            var (page, vm, grids) = OpenThemes();
            string before = LHAppThemeManager.Instance.CurrentThemeName, cloudBefore = CloudUser("theme");
            // The download fails: its progress popup (seen however briefly) closes and nothing is set
            bool shown = false;
            EventHandler seen = (s, e) => shown = true;
            host.Invoke(() => { LHTipsWithAction.instance.Appearing += seen; Tap(grids[0], t => ((LHThemeData)t).theme == "forest"); Save(page); });
            Assert.True(host.WaitFor(() => shown && !PopupNavigation.PopupStack.OfType<LHTipsWithAction>().Any(), wait), host.Describe());
            host.Invoke(() => LHTipsWithAction.instance.Appearing -= seen);
            Assert.Same(page, host.Invoke(() => Nav.CurrentPage));
            Assert.Equal(before, LHAppThemeManager.Instance.CurrentThemeName);
            Assert.Equal(cloudBefore, CloudUser("theme"));
            AccountSteps.BackHome();
            Assert.Empty(host.Errors);
        }
    }
}
