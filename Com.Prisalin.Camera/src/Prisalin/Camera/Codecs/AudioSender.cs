/*
 * Wraps a Java worker class through JNI so managed code can construct it and call its three
 * work-thread hooks: initial setup, a repeated work step returning an int, and release. The
 * constructor builds the Java object from a LinkedBlockingQueue and a Handler. Each wrapper looks
 * up its JNI method ID on first use and caches it in a static field shared across instances. Calls
 * from Java into overridden hooks arrive through the static n_ methods. The Register attributes
 * name the Get...Handler methods that supply those callback delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisalin.Camera.Codecs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioSender']"
	[global::Android.Runtime.Register ("com/prisalin/camera/codecs/AudioSender", DoNotGenerateAcw=true)]
	public class AudioSender : global::Com.Prisalin.Camera.Utils.WorkThread {
		/// <summary>
		/// Cached class reference, passed by ref so FindClass fills it on the first read of
		/// class_ref and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/codecs/AudioSender", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, lets the wrappers below tell whether the runtime type is
		/// exactly AudioSender or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudioSender); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists; transfer tells whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		protected AudioSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioSender']/constructor[@name='AudioSender' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.LinkedBlockingQueue'] and parameter[2][@type='android.os.Handler']]"
		[Register (".ctor", "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V", "")]
		public unsafe AudioSender (global::Java.Util.Concurrent.LinkedBlockingQueue p0, global::Android.OS.Handler p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before the body runs means the Java object already exists, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the instance is created by type and signature so the
				// subclass's own Java peer is built; the cached constructor ID is used only for
				// the exact type.
				if (GetType () != typeof (AudioSender)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V", __args);
					return;
				}

				// Looks up the constructor ID on the first exact-type construction and reuses it
				// afterwards.
				if (id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Created once by the handler getter and reused, so each call from Java gets the same
		/// delegate.
		/// </summary>
		static Delegate cb_doInitial;
		static Delegate GetDoInitialHandler ()
		{
			if (cb_doInitial == null)
				cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return cb_doInitial;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java reference without taking
		/// ownership of it, then dispatches virtually so a managed override runs.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioSender __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoInitial ();
		}

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioSender']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {
				// An exact-type call dispatches virtually in Java. A subclass instead calls this
				// class's Java implementation nonvirtually, so a base call from a managed override
				// does not loop back into that override. The subclass path looks up the ID again
				// on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_doInitial);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitial", "()V"));
			} finally {
			}
		}

		static Delegate cb_doRelease;
		static Delegate GetDoReleaseHandler ()
		{
			if (cb_doRelease == null)
				cb_doRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoRelease);
			return cb_doRelease;
		}

		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioSender __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoRelease ();
		}

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioSender']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {
				// Same dispatch rule as DoInitial: virtual for the exact type, nonvirtual for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_doRelease);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRelease", "()V"));
			} finally {
			}
		}

		static Delegate cb_doRepeatWork;
		static Delegate GetDoRepeatWorkHandler ()
		{
			if (cb_doRepeatWork == null)
				cb_doRepeatWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DoRepeatWork);
			return cb_doRepeatWork;
		}

		/// <summary>
		/// The int from the managed DoRepeatWork is returned unchanged to the Java caller.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioSender __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoRepeatWork ();
		}

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioSender']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {
				// The Java method's int result is passed back unchanged on both the virtual and
				// the nonvirtual path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

	}
}
