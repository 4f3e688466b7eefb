/*
 * Adapter for a draggable list of LHServicesChart rows. GetView reuses or inflates a 70 dp row,
 * shows only the chart's ServiceName, and binds the row's icon to delete that position.
 * mMobileCellPosition marks the row being dragged, which is drawn invisible. SwapItems moves that
 * marker along with the swapped item. SwapItems and DeleteItem both refresh the list before
 * reporting through their actions.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Prisalin.Security.Camera.Internal.Di;
using Java.Lang;
using LHAbstractLogic;
using BelroTor;

namespace BelroTorAndroid
{
    /// <summary>
    /// List adapter over its Items list, whose rows can be swapped while dragging or deleted
    /// by tapping their icon; both changes are reported back through the actions.
    /// </summary>
    public class LHDraggableListViewAdapter : BaseAdapter
    {
        private Activity context;

        public int mMobileCellPosition { get; set; }
        public Action<List<object>> UpdateDatasAction;
        public Action<int> DeleteDataAction;

        /// <summary>
        /// This adapter's own list; it must be set before Count or GetView run.
        /// </summary>
        public List<object> Items { get; set; }

        public LHDraggableListViewAdapter(Activity context)
        {
            this.context = context;
            // Int32.MinValue never equals a valid position, so at start no row is hidden.
            this.mMobileCellPosition = System.Int32.MinValue;
        }

        public class OnClickListener : Java.Lang.Object, Android.Views.View.IOnClickListener
        {
            /// <summary>
            /// The position is captured when the row is bound, so the click reports that stored
            /// index.
            /// </summary>
            Action<int> ClickAction;
            int position;
            public OnClickListener(Action<int> ClickAction, int position)
            {
                this.ClickAction = ClickAction;
                this.position = position;
            }

            public void OnClick(View v)
            {
                this.ClickAction?.Invoke(this.position);
            }
        }

        #region implemented abstract members of BaseAdapter

        public override Java.Lang.Object GetItem(int position)
        {
            // Items must hold Java.Lang.Object instances for this cast to succeed.
            return (Java.Lang.Object)Items[position];
        }

        public override long GetItemId(int position)
        {
            // The id is just the position, so an item's id changes after a swap or delete.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                // The row is inflated with no parent, so layout params are set explicitly: full
                // width and 70 dp high.
                view = context.LayoutInflater.Inflate(Resource.Layout.LHTextCellAndroid, null);
                var param = new ViewGroup.MarginLayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        (int)(70 * BelroTorConstants.Density)
                        );
                view.LayoutParameters = param;
            }
            // Each item is cast to LHServicesChart. A null entry leaves the title empty through
            // the null-conditional access.
            var chart = (LHServicesChart)Items[position];
            var icon = view.FindViewById<ImageView>(Resource.Id.icon);
            var title = view.FindViewById<TextView>(Resource.Id.title);
            var subTitle = view.FindViewById<TextView>(Resource.Id.sub_title);
            var detail = view.FindViewById<TextView>(Resource.Id.detail);
            var indicator = view.FindViewById<ImageView>(Resource.Id.indicator);
            icon.SetImageResource(Resource.Drawable.gy_4);
            // A new listener is attached on every bind, so a recycled row deletes the position it
            // currently shows.
            icon.SetOnClickListener(new OnClickListener(DeleteItem, position));
            title.Text = chart?.ServiceName;
            subTitle.Visibility = ViewStates.Gone;
            detail.Visibility = ViewStates.Gone;
            indicator.Visibility = ViewStates.Gone;
            // Only the row at the dragged position is hidden. Resetting TranslationY clears any
            // vertical offset a recycled view may carry.
            view.Visibility = (mMobileCellPosition == position) ? ViewStates.Invisible : ViewStates.Visible;
            view.TranslationY = 0;
            return view;
        }

        #endregion

        public override int Count
        {
            get
            {
                return Items.Count;
            }
        }

        public void SwapItems(int indexOne, int indexTwo)
        {
            object temp = Items[indexOne];
            Items[indexOne] = Items[indexTwo];
            Items[indexTwo] = temp;
            // After the swap the dragged row sits at indexTwo, so the marker follows it. For
            // example, swapping 2 and 3 hides row 3.
            mMobileCellPosition = indexTwo;

            this.NotifyDataSetChanged();
            this.UpdateDatasAction?.Invoke(Items);
        }

        public void DeleteItem(int position)
        {
            // Removing an item shifts the later items down by one. The list refreshes before
            // DeleteDataAction receives the removed position.
            Items.RemoveAt(position);
            this.NotifyDataSetChanged();
            this.DeleteDataAction?.Invoke(position);
        }
    }
}
