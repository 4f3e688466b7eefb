/*
 * Wraps the Java ProgressSeekbar, another PopSeekbar subclass, and offers only construction from a
 * Context; everything else comes from its base types. The constructor either attaches to a Java
 * object that already exists or creates one. It picks the Java class by whether the managed type
 * is exactly ProgressSeekbar or a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Colorseekbar {
	[global::Android.Runtime.RegisterAttribute ("com/prisalin/colorseekbar/ProgressSeekbar", DoNotGenerateAcw=true)]
	public class ProgressSeekbar : global::Com.Prisalin.Colorseekbar.PopSeekbar {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/colorseekbar/ProgressSeekbar", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressSeekbar); }
		}

		protected ProgressSeekbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ProgressSeekbar (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object came first; returning here avoids
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (ProgressSeekbar)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}
			// The constructor id is fetched once and kept static for every later direct
			// construction.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}
	}
}
