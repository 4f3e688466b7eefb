// Stands in for Android: Android.Views. Views keep what is set on them (ids, children, layout
// parameters, listeners, visibility, size) and call the project's overrides when measured, laid
// out, drawn or touched; nothing is drawn on a screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using System.Xml.Linq;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public enum MeasureSpecMode { Unspecified = 0, AtMost = -2147483648, Exactly = 1073741824 }
	public enum SoftInput { StateUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48, StateHidden = 2, StateAlwaysHidden = 3 }
	public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, FillVertical = 112, FillHorizontal = 7, Fill = 119, Start = 8388611, End = 8388613 }
	[Flags]
	public enum WindowManagerFlags { Fullscreen = 1024, KeepScreenOn = 128, TranslucentStatus = 67108864, TranslucentNavigation = 134217728, DrawsSystemBarBackgrounds = -2147483648, ForceNotFullscreen = 2048, LayoutNoLimits = 512, Secure = 8192, ShowWhenLocked = 524288, TurnScreenOn = 2097152, DismissKeyguard = 4194304 }
	[Flags]
	public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutHideNavigation = 512, LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096, LightStatusBar = 8192 }
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Mask = 255 }
	public enum Keycode { Unknown = 0, Back = 4, Menu = 82, Enter = 66, Del = 67, VolumeUp = 24, VolumeDown = 25, Home = 3 }
	public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

	[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
	public static class MeasureSpec
	{
		public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
		public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
		public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked ((int) 0xc0000000));
	}

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public partial interface IMenu : IJavaObject { }

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		float x, y;
		MotionEvent (MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; EventTime = SystemClock.UptimeMillis (); }
		public static MotionEvent Obtain (MotionEvent other) => new MotionEvent (other.Action, other.x, other.y) { DownTime = other.DownTime, EventTime = other.EventTime };
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent (action, x, y) { DownTime = downTime, EventTime = eventTime };
		public MotionEventActions Action { get; set; }
		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
		public long DownTime { get; private set; }
		public long EventTime { get; private set; }
		public float RawX => x;
		public float RawY => y;
		/// <summary>
		/// Only one pointer here: any pointer index gives the same coordinates, while Android
		/// tracks each pointer of a multi-touch event.
		/// </summary>
		public int PointerCount => 1;
		public float GetX () => x;
		public float GetY () => y;
		public float GetX (int pointerIndex) => x;
		public float GetY (int pointerIndex) => y;
		public void SetLocation (float x, float y) { this.x = x; this.y = y; }
		public void OffsetLocation (float dx, float dy) { x += dx; y += dy; }
		public void Recycle () { }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		readonly Dictionary<int, Java.Lang.Object> tags = new Dictionary<int, Java.Lang.Object> ();
		ViewTreeObserver observer;
		int measuredWidth, measuredHeight;

		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }
		/// <summary>A Java peer. A Java SDK's view builds its content in its own Java constructor; here it is built from the
		/// app's layout made for it: a &lt;merge&gt; whose tools:parentTag names the view's Java class.</summary>
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			if (this is ViewGroup g && AppResources.OwnLayout (GetType ()) is System.Xml.Linq.XElement xml)
				new LayoutInflater (Context = Android.App.Application.Context).Merge (xml, g);
		}

		public Context Context { get; }
		public virtual int Id { get; set; } = -1;
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Clickable { get; set; }
		public virtual bool LongClickable { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool FocusableInTouchMode { get; set; }
		public virtual bool Selected { get; set; }
		public virtual float Alpha { get; set; } = 1f;
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float ScaleX { get; set; } = 1f;
		public virtual float ScaleY { get; set; } = 1f;
		public virtual float Rotation { get; set; }
		public virtual float Elevation { get; set; }
		public virtual Android.Graphics.Drawables.Drawable Background { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual IViewParent Parent { get; internal set; }
		public virtual View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
		public virtual int SystemUiVisibility { get; set; }
		public virtual bool HasFocus => IsFocused;
		public virtual bool IsFocused { get; private set; }
		/// <summary>
		/// A visible view with no parent counts as shown here, while Android's isShown returns
		/// false when the view has no parent.
		/// </summary>
		public virtual bool IsShown => Visibility == ViewStates.Visible && (Parent == null || (Parent as View)?.IsShown != false);
		public int Left { get; set; }
		public bool WillNotDraw { get; private set; }
		public void SetWillNotDraw (bool willNotDraw) { WillNotDraw = willNotDraw; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth => measuredWidth;
		public int MeasuredHeight => measuredHeight;
		public virtual int PaddingLeft { get; private set; }
		public virtual int PaddingTop { get; private set; }
		public virtual int PaddingRight { get; private set; }
		public virtual int PaddingBottom { get; private set; }
		public virtual int ScrollX { get; set; }
		public virtual int ScrollY { get; set; }
		public virtual ViewTreeObserver ViewTreeObserver => observer ?? (observer = new ViewTreeObserver ());
		public virtual Android.Content.Res.Resources Resources => Context?.Resources ?? Android.Content.Res.Resources.System;

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		IOnClickListener clickListener;
		IOnTouchListener touchListener;
		public void SetOnClickListener (IOnClickListener l) { clickListener = l; Clickable = true; }
		public void SetOnTouchListener (IOnTouchListener l) { touchListener = l; }

		/// <summary>Runs the click listener, as PerformClick does, without the click's side effects.</summary>
		public bool CallOnClick () => PerformClick ();

		public virtual bool PerformClick ()
		{
			// A disabled view runs no listener here, while Android's performClick calls the
			// listener whether or not the view is enabled.
			if (!Enabled) return false;
			clickListener?.OnClick (this);
			Click?.Invoke (this, EventArgs.Empty);
			return clickListener != null || Click != null;
		}

		public virtual bool PerformLongClick ()
		{
			var e = new LongClickEventArgs (true);
			LongClick?.Invoke (this, e);
			return LongClick != null && e.Handled;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			// The touch listener runs here even on a disabled view, while Android consults it only
			// while the view is enabled.
			if (touchListener != null && touchListener.OnTouch (this, e)) return true;
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled) return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			// Any Up event clicks here, with no matching Down and no pressed state, and no long
			// press is detected, while Android clicks only when the press began inside the view.
			if (Enabled && e.Action == MotionEventActions.Up && (Clickable || Click != null))
				return PerformClick ();
			return Clickable;
		}

		/// <summary>
		/// Focus is always taken here, even by an unfocusable view, and no other view loses it,
		/// while Android refuses unfocusable views and moves focus from its previous holder.
		/// </summary>
		public virtual bool RequestFocus () { IsFocused = true; FocusChange?.Invoke (this, new FocusChangeEventArgs (true, true)); return true; }
		public virtual void ClearFocus () { if (IsFocused) { IsFocused = false; FocusChange?.Invoke (this, new FocusChangeEventArgs (true, false)); } }

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { OnMeasure (widthMeasureSpec, heightMeasureSpec); }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));
		}
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { this.measuredWidth = measuredWidth; this.measuredHeight = measuredHeight; }
		public static int GetDefaultSize (int size, int measureSpec) => MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);

		public virtual void Layout (int l, int t, int r, int b)
		{
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			int ow = Width, oh = Height;
			Left = l; Top = t; Right = r; Bottom = b;
			if (changed && (ow != Width || oh != Height))
				OnSizeChanged (Width, Height, ow, oh);
			// OnLayout runs on every call here, while Android skips it when the bounds are
			// unchanged and no layout was requested.
			OnLayout (changed, l, t, r, b);
		}
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		/// <summary>
		/// Only OnDraw and DispatchDraw run here, while Android's draw also paints the background,
		/// scroll bars and foreground.
		/// </summary>
		public virtual void Draw (Canvas canvas) { OnDraw (canvas); DispatchDraw (canvas); }
		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void DispatchDraw (Canvas canvas) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		bool attached;
		/// <summary>Attached itself, or held by a parent that is.</summary>
		public bool IsAttachedToWindow => attached || (Parent as View)?.IsAttachedToWindow == true;
		internal void Attach () { attached = true; OnAttachedToWindow (); (this as ViewGroup)?.ForEachChild (c => c.Attach ()); }
		internal void Detach () { (this as ViewGroup)?.ForEachChild (c => c.Detach ()); attached = false; OnDetachedFromWindow (); }

		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);
		public virtual float PivotX { get; set; }
		public virtual float PivotY { get; set; }
		public virtual float RotationY { get; set; }
		public virtual bool VerticalScrollBarEnabled { get; set; } = true;
		public virtual bool HorizontalScrollBarEnabled { get; set; } = true;
		public virtual OverScrollMode OverScrollMode { get; set; }
		public virtual int MinimumHeight { get; private set; }
		public void SetMinimumHeight (int minHeight) { MinimumHeight = minHeight; }
		public void SetScrollContainer (bool isScrollContainer) { }
		public LayerType LayerType { get; private set; }
		public void SetLayerType (LayerType layerType, Android.Graphics.Paint paint) { LayerType = layerType; }
		public bool HasOnClickListeners => clickListener != null || Click != null;
		public virtual void RefreshDrawableState () { }
		public virtual void OnWindowFocusChanged (bool hasWindowFocus) { }
		public event EventHandler<KeyEventArgs> KeyPress;
		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress == null) return false;
			var args = new KeyEventArgs (true, e.KeyCode, e);
			KeyPress (this, args);
			return args.Handled;
		}
		/// <summary>
		/// Invalidate, PostInvalidate, RequestLayout and ForceLayout do nothing here, while Android
		/// schedules a new draw or layout pass, so here a view is measured and laid out only when
		/// code calls Measure and Layout.
		/// </summary>
		public virtual void Invalidate () { }
		public virtual void PostInvalidate () { }
		public virtual void RequestLayout () { }
		public virtual void ForceLayout () { }
		public void SetPadding (int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
		public void SetPaddingRelative (int start, int top, int end, int bottom) { SetPadding (start, top, end, bottom); }
		public void SetBackground (Android.Graphics.Drawables.Drawable background) { Background = background; }
		public virtual void SetBackgroundColor (Color color) { Background = new Android.Graphics.Drawables.ColorDrawable (color); }
		public virtual void SetBackgroundResource (int resid) { BackgroundResource = resid; }
		internal int BackgroundResource;
		public virtual void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable d) { Background = d; }
		public void SetTag (int key, Java.Lang.Object tag) { tags [key] = tag; }
		public Java.Lang.Object GetTag (int key) => tags.TryGetValue (key, out var t) ? t : null;
		public bool Post (Action action) => new Handler (Looper.MainLooper).Post (action);
		public bool Post (Java.Lang.IRunnable action) => new Handler (Looper.MainLooper).Post (action);
		public bool PostDelayed (Action action, long delayMillis) => new Handler (Looper.MainLooper).PostDelayed (action, delayMillis);
		public virtual View FindViewById (int id) => id == Id ? this : null;
		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;
		public View FindViewWithTag (Java.Lang.Object tag) => Equals (Tag, tag) ? this : (this as ViewGroup)?.FindChild (c => c.FindViewWithTag (tag));
		public void GetWindowVisibleDisplayFrame (Rect outRect)
		{
			var m = Resources.DisplayMetrics;
			outRect.Set (0, 0, m.WidthPixels, m.HeightPixels);
		}
		public void GetLocationOnScreen (int [] location)
		{
			int x = 0, y = 0;
			// Only Left and Top are summed up the parent chain, while Android also applies each
			// view's translation and subtracts the parents' scroll offsets.
			for (View v = this; v != null; v = v.Parent as View) { x += v.Left; y += v.Top; }
			location [0] = x; location [1] = y;
		}
		public void GetLocationInWindow (int [] location) { GetLocationOnScreen (location); }
		/// <summary>
		/// The rectangle is not clipped by the parents here and the result is IsShown, while
		/// Android clips it and returns false when nothing is left.
		/// </summary>
		public bool GetGlobalVisibleRect (Rect r) { int [] l = new int [2]; GetLocationOnScreen (l); r.Set (l [0], l [1], l [0] + Width, l [1] + Height); return IsShown; }
		public void GetHitRect (Rect outRect) { outRect.Set (Left, Top, Right, Bottom); }

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public class KeyEventArgs : EventArgs
		{
			public KeyEventArgs (bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
			public bool Handled { get; set; }
			public Keycode KeyCode { get; }
			public KeyEvent Event { get; }
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }
			public bool Handled { get; set; }
			public bool HasFocus { get; }
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject { void OnClick (View v); }

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public interface IOnTouchListener : IJavaObject { bool OnTouch (View v, MotionEvent e); }

		[Register ("android/view/View$OnLongClickListener", "", "Android.Views.View/IOnLongClickListenerInvoker")]
		public interface IOnLongClickListener : IJavaObject { bool OnLongClick (View v); }
	}

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
		void RequestLayout ();
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}

	[Register ("android/view/ViewManager", "", "Android.Views.IViewManagerInvoker")]
	public partial interface IViewManager : IJavaObject
	{
		void AddView (View view, ViewGroup.LayoutParams @params);
		void RemoveView (View view);
		void UpdateViewLayout (View view, ViewGroup.LayoutParams @params);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View, IViewParent, IViewManager
	{
		readonly List<View> children = new List<View> ();
		bool disallowIntercept;

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		IViewParent IViewParent.Parent => Parent;
		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
		public int IndexOfChild (View child) => children.IndexOf (child);
		internal void ForEachChild (Action<View> a) { foreach (var c in children.ToArray ()) a (c); }
		internal View FindChild (Func<View, View> f) { foreach (var c in children) if (f (c) is View v) return v; return null; }

		public virtual void AddView (View child) { AddView (child, -1); }
		public virtual void AddView (View child, int index) { AddView (child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams ()); }
		public virtual void AddView (View child, LayoutParams @params) { AddView (child, -1, @params); }
		public virtual void AddView (View child, int width, int height) { AddView (child, -1, new LayoutParams (width, height)); }
		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params;
			child.Parent = this;
			if (index < 0 || index > children.Count) children.Add (child); else children.Insert (index, child);
			// A child added to an attached group gets no OnAttachedToWindow here, though
			// IsAttachedToWindow reports true through its parent, while Android dispatches the
			// attach to it.
			OnViewAdded (child);
		}
		public virtual void RemoveView (View view)
		{
			// The removed view gets no OnDetachedFromWindow here, and this also holds for
			// RemoveAllViews and SetContentView, while Android detaches a child removed from an
			// attached group.
			if (children.Remove (view)) { view.Parent = null; OnViewRemoved (view); }
		}
		public virtual void RemoveViewAt (int index) { RemoveView (children [index]); }
		public virtual void RemoveAllViews () { foreach (var c in children.ToArray ()) RemoveView (c); }
		public virtual void UpdateViewLayout (View view, LayoutParams @params) { view.LayoutParameters = @params; }
		public virtual void OnViewAdded (View child) { }
		public virtual void OnViewRemoved (View child) { }
		protected virtual LayoutParams GenerateDefaultLayoutParams () => new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
		public override View FindViewById (int id) => base.FindViewById (id) ?? FindChild (c => c.FindViewById (id));
		/// <summary>
		/// Empty here, while onLayout is abstract on Android, so a subclass that does not place its
		/// children leaves them at zero bounds, and then touches never reach them either.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
		protected override void DispatchDraw (Canvas canvas) { foreach (var c in children.ToArray ()) if (c.Visibility == ViewStates.Visible) DrawChild (canvas, c, SystemClock.UptimeMillis ()); }
		/// <summary>
		/// The child draws on the parent's canvas untranslated and unclipped, while Android shifts
		/// the canvas to the child's position and clips to its bounds.
		/// </summary>
		protected virtual bool DrawChild (Canvas canvas, View child, long drawingTime) { child.Draw (canvas); return false; }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		/// <summary>
		/// The flag stays set until it is cleared here, while Android resets it at each Down event.
		/// </summary>
		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { this.disallowIntercept = disallowIntercept; (Parent as ViewGroup)?.RequestDisallowInterceptTouchEvent (disallowIntercept); }
		public override bool DispatchTouchEvent (MotionEvent e)
		{
			if (disallowIntercept || !OnInterceptTouchEvent (e))
				for (int i = children.Count - 1; i >= 0; i--) {
					var c = children [i];
					// Each event is hit-tested on its own against child bounds, ignoring scroll
					// and transforms, while Android sends the rest of a gesture to the child that
					// took the Down.
					if (c.Visibility == ViewStates.Visible && e.GetX () >= c.Left && e.GetX () < c.Right && e.GetY () >= c.Top && e.GetY () < c.Bottom) {
						e.OffsetLocation (-c.Left, -c.Top);
						bool handled = c.DispatchTouchEvent (e);
						e.OffsetLocation (c.Left, c.Top);
						if (handled) return true;
					}
				}
			return base.DispatchTouchEvent (e);
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) { }
			/// <summary>
			/// Width and Height stay 0 here, while Android reads layout_width and layout_height
			/// from the attributes.
			/// </summary>
			public LayoutParams (Context c, IAttributeSet attrs) { }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
			public void SetMargins (int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
		}
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> layoutListeners = new List<IOnGlobalLayoutListener> ();
		public bool IsAlive => true;
		public event EventHandler GlobalLayout;
		public void AddOnGlobalLayoutListener (IOnGlobalLayoutListener l) { lock (layoutListeners) if (!layoutListeners.Contains (l)) layoutListeners.Add (l); }
		public void RemoveOnGlobalLayoutListener (IOnGlobalLayoutListener l) { lock (layoutListeners) layoutListeners.Remove (l); }
		public void RemoveGlobalOnLayoutListener (IOnGlobalLayoutListener l) { RemoveOnGlobalLayoutListener (l); }
		public void DispatchOnGlobalLayout ()
		{
			IOnGlobalLayoutListener [] all;
			lock (layoutListeners) all = layoutListeners.ToArray ();
			foreach (var l in all) l.OnGlobalLayout ();
			GlobalLayout?.Invoke (this, EventArgs.Empty);
		}

		[Register ("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
		public interface IOnGlobalLayoutListener : IJavaObject { void OnGlobalLayout (); }
	}

	/// <summary>The top of an activity's views: the decor frame, holding the content frame (android.R.id.content) that SetContentView fills.</summary>
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		readonly Android.Widget.FrameLayout decor, content;
		public Window (Context context)
		{
			Context = context;
			decor = new Android.Widget.FrameLayout (context) { LayoutParameters = new WindowManagerLayoutParams () };
			content = new Android.Widget.FrameLayout (context) { Id = Android.Resource.Id.Content };
			decor.AddView (content, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			var m = context.Resources.DisplayMetrics;
			decor.Measure (MeasureSpec.MakeMeasureSpec (m.WidthPixels, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (m.HeightPixels, MeasureSpecMode.Exactly));
			decor.Layout (0, 0, m.WidthPixels, m.HeightPixels);
		}
		public Context Context { get; }
		public View DecorView => decor;
		public WindowManagerLayoutParams Attributes { get => (WindowManagerLayoutParams) decor.LayoutParameters; set => decor.LayoutParameters = value; }
		/// <summary>
		/// Null here, while Android returns the window's focused view.
		/// </summary>
		public virtual View CurrentFocus => null;
		public Color StatusBarColor { get; private set; }
		public Color NavigationBarColor { get; private set; }
		public void SetStatusBarColor (Color color) { StatusBarColor = color; }
		public void SetNavigationBarColor (Color color) { NavigationBarColor = color; }
		public Android.Graphics.Drawables.Drawable BackgroundDrawable { get; private set; }
		public void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable drawable) { BackgroundDrawable = drawable; }
		public void AddFlags (WindowManagerFlags flags) { Attributes.Flags |= flags; }
		public void ClearFlags (WindowManagerFlags flags) { Attributes.Flags &= ~flags; }
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask); }
		public void SetSoftInputMode (SoftInput mode) { Attributes.SoftInputMode = mode; }
		public View FindViewById (int id) => decor.FindViewById (id);
		public void SetContentView (View view)
		{
			content.RemoveAllViews ();
			if (view != null) {
				content.AddView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
				view.Measure (MeasureSpec.MakeMeasureSpec (content.Width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (content.Height, MeasureSpecMode.Exactly));
				view.Layout (0, 0, content.Width, content.Height);
				// The view is attached at once here, while Android attaches a content view only
				// when the window itself is attached.
				view.Attach ();
			}
		}
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) { }
		public WindowManagerFlags Flags { get; set; }
		public SoftInput SoftInputMode { get; set; }
		public float ScreenBrightness { get; set; } = -1f;
		public float Alpha { get; set; } = 1f;
		public float DimAmount { get; set; }
		public GravityFlags Gravity { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public partial interface IWindowManager : IViewManager
	{
		Display DefaultDisplay { get; }
	}

	internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		internal static readonly WindowManagerImpl Instance = new WindowManagerImpl ();
		readonly List<View> views = new List<View> ();
		public Display DefaultDisplay { get; } = new Display ();
		public void AddView (View view, ViewGroup.LayoutParams @params) { view.LayoutParameters = @params; lock (views) views.Add (view); view.Attach (); }
		public void RemoveView (View view) { lock (views) if (views.Remove (view)) view.Detach (); }
		public void UpdateViewLayout (View view, ViewGroup.LayoutParams @params) { view.LayoutParameters = @params; }
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public partial class Display : Java.Lang.Object
	{
		public int Width => Android.Content.Res.Resources.System.DisplayMetrics.WidthPixels;
		public int Height => Android.Content.Res.Resources.System.DisplayMetrics.HeightPixels;
		/// <summary>
		/// Rotation is fixed, and GetRealMetrics and GetRealSize give the same values as GetMetrics
		/// and GetSize, while Android's real sizes include the system bars.
		/// </summary>
		public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
		public void GetMetrics (DisplayMetrics outMetrics)
		{
			var m = Android.Content.Res.Resources.System.DisplayMetrics;
			outMetrics.Density = m.Density; outMetrics.DensityDpi = m.DensityDpi; outMetrics.WidthPixels = m.WidthPixels; outMetrics.HeightPixels = m.HeightPixels;
			outMetrics.ScaledDensity = m.ScaledDensity; outMetrics.Xdpi = m.Xdpi; outMetrics.Ydpi = m.Ydpi;
		}
		public void GetRealMetrics (DisplayMetrics outMetrics) { GetMetrics (outMetrics); }
		public void GetSize (Point outSize) { outSize.X = Width; outSize.Y = Height; }
		public void GetRealSize (Point outSize) { GetSize (outSize); }
	}

	public enum OverScrollMode { Always = 0, IfContentScrolls = 1, Never = 2 }
	public enum LayerType { None = 0, Software = 1, Hardware = 2 }
	public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

	/// <summary>
	/// Builds views from a layout's XML (Android's layout format). A layout is found by the name its
	/// id has in the app's Resource.Layout class, as an embedded resource "...layout.NAME.xml" (or
	/// .axml) of a loaded assembly; a layout that is not there inflates to an empty frame.
	/// </summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		public LayoutInflater (Context context) { Context = context; }
		public Context Context { get; }
		public static LayoutInflater From (Context context) => new LayoutInflater (context);
		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var xml = AppResources.Layout (resource);
			View v;
			// A missing layout gives an empty FrameLayout here, while Android throws
			// Resources.NotFoundException for an unknown layout id.
			if (xml == null)
				v = new Android.Widget.FrameLayout (Context) { LayoutResource = resource };
			else if (xml.Name.LocalName == "merge") {
				if (root == null || !attachToRoot) throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				foreach (var c in xml.Elements ()) Build (c, root);
				return root;
			} else
				v = Create (xml, root);
			if (root != null && attachToRoot) {
				root.AddView (v);
				return root;
			}
			return v;
		}

		internal void Merge (XElement xml, ViewGroup root) { foreach (var c in xml.Elements ()) Build (c, root); }

		void Build (XElement e, ViewGroup parent)
		{
			if (e.Name.LocalName == "include") {
				// Attributes on the include tag, such as id or layout sizes, are ignored here,
				// while Android applies them to the included root.
				Inflate (AppResources.Id ("layout", ((string) e.Attribute ("layout")).Substring ("@layout/".Length)), parent, true);
				return;
			}
			parent.AddView (Create (e, parent));
		}

		View Create (XElement e, ViewGroup parent)
		{
			var type = AppResources.ViewType (e.Name.LocalName) ?? throw new InflateException ($"Binary XML file: Error inflating class {e.Name.LocalName}");
			// Views get a null attribute set here, so only the attributes read below take effect,
			// while Android passes all parsed attributes to the view's constructor.
			var v = (View) (type.GetConstructor (new [] { typeof (Context), typeof (Android.Util.IAttributeSet) })?.Invoke (new object [] { Context, null })
				?? Activator.CreateInstance (type, Context));
			var m = Context.Resources.DisplayMetrics;
			// "16dp" at density 3 gives (int)(16*3+0.5) = 48, and sp also uses Density here rather
			// than ScaledDensity as on Android; references such as @dimen and other units become
			// wrap_content.
			int Dim (string a) => a == null || a == "wrap_content" ? ViewGroup.LayoutParams.WrapContent : a == "match_parent" || a == "fill_parent" ? ViewGroup.LayoutParams.MatchParent
				: a.EndsWith ("px") ? (int) float.Parse (a.Substring (0, a.Length - 2), System.Globalization.CultureInfo.InvariantCulture)
				: a.EndsWith ("dp") || a.EndsWith ("sp") || a.EndsWith ("dip") ? (int) (float.Parse (a.TrimEnd ('d', 'i', 'p', 's'), System.Globalization.CultureInfo.InvariantCulture) * m.Density + 0.5f)
				: ViewGroup.LayoutParams.WrapContent;
			string At (string name) => (string) e.Attribute (A + name);
			int w = Dim (At ("layout_width")), h = Dim (At ("layout_height"));
			// Margins, gravity and other layout attributes are not read here, while Android's
			// parent builds its layout parameters from all of them.
			v.LayoutParameters = parent is Android.Widget.LinearLayout ? new Android.Widget.LinearLayout.LayoutParams (w, h, float.TryParse (At ("layout_weight"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var wt) ? wt : 0)
				: parent is Android.Widget.FrameLayout ? new Android.Widget.FrameLayout.LayoutParams (w, h) : (ViewGroup.LayoutParams) new ViewGroup.MarginLayoutParams (w, h);
			var id = At ("id");
			if (id != null)
				v.Id = id.StartsWith ("@android:id/") ? Context.Resources.GetIdentifier ("android:id/" + id.Substring (12), null, null) : AppResources.Id ("id", id.Substring (id.IndexOf ('/') + 1));
			var vis = At ("visibility");
			if (vis != null) v.Visibility = vis == "gone" ? ViewStates.Gone : vis == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			if (v is Android.Widget.TextView t) {
				// "@string/name" sets the text to name itself here, while Android sets the string
				// that the resource holds.
				string Text (string a) => a != null && a.StartsWith ("@string/") ? a.Substring (8) : a;
				if (At ("text") != null) t.Text = Text (At ("text"));
				if (At ("hint") != null) t.Hint = Text (At ("hint"));
			}
			if (v is Android.Widget.LinearLayout l)
				l.Orientation = At ("orientation") == "vertical" ? Android.Widget.Orientation.Vertical : Android.Widget.Orientation.Horizontal;
			if (v is ViewGroup g)
				foreach (var c in e.Elements ()) Build (c, g);
			return v;
		}
	}

	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message) { }
	}

	/// <summary>The app's resources as its Resource classes name them, and the layouts embedded with it.</summary>
	static class AppResources
	{
		static System.Collections.Generic.IEnumerable<Type> Types ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type [] ts;
				try { ts = asm.GetTypes (); } catch (System.Reflection.ReflectionTypeLoadException e) { ts = Array.FindAll (e.Types, x => x != null); }
				foreach (var t in ts) yield return t;
			}
		}

		static System.Collections.Generic.IEnumerable<System.Reflection.FieldInfo> Fields (string kind)
		{
			foreach (var t in Types ())
				if (t.Name == "Resource" && t.DeclaringType == null && t.GetNestedType (char.ToUpperInvariant (kind [0]) + kind.Substring (1)) is Type k)
					foreach (var f in k.GetFields (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
						if (f.FieldType == typeof (int)) yield return f;
		}

		internal static int Id (string kind, string name)
		{
			foreach (var f in Fields (kind)) if (f.Name == name) return (int) f.GetValue (null);
			return 0;
		}

		internal static XElement Layout (int id)
		{
			foreach (var f in Fields ("layout")) {
				if ((int) f.GetValue (null) != id) continue;
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (asm.IsDynamic) continue;
					foreach (var r in asm.GetManifestResourceNames ())
						if (r.EndsWith ("layout." + f.Name + ".xml", StringComparison.OrdinalIgnoreCase) || r.EndsWith ("layout." + f.Name + ".axml", StringComparison.OrdinalIgnoreCase))
							using (var s = asm.GetManifestResourceStream (r))
								return XDocument.Load (s).Root;
				}
			}
			return null;
		}

		/// <summary>The layout of a Java SDK's view (a binding outside android/ and java/): the app's &lt;merge&gt; layout whose tools:parentTag is its class.</summary>
		internal static XElement OwnLayout (Type type)
		{
			RegisterAttribute reg = null;
			for (var t = type; t != null && reg == null; t = t.BaseType)
				if (Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false) is RegisterAttribute r && r.DoNotGenerateAcw)
					reg = r;
			if (reg == null || reg.Name.StartsWith ("android/") || reg.Name.StartsWith ("java/"))
				return null;
			XNamespace tools = "http://schemas.android.com/tools";
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (asm.IsDynamic) continue;
				foreach (var r in asm.GetManifestResourceNames ())
					if (r.Contains ("layout.") && (r.EndsWith (".axml", StringComparison.OrdinalIgnoreCase) || r.EndsWith (".xml", StringComparison.OrdinalIgnoreCase)))
						using (var s = asm.GetManifestResourceStream (r)) {
							var root = XDocument.Load (s).Root;
							if (root.Name.LocalName == "merge" && ((string) root.Attribute (tools + "parentTag"))?.Replace ('.', '/') == reg.Name)
								return root;
						}
			}
			return null;
		}

		/// <summary>A layout's tag: a framework view ("TextView", "View"), or a full Java or managed class name.</summary>
		internal static Type ViewType (string tag)
		{
			string java = tag.Contains (".") ? tag.Replace ('.', '/') : (tag == "View" || tag == "ViewGroup" || tag == "SurfaceView" ? "android/view/" : "android/widget/") + tag;
			foreach (var t in Types ()) {
				if (!typeof (View).IsAssignableFrom (t) || t.IsAbstract) continue;
				var reg = (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
				if (reg?.Name == java || string.Equals (t.FullName, tag, StringComparison.OrdinalIgnoreCase))
					return t;
			}
			return null;
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
	public partial class ViewConfiguration : Java.Lang.Object
	{
		readonly float density;
		ViewConfiguration (Context context) { density = context.Resources.DisplayMetrics.Density; }
		public static ViewConfiguration Get (Context context) => new ViewConfiguration (context);
		public int ScaledTouchSlop => (int) (8 * density);
		public static int LongPressTimeout => 500;
		public static int TapTimeout => 100;
	}

	/// <summary>Tells taps, long presses and scrolls apart in a stream of touches, as Android's does.</summary>
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public partial class GestureDetector : Java.Lang.Object
	{
		readonly IOnGestureListener listener;
		readonly Handler handler = new Handler (Looper.MainLooper);
		readonly int slop;
		MotionEvent down;
		float lastX, lastY;
		bool moved, longPressed;

		/// <summary>
		/// OnShowPress, OnFling and the double-tap callbacks are never called here, while Android
		/// fires them from timers and velocity tracking.
		/// </summary>
		public GestureDetector (Context context, IOnGestureListener listener) { this.listener = listener; slop = ViewConfiguration.Get (context).ScaledTouchSlop; }
		public GestureDetector (IOnGestureListener listener) : this (Android.App.Application.Context, listener) { }
		public bool IsLongpressEnabled { get; set; } = true;

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			switch (e.ActionMasked) {
			case MotionEventActions.Down:
				down = MotionEvent.Obtain (e.DownTime, e.EventTime, e.Action, e.GetX (), e.GetY (), 0);
				lastX = e.GetX (); lastY = e.GetY ();
				moved = longPressed = false;
				if (IsLongpressEnabled)
					handler.PostDelayed (LongPress, ViewConfiguration.LongPressTimeout);
				return listener.OnDown (e);
			case MotionEventActions.Move:
				if (down == null) return false;
				if (!moved && Math.Abs (e.GetX () - down.GetX ()) <= slop && Math.Abs (e.GetY () - down.GetY ()) <= slop)
					return false;
				moved = true;
				handler.RemoveCallbacksAndMessages (null);
				bool r = listener.OnScroll (down, e, lastX - e.GetX (), lastY - e.GetY ());
				lastX = e.GetX (); lastY = e.GetY ();
				return r;
			case MotionEventActions.Up:
				handler.RemoveCallbacksAndMessages (null);
				bool tap = down != null && !moved && !longPressed && listener.OnSingleTapUp (e);
				// Called right after a single tap, and only when OnSingleTapUp returned true,
				// while Android waits out the double-tap timeout and calls it whatever
				// OnSingleTapUp returned.
				if (tap && listener is IOnDoubleTapListener d)
					d.OnSingleTapConfirmed (e);
				down = null;
				return tap;
			case MotionEventActions.Cancel:
				handler.RemoveCallbacksAndMessages (null);
				down = null;
				return false;
			}
			return false;
		}

		void LongPress ()
		{
			if (down == null || moved) return;
			longPressed = true;
			listener.OnLongPress (down);
		}

		[Register ("android/view/GestureDetector$OnGestureListener", "", "Android.Views.GestureDetector/IOnGestureListenerInvoker")]
		public interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$OnDoubleTapListener", "", "Android.Views.GestureDetector/IOnDoubleTapListenerInvoker")]
		public interface IOnDoubleTapListener : IJavaObject
		{
			bool OnDoubleTap (MotionEvent e);
			bool OnDoubleTapEvent (MotionEvent e);
			bool OnSingleTapConfirmed (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public partial class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
		{
			public virtual bool OnDown (MotionEvent e) => false;
			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
			public virtual void OnLongPress (MotionEvent e) { }
			public virtual bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;
			public virtual void OnShowPress (MotionEvent e) { }
			public virtual bool OnSingleTapUp (MotionEvent e) => false;
			public virtual bool OnDoubleTap (MotionEvent e) => false;
			public virtual bool OnDoubleTapEvent (MotionEvent e) => false;
			public virtual bool OnSingleTapConfirmed (MotionEvent e) => false;
		}
	}
}

namespace Android.Views
{
	/// <summary>Sets the view's properties to their end values once the start delay has passed (no frames between).</summary>
	[Register ("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		readonly List<Action> ends = new List<Action> ();
		long delay;
		internal ViewPropertyAnimator (View view) { this.view = view; }
		public ViewPropertyAnimator Alpha (float value) { ends.Add (() => view.Alpha = value); return this; }
		public ViewPropertyAnimator TranslationY (float value) { ends.Add (() => view.TranslationY = value); return this; }
		public ViewPropertyAnimator TranslationYBy (float value) { ends.Add (() => view.TranslationY += value); return this; }
		public ViewPropertyAnimator SetStartDelay (long startDelay) { delay = startDelay; return this; }
		public ViewPropertyAnimator SetDuration (long duration) { return this; }
		public void Start () { view.PostDelayed (() => ends.ForEach (e => e ()), delay); }
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Animation", DoNotGenerateAcw = true)]
	public abstract partial class Animation : Java.Lang.Object { }
}

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object { }

	/// <summary>Animates a view property by name; the property takes its end value once start delay and duration have passed (no frames between).</summary>
	[Register ("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
	public sealed partial class ObjectAnimator : Animator
	{
		readonly Android.Views.View target;
		readonly string property;
		readonly float [] values;
		long delay, duration = 300;
		ObjectAnimator (Android.Views.View target, string property, float [] values) { this.target = target; this.property = property; this.values = values; }
		/// <summary>
		/// Targets that are not views are dropped here, and only the six property names in Start
		/// are set, while Android animates any object through the setter named by the property.
		/// </summary>
		public static ObjectAnimator OfFloat (Java.Lang.Object target, string propertyName, params float [] values) => new ObjectAnimator (target as Android.Views.View, propertyName, values);
		public ObjectAnimator SetDuration (long duration) { this.duration = duration; return this; }
		public void SetStartDelay (long startDelay) { delay = startDelay; }
		public void Start ()
		{
			if (target == null || values.Length == 0) return;
			float end = values [values.Length - 1];
			target.PostDelayed (() => {
				switch (property) {
				case "alpha": target.Alpha = end; break;
				case "rotationY": target.RotationY = end; break;
				case "translationX": target.TranslationX = end; break;
				case "translationY": target.TranslationY = end; break;
				case "scaleX": target.ScaleX = end; break;
				case "scaleY": target.ScaleY = end; break;
				}
			}, delay + duration);
		}
	}
}

namespace Android.Transitions
{
	[Register ("android/transition/Transition", DoNotGenerateAcw = true)]
	public abstract partial class Transition : Java.Lang.Object { }
}

namespace Android.Views.InputMethods
{
	[Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }
	[Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

	/// <summary>The soft keyboard: whether it shows, and for which view.</summary>
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		public bool IsAcceptingText { get; private set; }
		public bool ShowSoftInput (View view, ShowFlags flags) { IsAcceptingText = true; return true; }
		public void ToggleSoftInput (int showFlags, HideSoftInputFlags hideFlags) { IsAcceptingText = !IsAcceptingText; }
	}
}

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object
	{
		protected Surface (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/view/SurfaceView", DoNotGenerateAcw = true)]
	public partial class SurfaceView : View
	{
		public SurfaceView (Context context) : base (context) { }
		protected SurfaceView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/view/ScaleGestureDetector", DoNotGenerateAcw = true)]
	public partial class ScaleGestureDetector : Java.Lang.Object
	{
		protected ScaleGestureDetector (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("android/view/ScaleGestureDetector$OnScaleGestureListener", "", "Android.Views.ScaleGestureDetector/IOnScaleGestureListenerInvoker")]
		public interface IOnScaleGestureListener : IJavaObject
		{
			bool OnScale (ScaleGestureDetector detector);
			bool OnScaleBegin (ScaleGestureDetector detector);
			void OnScaleEnd (ScaleGestureDetector detector);
		}
	}
}

namespace Android.Opengl
{
	[Register ("android/opengl/GLSurfaceView", DoNotGenerateAcw = true)]
	public partial class GLSurfaceView : Android.Views.SurfaceView
	{
		public GLSurfaceView (Context context) : base (context) { }
		protected GLSurfaceView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
