using Android.Views;
using Android.Widget;
using CynoRen;
using CynoRenAndroid;
using Xunit;

namespace AlnoRio.Tests
{
    [Collection("app")]
    public class CynoRenAndroidRulesTests
    {
        readonly AppFixture app;

        public CynoRenAndroidRulesTests(AppFixture app) { this.app = app; }

        [Fact]
        public void AnOfflineDevicesRowShowsTheOfflineNoteInPlaceOfTheLowPowerNote()
        {
            var cell = new LHEditDeviceCell { Title = "Plug", IsShowLowPower = true, IsShowOffline = true, IsOnline = false };
            var renderer = new LHEditDeviceCellRenderer_Android();
            TextView Note(View row) => row.FindViewById<TextView>(Resource.Id.offline_subtitle);

            var view = app.Host.Invoke(() => renderer.GetCell(cell, null, null, app.Host.Activity));
            Assert.Equal((cell.offlineStr, ViewStates.Visible), (Note(view).Text, Note(view).Visibility));

            cell.IsShowLowPower = cell.IsShowOffline = false; // neither note: a reused row keeps no old note
            view = app.Host.Invoke(() => renderer.GetCell(cell, view, null, app.Host.Activity));
            Assert.Equal(ViewStates.Gone, Note(view).Visibility);
        }
    }
}
