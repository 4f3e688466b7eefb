// Stands in for Android: Android.Widget. Widgets keep their text, images, values and listeners and
// raise the events their setters and the user's touches would raise.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>The layout resource this frame was inflated from, when it was.</summary>
		internal int LayoutResource;
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure (widthMeasureSpec, heightMeasureSpec);
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Measure (widthMeasureSpec, heightMeasureSpec);
		}
		/// <summary>
		/// Every child is laid over the whole frame, and its gravity and margins are ignored.
		/// Android places each child by its layout gravity and margins.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Layout (0, 0, r - l, b - t);
		}

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public enum Orientation { Horizontal = 0, Vertical = 1 }

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Orientation Orientation { get; set; }
		public void SetGravity (GravityFlags gravity) { Gravity = gravity; }
		internal GravityFlags Gravity;

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public float Weight { get; set; }
			public GravityFlags Gravity { get; set; }
		}
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		string text = "";
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;
		public event EventHandler<Android.Text.AfterTextChangedEventArgs> AfterTextChanged;
		public virtual string Text {
			get => text;
			set {
				var old = text;
				text = value ?? "";
				// Setting equal text raises no event here, whereas Android's setText notifies text
				// watchers on every call.
				if (old != text) {
					TextChanged?.Invoke (this, new Android.Text.TextChangedEventArgs (new Java.Lang.String (text), 0, old.Length, text.Length));
					// The event carries null, whereas for an EditText Android passes its Editable
					// text.
					AfterTextChanged?.Invoke (this, new Android.Text.AfterTextChangedEventArgs (null));
				}
			}
		}
		public Java.Lang.ICharSequence TextFormatted { get => new Java.Lang.String (Text); set => Text = value?.ToString (); }
		public virtual string Hint { get; set; }
		public virtual float TextSize { get; set; } = 14f;
		public virtual GravityFlags Gravity { get; set; }
		public virtual int MaxLines { get; set; } = int.MaxValue;
		public virtual Android.Graphics.Color CurrentTextColor { get; private set; } = Android.Graphics.Color.Black;
		public virtual void SetText (string t, BufferType type) { Text = t; }
		public void SetText (Java.Lang.ICharSequence text, BufferType type) { TextFormatted = text; }
		/// <summary>
		/// Each read returns a fresh Paint that holds only the text size, unlike Android, which
		/// returns the view's own paint.
		/// </summary>
		public Android.Graphics.Paint Paint => new Android.Graphics.Paint { TextSize = TextSize };
		/// <summary>
		/// The id's digits become the text, whereas Android would load the string resource with
		/// that id.
		/// </summary>
		public void SetText (int resid) { Text = resid.ToString (); }
		public virtual void SetTextColor (Android.Graphics.Color color) { CurrentTextColor = color; }
		public virtual Android.Graphics.Color CurrentHintTextColor { get; private set; } = Android.Graphics.Color.Gray;
		public Android.Graphics.Color HintTextColors => CurrentHintTextColor;
		public virtual void SetHintTextColor (Android.Graphics.Color color) { CurrentHintTextColor = color; }
		/// <summary>
		/// The unit is ignored and the size is kept as given. Android converts it to pixels by the
		/// unit, so TextSize then reads in pixels.
		/// </summary>
		public virtual void SetTextSize (ComplexUnitType unit, float size) { TextSize = size; }
		public virtual void SetSingleLine (bool singleLine) { MaxLines = singleLine ? 1 : int.MaxValue; }
		public void SetLines (int lines) { MaxLines = lines; }
		/// <summary>
		/// Writes the height into the layout parameters, creating them with wrap-content width when
		/// they are absent. Android's setHeight sets the minimum and maximum height and leaves the
		/// layout parameters alone.
		/// </summary>
		public virtual void SetHeight (int pixels) { (LayoutParameters ?? (LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.WrapContent, pixels))).Height = pixels; }
		public void SetAllCaps (bool allCaps) { AllCaps = allCaps; }
		/// <summary>
		/// Caps are on by default for every text view here, while a plain Android TextView starts
		/// with all caps off.
		/// </summary>
		internal bool AllCaps = true;
		public virtual Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }
		public virtual Android.Text.InputTypes InputType { get; set; } = Android.Text.InputTypes.ClassText;
		public virtual bool ShowSoftInputOnFocus { get; set; } = true;
		public Android.Graphics.Typeface Typeface { get; set; }
		readonly Android.Graphics.Drawables.Drawable [] compound = new Android.Graphics.Drawables.Drawable [4];
		public Android.Graphics.Drawables.Drawable [] GetCompoundDrawables () => (Android.Graphics.Drawables.Drawable []) compound.Clone ();
		/// <summary>A resource id names a drawable; with no resources here each nonzero id gives an empty drawable of no size.</summary>
		public void SetCompoundDrawablesRelativeWithIntrinsicBounds (int start, int top, int end, int bottom)
		{
			int [] ids = { start, top, end, bottom };
			for (int i = 0; i < 4; i++)
				compound [i] = ids [i] == 0 ? null : new Android.Graphics.Drawables.ColorDrawable ();
		}
		public virtual void SetMaxLines (int maxLines) { MaxLines = maxLines; }

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int SelectionStart { get; private set; }
		public int SelectionEnd { get; private set; }
		/// <summary>
		/// There is no range check: Android throws IndexOutOfBoundsException for an index outside
		/// the text, while here any value is stored.
		/// </summary>
		public void SetSelection (int index) { SelectionStart = SelectionEnd = index; }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { Clickable = true; }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Android.Graphics.Drawables.Drawable Drawable { get; private set; }
		internal int ImageResource;
		public virtual void SetImageDrawable (Android.Graphics.Drawables.Drawable drawable) { Drawable = drawable; }
		/// <summary>
		/// Only the id is recorded and Drawable stays as it was, whereas Android loads the drawable
		/// and shows it.
		/// </summary>
		public virtual void SetImageResource (int resId) { ImageResource = resId; }
		public virtual void SetImageBitmap (Android.Graphics.Bitmap bm) { Drawable = bm == null ? null : new Android.Graphics.Drawables.BitmapDrawable (bm); }
		public virtual void SetScaleType (ScaleType scaleType) { ScaleTypeValue = scaleType; }
		public bool AdjustViewBounds { get; private set; }
		public void SetAdjustViewBounds (bool adjustViewBounds) { AdjustViewBounds = adjustViewBounds; }
		internal ScaleType ScaleTypeValue;

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Object
		{
			public static ScaleType Center { get; } = new ScaleType ();
			public static ScaleType CenterCrop { get; } = new ScaleType ();
			public static ScaleType CenterInside { get; } = new ScaleType ();
			public static ScaleType FitCenter { get; } = new ScaleType ();
			public static ScaleType FitXy { get; } = new ScaleType ();
			public static ScaleType Matrix { get; } = new ScaleType ();
		}
	}

	public enum ToastLength { Short = 0, Long = 1 }

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		public Toast (Context context) { }
		public string Text { get; private set; }
		public ToastLength Duration { get; set; }
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context) { Text = text, Duration = duration };
		public void SetText (string s) { Text = s; }
		/// <summary>
		/// Writes the text to the console, whereas Android shows the message on screen for the
		/// duration.
		/// </summary>
		public virtual void Show () { Console.WriteLine ("Toast: " + Text); }
		public virtual void Cancel () { }
	}
}

