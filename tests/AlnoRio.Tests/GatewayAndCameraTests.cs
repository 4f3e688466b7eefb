using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelroTor;
using CynoRen;
using LHAbstractLogic;
using LHIFTCOM;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using static AlnoRio.Tests.DevicePages;

namespace AlnoRio.Tests
{
    /// <summary>The gateway page (light, ringtones reached through its automation action, FM favourites: stations found by province and by search, added, played) and the camera page's settings and control page (from the camera's panel on the main tab).</summary>
    [Collection("app")]
    public class GatewayAndCameraTests
    {
        readonly AppFixture app;

        public GatewayAndCameraTests(AppFixture app) { this.app = app; TestPlatform.SignedIn(); }

        T Cloud<T>(Func<JObject, T> read) { lock (app.Cloud.State) return read(app.Cloud.State); }
        string Attr(string did, string point) => Cloud(s => app.Cloud.Find("devices", "did", did)["attrs"][point]?["value"]?.ToString());
        string[] CloudMusic() => Cloud(s => s["deviceData"]["dev.gw001"]["music"].Select(m => (string)m["musicName"]).ToArray());
        string[] CloudFm() => Cloud(s => s["deviceData"]["dev.gw001"]["fmFavourites"].Select(m => (string)m["name"]).ToArray());

