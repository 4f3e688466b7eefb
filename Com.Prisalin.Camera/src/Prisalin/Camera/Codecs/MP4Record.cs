/*
 * Gives managed code access to the Java class com/prisalin/camera/codecs/MP4Record. StartRecord,
 * StopRecord, WriteAAcData and WriteH264Data each turn their arguments into JNI values, call the
 * Java method through a method ID cached in a static field, and release any local references they
 * made. Each of these methods also has a static n_ callback and a Get...Handler getter, so when
 * Java invokes the method on an object whose managed type overrides it, the call lands in the
 * managed override. The class handle, method IDs and delegates are resolved on first use and
 * shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='MP4Record']"
	[global::Android.Runtime.RegisterAttribute ("com/prisalin/camera/codecs/MP4Record", DoNotGenerateAcw=true)]
	public class MP4Record : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference used by class_ref. It starts at zero, and FindClass fills
		/// it on the first lookup so later reads reuse it instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/codecs/MP4Record", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each method tell an exact MP4Record from a managed
		/// subclass. The methods compare GetType() with ThresholdType and, for a subclass, call the
		/// Java method non-virtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MP4Record); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected MP4Record (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='MP4Record']/constructor[@name='MP4Record' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MP4Record () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this wrapper is being made for an object created on
			// the Java side, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the object is built from that
				// type's no-argument constructor. MP4Record's id_ctor would produce an object of
				// the wrong Java class.
				if (GetType () != typeof (MP4Record)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and reused by every later construction of an exact MP4Record.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference to the new, not yet constructed
				// object. TransferLocalRef hands it to this wrapper, and FinishCreateInstance then
				// runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The runtime uses this delegate for Java-to-managed calls of startRecord. The
		/// RegisterAttribute on StartRecord names the getter that returns it.
		/// </summary>
		static Delegate cb_startRecord_Ljava_lang_String_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first request, so every later request gets the same
		/// instance. The static field also keeps it from being collected while native code may
		/// still call it.
		/// </summary>
		static Delegate GetStartRecord_Ljava_lang_String_ZHandler ()
		{
			if (cb_startRecord_Ljava_lang_String_Z == null)
				cb_startRecord_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_StartRecord_Ljava_lang_String_Z);
			return cb_startRecord_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Runs when Java calls startRecord on an object whose managed type overrides StartRecord.
		/// It finds the managed wrapper for native__this, turns the Java string into a managed one,
		/// and returns the override's bool to Java. DoNotTransfer is used because these references
		/// belong to the JNI call.
		/// </summary>
		static bool n_StartRecord_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Prisalin.Camera.Codecs.MP4Record __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.MP4Record> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartRecord (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_startRecord_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='MP4Record']/method[@name='startRecord' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("startRecord", "(Ljava/lang/String;Z)Z", "GetStartRecord_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool StartRecord (string p0, bool p1)
		{
			// Resolved once against MP4Record's class and reused by every exact-type call.
			if (id_startRecord_Ljava_lang_String_Z == IntPtr.Zero)
				id_startRecord_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "startRecord", "(Ljava/lang/String;Z)Z");
			// p0 is copied into a new Java string held as a local reference. The finally block
			// deletes it whether or not the call throws, so repeated calls don't pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				bool __ret;
				// An exact MP4Record uses an ordinary virtual call. For a subclass, a virtual call
				// would reach the Java override that routes back into the managed override.
				// Calling non-virtually on ThresholdClass runs MP4Record's own Java body, so a
				// managed override that calls base doesn't loop back into itself.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_startRecord_Ljava_lang_String_Z, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecord", "(Ljava/lang/String;Z)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_stopRecord_Landroid_content_Context_Landroid_os_Handler_;
		#pragma warning disable 0169
		static Delegate GetStopRecord_Landroid_content_Context_Landroid_os_Handler_Handler ()
		{
			if (cb_stopRecord_Landroid_content_Context_Landroid_os_Handler_ == null)
				cb_stopRecord_Landroid_content_Context_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StopRecord_Landroid_content_Context_Landroid_os_Handler_);
			return cb_stopRecord_Landroid_content_Context_Landroid_os_Handler_;
		}

		static void n_StopRecord_Landroid_content_Context_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisalin.Camera.Codecs.MP4Record __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.MP4Record> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Context and Handler arguments are turned into managed objects before the
			// override runs.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StopRecord (p0, p1);
		}
		#pragma warning restore 0169

		static IntPtr id_stopRecord_Landroid_content_Context_Landroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='MP4Record']/method[@name='stopRecord' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Handler']]"
		[global::Android.Runtime.RegisterAttribute ("stopRecord", "(Landroid/content/Context;Landroid/os/Handler;)V", "GetStopRecord_Landroid_content_Context_Landroid_os_Handler_Handler")]
		public virtual unsafe void StopRecord (global::Android.Content.Context p0, global::Android.OS.Handler p1)
		{
			if (id_stopRecord_Landroid_content_Context_Landroid_os_Handler_ == IntPtr.Zero)
				id_stopRecord_Landroid_content_Context_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "stopRecord", "(Landroid/content/Context;Landroid/os/Handler;)V");
			// Both objects are passed by their existing handles. Unlike the string and array
			// methods, no local reference is made here and nothing needs deleting afterwards.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopRecord_Landroid_content_Context_Landroid_os_Handler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecord", "(Landroid/content/Context;Landroid/os/Handler;)V"), __args);
		}

		static Delegate cb_writeAAcData_arrayBIJ;
		#pragma warning disable 0169
		static Delegate GetWriteAAcData_arrayBIJHandler ()
		{
			if (cb_writeAAcData_arrayBIJ == null)
				cb_writeAAcData_arrayBIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_WriteAAcData_arrayBIJ);
			return cb_writeAAcData_arrayBIJ;
		}

		static void n_WriteAAcData_arrayBIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Prisalin.Camera.Codecs.MP4Record __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.MP4Record> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a managed array. After the override returns, the
			// managed contents are copied back, so bytes the override changed are seen by the Java
			// caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteAAcData (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169

		static IntPtr id_writeAAcData_arrayBIJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='MP4Record']/method[@name='writeAAcData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("writeAAcData", "([BIJ)V", "GetWriteAAcData_arrayBIJHandler")]
		public virtual unsafe void WriteAAcData (byte[] p0, int p1, long p2)
		{
			if (id_writeAAcData_arrayBIJ == IntPtr.Zero)
				id_writeAAcData_arrayBIJ = JNIEnv.GetMethodID (class_ref, "writeAAcData", "([BIJ)V");
			// The managed bytes are copied into a new Java array, so 1024 bytes in gives a
			// 1024-element Java array. p1 travels as a JNI int and p2 as a JNI long.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same choice between a virtual and a non-virtual call as in StartRecord, with the
				// non-virtual method ID looked up on each subclass call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeAAcData_arrayBIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeAAcData", "([BIJ)V"), __args);
			} finally {
				// Copies the Java array back into p0 so changes made on the Java side reach the
				// caller's array, then deletes the local reference. Both steps are skipped when p0
				// is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeH264Data_arrayBIJ;
		#pragma warning disable 0169
		static Delegate GetWriteH264Data_arrayBIJHandler ()
		{
			if (cb_writeH264Data_arrayBIJ == null)
				cb_writeH264Data_arrayBIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_WriteH264Data_arrayBIJ);
			return cb_writeH264Data_arrayBIJ;
		}

		/// <summary>
		/// Marshals the same way as the WriteAAcData callback: the bytes go to the override, and
		/// any edits are copied back to Java afterwards.
		/// </summary>
		static void n_WriteH264Data_arrayBIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Prisalin.Camera.Codecs.MP4Record __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.MP4Record> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteH264Data (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169

		static IntPtr id_writeH264Data_arrayBIJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='MP4Record']/method[@name='writeH264Data' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.RegisterAttribute ("writeH264Data", "([BIJ)V", "GetWriteH264Data_arrayBIJHandler")]
		public virtual unsafe void WriteH264Data (byte[] p0, int p1, long p2)
		{
			if (id_writeH264Data_arrayBIJ == IntPtr.Zero)
				id_writeH264Data_arrayBIJ = JNIEnv.GetMethodID (class_ref, "writeH264Data", "([BIJ)V");
			// Same array round trip as WriteAAcData: copy in, call, then copy back and delete in
			// finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeH264Data_arrayBIJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeH264Data", "([BIJ)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
