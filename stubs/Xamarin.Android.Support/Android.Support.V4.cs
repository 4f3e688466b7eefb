// Stands in for the Android support library V4 (Xamarin.Android.Support.v4): compat helpers,
// FragmentActivity, ViewPager, SwipeRefreshLayout. Plain: they keep what is set on them.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Activity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : Android.Support.V4.Content.ContextCompat
	{
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) { activity.RequestPermissions (permissions, requestCode); }
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale (permission);
	}
}

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object
	{
		/// <summary>The stand-in device grants every permission (no user is here to ask).</summary>
		public static Permission CheckSelfPermission (Context context, string permission) => Permission.Granted;
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);
		public static Android.Graphics.Drawables.Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id);
	}
}

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/GestureDetectorCompat", DoNotGenerateAcw = true)]
	public partial class GestureDetectorCompat : Java.Lang.Object
	{
		readonly GestureDetector detector;
		public GestureDetectorCompat (Context context, GestureDetector.IOnGestureListener listener) { detector = new GestureDetector (context, listener); }
		public bool OnTouchEvent (MotionEvent e) => detector.OnTouchEvent (e);
		public bool IsLongpressEnabled { get => detector.IsLongpressEnabled; set => detector.IsLongpressEnabled = value; }
	}

	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public partial class ViewPager : ViewGroup
	{
		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Setting this only stores the number, unlike the library's ViewPager, which clamps it to
		/// the adapter's pages and tells its page-change listeners.
		/// </summary>
		public virtual int CurrentItem { get; set; }
		public virtual int OffscreenPageLimit { get; set; }
	}
}

namespace Android.Support.V4.Widget
{
	[Register ("android/support/v4/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public partial class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual bool Refreshing { get; set; }
		public event EventHandler Refresh;
		/// <summary>What the user's pull does: shows the spinner and raises Refresh.</summary>
		public void PullToRefresh ()
		{
			Refreshing = true;
			Refresh?.Invoke (this, EventArgs.Empty);
		}
		/// <summary>
		/// The colors are ignored in this stub; the library's SwipeRefreshLayout paints its spinner
		/// with them.
		/// </summary>
		public void SetColorSchemeColors (params int [] colors) { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Every child is stretched over the whole layout here, with no padding and no spinner
			// view as in the library.
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Layout (0, 0, r - l, b - t);
		}
	}
}
