using System;
using System.Linq;
using BelroTor;
using LHPositionCOM;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    /// <summary>Homes and rooms are added, renamed and deleted through the position pages, and the cloud holds the change; a room's sensors are picked on its page.</summary>
    [Collection("app")]
    public class HomesAndRoomsTests
    {
        readonly AppFixture app;

        public HomesAndRoomsTests(AppFixture app) { this.app = app; }

        JObject CloudHome(Func<JObject, bool> match)
        {
            lock (app.Cloud.State) return app.Cloud.List("homes").Cast<JObject>().FirstOrDefault(match);
        }

        string[] CloudRooms() { lock (app.Cloud.State) return app.Cloud.Find("homes", "homeId", "home.1001")["rooms"].Select(r => (string)r["roomName"]).ToArray(); }

        [Fact]
        public void HomeAndRoomAreAddedRenamedAndDeleted()
        {
            using var signedIn = MainPageTests.MainTabLoaded(app);
            var host = app.Host;
            var wait = TimeSpan.FromSeconds(20);
            var nav = host.Invoke(() => (NavigationPage)Application.Current.MainPage);

            // A new home through the add page: type its name, press the button
            var add = host.Invoke(() => { var p = new LHHomeAddNewPage(); nav.PushAsync(p); return p; });
            host.Invoke(() =>
            {
                add.FindByName<LHEntry>("EntryCell").Text = "Cottage";
                Touches.Click(add.FindByName<Button>("EnterButton"));
            });
            Assert.True(host.WaitFor(() => CloudHome(h => (string)h["homeName"] == "Cottage") != null && nav.CurrentPage != add, wait), host.Describe());

            // The home list (the main page's top menu, its home edit button) shows it; renamed and deleted from there
            MainPageTests.OpenTopMenu(host.Invoke(() => App.TabMainPage.mainPage));
            var edit = DevicePages.Text("LHPositionCOM", "LHPositionCOM.LHPositionResources", "Home_Edit");
            Touches.Click(host.Invoke(() => DevicePages.Tree(LHPositionTopMenuDataManager.Menu).OfType<LHButton>().Single(b => b.Text == edit)));
            var homes = DevicePages.Shown<LHHomeListPage>();
            var homesVm = (LHHomeListViewModel)homes.BindingContext;
            LHVirtualPosition Entry(LHHomeListViewModel vm, string name) => vm.HomeList.FirstOrDefault()?.FirstOrDefault(h => h.Name == name);
            Assert.True(host.WaitFor(() => Entry(homesVm, "Cottage") != null, wait), host.Describe());
            host.Invoke(() => homesVm.Rename("Chalet", Entry(homesVm, "Cottage")));
            Assert.True(host.WaitFor(() => CloudHome(h => (string)h["homeName"] == "Chalet") != null && Entry(homesVm, "Chalet") != null, wait));
            host.Invoke(() => homesVm.Delete(Entry(homesVm, "Chalet")));
            Assert.True(host.WaitFor(() => CloudHome(h => (string)h["homeName"] == "Chalet") == null && Entry(homesVm, "Chalet") == null, wait));

            // A room of home.1001 (its row tapped): added, renamed, deleted from its room list
            Touches.TapRow(host.Invoke(() => homes.FindByName<LHBaseListView>("HomeListView")), host.Invoke(() => homesVm.HomeList[0].First(h => h.Id == "home.1001").Name));
            Assert.True(host.WaitFor(() => nav.CurrentPage is LHRoomListPage, wait), host.Describe());
            var roomsVm = host.Invoke(() => (LHRoomListViewModel)nav.CurrentPage.BindingContext);
            LHVirtualPosition Room(string name) => roomsVm.RoomList.FirstOrDefault()?.FirstOrDefault(r => r.Name == name);
            // Its rooms are loaded (a refresh asked while the first one runs is dropped, as the spinner still turns)
            Assert.True(host.WaitFor(() => Room("Living room") != null && Room("Bedroom") != null && !roomsVm.IsBusy, wait));
            host.Invoke(() => roomsVm.AddNewRoom("home.1001", "Study"));
            Assert.True(host.WaitFor(() => CloudRooms().Contains("Study") && Room("Study") != null, wait), host.Describe());
            TestPlatform.TipsClosed();
            using var tips = new TipsHeard(host);
            // Renamed from its row's menu to another room's name: the cloud refuses it and the room keeps its name
            host.Invoke(() => { var cell = SearchWidgetWatchTests.Rows(nav.CurrentPage.FindByName<LHBaseListView>("RoomListView")).OfType<LHTextActionCell>().Single(c => c.Title == "Study"); cell.NotifyClicked(cell); });
            Assert.True(host.WaitFor(() => host.Invoke(() => PopupNavigation.PopupStack.LastOrDefault() is LHBottomPopMenu), wait), host.Describe());
            Touches.Tap(host.Invoke(() => DevicePages.Tree(PopupNavigation.PopupStack.Last()).OfType<ContentView>().First(v => v.GestureRecognizers.Any() && DevicePages.Tree(v).OfType<Label>().Any(l => l.Text == BelroTorLangCode.Instance.rename))));
            DevicePages.Input("Bedroom");
            Assert.True(host.WaitFor(() => tips.Said(DevicePages.Text("LHAbstractLogic", "LHAbstractLogic.LHAbstractLogicResources", "sys_error_703")), wait), host.Describe());
            Assert.Equal("Study", host.Invoke(() => Room("Study").RealRoom.Name));
            TestPlatform.TipsClosed();
            host.Invoke(() => roomsVm.RenameRoom("Den", Room("Study").RealRoom));
            Assert.True(host.WaitFor(() => CloudRooms().Contains("Den") && Room("Den") != null, wait));
            host.Invoke(() => roomsVm.DeleteRoom(Room("Den").RealRoom));
            Assert.True(host.WaitFor(() => !CloudRooms().Contains("Den") && Room("Den") == null, wait));
            Assert.Equal(2, CloudRooms().Length);

            // Refreshed while the cloud's answer holds no such home: the page says it has no data
            TestPlatform.WithRoute("/position/query/home", query => c => c.Str("homeId") == "home.1001" ? new JArray() : query(c), () =>
            {
                TestPlatform.TipsClosed();
                host.Invoke(() => ((LHRoomListPage)nav.CurrentPage).OnRefresh());
                Assert.True(host.WaitFor(() => tips.Said("no data") && !roomsVm.IsBusy, wait), host.Describe());
            });
            TestPlatform.TipsClosed();

            host.Invoke(() => nav.PopToRootAsync());
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void ARoomsOtherRowPicksASensorAndItsPlusOpensTheOtherRooms()
        {
            var host = app.Host;
            // The living room's row of the device list, then its "other" row: the room's sensors, the smoke sensor ticked, confirmed
            DevicePages.Device("dev.smoke001");
            var room = host.Invoke(() => new LHAbstractLogic.LHVirtualPositionDevice(LHAbstractLogic.LHPositionCache.GetPrimaryHome().Rooms.Single(r => r.RoomId == "room.2001")));
            var page = DevicePages.Open<CynoRen.LHPositionDevicePage>(room);
            var other = DevicePages.Cell(page, DevicePages.DeviceText("Device_Virtual_Position_OtherCell"));
            DevicePages.Tap(other);
            var sensors = DevicePages.Shown<CynoRen.LHPositionDeviceChooseSensorsPage>();
            Touches.TapRow(host.Invoke(() => sensors.FindByName<LHBaseListView>("SensorListView")), "Smoke sensor");
            Touches.Click(host.Invoke(() => DevicePages.Tree(sensors).OfType<LHButton>().Single(b => b.Text == BelroTorLangCode.Instance.Confirm)));
            Assert.True(host.WaitFor(() => host.Invoke(() => DevicePages.Nav.CurrentPage == page && other.Detail == "Smoke sensor"), DevicePages.Wait), host.Describe());

            // Its "+" opens the other rooms' devices
            DevicePages.Tap(other);
            Touches.TapBarItem(DevicePages.Shown<CynoRen.LHPositionDeviceChooseSensorsPage>(), 0);
            DevicePages.Shown<CynoRen.LHPositionOtherRoomPage>();
            DevicePages.Home();
            Assert.Empty(host.Errors);
        }
    }
}
