/*
 * Exposes a Java worker class, built from a CameraWrapper and a LinkedBlockingQueue, to C#.
 * Managed calls to DoInitial, DoRelease and DoRepeatWork are forwarded through JNI to the Java
 * object in Handle. The n_ callbacks run the other way and let Java invoke managed overrides of
 * those three methods. JNI class and method IDs are resolved on first use and held in statics
 * shared by all instances.
 */
using System;

using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs {
	/// <summary>
	/// Binds this type to its existing Java class, so no extra Java wrapper class is produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisalin/camera/codecs/AudioDecodeThread", DoNotGenerateAcw=true)]
	public class AudioDecodeThread : global::Com.Prisalin.Camera.Utils.WorkThread {

		/// <summary>
		/// Class reference that FindClass fills in the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/codecs/AudioDecodeThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against the runtime type to choose virtual or nonvirtual dispatch in each
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudioDecodeThread); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer owns the given
		/// reference.
		/// </summary>
		protected AudioDecodeThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioDecodeThread']/constructor[@name='AudioDecodeThread' and count(parameter)=2 and parameter[1][@type='com.prisalin.camera.codecs.CameraWrapper'] and parameter[2][@type='java.util.concurrent.LinkedBlockingQueue']]"
		[Register (".ctor", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", "")]
		public unsafe AudioDecodeThread (global::Com.Prisalin.Camera.Codecs.CameraWrapper p0, global::Java.Util.Concurrent.LinkedBlockingQueue p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java object already exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is built from the Java class registered for its own type. A
				// subclass named MyDecode takes this branch, while a plain AudioDecodeThread goes
				// on to class_ref.
				if (GetType () != typeof (AudioDecodeThread)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args);
					return;
				}

				// The two-argument constructor ID is resolved once and shared by later creations.
				if (id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
					id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V");
				// The new object's local reference passes to this peer through TransferLocalRef.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate Java uses to call a managed doInitial. The connector in the Register attribute
		/// builds it only once.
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
		/// Finds the managed peer for native__this and runs its DoInitial, which may be a subclass
		/// override.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioDecodeThread']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {

				// Exactly AudioDecodeThread calls the Java method virtually. A subclass calls this
				// class's Java doInitial nonvirtually, so a base call from an override does not
				// come back to the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doInitial);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitial", "()V"));
			} finally {
			}
		}

		static Delegate cb_doRelease;
#pragma warning disable 0169
		static Delegate GetDoReleaseHandler ()
		{
			if (cb_doRelease == null)
				cb_doRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoRelease);
			return cb_doRelease;
		}

		/// <summary>
		/// Lets Java run a managed DoRelease on the peer of native__this.
		/// </summary>
		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioDecodeThread']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {

				// Uses the same virtual or nonvirtual choice as DoInitial, for doRelease.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doRelease);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRelease", "()V"));
			} finally {
			}
		}

		static Delegate cb_doRepeatWork;
#pragma warning disable 0169
		static Delegate GetDoRepeatWorkHandler ()
		{
			if (cb_doRepeatWork == null)
				cb_doRepeatWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DoRepeatWork);
			return cb_doRepeatWork;
		}

		/// <summary>
		/// Returns the managed DoRepeatWork result to Java unchanged.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioDecodeThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {

				// The int is passed through from Java's doRepeatWork. This wrapper gives it no
				// meaning.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

	}
}
