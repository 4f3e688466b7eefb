/*
 * Exposes a Java worker class to C# by forwarding each member through JNI to the Java object held
 * in Handle. Calls go both ways. Managed code calls AddADTS, DoInitial, DoRelease and
 * DoRepeatWork, which invoke the matching Java methods. The n_ callbacks let Java run managed
 * overrides of those same methods. JNI class, field and method IDs are looked up on first use and
 * kept in statics shared by all instances. Decibel maps to a static Java int, and SelectAudioCodec
 * calls a static Java method that returns a MediaCodecInfo.
 */
using System;

using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs {
	/// <summary>
	/// Maps this type to the Java class name also used by class_ref. DoNotGenerateAcw means no
	/// extra Java wrapper class is produced, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisalin/camera/codecs/AACRecord", DoNotGenerateAcw=true)]
	public class AACRecord : global::Com.Prisalin.Camera.Utils.WorkThread {

		/// <summary>
		/// Cached JNI field ID for decibel. It stays zero until the first get or set resolves it.
		/// </summary>
		static IntPtr decibel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/field[@name='decibel']"
		[Register ("decibel")]
		public static int Decibel {
			// Reads the Java static field on every access, so a value written from Java is seen at
			// once. Nothing is cached on the managed side.
			get {
				if (decibel_jfieldId == IntPtr.Zero)
					decibel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "decibel", "I");
				return JNIEnv.GetStaticIntField (class_ref, decibel_jfieldId);
			}
			set {
				if (decibel_jfieldId == IntPtr.Zero)
					decibel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "decibel", "I");
				try {
					// Writes the class-level Java field, so every instance and every Java reader
					// share it. After Decibel = 5, a read from either side returns 5.
					JNIEnv.SetStaticField (class_ref, decibel_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Holds the class reference that FindClass fills in the first time class_ref is read.
		/// Later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/codecs/AACRecord", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each method choose between a virtual and a
		/// nonvirtual Java call (see AddADTS).
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AACRecord); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this peer takes over
		/// the given JNI reference.
		/// </summary>
		protected AACRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/constructor[@name='AACRecord' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.LinkedBlockingQueue'] and parameter[2][@type='android.os.Handler']]"
		[Register (".ctor", "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V", "")]
		public unsafe AACRecord (global::Java.Util.Concurrent.LinkedBlockingQueue p0, global::Android.OS.Handler p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for instance when Java
			// created it first. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created from the Java class registered for its own runtime
				// type rather than from class_ref. For a subclass MyRecord, GetType() is MyRecord,
				// so this branch runs.
				if (GetType () != typeof (AACRecord)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V", __args);
					return;
				}

				// The constructor ID is resolved once and then reused by every later direct
				// AACRecord creation.
				if (id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/concurrent/LinkedBlockingQueue;Landroid/os/Handler;)V");
				// TransferLocalRef hands the new object's local reference to this peer to own.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_concurrent_LinkedBlockingQueue_Landroid_os_Handler_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java uses to reach a managed AddADTS. It is built once by the connector
		/// named in the Register attribute below.
		/// </summary>
		static Delegate cb_addADTS_arrayBI;
#pragma warning disable 0169
		static Delegate GetAddADTS_arrayBIHandler ()
		{
			if (cb_addADTS_arrayBI == null)
				cb_addADTS_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddADTS_arrayBI);
			return cb_addADTS_arrayBI;
		}

		/// <summary>
		/// Runs when Java calls addADTS on an object that has a managed peer. The Java array is
		/// copied into a managed byte[], the managed AddADTS runs, and its result goes back to Java
		/// as a new Java array.
		/// </summary>
		static IntPtr n_AddADTS_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Prisalin.Camera.Codecs.AACRecord __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AACRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.AddADTS (p0, p1));
			// Copies any changes the managed method made to p0 back into the caller's Java array.
			// A null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addADTS_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/method[@name='addADTS' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("addADTS", "([BI)[B", "GetAddADTS_arrayBIHandler")]
		public virtual unsafe byte[] AddADTS (byte[] p0, int p1)
		{
			if (id_addADTS_arrayBI == IntPtr.Zero)
				id_addADTS_arrayBI = JNIEnv.GetMethodID (class_ref, "addADTS", "([BI)[B");
			// Copies p0 into a new Java array, so the Java method works on that copy and not on p0
			// itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				byte[] __ret;
				// If this object is exactly AACRecord, the call dispatches virtually. For a
				// managed subclass it calls AACRecord's Java addADTS nonvirtually. That way an
				// override that calls base does not loop back into itself through Java.
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_addADTS_arrayBI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addADTS", "([BI)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Copies Java-side changes back into p0 before the local reference is freed. When
				// p0 is null, both steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_doInitial;
#pragma warning disable 0169
		static Delegate GetDoInitialHandler ()
		{
			if (cb_doInitial == null)
				cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return cb_doInitial;
		}

		/// <summary>
		/// Lets Java run a managed doInitial override on the peer found from native__this.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AACRecord __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AACRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {

				// Uses the same virtual versus nonvirtual choice as AddADTS, here for the Java
				// doInitial.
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
		/// Lets Java run a managed doRelease override.
		/// </summary>
		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AACRecord __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AACRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {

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
		/// Hands the managed DoRepeatWork result back to Java as its int.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.AACRecord __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.AACRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {

				// The int comes straight from the Java doRepeatWork. This wrapper gives it no
				// meaning of its own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for selectAudioCodec, resolved on the first call.
		/// </summary>
		static IntPtr id_selectAudioCodec_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='AACRecord']/method[@name='selectAudioCodec' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectAudioCodec", "(Ljava/lang/String;)Landroid/media/MediaCodecInfo;", "")]
		protected unsafe static global::Android.Media.MediaCodecInfo SelectAudioCodec (string p0)
		{
			if (id_selectAudioCodec_Ljava_lang_String_ == IntPtr.Zero)
				id_selectAudioCodec_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "selectAudioCodec", "(Ljava/lang/String;)Landroid/media/MediaCodecInfo;");
			// The managed string becomes a Java string local reference. The finally block frees it
			// even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wraps the returned MediaCodecInfo with TransferLocalRef, so the wrapper owns the
				// returned local reference. A null Java result gives null.
				global::Android.Media.MediaCodecInfo __ret = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodecInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_selectAudioCodec_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
