using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils.DebugUtils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHLog']"
	[global::Android.Runtime.Register ("com/prisalin/camera/utils/DebugUtils/LHLog", DoNotGenerateAcw=true)]
	public class LHLog : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHLog']/constructor[@name='LHLog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LHLog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so
			// construction stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the object is created from the
				// runtime type and the "()V" signature rather than from LHLog's class_ref.
				if (((object) this).GetType () != typeof (LHLog)) {
					// Creation is split in two steps. StartCreateInstance allocates the Java
					// object, and SetHandle binds it to this peer, taking over the local
					// reference. Only then does FinishCreateInstance run the Java constructor, so
					// a callback made during construction can already find this managed object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once and cached in id_ctor; zero means it has not
				// been looked up yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHLog']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string? p0, string? p1)
		{
			// The method ID belongs to the class, not the instance, so one static field serves
			// every caller; zero means not yet resolved.
			if (id_d_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;)V");

			// Each string becomes a new Java string held by a local reference; both are released
			// in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Arguments go into a stack buffer in Java parameter order: slot 0 takes the first
				// string and slot 1 the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_d_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Local references are deleted even when the Java call throws, so frequent logging
				// does not fill the thread's JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHLog']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string? p0, string? p1)
		{
			// Same sequence as D, but against the Java method e with its own cached ID.
			if (id_e_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_e_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;)V");

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_e_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHLog']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (string? p0, string? p1)
		{
			// Same sequence as D, but against the Java method i with its own cached ID.
			if (id_i_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;Ljava/lang/String;)V");

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_i_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHLog']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void W (string? p0, string? p1)
		{
			// Same sequence as D, but against the Java method w with its own cached ID.
			if (id_w_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_w_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "w", "(Ljava/lang/String;Ljava/lang/String;)V");

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_w_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled in by FindClass on first use; new hides the
		/// base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every access goes through FindClass, which returns the handle already stored in
		/// java_class_handle once it is set.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/utils/DebugUtils/LHLog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names LHLog's own Java class as the target for nonvirtual calls; WorkThread shows this
		/// same pattern in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type compared with GetType() where a binding picks between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LHLog); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes ownership of the
		/// passed reference.
		/// </summary>
		protected LHLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI IDs for the constructor and the four static methods, each zero until the first call
		/// that needs it.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_i_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_w_Ljava_lang_String_Ljava_lang_String_;
	}
}
