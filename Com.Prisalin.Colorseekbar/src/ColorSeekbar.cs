/*
 * Wraps the Java ColorSeekbar, a PopSeekbar subclass, so C# can create it from a Context, read and
 * write its seek color as an int, and hand it a BitmapDrawable. Each Java method id is looked up
 * on its first call and kept in a static field shared by all instances, and every call then goes
 * through JNI on the object's Handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Colorseekbar {
	[global::Android.Runtime.RegisterAttribute ("com/prisalin/colorseekbar/ColorSeekbar", DoNotGenerateAcw=true)]
	public class ColorSeekbar : global::Com.Prisalin.Colorseekbar.PopSeekbar {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first read and stores it in java_class_handle; new
		/// hides the PopSeekbar members so lookups here use this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/colorseekbar/ColorSeekbar", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorSeekbar); }
		}

		protected ColorSeekbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ColorSeekbar (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot carries the single constructor argument, the Context's JNI reference.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java type made for that subclass is instantiated by
			// signature instead, so its overrides stay reachable from Java; the cached
			// ColorSeekbar id is not used on this path.
			if (GetType () != typeof (ColorSeekbar)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Allocation and the constructor call are split, so the peer holds Handle and owns the
			// local reference before the Java constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static IntPtr id_getSeekColor;
		static IntPtr id_setSeekColor_I;
		public virtual unsafe int SeekColor {
			[Register ("getSeekColor", "()I", "GetGetSeekColorHandler")]
			get {
				if (id_getSeekColor == IntPtr.Zero)
					id_getSeekColor = JNIEnv.GetMethodID (class_ref, "getSeekColor", "()I");
				// The call is virtual, so a Java override of getSeekColor answers if the object
				// has one.
				return JNIEnv.CallIntMethod (Handle, id_getSeekColor);
			}
			[Register ("setSeekColor", "(I)V", "GetSetSeekColor_IHandler")]
			set {
				if (id_setSeekColor_I == IntPtr.Zero)
					id_setSeekColor_I = JNIEnv.GetMethodID (class_ref, "setSeekColor", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setSeekColor_I, new JValue (value));
			}
		}

		static IntPtr id_setmColorBmp_Landroid_graphics_drawable_BitmapDrawable_;
		[Register ("setmColorBmp", "(Landroid/graphics/drawable/BitmapDrawable;)V", "GetSetmColorBmp_Landroid_graphics_drawable_BitmapDrawable_Handler")]
		public virtual unsafe void SetmColorBmp (global::Android.Graphics.Drawables.BitmapDrawable p0)
		{
			// Only the drawable's JNI reference crosses over, so the seek bar receives a reference
			// to the same Java drawable object.
			if (id_setmColorBmp_Landroid_graphics_drawable_BitmapDrawable_ == IntPtr.Zero)
				id_setmColorBmp_Landroid_graphics_drawable_BitmapDrawable_ = JNIEnv.GetMethodID (class_ref, "setmColorBmp", "(Landroid/graphics/drawable/BitmapDrawable;)V");
			JNIEnv.CallVoidMethod (Handle, id_setmColorBmp_Landroid_graphics_drawable_BitmapDrawable_, new JValue (p0));
		}
	}
}
