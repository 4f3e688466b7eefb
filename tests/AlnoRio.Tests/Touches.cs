using System;
using System.Collections.Generic;
using System.Linq;
using BelroTor;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using AListView = Android.Widget.ListView;
using AView = Android.Views.View;

namespace AlnoRio.Tests
{
    /// <summary>The user's finger on the Android views that the app's renderers made for what a page shows.</summary>
    static class Touches
    {
        static AndroidHost.Host Host => TestPlatform.Host;

        /// <summary>The Android view of the renderer made for the element, once the element is shown.</summary>
        public static AView View(VisualElement element)
        {
            IVisualElementRenderer renderer = null;
            Assert.True(Host.WaitFor(() => (renderer = Host.Invoke(() => Platform.GetRenderer(element))) != null, TimeSpan.FromSeconds(20)), Host.Describe());
            return renderer.View;
        }

        /// <summary>Clicks the button on the Android button of its renderer (nothing happens while it is disabled). Called off the main thread.</summary>
        public static void Click(Button button)
        {
            var view = (ViewRenderer<Button, Android.Widget.Button>)View(button);
            Host.Invoke(() => view.Control.PerformClick());
        }

        /// <summary>Taps the view: a touch put down and lifted on the Android view of its renderer. Called off the main thread.</summary>
        public static void Tap(View view)
        {
            var android = View(view);
            Host.Invoke(() =>
            {
                android.DispatchTouchEvent(Android.Views.MotionEvent.Obtain(0, 0, Android.Views.MotionEventActions.Down, 0, 0, 0));
                android.DispatchTouchEvent(Android.Views.MotionEvent.Obtain(0, 0, Android.Views.MotionEventActions.Up, 0, 0, 0));
            });
        }

        /// <summary>The views in the view, depth first.</summary>
        public static IEnumerable<AView> Tree(AView view) =>
            new[] { view }.Concat(view is Android.Views.ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<AView>());

        /// <summary>Taps the row of the list or table whose title reads the text (the Android list's item click at that row).</summary>
        public static void TapRow(View list, string title) => TapRow(list, title, null);

        /// <summary>Taps the action icon of the list's row whose title reads the text (the row's pressBtn).</summary>
        public static void TapRowAction(ListView list, string title) => TapRow(list, title, row => row.FindViewById(BelroTorAndroid.Resource.Id.pressBtn).PerformClick());

        static void TapRow(View list, string title, Action<AView> tap)
        {
            var view = View(list);
            var rows = Host.Invoke(() => Tree(view).OfType<AListView>().First());
            int position = -1;
            Assert.True(Host.WaitFor(() => (position = Host.Invoke(() => Enumerable.Range(0, rows.ChildCount)
                .FirstOrDefault(i => rows.GetChildAt(i).FindViewById<Android.Widget.TextView>(BelroTorAndroid.Resource.Id.title)?.Text == title, -1))) >= 0, TimeSpan.FromSeconds(20)), Host.Describe());
            Host.Invoke(() => { if (tap != null) tap(rows.GetChildAt(position)); else rows.PerformItemClick(rows.GetChildAt(position), position, position); });
        }

        /// <summary>Taps the list's row of the item: the Android list's item click at the row of the item's cell in the list's adapter.</summary>
        public static void TapItem(ListView list, object item) => TapItem(list, o => o == item);