namespace Android.Util
{
	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

	public partial class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			default: return value;
			}
		}
	}
}


namespace Android.Widget
{
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		int progress, max = 100;
		/// <summary>
		/// Clamping the progress here neither updates the progress drawable's level nor raises a
		/// seek bar's ProgressChanged, whereas Android's setMax refreshes the progress.
		/// </summary>
		public virtual int Max { get => max; set { max = value; if (progress > max) progress = max; } }
		public virtual int Progress {
			get => progress;
			set {
				int p = Math.Max (0, Math.Min (max, value));
				if (p == progress) return;
				progress = p;
				OnProgressRefresh (false);
			}
		}
		internal virtual void OnProgressRefresh (bool fromUser)
		{
			var clip = (ProgressDrawable as Android.Graphics.Drawables.LayerDrawable)?.FindDrawableByLayerId (Android.Resource.Id.Progress);
			if (clip != null) clip.Level = max > 0 ? progress * 10000 / max : 0;
		}
		public virtual bool Indeterminate { get; set; }
		/// <summary>As Android's default style: layers for the track, the secondary progress and the progress.</summary>
		public virtual Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; } = new Android.Graphics.Drawables.LayerDrawable (
			(Android.Resource.Id.Background, new Android.Graphics.Drawables.ColorDrawable ()),
			(Android.Resource.Id.SecondaryProgress, new Android.Graphics.Drawables.ColorDrawable ()),
			(Android.Resource.Id.Progress, new Android.Graphics.Drawables.ColorDrawable ()));
	}

	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract partial class AbsSeekBar : ProgressBar
	{
		public AbsSeekBar (Context context) : base (context) { }
		public AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Android.Graphics.Drawables.Drawable Thumb { get; set; } = new Android.Graphics.Drawables.ColorDrawable ();
		public void SetThumb (Android.Graphics.Drawables.Drawable thumb) { Thumb = thumb; }
		public virtual bool SplitTrack { get; set; } = true;
		public virtual Android.Graphics.PorterDuff.Mode ThumbTintMode { get; set; }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : AbsSeekBar
	{
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
		public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;
		bool fromUser;
		internal override void OnProgressRefresh (bool _)
		{
			base.OnProgressRefresh (fromUser);
			ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (this, Progress, fromUser));
		}

		/// <summary>What the user's drag does: starts tracking, moves the thumb to progress, lets go.</summary>
		public void Drag (int progress)
		{
			StartTrackingTouch?.Invoke (this, new StartTrackingTouchEventArgs (this));
			fromUser = true;
			try { Progress = progress; } finally { fromUser = false; }
			StopTrackingTouch?.Invoke (this, new StopTrackingTouchEventArgs (this));
		}

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
			public SeekBar SeekBar { get; }
			public int Progress { get; }
			public bool FromUser { get; }
		}

		public class StartTrackingTouchEventArgs : EventArgs
		{
			public StartTrackingTouchEventArgs (SeekBar seekBar) { SeekBar = seekBar; }
			public SeekBar SeekBar { get; }
		}

		public class StopTrackingTouchEventArgs : EventArgs
		{
			public StopTrackingTouchEventArgs (SeekBar seekBar) { SeekBar = seekBar; }
			public SeekBar SeekBar { get; }
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Stores the offsets as given, whereas Android's ScrollView clamps them to the extent of
		/// its child.
		/// </summary>
		public void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
		public bool SmoothScrollingEnabled { get; set; } = true;
	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android
{
	public static partial class Manifest
	{
		public static class Permission
		{
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
			public const string Camera = "android.permission.CAMERA";
			public const string Internet = "android.permission.INTERNET";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		bool isChecked;
		public CompoundButton (Context context) : base (context) { }
		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		public virtual bool Checked {
			get => isChecked;
			set {
				if (isChecked == value) return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}
		public virtual void Toggle () { Checked = !Checked; }
		public override bool PerformClick () { Toggle (); return base.PerformClick (); }

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch (Context context) : base (context) { }
		public Switch (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
	public partial interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
	public partial interface IListAdapter : IAdapter { }

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual void NotifyDataSetChanged () { Changed?.Invoke (); }
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup
	{
		public AdapterView (Context context) : base (context) { }
		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
		public virtual int FirstVisiblePosition => 0;
		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null) return false;
			ItemClick (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}
		public bool PerformItemLongClick (View view, int position, long id)
		{
			var e = new ItemLongClickEventArgs (true, this, view, position, id);
			ItemLongClick?.Invoke (this, e);
			return ItemLongClick != null && e.Handled;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public class ItemLongClickEventArgs : ItemClickEventArgs
		{
			public ItemLongClickEventArgs (bool handled, AdapterView parent, View view, int position, long id) : base (parent, view, position, id) { Handled = handled; }
			public bool Handled { get; set; }
		}
	}

	public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract partial class AbsListView : AdapterView
	{
		public AbsListView (Context context) : base (context) { }
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Android.Graphics.Drawables.Drawable Selector { get; set; }
		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
		// As Android: the list scrolled so that the row at the position is the first in view
		int firstVisiblePosition;
		public override int FirstVisiblePosition => firstVisiblePosition;
		/// <summary>
		/// The offset y is ignored, whereas Android places that row y pixels below the list's top.
		/// </summary>
		public void SetSelectionFromTop (int position, int y) { firstVisiblePosition = position; }
		/// <summary>What the user's fling does: the list scrolls, then comes to rest.</summary>
		public void Fling ()
		{
			ScrollStateChanged?.Invoke (this, new ScrollStateChangedEventArgs (this, ScrollState.Fling));
			ScrollStateChanged?.Invoke (this, new ScrollStateChangedEventArgs (this, ScrollState.Idle));
		}
		public void InvalidateViews () { for (int i = 0; i < ChildCount; i++) GetChildAt (i).Invalidate (); }

		public class ScrollStateChangedEventArgs : EventArgs
		{
			public ScrollStateChangedEventArgs (AbsListView view, ScrollState scrollState) { View = view; ScrollState = scrollState; }
			public AbsListView View { get; }
			public ScrollState ScrollState { get; }
		}
	}

	/// <summary>Shows a row view per adapter item, asking the adapter for each one (and again when it changes).</summary>
	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AbsListView
	{
		IListAdapter adapter;
		public ListView (Context context) : base (context) { }
		/// <summary>
		/// The attributes are dropped, so none of them take effect, unlike Android, which applies
		/// them.
		/// </summary>
		public ListView (Context context, IAttributeSet attrs) : base (context) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Android.Graphics.Drawables.Drawable Divider { get; set; } = new Android.Graphics.Drawables.ColorDrawable ();
		public virtual int DividerHeight { get; set; } = 1;
		public virtual bool NestedScrollingEnabled { get; set; }
		public void SetHeaderDividersEnabled (bool headerDividersEnabled) { }
		public void SetFooterDividersEnabled (bool footerDividersEnabled) { }
		public virtual IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old) old.Changed -= Fill;
				adapter = value;
				if (adapter is BaseAdapter b) b.Changed += Fill;
				Fill ();
			}
		}
		void Fill ()
		{
			var old = new System.Collections.Generic.List<View> ();
			for (int i = 0; i < ChildCount; i++) old.Add (GetChildAt (i));
			RemoveAllViews ();
			if (adapter == null) return;
			int y = 0;
			for (int i = 0; i < adapter.Count; i++) {
				// A row is made for every item, and the old child at the same position is passed
				// as convertView. Android builds rows only for visible positions and recycles
				// scrapped ones.
				var row = adapter.GetView (i, i < old.Count ? old [i] : null, this);
				if (row.Parent is ViewGroup g) g.RemoveView (row);
				AddView (row);
				// A row with no positive fixed height gets 100 pixels where Android would measure
				// it. For example, rows of 100 with a divider of 1 start at y 0, 101 and 202.
				int h = row.LayoutParameters?.Height > 0 ? row.LayoutParameters.Height : 100;
				row.Layout (0, y, Width, y + h);
				y += h + DividerHeight;
			}
		}
	}
}

namespace Android.Widget
{
	/// <summary>Built as Android's search view layout is: the edit frame holds the magnifier icon and
	/// the search plate, which holds the query text and the close button.</summary>
	[Register ("android/widget/SearchView", DoNotGenerateAcw = true)]
	public partial class SearchView : LinearLayout
	{
		readonly LinearLayout mSearchEditFrame, mSearchPlate;
		readonly EditText mSearchSrcTextView;
		readonly ImageView mCloseButton;

		public SearchView (Context context) : base (context)
		{
			var p = Android.Content.Res.Resources.System;
			mSearchEditFrame = new LinearLayout (context) { Id = p.GetIdentifier ("android:id/search_edit_frame", null, null), LayoutParameters = new LinearLayout.LayoutParams (0, ViewGroup.LayoutParams.MatchParent, 1) };
			mSearchPlate = new LinearLayout (context) { Id = p.GetIdentifier ("android:id/search_plate", null, null), LayoutParameters = new LinearLayout.LayoutParams (0, ViewGroup.LayoutParams.WrapContent, 1) };
			mSearchSrcTextView = new EditText (context) { Id = p.GetIdentifier ("android:id/search_src_text", null, null), LayoutParameters = new LinearLayout.LayoutParams (0, ViewGroup.LayoutParams.MatchParent, 1) };
			mCloseButton = new ImageView (context) { Id = p.GetIdentifier ("android:id/search_close_btn", null, null), LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent) };
			mSearchEditFrame.AddView (new ImageView (context) { Id = p.GetIdentifier ("android:id/search_mag_icon", null, null), LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) });
			mSearchPlate.AddView (mSearchSrcTextView);
			mSearchPlate.AddView (mCloseButton);
			mSearchEditFrame.AddView (mSearchPlate);
			AddView (mSearchEditFrame);
			mSearchSrcTextView.TextChanged += (s, e) => QueryTextChange?.Invoke (this, new QueryTextChangeEventArgs (true, Query));
			mCloseButton.Click += (s, e) => SetQuery ("", false);
		}

		public string Query => mSearchSrcTextView.Text;
		public string QueryHint { get => mSearchSrcTextView.Hint; set => mSearchSrcTextView.Hint = value; }
		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
		public void SetQuery (string query, bool submit)
		{
			mSearchSrcTextView.Text = query;
			if (submit)
				QueryTextSubmit?.Invoke (this, new QueryTextSubmitEventArgs (true, Query));
		}
		/// <summary>
		/// Does nothing here, whereas Android collapses the view to an icon or expands it by this
		/// setting.
		/// </summary>
		public void SetIconifiedByDefault (bool iconified) { }

		public class QueryTextChangeEventArgs : EventArgs
		{
			public QueryTextChangeEventArgs (bool handled, string newText) { Handled = handled; NewText = newText; }
			public bool Handled { get; set; }
			public string NewText { get; }
		}

		public class QueryTextSubmitEventArgs : EventArgs
		{
			public QueryTextSubmitEventArgs (bool handled, string query) { Handled = handled; Query = query; }
			public bool Handled { get; set; }
			public string Query { get; }
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/RemoteViews", DoNotGenerateAcw = true)]
	public partial class RemoteViews : Java.Lang.Object
	{
		protected RemoteViews (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
