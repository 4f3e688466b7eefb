/*
 * Exposes a Java worker class, built from a CameraWrapper and a LinkedBlockingQueue, to C#. Its
 * DoInitial, DoRelease and DoRepeatWork calls are forwarded through JNI to the Java object in
 * Handle. The n_ callbacks let Java invoke managed overrides of those methods. IsPause reads and
 * writes a boolean field on the same Java object, and field, method and class IDs are resolved
 * once and kept in shared statics.
 */
using System;

using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs {
	/// <summary>
	/// Binds this type to its existing Java class without producing another Java wrapper class.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisalin/camera/codecs/AudioReceiveThread", DoNotGenerateAcw=true)]
	public class AudioReceiveThread : global::Com.Prisalin.Camera.Utils.WorkThread {

		/// <summary>
		/// Cached JNI field ID for isPause. It stays zero until IsPause is first read or set.
		/// </summary>
		static IntPtr isPause_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioReceiveThread']/field[@name='isPause']"
		[Register ("isPause")]
		protected bool IsPause {
			// Reads the boolean from this Java object through Handle each time, so a pause flag
			// set from Java is seen at once. Unlike AACRecord.Decibel, the value belongs to each
			// instance.
			get {
				if (isPause_jfieldId == IntPtr.Zero)
					isPause_jfieldId = JNIEnv.GetFieldID (class_ref, "isPause", "Z");
				return JNIEnv.GetBooleanField (Handle, isPause_jfieldId);
			}
			// Writes the Java field directly. There is no managed copy, so the next read on either
			// side returns the new value.
			set {
				if (isPause_jfieldId == IntPtr.Zero)
					isPause_jfieldId = JNIEnv.GetFieldID (class_ref, "isPause", "Z");
				try {
					JNIEnv.SetField (Handle, isPause_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Class reference filled in by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/codecs/AudioReceiveThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets each override tell an exact AudioReceiveThread from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AudioReceiveThread); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides ownership of the reference.
		/// </summary>
		protected AudioReceiveThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioReceiveThread']/constructor[@name='AudioReceiveThread' and count(parameter)=2 and parameter[1][@type='com.prisalin.camera.codecs.CameraWrapper'] and parameter[2][@type='java.util.concurrent.LinkedBlockingQueue']]"
		[Register (".ctor", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", "")]
		public unsafe AudioReceiveThread (global::Com.Prisalin.Camera.Codecs.CameraWrapper p0, global::Java.Util.Concurrent.LinkedBlockingQueue p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example one created from
			// the Java side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created from the Java class registered for its own runtime
				// type, not from class_ref.
				if (GetType () != typeof (AudioReceiveThread)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args);
					return;
				}

				// Resolves the constructor ID once for all later direct creations.
				if (id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
					id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V");
				// TransferLocalRef gives the new object's local reference to this peer.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java reaches a managed doInitial. It is created once by the
		/// connector in the Register attribute.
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
		/// Finds the managed peer for native__this and runs its DoInitial.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioReceiveThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioReceiveThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioReceiveThread']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {

				// An exact AudioReceiveThread calls virtually. A subclass calls this class's Java
				// doInitial nonvirtually, which keeps an override's base call from recursing into
				// itself.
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
		/// Lets Java run a managed DoRelease on the matching peer.
		/// </summary>
		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioReceiveThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioReceiveThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioReceiveThread']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {

				// Same dispatch rule as DoInitial, applied to doRelease.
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
		/// Passes the managed DoRepeatWork result back to Java as its int.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AudioReceiveThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AudioReceiveThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AudioReceiveThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {

				// Returns the int from the Java doRepeatWork as is. This wrapper does not
				// interpret it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

	}
}