        /// <summary>Taps the list's row of the first item that matches, as the list shows it then (a refresh makes its items anew).</summary>
        public static void TapItem(ListView list, Func<object, bool> match)
        {
            var rows = (AListView)((ViewRenderer<ListView, AListView>)View(list)).Control;
            var cells = rows.Adapter.GetType().GetMethod("Rows", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            int position = -1;
            Assert.True(Host.WaitFor(() => (position = ((List<Cell>)cells.Invoke(rows.Adapter, null)).FindIndex(c => c != null && match(c.BindingContext))) >= 0 && position < rows.ChildCount, TimeSpan.FromSeconds(20)), Host.Describe());
            Host.Invoke(() => rows.PerformItemClick(rows.GetChildAt(position), position, position));
        }

        /// <summary>Taps the main tabs' tab at the index (0: home, 3: "Mine"), on the tab layout of the tabbed page's renderer.</summary>
        public static void TapTab(int index)
        {
            var tabs = Host.Invoke(() => App.TabMainPage);
            var view = View(tabs);
            var layout = Host.Invoke(() => Tree(view).OfType<Android.Support.Design.Widget.TabLayout>().Single());
            Host.Invoke(() => layout.GetTabAt(index).Select());
            Assert.True(Host.WaitFor(() => Host.Invoke(() => tabs.CurrentPage == tabs.Children[index]), TimeSpan.FromSeconds(20)), Host.Describe());
        }

        /// <summary>Taps the table's row of the cell: the Android list's item click at the cell's position in the table's adapter.</summary>
        public static void TapRow(Cell cell)
        {
            var rows = (AListView)((ViewRenderer<TableView, AListView>)View(Host.Invoke(() => (TableView)cell.Parent))).Control;
            var cellAt = typeof(TableViewModelRenderer).GetMethod("GetCellForPosition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            int position = -1;
            Assert.True(Host.WaitFor(() => (position = Enumerable.Range(0, rows.ChildCount).FirstOrDefault(i => cellAt.Invoke(rows.Adapter, new object[] { i }) == cell, -1)) >= 0, TimeSpan.FromSeconds(20)), Host.Describe());
            Host.Invoke(() => rows.PerformItemClick(rows.GetChildAt(position), position, position));
        }

        /// <summary>Taps the page's navigation bar item: its icon (first or second on the right), or its text when it has no icon.</summary>
        public static void TapBarItem(LHBaseRootPage page, int item)
        {
            Host.Invoke(() =>
            {
                var bar = ((BelroTorAndroid.LHBasePageRenderer_Andoird)Platform.GetRenderer(page))._barTitle.RootView;
                var icon = bar.FindViewById(item == 0 ? BelroTorAndroid.Resource.Id.custom_action_bar_icon_right_1 : BelroTorAndroid.Resource.Id.custom_action_bar_icon_right_2);
                (icon.Visibility == Android.Views.ViewStates.Visible ? icon : bar.FindViewById(BelroTorAndroid.Resource.Id.custom_action_bar_text_right)).PerformClick();
            });
        }
    
        /// <summary>Taps the item of the page's own bar (LHCustomNaviBarPage, as the tabs' pages draw it) that shows the text or the icon of that name (its resource or its file).</summary>
        public static void TapOwnBar(LHCustomNaviBarPage page, string textOrIcon)
        {
            // Once the page shows its bar (it adds it as it appears)
            Xamarin.Forms.View item = null;
            Assert.True(Host.WaitFor(() => (item = Host.Invoke(() => DevicePages.Tree(page).OfType<Xamarin.Forms.View>().LastOrDefault(v => v.GestureRecognizers.Count > 0
                && DevicePages.Tree(v).Any(e => e is Label l && l.Text == textOrIcon || e is LHImage i && i.UpdateImageWithResource == textOrIcon || e is Image m && m.Source is FileImageSource f && System.IO.Path.GetFileNameWithoutExtension(f.File) == System.IO.Path.GetFileNameWithoutExtension(textOrIcon))))) != null, TimeSpan.FromSeconds(20)), Host.Describe());
            Touches.Tap(item);
        }

        /// <summary>Taps the tile of the service on the main tab and returns the panel of that type that it opens there, once it shows what is asked.</summary>
        public static T OpenTile<T>(string sid, Func<T, bool> showing = null) where T : View
        {
            var main = Host.Invoke(() => AlnoRio.App.TabMainPage.mainPage);
            AlnoRio.LHGridItemData tile = null;
            Assert.True(Host.WaitFor(() => (tile = Host.Invoke(() => main.mainPageView.InfoDataList.Concat(main.mainPageView.CtrlDataList).FirstOrDefault(d => d.Sid == sid))) != null, TimeSpan.FromSeconds(20)), Host.Describe());
            TapTile(main.mainPageView, tile);
            T panel = null;
            Assert.True(Host.WaitFor(() => Host.Invoke(() => (panel = DevicePages.Tree(main).OfType<T>().FirstOrDefault(v => showing?.Invoke(v) ?? true)) != null), TimeSpan.FromSeconds(20)), Host.Describe());
            return panel;
        }

        /// <summary>Taps the main page's tile (LHMainPageViewRender_Android's grids: status tiles, then control tiles).</summary>
        public static void TapTile(AlnoRio.LHMainPageView view, AlnoRio.LHGridItemData tile)
        {
            View(view);
            AView shown = null;
            // Once the grid shows the tiles of its list (the grids of the renderer that the view has then)
            Assert.True(Host.WaitFor(() => (shown = Host.Invoke(() =>
            {
                var grids = Tree(Platform.GetRenderer(view).View).OfType<AlnoRio.Droid.LHRecyclerView>().ToList();
                // the same tile (its service and kind) in the lists as they are now: a refresh makes them anew
                bool Same(AlnoRio.LHGridItemData d) => d == tile || (d.Sid == tile.Sid && d.DataType == tile.DataType);
                var tiles = view.CtrlDataList.Any(Same) ? view.CtrlDataList : view.InfoDataList;
                var grid = grids[tiles == view.CtrlDataList ? 1 : 0];
                return grid.ChildCount == tiles.Count && tiles.FindIndex(Same) is int i && i >= 0 ? grid.GetChildAt(i) : null;
            })) != null, TimeSpan.FromSeconds(20)), Host.Describe());
            Host.Invoke(() => shown.PerformClick());
        }
    
        /// <summary>Drags the picker's colour seek bar (Com.Prisalin.Colorseekbar's ColorSeekbar that LHColorPickerRenderer_Android made) and lets go
        /// where it shows the progress and colour: as the Java seek bar does, it then tells its listener that the touch ended.</summary>
        public static void DragColourSeekbar(LHColorPicker picker, int progress, int colour) =>
            DragSeekbar((Com.Prisalin.Colorseekbar.ColorSeekbar)((ViewRenderer)View(picker)).Control, progress, bar => ((Com.Prisalin.Colorseekbar.ColorSeekbar)bar).SeekColor = colour);

        /// <summary>Drags the brightness picker's seek bar (Com.Prisalin.Colorseekbar's ProgressSeekbar that LHBrightPickerRenderer_Android made) and lets go
        /// where it shows the progress, which the renderer reports to the picker as the touch ends.</summary>
        public static void DragBrightSeekbar(LHBrightPicker picker, int progress) =>
            DragSeekbar((Com.Prisalin.Colorseekbar.ProgressSeekbar)((ViewRenderer)View(picker)).Control, progress, bar => { });

        /// <summary>The touch on Com.Prisalin.Colorseekbar's seek bar, told to the listener that its events set: started, the progress (and what else the bar shows there) changed, stopped.</summary>
        static void DragSeekbar(Com.Prisalin.Colorseekbar.PopSeekbar bar, int progress, Action<Com.Prisalin.Colorseekbar.PopSeekbar> shows)
        {
            Host.Invoke(() =>
            {
                var listener = (Com.Prisalin.Colorseekbar.PopSeekbar.IOnSeekBarChangeListener)((WeakReference)typeof(Com.Prisalin.Colorseekbar.PopSeekbar)
                    .GetField("weak_implementor_SetOnSeekBarChangeListener", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bar)).Target;
                listener.OnStartTrackingTouch(bar);
                bar.ShowProgress = progress;
                shows(bar);
                listener.OnProgressChanged(bar, progress, true);
                listener.OnStopTrackingTouch(bar);
            });
        }

        /// <summary>Taps the list's row whose title reads the text on the row's own view, or on its view of the id: a row, or a part of it,
        /// that takes its clicks itself (LHEditServiceCell's row, the delete icon of LHDragView's row).</summary>
        public static void TapRowView(View list, string title, int id = 0) => TapRow(list, title, row => (id == 0 ? row : row.FindViewById(id)).PerformClick());

        /// <summary>Scrolls the list with the finger and flings it: the finger put down and lifted on the Android view of the list's renderer,
        /// then the Android list comes to rest with the row at the position first in view (position 0 is the list's header). The finger's
        /// moves are left out: LHTimePickerRenderer tells its Android parent on each move, and the stand-in's renderer views have none.</summary>
        public static void ScrollList(ListView list, int firstVisible)
        {
            var view = View(list);
            var rows = (AListView)((ViewRenderer<ListView, AListView>)view).Control;
            Host.Invoke(() =>
            {
                view.DispatchTouchEvent(Android.Views.MotionEvent.Obtain(0, 0, Android.Views.MotionEventActions.Down, 0, 0, 0));
                view.DispatchTouchEvent(Android.Views.MotionEvent.Obtain(0, 0, Android.Views.MotionEventActions.Up, 0, 0, 0));
                rows.SetSelectionFromTop(firstVisible, 0);
                rows.Fling();
            });
        }
    }
}
