/*
 * Creates a favourite panel through the UI and checks each step in the test cloud's panels and
 * block layouts. Tree walks an element and all its logical children, which lets entries and
 * buttons inside popups be found without names. Answer fills the name prompt and confirms it. Menu
 * opens a row's bottom popup menu and taps the entry with a given title. The test body sits inside
 * a try whose finally clears the cloud's panels and pops to the root, so a failure does not leave
 * a panel behind for the next test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using LHPositionCOM;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>A favourite panel is made from the top menu's favourites page (a service picked, an empty name refused, then named),
    /// renamed and deleted there; the cloud holds it under /service/block/panel/*.</summary>
    [Collection("app")]
    public class FavouritesTests
    {
        readonly AppFixture app;
        /// <summary>
        /// Upper bound for every WaitFor poll in this class.
        /// </summary>
        readonly TimeSpan wait = TimeSpan.FromSeconds(30);

        public FavouritesTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Depth-first: the element itself comes first, then each child's subtree in order.
        /// </summary>
        static IEnumerable<Element> Tree(Element e) => new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Tree));

        /// <summary>
        /// Null when no panel has that name.
        /// </summary>
        JObject CloudPanel(string name) { lock (app.Cloud.State) return app.Cloud.List("panels").Cast<JObject>().FirstOrDefault(p => (string)p["name"] == name); }

        /// <summary>The name prompt (LHTipsWithAction) once shown: its entry typed, its confirm pressed.</summary>
        void Answer(string name)
        {
            var host = app.Host;
            // Waits until the top popup is the prompt and holds an entry; the popup stack is read
            // on the UI thread.
            Assert.True(host.WaitFor(() => host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction t && Tree(t).OfType<LHEntry>().Any()), wait), host.Describe());
            host.Invoke(() =>
            {
                var tips = PopupNavigation.PopupStack.Last();
                // Single throws if the prompt has no entry or more than one.
                Tree(tips).OfType<LHEntry>().Single().Text = name;
                // The confirm button is matched by its text, not by its position.
                Touches.Click(Tree(tips).OfType<Button>().Single(b => b.Text == "Confirm"));
            });
        }

        /// <summary>Picks a panel's row in the list by its name (as its renderer reports a row tap), then the bottom menu's entry with that title.</summary>
        void Menu(LHFavoriteManagePage manage, LHFavoritePanelInfo panel, string entry)
        {
            var host = app.Host;
            TestPlatform.TipsClosed();
            var list = host.Invoke(() => manage.FindByName<LHBaseListView>("FavoriteListView"));
            // The row is found by title among the list's LHTextActionCell rows and tapped through
            // its binding context.
            Touches.TapItem(list, host.Invoke(() => SearchWidgetWatchTests.Rows(list).OfType<LHTextActionCell>().Single(c => c.Title == panel.name).BindingContext));
            // The failure message adds the popup stack's type names and the host's errors.
            Assert.True(host.WaitFor(() => host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault() is LHBottomPopMenu), wait), host.Describe() + host.Invoke(() => string.Join(",", PopupNavigation.PopupStack.Select(p => p.GetType().Name))) + string.Join("|", host.Errors));
            host.Invoke(() =>
            {
                // A menu entry is the first ContentView that has a gesture recognizer and contains
                // a label with the entry's text.
                var item = Tree(PopupNavigation.PopupStack.Last()).OfType<ContentView>().First(v => v.GestureRecognizers.Any() && Tree(v).OfType<Label>().Any(l => l.Text == entry));
                Touches.Tap(item);
            });
        }

        [Fact]
        public void FavouritePanelIsAddedRenamedAndDeletedAndAnEmptyNameIsRefused()
        {
            // The using declaration disposes this when the method ends, after the finally block.
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            try
            {
                // The top menu's favourites button opens the manage page; its add item a main page for the new panel
                MainPageTests.OpenTopMenu(main);
                // The favourites button is the second LHButton in the top menu's tree.
                Touches.Click(host.Invoke(() => Tree(LHPositionTopMenuDataManager.Menu).OfType<LHButton>().ElementAt(1)));
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHFavoriteManagePage), wait), host.Describe());
                var manage = host.Invoke(() => (LHFavoriteManagePage)nav.CurrentPage);
                var vm = (LHFavoriteManageViewModel)manage.BindingContext;
                // The manage page's first bar item opens a main page for the new panel.
                host.Invoke(() => Touches.TapBarItem(manage, 0));
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHMainPage), wait), host.Describe());
                var panel = host.Invoke(() => (LHMainPage)nav.CurrentPage);

                // Its add card lists the home's services; the plug is picked
                Assert.True(host.WaitFor(() => host.Invoke(() => panel.mainPageView.CtrlDataList.Any(d => d.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake)), wait), host.Describe());
                Touches.TapTile(panel.mainPageView, host.Invoke(() => panel.mainPageView.CtrlDataList.First(d => d.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake)));
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHAddServicesToFavouritePage), wait), host.Describe());
                var pick = host.Invoke(() => (LHAddServicesToFavouritePage)nav.CurrentPage);
                Assert.True(host.WaitFor(() => host.Invoke(() => pick.viewModel.FavouriteServiceList.Any(s => s.Identify == "svc.plug001")), wait), host.Describe());
                // The row is pressed and the first bar item confirms, both in a single UI-thread
                // call.
                host.Invoke(() => { SearchWidgetWatchTests.PressRow(pick.BaseFavouriteServiceListView, "svc.plug001"); Touches.TapBarItem(pick, 0); });
                // Back on the new panel, its tiles must include the plug's service.
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage == panel && panel.mainPageView.CtrlDataList.Any(d => d.Sid == "svc.plug001")), wait), host.Describe());

                // Saved: an empty name is refused (the prompt stays, nothing is sent), then it is named
                TestPlatform.TipsClosed();
                // The panel's right bar item saves it and is tapped by its title.
                Touches.TapOwnBar(panel, host.Invoke(() => panel.RightItem.Title));
                Answer("");
                // For an empty name, the prompt is still on top and the page has not changed.
                Assert.True(host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault() is LHTipsWithAction && nav.CurrentPage == panel));
                // No panel reached the cloud for the empty name.
                lock (app.Cloud.State) Assert.Empty(app.Cloud.List("panels"));
                Answer("Evening");
                // A successful save returns to the manage page, which lists the new panel.
                Assert.True(host.WaitFor(() => CloudPanel("Evening") != null && host.Invoke(() => nav.CurrentPage == manage && vm.FavoriteList.Any(p => p.name == "Evening")), wait), host.Describe());
                lock (app.Cloud.State)
                    Assert.Equal(new[] { "svc.plug001" }, app.Cloud.State["blockLayouts"][(string)CloudPanel("Evening")["panelId"]]["blocks"].Select(b => (string)b["sid"]));

                // Renamed and deleted from its menu in the list
                Menu(manage, host.Invoke(() => vm.FavoriteList.First(p => p.name == "Evening")), BelroTorLangCode.Instance.rename);
                Answer("Night");
                Assert.True(host.WaitFor(() => CloudPanel("Night") != null && host.Invoke(() => vm.FavoriteList.Any(p => p.name == "Night")), wait), host.Describe());
                Menu(manage, host.Invoke(() => vm.FavoriteList.First(p => p.name == "Night")), BelroTorLangCode.Instance.delete);
                // Deleting the only panel leaves the view model's list empty.
                Assert.True(host.WaitFor(() => CloudPanel("Night") == null && host.Invoke(() => !vm.FavoriteList.Any()), wait), host.Describe());
            }
            finally
            {
                // Runs even when an assertion fails, so the shared cloud starts the next test with
                // no panels.
                lock (app.Cloud.State) app.Cloud.List("panels").Clear();
                host.Invoke(() => nav.PopToRootAsync());
            }
            TestPlatform.TipsClosed();
            Assert.Empty(host.Errors);
        }
    }
}