        [Fact]
        public void GatewayLightRingtonesAndFmFavourites()
        {
            var host = app.Host;
            var gateway = Device("dev.gw001");
            var page = Open<LHGatewayPage>(gateway);

            // The light: its switch shows the cloud's state and sets it
            LHSwitchCell light = null;
            Assert.True(host.WaitFor(() => (light = Cells(page).OfType<LHSwitchCell>().FirstOrDefault()) != null, Wait), host.Describe());
            bool was = Attr("dev.gw001", "14.7.111") != "0";
            Assert.Equal(was, host.Invoke(() => light.SwitchOn));
            Switch(light, !was);
            Assert.True(host.WaitFor(() => (Attr("dev.gw001", "14.7.111") != "0") == !was, Wait), host.Describe());
            Switch(light, was);
            Assert.True(host.WaitFor(() => (Attr("dev.gw001", "14.7.111") != "0") == was, Wait), host.Describe());

            // FM favourites: listed from the cloud; the add row leads to the radio SDK's stations (its stand-in's catalogue), the pages appearing
            // in turn as they do once the sign-in page has closed
            TestPlatform.WithoutSignInPage(() =>
            {
                Tap(Cell(page, DeviceText("FM_Control")));
                var fm = Shown<LHFmChannelPage>();
                string[] Favourites(LHFmChannelPage p) => host.Invoke(() => ((LHFmChannelPageViewModel)p.BindingContext).DataSource.SelectMany(g => g).Where(r => !r.IsAdd).Select(r => r.Title).ToArray());
                Assert.True(host.WaitFor(() => Favourites(fm).SequenceEqual(CloudFm()) && CloudFm().Contains("City FM"), Wait), string.Join(",", Favourites(fm)));
                var list = host.Invoke(() => Tree(fm).OfType<LHBaseListView>().First());
                Touches.TapRow(list, DeviceText("Fm_Add"));
                var add = Shown<LHAddCollRadioPage>();
                string[] Stations() => host.Invoke(() => add.ColListView.ItemsSource?.Cast<LHRadioCollectionData>().Select(r => r.Title).ToArray() ?? new string[0]);
                // It opens on the stations by rank; Local: the popup lists the provinces; Beijing picked, the page lists its stations
                Assert.True(host.WaitFor(() => Stations().SequenceEqual(new[] { "National News", "City FM", "Jazz 24", "Capital Traffic", "Bund Radio", "Pearl River News" }), Wait), string.Join(",", Stations()));
                Touches.Tap(host.Invoke(() => (View)Tree(add).OfType<Label>().First(l => l.Text == DeviceText("Fm_Local")).Parent));
                View beijing = null;
                Assert.True(host.WaitFor(() => (beijing = Popups().OfType<View>().FirstOrDefault(v => (v.BindingContext as LHRadioSelectData)?.Name == "Beijing" && v.GestureRecognizers.Any())) != null, Wait), host.Describe());
                Touches.Tap(beijing);
                Assert.True(host.WaitFor(() => Stations().SequenceEqual(new[] { "City FM", "Capital Traffic" }), Wait), string.Join(",", Stations()));

                // Radio search (the add page's search icon): a word finds its station only, and the station's collect icon adds it to the gateway's favourites
                Touches.TapBarItem(add, 0);
                var search = Shown<LHRadioSearchPage>();
                var bar = host.Invoke(() => Tree(search).OfType<LHSearchBar>().First());
                host.Invoke(() =>
                {
                    // The user taps the bar (focused, as the Android platform reports it) and searches
                    ((IElementController)bar).SetValueFromRenderer((BindablePropertyKey)typeof(VisualElement).GetField("IsFocusedPropertyKey", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null), true);
                    bar.Text = "jazz";
                    ((ISearchBarController)bar).OnSearchButtonPressed();
                });
                var found = (LHRadioSearchPageViewModel)host.Invoke(() => search.BindingContext);
                Assert.True(host.WaitFor(() => found.SearchRadios.Select(r => r.Title).SequenceEqual(new[] { "Jazz 24" }), Wait), string.Join(",", host.Invoke(() => found.SearchRadios.Select(r => r.Title))));
                Touches.TapRowAction(host.Invoke(() => Tree(search).OfType<LHBaseListView>().Single()), "Jazz 24");
                Assert.True(host.WaitFor(() => CloudFm().Contains("Jazz 24") && found.SearchRadios.Single().IsCollect, Wait), string.Join(",", CloudFm()));

                // Back on the FM page it is listed; tapped, the gateway is sent its play URL; its detail page (the playing bar) shows its schedule
                host.Invoke(() => Nav.SendBackButtonPressed());
                host.Invoke(() => Nav.SendBackButtonPressed());
                Assert.True(host.WaitFor(() => Nav.CurrentPage == fm && Favourites(fm).Contains("Jazz 24"), Wait), string.Join(",", Favourites(fm)));
                Touches.TapRow(list, "Jazz 24");
                Assert.True(host.WaitFor(() => Attr("dev.gw001", "14.12.85")?.Contains("http://127.0.0.1/fm/527782060.m3u8") == true, Wait), Attr("dev.gw001", "14.12.85"));
                Touches.Tap(host.Invoke(() => (View)fm.PlayingLayout.Children[1]));
                var detail = Shown<LHFmRadioDetailPage>();
                string[] Programs() => host.Invoke(() => ((LHFmRadioDetailPageViewModel)detail.BindingContext).ProgramDetailList.Last().RadioDetailList.Select(d => d.ProgramName).ToArray());
                Assert.True(host.WaitFor(() => Programs().SequenceEqual(new[] { "Blue Morning", "Late Swing" }), Wait), string.Join(",", Programs()));
                host.Invoke(() => Nav.PopAsync(false));

                // Deleted from the list, it leaves the cloud's favourites
                int row = Array.IndexOf(Favourites(fm), "Jazz 24") + 1;
                host.Invoke(() => list.callBackToDelete(0, row));
                Assert.True(host.WaitFor(() => !CloudFm().Contains("Jazz 24") && !Favourites(fm).Contains("Jazz 24"), Wait), string.Join(",", Favourites(fm)));
            });
            Home();

            // The gateway's ringtones, reached as an automation's action: its page's automations, their add, THEN, the gateway, "play a ringtone"
            var tones = Ringtones(gateway);
            var vm = (LHLinkageRingTonParamViewModel)host.Invoke(() => tones.BindingContext);
            // What the page lists: the rows of its recordings section (after its add row), then the gateway's own tones, as its action names them
            var rows = host.Invoke(() => tones.FindByName<LHBaseListView>("CommonListView"));
            string[] Listed(int section) => host.Invoke(() => rows.TemplatedItems.Count <= section ? new string[0]
                : ((ITemplatedItemsList<Cell>)rows.TemplatedItems).GetGroup(section).OfType<LHTextActionCell>().Where(c => !((LHVirtualMusicParam)c.BindingContext).IsAdd).Select(c => c.Title).ToArray());
            string[] Recorded() => Listed(0);
            Assert.True(host.WaitFor(() => Listed(1).SequenceEqual(new[] { "Police car", "Doorbell", "Knock" }), Wait), string.Join(",", Listed(1)));
            Assert.True(host.WaitFor(() => Recorded().Length > 0 && Recorded().SequenceEqual(CloudMusic()), Wait), string.Join(",", Recorded()));
            string first = Recorded()[0];
            host.Invoke(() => vm.renameCustomeMusic(1, "Front door"));
            Assert.True(host.WaitFor(() => CloudMusic()[0] == "Front door" && Recorded().FirstOrDefault() == "Front door", Wait), string.Join(",", Recorded()));
            int count = CloudMusic().Length;
            host.Invoke(() => vm.deleteCustomeMusic(1));
            Assert.True(host.WaitFor(() => CloudMusic().Length == count - 1 && !CloudMusic().Contains("Front door") && !Recorded().Contains("Front door"), Wait), string.Join(",", Recorded()));
            // The add row leads to recording a new one
            Touches.TapRow(rows, Text("LHIFTCOM", "PRIDATIA.LHIFTResources", "Linkage_Ring_Add"));
            var recording = Shown<LHDeviceRecordingPage>();
            // Held for four seconds, released, previewed and uploaded halfway through the preview: the gateway keeps the clip's length
            var mic = host.Invoke(() => Tree(recording).OfType<MR.Gestures.Image>().Single());
            host.Invoke(() => mic.OnDown(null));
            System.Threading.Thread.Sleep(4500);
            host.Invoke(() => mic.OnUp(null));
            LHButton Button(string name) => host.Invoke(() => Tree(recording).OfType<LHButton>().Single(b => b.Text == Text("LHIFTCOM", "PRIDATIA.LHIFTResources", name)));
            Touches.Click(Button("Linkage_Record_Preview"));
            System.Threading.Thread.Sleep(2500);
            Touches.Click(Button("Linkage_Record_Upload"));
            Assert.True(host.WaitFor(() => CloudMusic().Length == count, Wait), host.Describe());
            Assert.InRange(Cloud(s => (int)s["deviceData"]["dev.gw001"]["music"].Last()["musicLength"]), 3, 5);
            Cloud(s => { s["deviceData"]["dev.gw001"]["music"].Last().Remove(); return 0; });
            Home();
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void AnEmptyRingtoneNameOrRadioSearchIsRefused()
        {
            var host = app.Host;
            var gateway = Device("dev.gw001");
            Home();
            var tones = Ringtones(gateway);
            var vm = (LHLinkageRingTonParamViewModel)host.Invoke(() => tones.BindingContext);
            Assert.True(host.WaitFor(() => host.Invoke(() => vm.DataSource.Count > 0 && vm.DataSource[0].Count > 1), Wait), host.Describe());
            var names = CloudMusic();
            host.Invoke(() => vm.renameCustomeMusic(1, "  "));
            Assert.Equal(names, CloudMusic());
            Assert.Equal(names[0], host.Invoke(() => vm.DataSource[0][1].Title));

            // The tone list refused by the cloud: OK tapped before its answer keeps the page open; then the page says the list failed
            var answer = new System.Threading.ManualResetEventSlim();
            try
            {
                TestPlatform.WithRoute("/dev/music/query", _ => c => { answer.Wait(Wait); throw new AiotCloud.CloudError(AiotCloud.CloudServer.NoPermission, "refused"); }, () =>
                {
                    Home();
                    var refused = Ringtones(gateway);
                    Touches.TapBarItem(refused, 0);
                    Assert.Same(refused, Nav.CurrentPage);
                    answer.Set();
                    Assert.True(Says(BelroTorLangCode.Instance.loading_failed), host.Describe());
                });
            }
            finally { answer.Set(); }

            // The radio search: the gateway page's FM row, its add row, the add page's search icon
            TestPlatform.WithoutSignInPage(() =>
            {
                var page = Open<LHGatewayPage>(gateway);
                Assert.True(host.WaitFor(() => Cells(page).OfType<LHTextCell>().Any(c => c.Title == DeviceText("FM_Control")), Wait), host.Describe());
                Tap(Cell(page, DeviceText("FM_Control")));
                var fm = Shown<LHFmChannelPage>();
                Touches.TapRow(host.Invoke(() => Tree(fm).OfType<LHBaseListView>().First()), DeviceText("Fm_Add"));
                Touches.TapBarItem(Shown<LHAddCollRadioPage>(), 0);
                var search = Shown<LHRadioSearchPage>();
                var bar = host.Invoke(() => Tree(search).OfType<LHSearchBar>().First());
                host.Invoke(() => { bar.Text = ""; ((ISearchBarController)bar).OnSearchButtonPressed(); });
                Assert.True(Says(DeviceText("FM_Search_NotEmpty")), host.Describe());
            });
            Home();
            Assert.Empty(host.Errors);
        }

        [Fact]
        public void CameraPageAndItsControlPageRunTheirControls()
        {
            var host = app.Host;
            var camera = (LHDeviceCameraGateway)Device("dev.cam001");
            var page = Open<LHCameraPage>(camera);
            LHSwitchCell Switch(Page p, string title) => Cells(p).OfType<LHSwitchCell>().Single(c => c.Title == title);

            // Settings: the picture's rotation is kept for the next opening; loop recording is sent to the camera
            Assert.False(host.Invoke(() => Switch(page, DeviceText("Rotate_Image")).SwitchOn));
            DevicePages.Switch(Switch(page, DeviceText("Rotate_Image")), true);
            var loop = Switch(page, DeviceText("Loop_Record"));
            DevicePages.Switch(loop, false);
            Assert.True(host.WaitFor(() => Attr("dev.cam001", "3.1.85") == "1", Wait), host.Describe());
            page = Open<LHCameraPage>(camera);
            Assert.True(host.Invoke(() => Switch(page, DeviceText("Rotate_Image")).SwitchOn));
            DevicePages.Switch(Switch(page, DeviceText("Rotate_Image")), false);

            // The control page, as the main tab's camera opens it full screen (its tile, its panel's full screen key, once the panel's camera view
            // has the cloud's P2P keys): its camera view keeps the keys; back closes it
            Home();
            using (MainPageTests.MainTabLoaded(app))
            {
                var panel = Touches.OpenTile<AlnoRio.LHMainCameraControlView>("svc.cam001", v => v.FindByName<LHCameraView>("cameraView").p2pID == "p2p.cam001");
                Touches.Tap(host.Invoke(() => panel.FindByName<StackLayout>("refreshLayout")));
                var ctrl = Shown<LHCameraCtrlPage>();
                Assert.Equal("p2p.cam001", host.Invoke(() => ctrl.cameraView.p2pID));
                Assert.True(host.Invoke(() => ctrl.SendBackButtonPressed()));
                Assert.True(host.WaitFor(() => Nav.CurrentPage == Nav.RootPage, Wait), host.Describe());
            }
            Home();
            Assert.Empty(host.Errors);
        }
    }
}
