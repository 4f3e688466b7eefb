/*
 * Reorders the rows of a ListView by touch. A long press records the pressed position in the
 * adapter's mMobileCellPosition and switches dragging on. From then on this view takes every touch
 * event and swaps the held row with whichever row the finger moves over, until the finger lifts or
 * the gesture is cancelled.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace BelroTorAndroid
{
    /// <summary>
    /// List of an LHDraggableListViewAdapter whose rows are dragged into a new order: a long press
    /// picks a row up, moving over another row swaps the two, lifting the finger puts it down.
    /// </summary>
    public class LHDraggableListView_Android : ListView
    {
        bool dragging;

        public LHDraggableListView_Android(Context context) : base(context)
        {
            ItemLongClick += (sender, e) =>
            {
                if (Adapter is LHDraggableListViewAdapter adapter)
                {
                    adapter.mMobileCellPosition = e.Position;
                    adapter.NotifyDataSetChanged();
                    dragging = true;
                }
            };
        }

        /// <summary>
        /// While dragging, returns true for every event so the list neither scrolls nor clicks;
        /// otherwise the base handling runs.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            var adapter = Adapter as LHDraggableListViewAdapter;
            if (!dragging || adapter == null)
                return base.OnTouchEvent(e);
            switch (e.ActionMasked)
            {
                case MotionEventActions.Move:
                    int target = PositionAt((int)e.GetY());
                    if (target >= 0 && target != adapter.mMobileCellPosition)
                        adapter.SwapItems(adapter.mMobileCellPosition, target);
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    dragging = false;
                    // Int32.MinValue marks that no row is held, since it can match no position.
                    adapter.mMobileCellPosition = Int32.MinValue;
                    adapter.NotifyDataSetChanged();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Maps a y coordinate to an adapter position by finding the visible child under it: with
        /// FirstVisiblePosition 5 and y inside the third child it returns 7; a y outside every
        /// child gives -1.
        /// </summary>
        int PositionAt(int y)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (y >= child.Top && y < child.Bottom)
                    return FirstVisiblePosition + i;
            }
            return -1;
        }
    }
}
