/*
 * Feeds each touch event the RecyclerView passes in into a gesture detector, whose nested listener
 * turns single taps and long presses into item callbacks on the LHRecyclerView. The detector only
 * observes events and never claims them, so the child views still receive their own touches.
 */
using System;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Support.V4.View;

namespace AlnoRio.Droid
{
	public class LHOnRecyclerItemClickListener : Java.Lang.Object, RecyclerView.IOnItemTouchListener
	{
		private GestureDetectorCompat mGestureDetector;

		private LHRecyclerView recyclerView;

		public LHOnRecyclerItemClickListener (LHRecyclerView recyclerView)
		{
			this.recyclerView = recyclerView;
			mGestureDetector = new GestureDetectorCompat (recyclerView.Context, new ItemTouchHelperGestureListener (recyclerView));
		}

		/// <summary>
		/// Returning false leaves the gesture with the children; the detector only watches it so
		/// that it can recognise taps and long presses.
		/// </summary>
		public bool OnInterceptTouchEvent (RecyclerView recyclerView, MotionEvent e)
		{
			mGestureDetector.OnTouchEvent (e);
			return false;
		}

		public void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept)
		{
		}

		public void OnTouchEvent (RecyclerView recyclerView, MotionEvent e)
		{
			mGestureDetector.OnTouchEvent (e);
		}

		class ItemTouchHelperGestureListener : GestureDetector.SimpleOnGestureListener
		{
			private LHRecyclerView recyclerView;

			public ItemTouchHelperGestureListener(LHRecyclerView recyclerView)
			{
				this.recyclerView = recyclerView;
			}
			/// <summary>
			/// A tap over empty space finds no child and does nothing; true is still returned, so
			/// the tap counts as handled.
			/// </summary>
			public override bool OnSingleTapUp (MotionEvent e)
			{
				var childView = recyclerView.FindChildViewUnder (e.GetX(), e.GetY());
				if (childView != null) {
					var holder = recyclerView.GetChildViewHolder (childView);
					recyclerView.OnItemClick (holder);
				}
				return true;
			}

			/// <summary>
			/// Uses the same lookup as a tap, but calls the long-click handler.
			/// </summary>
			public override void OnLongPress (MotionEvent e)
			{
				var childView = recyclerView.FindChildViewUnder(e.GetX(),e.GetY());
				if (childView != null) {
					var holder = recyclerView.GetChildViewHolder (childView);
					recyclerView.OnItemLongClick (holder);
				}
			}
		}
	}
}
