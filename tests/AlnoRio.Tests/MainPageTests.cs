using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using LHAbstractLogic;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>The main tab shows the home's blocks from the cloud; a service added to it, and removed again, through LHAddServices2MainPage reaches the cloud's layout and shows after a fresh load.</summary>
    [Collection("app")]
    public class MainPageTests
    {
        readonly AppFixture app;
        readonly TimeSpan wait = TimeSpan.FromSeconds(30);

        public MainPageTests(AppFixture app) { this.app = app; }

        string[] CloudBlocks() { lock (app.Cloud.State) return app.Cloud.State["blockLayouts"]["home.1001"]["blocks"].Select(b => (string)b["sid"]).OrderBy(s => s).ToArray(); }

        /// <summary>What the app does once signed in (LHUserLoginMainPage's LoginSuccess, LHTabMainPage.InitForeground): the sign-in page
        /// goes, service types and homes are fetched, then the main tab refreshes. TestPlatform.SignedIn signs in without that page, which
        /// so stays up for the other tests: disposing the result puts it back.</summary>
        internal static IDisposable MainTabLoaded(AppFixture app)
        {
            TestPlatform.SignedIn();
            var host = app.Host;
            var root = host.Invoke(() => Application.Current.MainPage);
            var modals = host.Invoke(() => root.Navigation.ModalStack.ToList());
            Assert.True(host.WaitFor(() => host.Invoke(() => { if (root.Navigation.ModalStack.Count > 0) root.Navigation.PopModalAsync(false); return root.Navigation.ModalStack.Count == 0; }), TimeSpan.FromSeconds(10)));
            TestPlatform.Call<bool>(done => LHStartUpManager.instance.InitDataForegroundAfterFirstLogin(done));
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            host.Invoke(() => main.RefreshMainPage());
            Assert.True(host.WaitFor(() => host.Invoke(() => !main.IsRefresh && LHServiceCache.FetchServicesCache("home.1001")?.Count > 0
                && !PopupNavigation.PopupStack.OfType<LHTips>().Any()), TimeSpan.FromSeconds(30)), host.Describe());
            return new Undo(() => host.Invoke(() => { foreach (var m in modals) root.Navigation.PushModalAsync(m, false); }));
        }

        /// <summary>Taps the main page's title once it is not refreshing (the title does nothing while the page refreshes): the top menu shows.</summary>
        internal static void OpenTopMenu(LHMainPage main)
        {
            var host = TestPlatform.Host;
            bool tapped = false;
            Assert.True(host.WaitFor(() =>
            {
                if (!tapped && !main.IsRefresh && !PopupNavigation.PopupStack.OfType<LHTips>().Any()) { Touches.TapOwnBar(main, main.CenterItem.Title); tapped = true; }
                return tapped && PopupNavigation.PopupStack.Contains(LHPositionCOM.LHPositionTopMenuDataManager.Menu);
            }, TimeSpan.FromSeconds(30)), host.Describe());
        }

        sealed class Undo : IDisposable
        {
            readonly Action undo;
            public Undo(Action undo) { this.undo = undo; }
            public void Dispose() => undo();
        }

        [Fact]
        public void MainPageShowsCloudBlocksAndAnAddedServiceStaysAfterReload()
        {
            using var signedIn = MainTabLoaded(app);
            var host = app.Host;
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);
            var main = host.Invoke(() => App.TabMainPage.mainPage);
            string[] Shown() => host.Invoke(() => main.mainPageView.InfoDataList.Concat(main.mainPageView.CtrlDataList)
                .Where(d => d.DataType != LHGridItemDataType.LHGridItemDataType_Info_Fake && d.DataType != LHGridItemDataType.LHGridItemDataType_Ctrl_Fake).Select(d => d.Sid).OrderBy(s => s).ToArray());
            // A fresh load, as after a restart: no blocks kept on the phone
            void Reload()
            {
                host.Invoke(() => { LHBlockCache.SetBlockCache("home.1001", new List<LHServiceBlock>(), 1); main.PullDownRefresh(); });
                Assert.True(host.WaitFor(() => host.Invoke(() => !main.IsRefresh) && Shown().SequenceEqual(CloudBlocks()), wait), string.Join(",", Shown()) + " / " + string.Join(",", CloudBlocks()));
            }
            // Edit on the main tab, the add card of the control blocks, pick or drop the curtain, done there; back on the
            // tabs (Android leaves edit mode there) the main tab shows it and a pull to refresh sends the newer layout
            void Edit(bool shows)
            {
                Assert.True(host.WaitFor(() => host.Invoke(() => !main.IsRefresh), wait));
                var add = host.Invoke(() =>
                {
                    Touches.TapOwnBar(main, main.RightItem.Title);
                    return main.mainPageView.CtrlDataList.First(d => d.DataType == LHGridItemDataType.LHGridItemDataType_Ctrl_Fake);
                });
                Touches.TapTile(main.mainPageView, add);
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHAddServices2MainPage), wait), host.Describe());
                var page = host.Invoke(() => (LHAddServices2MainPage)nav.CurrentPage);
                var vm = (LHAddServices2MainViewModel)page.BindingContext;
                Assert.True(host.WaitFor(() => host.Invoke(() => vm.ServicesList.Any(s => s.Identify == "svc.curtain001")), wait), host.Describe());
                System.Threading.Thread.Sleep(1100); // a pick takes the user a moment; the layout's times are in seconds
                host.Invoke(() => { SearchWidgetWatchTests.PressRow(page.FindByName<LHBaseListView>("ServiceListView"), "svc.curtain001"); Touches.TapBarItem(page, 0); });
                Assert.True(host.WaitFor(() => host.Invoke(() => nav.CurrentPage is LHTabMainPage && !main.IsEdit && !main.IsRefresh) && Shown().Contains("svc.curtain001") == shows, wait), host.Describe());
                host.Invoke(() => main.PullDownRefresh());
                Assert.True(host.WaitFor(() => CloudBlocks().Contains("svc.curtain001") == shows, wait), host.Describe());
            }

            Reload();
            Assert.NotEmpty(Shown());

            Edit(true);
            Reload();
            Assert.Contains("svc.curtain001", Shown());

            Edit(false);
            Reload();
            Assert.DoesNotContain("svc.curtain001", Shown());
            Assert.True(host.WaitFor(() => host.Invoke(() => !PopupNavigation.PopupStack.OfType<LHTips>().Any()), wait), host.Describe());
            Assert.Empty(host.Errors);
        }
    }
}
