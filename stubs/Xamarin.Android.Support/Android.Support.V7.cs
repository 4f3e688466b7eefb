// Stands in for the Android support library V7 (AppCompat, RecyclerView): the app bar, the
// recycler that asks its adapter for a holder per item and binds it, and the drag helper.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual ActionBar SupportActionBar { get; private set; }
		public virtual void SetSupportActionBar (Android.Support.V7.Widget.Toolbar toolbar) { SupportActionBar = toolbar == null ? null : new ActionBar (toolbar); }
	}

	/// <summary>The app bar over a Toolbar: the custom view goes into the toolbar.</summary>
	[Register ("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object
	{
		readonly Android.Support.V7.Widget.Toolbar toolbar;
		internal ActionBar (Android.Support.V7.Widget.Toolbar toolbar) { this.toolbar = toolbar; }
		public virtual View CustomView { get; private set; }
		public virtual bool IsShowing => toolbar.Visibility == ViewStates.Visible;
		public virtual void SetCustomView (View view)
		{
			if (CustomView != null) toolbar.RemoveView (CustomView);
			CustomView = view;
			if (view != null) toolbar.AddView (view);
		}
		public virtual void SetCustomView (int resId) { SetCustomView (LayoutInflater.From (toolbar.Context).Inflate (resId, null)); }
		/// <summary>
		/// These three are empty in this stub, so nothing is shown or hidden; the library's
		/// ActionBar toggles the title, home and custom views with them.
		/// </summary>
		public virtual void SetDisplayShowTitleEnabled (bool showTitle) { }
		public virtual void SetDisplayShowHomeEnabled (bool showHome) { }
		public virtual void SetDisplayShowCustomEnabled (bool showCustom) { }
		public virtual void Show () { toolbar.Visibility = ViewStates.Visible; }
		public virtual void Hide () { toolbar.Visibility = ViewStates.Gone; }
	}

	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Android.App.Dialog
	{
		protected AlertDialog (Context context) : base (context) { }
	}
}

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual int ContentInsetLeft { get; private set; }
		public virtual int ContentInsetRight { get; private set; }
		public virtual void SetContentInsetsAbsolute (int contentInsetLeft, int contentInsetRight) { ContentInsetLeft = contentInsetLeft; ContentInsetRight = contentInsetRight; }
	}

	/// <summary>Shows one item view per adapter item: asks the adapter for a holder of the item's view type and binds it.</summary>
	[Register ("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup
	{
		readonly List<IOnItemTouchListener> touchListeners = new List<IOnItemTouchListener> ();
		readonly List<ViewHolder> holders = new List<ViewHolder> ();
		IOnItemTouchListener active;

		public RecyclerView (Context context) : base (context) { }
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool HasFixedSize { get; set; }
		public virtual bool NestedScrollingEnabled { get; set; } = true;
		public Adapter GetAdapter () => adapter;
		Adapter adapter;
		public LayoutManager GetLayoutManager () => layout;
		LayoutManager layout;

		public virtual void SetLayoutManager (LayoutManager layout) { this.layout = layout; }
		public virtual void SetAdapter (Adapter adapter)
		{
			this.adapter?.Detach (this);
			this.adapter = adapter;
			if (adapter != null) {
				adapter.Attach (this);
				adapter.OnAttachedToRecyclerView (this);
			}
			Rebuild ();
		}
		public virtual void AddOnItemTouchListener (IOnItemTouchListener listener) { touchListeners.Add (listener); }
		public virtual void RemoveOnItemTouchListener (IOnItemTouchListener listener) { touchListeners.Remove (listener); }
		/// <summary>
		/// Scrolling is never reported as possible here, whatever the content size; the library's
		/// RecyclerView answers from its scroll range.
		/// </summary>
		public virtual bool CanScrollHorizontally (int direction) => false;
		public virtual bool CanScrollVertically (int direction) => false;

		internal void Rebuild ()
		{
			RemoveAllViews ();
			holders.Clear ();
			if (adapter == null)
				return;
			// Every item gets a freshly created and bound holder on each rebuild, visible or not;
			// nothing is recycled as in the library.
			for (int i = 0; i < adapter.ItemCount; i++) {
				var holder = adapter.OnCreateViewHolder (this, adapter.GetItemViewType (i));
				holder.position = i;
				holder.owner = this;
				adapter.OnBindViewHolder (holder, i);
				holders.Add (holder);
				AddView (holder.ItemView);
			}
			LayOutItems ();
		}

		internal void Move (int from, int to)
		{
			var h = holders [from];
			holders.RemoveAt (from);
			holders.Insert (to, h);
			RemoveView (h.ItemView);
			AddView (h.ItemView, to);
			for (int i = 0; i < holders.Count; i++) holders [i].position = i;
			LayOutItems ();
		}

		/// <summary>Places the items in a grid of the layout manager's span count (one column for a linear list).</summary>
		void LayOutItems ()
		{
			int span = (layout as GridLayoutManager)?.SpanCount ?? 1;
			bool vertical = (layout as LinearLayoutManager)?.Orientation != LinearLayoutManager.Horizontal;
			int w = Math.Max (Width, 1), h = Math.Max (Height, 1);
			// Cells split the bounds evenly, not by measured size, and ReverseLayout is not read:
			// 5 items, span 2, vertical, in 200 by 300 give (5 + 1) / 2 = 3 rows of 100 by 100
			// cells, with item 4 at 0,200 to 100,300.
			int cw = vertical ? w / span : w / Math.Max (1, (holders.Count + span - 1) / span), ch = vertical ? h / Math.Max (1, (holders.Count + span - 1) / span) : h / span;
			for (int i = 0; i < holders.Count; i++) {
				int a = i / span, b = i % span;
				int x = vertical ? b * cw : a * cw, y = vertical ? a * ch : b * ch;
				holders [i].ItemView.Layout (x, y, x + cw, y + ch);
			}
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { LayOutItems (); }

		public View FindChildViewUnder (float x, float y)
		{
			// Hit tests use the views' bounds without their translation, unlike the library's
			// RecyclerView, which adds TranslationX and TranslationY.
			for (int i = ChildCount - 1; i >= 0; i--) {
				var c = GetChildAt (i);
				if (x >= c.Left && x < c.Right && y >= c.Top && y < c.Bottom)
					return c;
			}
			return null;
		}
		public ViewHolder GetChildViewHolder (View child) => holders.Find (h => h.ItemView == child);
		public ViewHolder FindViewHolderForAdapterPosition (int position) => position >= 0 && position < holders.Count ? holders [position] : null;

		public override bool OnInterceptTouchEvent (MotionEvent e)
		{
			foreach (var l in touchListeners.ToArray ())
				if (l.OnInterceptTouchEvent (this, e)) {
					active = l;
					return true;
				}
			return false;
		}
		public override bool OnTouchEvent (MotionEvent e)
		{
			active?.OnTouchEvent (this, e);
			if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel)
				active = null;
			return true;
		}

		[Register ("android/support/v7/widget/RecyclerView$OnItemTouchListener", "", "Android.Support.V7.Widget.RecyclerView/IOnItemTouchListenerInvoker")]
		public interface IOnItemTouchListener : IJavaObject
		{
			bool OnInterceptTouchEvent (RecyclerView recyclerView, MotionEvent e);
			void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept);
			void OnTouchEvent (RecyclerView recyclerView, MotionEvent e);
		}

		[Register ("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract partial class Adapter : Java.Lang.Object
		{
			readonly List<RecyclerView> views = new List<RecyclerView> ();
			internal void Attach (RecyclerView v) { views.Add (v); }
			internal void Detach (RecyclerView v) { views.Remove (v); }
			public abstract int ItemCount { get; }
			public virtual int GetItemViewType (int position) => 0;
			public virtual long GetItemId (int position) => -1;
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public virtual void OnAttachedToRecyclerView (RecyclerView recyclerView) { }
			public void NotifyDataSetChanged () { foreach (var v in views.ToArray ()) v.Rebuild (); }
			/// <summary>
			/// Every change notice rebuilds the whole list, so holders obtained before it no longer
			/// belong to shown items.
			/// </summary>
			public void NotifyItemChanged (int position) { NotifyDataSetChanged (); }
			public void NotifyItemRangeChanged (int positionStart, int itemCount) { NotifyDataSetChanged (); }
			public void NotifyItemInserted (int position) { NotifyDataSetChanged (); }
			public void NotifyItemRemoved (int position) { NotifyDataSetChanged (); }
			public void NotifyItemMoved (int fromPosition, int toPosition) { foreach (var v in views.ToArray ()) v.Move (fromPosition, toPosition); }
		}

		[Register ("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			internal int position = -1;
			internal RecyclerView owner;
			public ViewHolder (View itemView) { ItemView = itemView ?? throw new ArgumentException ("itemView may not be null"); }
			public View ItemView { get; set; }
			/// <summary>
			/// Both positions are one stored index, OldPosition is always -1, and holders dropped
			/// by a rebuild keep their last index.
			/// </summary>
			public int AdapterPosition => position;
			public int LayoutPosition => position;
			public int OldPosition => -1;
		}

		[Register ("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object { }
	}

	[Register ("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public partial class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;
		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }
		public virtual int Orientation { get; set; }
		public virtual bool ReverseLayout { get; set; }
	}

	[Register ("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public partial class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager (Context context, int spanCount) : base (context) { SpanCount = spanCount; }
		public GridLayoutManager (Context context, int spanCount, int orientation, bool reverseLayout) : base (context, orientation, reverseLayout) { SpanCount = spanCount; }
		public virtual int SpanCount { get; set; }
	}
}

namespace Android.Support.V7.Widget.Helper
{
	/// <summary>Drags an item when StartDrag is called: asks the callback for the move and tells it the drag began and ended.</summary>
	[Register ("android/support/v7/widget/helper/ItemTouchHelper", DoNotGenerateAcw = true)]
	public partial class ItemTouchHelper : Java.Lang.Object
	{
		public const int ActionStateIdle = 0;
		public const int ActionStateSwipe = 1;
		public const int ActionStateDrag = 2;
		public const int Up = 1;
		public const int Down = 2;
		public const int Left = 4;
		public const int Right = 8;
		public const int Start = 16;
		public const int End = 32;

		readonly Callback callback;
		RecyclerView recyclerView;
		RecyclerView.ViewHolder dragging;

		public ItemTouchHelper (Callback callback) { this.callback = callback; }
		/// <summary>
		/// Only the recycler is stored: no touch listener is added, so drags come only from
		/// StartDrag, DragTo and EndDrag.
		/// </summary>
		public void AttachToRecyclerView (RecyclerView recyclerView) { this.recyclerView = recyclerView; }

		public void StartDrag (RecyclerView.ViewHolder viewHolder)
		{
			// Any non-zero flags start the drag, swipe-only ones included; the library's
			// ItemTouchHelper requires a drag flag.
			if (recyclerView == null || callback.GetMovementFlags (recyclerView, viewHolder) == 0)
				return;
			dragging = viewHolder;
			callback.OnSelectedChanged (viewHolder, ActionStateDrag);
		}

		/// <summary>The user's finger moved the dragged item over the item at the given position.</summary>
		public void DragTo (int position)
		{
			var target = recyclerView?.FindViewHolderForAdapterPosition (position);
			if (dragging != null && target != null && target != dragging)
				callback.OnMove (recyclerView, dragging, target);
		}

		/// <summary>The user let go of the dragged item.</summary>
		public void EndDrag ()
		{
			if (dragging == null)
				return;
			var h = dragging;
			dragging = null;
			callback.OnSelectedChanged (null, ActionStateIdle);
			callback.ClearView (recyclerView, h);
		}

		[Register ("android/support/v7/widget/helper/ItemTouchHelper$Callback", DoNotGenerateAcw = true)]
		public abstract partial class Callback : Java.Lang.Object
		{
			/// <summary>
			/// The library also puts swipe | drag in the idle byte; here the low byte stays 0, so
			/// drag 3 and swipe 0 give 196608, not 196611.
			/// </summary>
			public static int MakeMovementFlags (int dragFlags, int swipeFlags) => swipeFlags << 8 | dragFlags << 16;
			public abstract int GetMovementFlags (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);
			public abstract bool OnMove (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);
			public abstract void OnSwiped (RecyclerView.ViewHolder viewHolder, int direction);
			public virtual bool IsLongPressDragEnabled => true;
			public virtual bool IsItemViewSwipeEnabled => true;
			public virtual void OnChildDraw (Canvas c, RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
			{
				viewHolder.ItemView.TranslationX = dX;
				viewHolder.ItemView.TranslationY = dY;
			}
			public virtual void OnSelectedChanged (RecyclerView.ViewHolder viewHolder, int actionState) { }
			public virtual void ClearView (RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
			{
				viewHolder.ItemView.TranslationX = 0;
				viewHolder.ItemView.TranslationY = 0;
			}
		}
	}
}
