/*
 * Exposes a Java class's constructor and static methods to C# through JNI. Each call resolves the
 * Java class handle and a method ID on first use, caches them in static fields, packs its
 * arguments into JNI values and invokes the Java method. String and map arguments become JNI local
 * references, and these are deleted in finally blocks after the call. The class handle from
 * class_ref is shared by every method here and by the field accessors in the other part of this
 * class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	public partial class StaticConfig {
		/// <summary>
		/// FindClass fills this by ref on the first lookup, and later class_ref reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/StaticConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides name this class, pairing the Java class handle with the managed type
		/// StaticConfig.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (StaticConfig);

		/// <summary>
		/// Wraps an existing Java object reference; transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected StaticConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public StaticConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have attached a handle, and in that case no Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the runtime type, so the
			// subclass's own Java type is built; the cached method ID below only fits the exact
			// StaticConfig type.
			if (GetType () != typeof (StaticConfig)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up on the first construction and reused after that.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance over to this
			// object's handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_release;
		[Register ("release", "()V", "")]
		public static unsafe void Release ()
		{
			// The ID stays zero until the first call, then is cached, as in every method below.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetStaticMethodID(class_ref, "release", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_release);
		}

		static IntPtr id_setAuthorization_Ljava_lang_String_;
		[Register ("setAuthorization", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAuthorization (string p0)
		{
			if (id_setAuthorization_Ljava_lang_String_ == IntPtr.Zero)
				id_setAuthorization_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setAuthorization", "(Ljava/lang/String;)V");
			// NewString creates a JNI local reference, and the finally block frees it even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack, matching the single parameter in the
				// signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAuthorization_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setDomainServerIpCallback_Lcom_rennerio_ting_android_player_IDomainServerIpCallback_;
		[Register ("setDomainServerIpCallback", "(Lcom/rennerio/ting/android/player/IDomainServerIpCallback;)V", "")]
		public static unsafe void SetDomainServerIpCallback (global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback p0)
		{
			if (id_setDomainServerIpCallback_Lcom_rennerio_ting_android_player_IDomainServerIpCallback_ == IntPtr.Zero)
				id_setDomainServerIpCallback_Lcom_rennerio_ting_android_player_IDomainServerIpCallback_ = JNIEnv.GetStaticMethodID(class_ref, "setDomainServerIpCallback", "(Lcom/rennerio/ting/android/player/IDomainServerIpCallback;)V");
			// No local reference is created for the callback here, so there is nothing to delete
			// after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDomainServerIpCallback_Lcom_rennerio_ting_android_player_IDomainServerIpCallback_, __args);
		}

		static IntPtr id_setHeads_Ljava_util_Map_;
		[Register ("setHeads", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetHeads (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setHeads_Ljava_util_Map_ == IntPtr.Zero)
				id_setHeads_Ljava_util_Map_ = JNIEnv.GetStaticMethodID(class_ref, "setHeads", "(Ljava/util/Map;)V");
			// The dictionary becomes a local reference to a Java Map, which is released in finally
			// once Java has it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setHeads_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setProxyHost_Ljava_lang_String_;
		[Register ("setProxyHost", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetProxyHost (string p0)
		{
			if (id_setProxyHost_Ljava_lang_String_ == IntPtr.Zero)
				id_setProxyHost_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setProxyHost", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setProxyHost_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setProxyPort_I;
		[Register ("setProxyPort", "(I)V", "")]
		public static unsafe void SetProxyPort (int p0)
		{
			if (id_setProxyPort_I == IntPtr.Zero)
				id_setProxyPort_I = JNIEnv.GetStaticMethodID(class_ref, "setProxyPort", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// An int goes by value, so there is no reference to release.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setProxyPort_I, __args);
		}

		static IntPtr id_setUseragent_Ljava_lang_String_;
		[Register ("setUseragent", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetUseragent (string p0)
		{
			if (id_setUseragent_Ljava_lang_String_ == IntPtr.Zero)
				id_setUseragent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setUseragent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setUseragent_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
