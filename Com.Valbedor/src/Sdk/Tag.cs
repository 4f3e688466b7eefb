/*
 * Wraps the serializable Java class com/valbedor/sdk/Tag and exposes its name as the managed Name
 * property, read and written through JNI calls to getName and setName. Calls from Java into
 * managed code follow one pattern for getName, setName and isValidTagValue: a Get…Handler method
 * builds the delegate once and caches it in a static field. An n_ method then looks up the managed
 * Tag for the Java handle and calls its member. Method IDs are kept in static fields the first
 * time they are needed.
 */
using System;
using System.Text;
using Java.Interop;
using Java.Lang;
using Java.IO;
using Android.Runtime;

namespace Com.Valbedor.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='Tag']"
	[global::Android.Runtime.Register ("com/valbedor/sdk/Tag", DoNotGenerateAcw=true)]
	public partial class Tag : global::Java.Lang.Object, global::Java.IO.ISerializable {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The class reference is cached in java_class_handle after the first lookup by
				// name.
				return JNIEnv.FindClass ("com/valbedor/sdk/Tag", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tag); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='Tag']/constructor[@name='Tag' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Tag () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so the constructor stops
			// instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = new JValue[] {  };
				// For a managed subclass the Java instance is built from the subclass's own type,
				// so Java calls reach its overrides.
				if (GetType () != typeof (Tag)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", __o),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", __o);
					return;
				}

				// id_ctor is filled once and reused by every later construction of a plain Tag.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __o),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __o);
			} finally {
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			// The delegate is created only on the first request and returned from the cache after
			// that.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valbedor.Sdk.Tag __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Sdk.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Name into a new local Java string for the caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valbedor.Sdk.Tag __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Sdk.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument's reference with Java, which still owns it; the
			// managed string is a copy.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the managed setter, which may be an override in
			// a subclass.
			__this.Name = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		static IntPtr id_setName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='Tag']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The getName ID is cached for exact Tag instances; the subclass branch below
				// looks its ID up on every call.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {
					// An exact Tag uses a normal virtual call. A managed subclass instead makes a
					// nonvirtual call bound to Java's Tag.getName, so a base call from an override
					// does not route back into that override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// NewString creates a local Java reference. The finally block deletes it whether
				// or not the Java call throws, so repeated sets do not fill the local reference
				// table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Space for the single argument is taken from the stack, which is why the
					// property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isValidTagValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsValidTagValue_Ljava_lang_String_Handler ()
		{
			// Same caching pattern as the other handlers: one delegate per process, created on
			// first use.
			if (cb_isValidTagValue_Ljava_lang_String_ == null)
				cb_isValidTagValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidTagValue_Ljava_lang_String_);
			return cb_isValidTagValue_Ljava_lang_String_;
		}

		static bool n_IsValidTagValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valbedor.Sdk.Tag __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Sdk.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to IsValidTagValue on the managed object, and its bool result goes
			// straight back to Java.
			bool __ret = __this.IsValidTagValue (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isValidTagValue_Ljava_lang_String_;
	}
}
