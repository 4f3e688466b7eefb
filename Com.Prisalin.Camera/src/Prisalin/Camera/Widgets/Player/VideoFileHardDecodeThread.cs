/*
 * Binds a Java worker-thread subclass to .NET; it is built from a string, a Surface and a Handler.
 * The lifecycle hooks DoInitial, DoRepeatWork and DoRelease, and the public SetAdvance, can be
 * overridden in .NET. When Java calls one of them, the matching n_ callback finds the managed
 * wrapper and calls the virtual method. A .NET override can call base to reach the Java
 * implementation. Callback delegates and method IDs are created on first need and kept in static
 * fields that all instances share.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Prisalin.Camera.Utils;
using Com.Prisalin.Camera.Widgets.Player;
using Java.Interop;
using System;

namespace Com.Prisalin.Camera.Widgets.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='VideoFileHardDecodeThread']"
	[global::Android.Runtime.Register("com/prisalin/camera/widgets/player/VideoFileHardDecodeThread", DoNotGenerateAcw=true)]
	public class VideoFileHardDecodeThread : global::Com.Prisalin.Camera.Utils.WorkThread {
		/// <summary>
		/// Filled in by FindClass on the first read of class_ref and reused after that; it hides
		/// the base class's handle so lookups target this Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/widgets/player/VideoFileHardDecodeThread", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoFileHardDecodeThread); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java thread object that already exists, without running
		/// the Java constructor again.
		/// </summary>
		protected VideoFileHardDecodeThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Landroid_view_Surface_Landroid_os_Handler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='VideoFileHardDecodeThread']/constructor[@name='VideoFileHardDecodeThread' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.view.Surface'] and parameter[3][@type='android.os.Handler']]"
		[Register (".ctor", "(Ljava/lang/String;Landroid/view/Surface;Landroid/os/Handler;)V", "")]
		public unsafe VideoFileHardDecodeThread (string p0, global::Android.Views.Surface p1, global::Android.OS.Handler p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java instance is already attached, so it is not created a second
			// time.
			if (Handle != IntPtr.Zero)
				return;

			// Only p0 needs a new local reference, deleted in finally after construction; the
			// Surface and Handler are passed as their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A .NET subclass gets its Java instance from its own registered type so its
				// overridden hooks are reachable. The same three arguments are forwarded.
				if (GetType () != typeof (VideoFileHardDecodeThread)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Landroid/view/Surface;Landroid/os/Handler;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Landroid/view/Surface;Landroid/os/Handler;)V", __args);
					return;
				}

				// The constructor ID is looked up on first construction of this exact type and
				// then reused.
				if (id_ctor_Ljava_lang_String_Landroid_view_Surface_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Landroid_view_Surface_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Landroid/view/Surface;Landroid/os/Handler;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Landroid_view_Surface_Landroid_os_Handler_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Landroid_view_Surface_Landroid_os_Handler_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate that Java calls when doInitial is dispatched into .NET. The getter, named in
		/// the Register attribute below, builds it once and caches it.
		/// </summary>
		static Delegate cb_doInitial;
#pragma warning disable 0169
		static Delegate GetDoInitialHandler ()
		{
			if (cb_doInitial == null)
				cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return cb_doInitial;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper without taking ownership of the
		/// reference (DoNotTransfer), then calls the virtual DoInitial so any .NET override runs.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='VideoFileHardDecodeThread']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {
				// For this exact type, a virtual JNI call lets Java choose the implementation.
				// When a .NET subclass calls base, the call is nonvirtual: a virtual one would go
				// back into the subclass override through n_DoInitial and recurse. The nonvirtual
				// method ID is looked up again on every such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doInitial);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitial", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for doRelease, built on first request the same way as cb_doInitial.
		/// </summary>
		static Delegate cb_doRelease;
#pragma warning disable 0169
		static Delegate GetDoReleaseHandler ()
		{
			if (cb_doRelease == null)
				cb_doRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoRelease);
			return cb_doRelease;
		}

		/// <summary>
		/// Finds the wrapper without taking ownership and calls the virtual DoRelease, so a .NET
		/// override handles Java's call.
		/// </summary>
		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='VideoFileHardDecodeThread']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {
				// Same dispatch choice as DoInitial: nonvirtual when called as base from a
				// subclass, to avoid re-entering its override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doRelease);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRelease", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Built as a Func rather than an Action because doRepeatWork returns an int, which must go
		/// back to Java.
		/// </summary>
		static Delegate cb_doRepeatWork;
#pragma warning disable 0169
		static Delegate GetDoRepeatWorkHandler ()
		{
			if (cb_doRepeatWork == null)
				cb_doRepeatWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DoRepeatWork);
			return cb_doRepeatWork;
		}

		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the managed DoRepeatWork, override or not, is handed back to the Java
			// caller as is.
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='VideoFileHardDecodeThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {
				// Both branches return Java's int directly; only the virtual or nonvirtual choice
				// differs, as in DoInitial.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Callback for setAdvance; its delegate takes a third long argument, matching the single
		/// long parameter in the "(J)V" signature.
		/// </summary>
		static Delegate cb_setAdvance_J;
#pragma warning disable 0169
		static Delegate GetSetAdvance_JHandler ()
		{
			if (cb_setAdvance_J == null)
				cb_setAdvance_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAdvance_J);
			return cb_setAdvance_J;
		}

		/// <summary>
		/// The long p0 arrives from Java as a jlong and is passed straight to the virtual
		/// SetAdvance.
		/// </summary>
		static void n_SetAdvance_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Widgets.Player.VideoFileHardDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAdvance (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAdvance_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.widgets.player']/class[@name='VideoFileHardDecodeThread']/method[@name='setAdvance' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setAdvance", "(J)V", "GetSetAdvance_JHandler")]
		public virtual unsafe void SetAdvance (long p0)
		{
			if (id_setAdvance_J == IntPtr.Zero)
				id_setAdvance_J = JNIEnv.GetMethodID (class_ref, "setAdvance", "(J)V");
			try {
				// The long is packed into a single stack-allocated JValue, with no local reference
				// to release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for this exact type; a subclass calling base uses the nonvirtual
				// path so it does not recurse into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdvance_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdvance", "(J)V"), __args);
			} finally {
			}
		}

	}
}
