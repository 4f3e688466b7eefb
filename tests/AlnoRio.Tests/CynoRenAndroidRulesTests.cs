/*
 * Drives the Android renderer of the device-list edit cell directly, on the UI thread of the host
 * activity. The first test checks which note the row's subtitle shows as the offline and low-power
 * flags change. Each call passes the previous row back in for reuse. The second test checks that a
 * row built for one cell and reused for another sends its button taps only to the cell it now
 * shows.
 */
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
            // Both notes are enabled and the device is offline, so the offline note must take
            // priority over the low-power note.
            var cell = new LHEditDeviceCell { Title = "Plug", IsShowLowPower = true, IsShowOffline = true, IsOnline = false };
            var renderer = new LHEditDeviceCellRenderer_Android();
            TextView Note(View row) => row.FindViewById<TextView>(Resource.Id.offline_subtitle);

            // A null convert view makes the renderer build a new row; GetCell runs through
            // Host.Invoke because it creates Android views.
            var view = app.Host.Invoke(() => renderer.GetCell(cell, null, null, app.Host.Activity));
            Assert.Equal((cell.offlineStr, ViewStates.Visible), (Note(view).Text, Note(view).Visibility));

            cell.IsOnline = true; // back online: the low-power note shows again
            // The previous row is passed back in, as a list recycling its rows would do, so the
            // update must overwrite the earlier note.
            view = app.Host.Invoke(() => renderer.GetCell(cell, view, null, app.Host.Activity));
            Assert.Equal((cell.lowPowerStr, ViewStates.Visible), (Note(view).Text, Note(view).Visibility));

            cell.IsShowLowPower = cell.IsShowOffline = false; // neither note: a reused row keeps no old note
            view = app.Host.Invoke(() => renderer.GetCell(cell, view, null, app.Host.Activity));
            // With both flags off the subtitle must be hidden, not left showing the low-power text
            // from the reused row.
            Assert.Equal(ViewStates.Gone, Note(view).Visibility);
        }

        [Fact]
        public void AReusedRowsEditButtonTellsOnlyTheDeviceItNowShows()
        {
            var plug = new LHEditDeviceCell { Title = "Plug", EditBtnIconType = LHEditDeviceCell.EditBtnType.EditBtn_Edit };
            var lamp = new LHEditDeviceCell { Title = "Lamp", EditBtnIconType = LHEditDeviceCell.EditBtnType.EditBtn_Edit };
            int plugTaps = 0, lampTaps = 0;
            plug.ButtonClicked += (s, e) => plugTaps++;
            lamp.ButtonClicked += (s, e) => lampTaps++;

            // each cell has its own renderer; the lamp's row is the plug's row, reused
            var view = app.Host.Invoke(() => new LHEditDeviceCellRenderer_Android().GetCell(plug, null, null, app.Host.Activity));
            // The lamp's renderer gets the plug's row as its convert view.
            view = app.Host.Invoke(() => new LHEditDeviceCellRenderer_Android().GetCell(lamp, view, null, app.Host.Activity));
            app.Host.Invoke(() => view.FindViewById<ImageView>(Resource.Id.icon_hide).PerformClick());
            // The click counts for the lamp only; a tap still reaching the plug's handler would
            // make the pair (1, 1).
            Assert.Equal((0, 1), (plugTaps, lampTaps));
        }
    }
}
