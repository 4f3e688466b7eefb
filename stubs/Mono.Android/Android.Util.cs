// Stands in for Android: Android.Util (attribute sets, display metrics, log to the console).
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject { }

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Preset to a 1080 by 2160, density 3 screen, while Android's constructor leaves the
		/// fields zero.
		/// </summary>
		public float Density = 3f;
		public DisplayMetricsDensity DensityDpi = DisplayMetricsDensity.Xxhigh;
		public int HeightPixels = 2160;
		public int WidthPixels = 1080;
		public float ScaledDensity = 3f;
		public float Xdpi = 480f;
		public float Ydpi = 480f;
	}

	public enum DisplayMetricsDensity { Low = 120, Medium = 160, Tv = 213, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640, Default = 160 }

	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed partial class Log : Java.Lang.Object
	{
		/// <summary>
		/// Prints to the console and returns 0, while Android returns the bytes written.
		/// </summary>
		static int W (string level, string tag, string msg) { Console.WriteLine ($"{level}/{tag}: {msg}"); return 0; }
		public static int Debug (string tag, string msg) => W ("D", tag, msg);
		public static int Info (string tag, string msg) => W ("I", tag, msg);
		public static int Warn (string tag, string msg) => W ("W", tag, msg);
		public static int Error (string tag, string msg) => W ("E", tag, msg);
		public static int Verbose (string tag, string msg) => W ("V", tag, msg);
		public static int Debug (string tag, string format, params object [] args) => W ("D", tag, string.Format (format, args));
		public static int Info (string tag, string format, params object [] args) => W ("I", tag, string.Format (format, args));
		public static int Error (string tag, string format, params object [] args) => W ("E", tag, string.Format (format, args));
	}
}
