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
				if (old != text) {
					TextChanged?.Invoke (this, new Android.Text.TextChangedEventArgs (new Java.Lang.String (text), 0, old.Length, text.Length));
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
		public void SetText (int resid) { Text = resid.ToString (); }
		public virtual void SetTextColor (Android.Graphics.Color color) { CurrentTextColor = color; }
		public virtual void SetTextSize (ComplexUnitType unit, float size) { TextSize = size; }
		public virtual void SetSingleLine (bool singleLine) { MaxLines = singleLine ? 1 : int.MaxValue; }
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
		public virtual void SetImageResource (int resId) { ImageResource = resId; }
		public virtual void SetImageBitmap (Android.Graphics.Bitmap bm) { Drawable = bm == null ? null : new Android.Graphics.Drawables.BitmapDrawable (bm); }
		public virtual void SetScaleType (ScaleType scaleType) { ScaleTypeValue = scaleType; }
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

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (Java.Lang.ICharSequence text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public Java.Lang.ICharSequence Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (Java.Lang.Object editable) { Editable = editable; }
		public Java.Lang.Object Editable { get; }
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
		public virtual int Max { get => max; set { max = value; if (progress > max) progress = max; } }
		public virtual int Progress { get => progress; set => progress = Math.Max (0, Math.Min (max, value)); }
		public virtual bool Indeterminate { get; set; }
		public virtual Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; }
	}

	[Register ("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
	public abstract partial class AbsSeekBar : ProgressBar
	{
		public AbsSeekBar (Context context) : base (context) { }
		public AbsSeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AbsSeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Android.Graphics.Drawables.Drawable Thumb { get; set; }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : AbsSeekBar
	{
		public SeekBar (Context context) : base (context) { }
		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
		public void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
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
