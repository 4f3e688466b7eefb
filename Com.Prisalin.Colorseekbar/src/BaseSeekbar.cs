/*
 * Gives managed code a peer type for the Java BaseSeekbar, which extends Android's SeekBar; it
 * adds no members and only tells the runtime which Java class and managed type it stands for.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Colorseekbar {
	[global::Android.Runtime.RegisterAttribute ("com/prisalin/colorseekbar/BaseSeekbar", DoNotGenerateAcw=true)]
	public class BaseSeekbar : global::Android.Widget.SeekBar {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/colorseekbar/BaseSeekbar", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseSeekbar); }
		}

		protected BaseSeekbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
