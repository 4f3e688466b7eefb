/*
 * Maps Java getter and setter pairs on a Java track object onto C# properties, each backed by JNI
 * calls on the wrapped object's Handle. Each accessor first looks up and caches its JNI method ID.
 * If the instance is exactly the bound type, it calls the Java method virtually; if it is a
 * managed subclass, it calls the method non-virtually on ThresholdClass. The static n_* methods
 * run the other way: Java invokes them through delegates that the Get*Handler methods build and
 * cache, and they forward to the same C# properties so any managed override runs. Strings cross
 * the boundary as JNI local references that each side creates and releases explicitly, while long
 * and int values travel directly inside JValue slots.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {
	public partial class Track : PlayableModel, global::Android.OS.IParcelable {

		/// <summary>
		/// Wraps a Java long (JNI descriptor J). The C# long has the same 64-bit width, so values
		/// pass through in both directions with no range conversion.
		/// </summary>
		public virtual unsafe long ProgramId {
			// The Register arguments bind this getter to the Java method name and its descriptor,
			// and name the handler method that connects Java-side overrides back to managed code.
			[Register ("getProgramId", "()J", "GetGetProgramIdHandler")]
			get { 
				// The method ID is looked up once against class_ref and stored in a static field,
				// so later calls on any instance skip the lookup; a zero field means it has not
				// been looked up yet.
				if (id_getProgramId == IntPtr.Zero)
					id_getProgramId = JNIEnv.GetMethodID (class_ref, "getProgramId", "()J");
				// For the exact bound type a normal virtual call is enough. For a managed
				// subclass, the Java method is called non-virtually on ThresholdClass so the Java
				// base implementation runs instead of re-entering the subclass override through
				// its Java peer. The method ID on that branch is fetched on every call and is not
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getProgramId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramId", "()J"));
			}
			// The setter descriptor (J)V takes one long and returns nothing.
			[Register ("setProgramId", "(J)V", "GetSetProgramId_JHandler")]
			set { 
				// This ID is cached in its own field, separate from the getter's, because it names
				// a different Java method.
				if (id_setProgramId_J == IntPtr.Zero)
					id_setProgramId_J = JNIEnv.GetMethodID (class_ref, "setProgramId", "(J)V");
				// A one-slot argument array is allocated on the stack for the single parameter and
				// lives only for this call; the pointer type is why the property needs an unsafe
				// context.
				JValue* __args = stackalloc JValue [1];
				// For example, setting ProgramId to 42 stores 42 as a jlong in slot 0, and the
				// Java setter receives it unchanged.
				__args [0] = new JValue (value);
				// Dispatch follows the getter's rule: the exact type calls virtually, and
				// subclasses call the Java base method non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgramId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramId", "(J)V"), __args);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Java calls this to read ProgramId from the managed side. It resolves the managed wrapper
		/// for the Java this handle and returns the property, which dispatches to any C# override.
		/// </summary>
		static long n_GetProgramId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming this handle with the Java caller, so
			// resolving the wrapper does not release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgramId;
		}

		/// <summary>
		/// Builds the delegate for n_SetProgramId_J on first request and returns that same instance
		/// afterwards. Its Action shape (env, this, long) has to match the (J)V descriptor it is
		/// registered under.
		/// </summary>
		static Delegate GetSetProgramId_JHandler ()
		{
			// A null field means the delegate has not been created yet.
			if (cb_setProgramId_J == null)
				cb_setProgramId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProgramId_J);
			return cb_setProgramId_J;
		}

		/// <summary>
		/// Java calls this with the new value as a raw long. Assigning the property routes through
		/// any managed override of the setter.
		/// </summary>
		static void n_SetProgramId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgramId = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Wraps a Java int (descriptor I). Both sides are 32-bit, so no narrowing or widening
		/// happens.
		/// </summary>
		public virtual unsafe int ProtocolVersion {
			[Register ("getProtocolVersion", "()I", "GetGetProtocolVersionHandler")]
			get { 
				if (id_getProtocolVersion == IntPtr.Zero)
					id_getProtocolVersion = JNIEnv.GetMethodID (class_ref, "getProtocolVersion", "()I");
				// The non-virtual branch keeps a managed override that calls base from looping
				// back into itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getProtocolVersion);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProtocolVersion", "()I"));
			}
			// The (I)V setter takes one int and returns no result.
			[Register ("setProtocolVersion", "(I)V", "GetSetProtocolVersion_IHandler")]
			set { 
				if (id_setProtocolVersion_I == IntPtr.Zero)
					id_setProtocolVersion_I = JNIEnv.GetMethodID (class_ref, "setProtocolVersion", "(I)V");
				// The single int argument is packed into a stack-allocated JValue before the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProtocolVersion_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProtocolVersion", "(I)V"), __args);
			}
		}

		#pragma warning disable 0169
		static Delegate GetGetProtocolVersionHandler ()
		{
			if (cb_getProtocolVersion == null)
				cb_getProtocolVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocolVersion);
			return cb_getProtocolVersion;
		}

		/// <summary>
		/// Returns the managed ProtocolVersion to Java, so Java code sees the value from a subclass
		/// override if one exists.
		/// </summary>
		static int n_GetProtocolVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProtocolVersion;
		}

		/// <summary>
		/// Lazily creates and caches the setter callback; the int parameter lines up with the (I)V
		/// descriptor.
		/// </summary>
		static Delegate GetSetProtocolVersion_IHandler ()
		{
			if (cb_setProtocolVersion_I == null)
				cb_setProtocolVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProtocolVersion_I);
			return cb_setProtocolVersion_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and is assigned straight to the property.
		/// </summary>
		static void n_SetProtocolVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProtocolVersion = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Another long-valued property that follows the same lookup and dispatch pattern as
		/// ProgramId.
		/// </summary>
		public virtual unsafe long RadioId {
			[Register ("getRadioId", "()J", "GetGetRadioIdHandler")]
			get { 
				// The cached ID is valid for every instance because it is resolved against
				// class_ref rather than the runtime class.
				if (id_getRadioId == IntPtr.Zero)
					id_getRadioId = JNIEnv.GetMethodID (class_ref, "getRadioId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRadioId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioId", "()J"));
			}
			[Register ("setRadioId", "(J)V", "GetSetRadioId_JHandler")]
			set { 
				if (id_setRadioId_J == IntPtr.Zero)
					id_setRadioId_J = JNIEnv.GetMethodID (class_ref, "setRadioId", "(J)V");
				// The argument slot holds the 64-bit value directly; no JNI reference is created,
				// so there is nothing to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRadioId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioId", "(J)V"), __args);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds the Func returning long that backs Java's view of getRadioId, and keeps it for
		/// reuse.
		/// </summary>
		static Delegate GetGetRadioIdHandler ()
		{
			if (cb_getRadioId == null)
				cb_getRadioId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRadioId);
			return cb_getRadioId;
		}

		/// <summary>
		/// The result is returned as a raw long with no conversion.
		/// </summary>
		static long n_GetRadioId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RadioId;
		}

		/// <summary>
		/// Caches the setter delegate so repeated registrations share one instance.
		/// </summary>
		static Delegate GetSetRadioId_JHandler ()
		{
			if (cb_setRadioId_J == null)
				cb_setRadioId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRadioId_J);
			return cb_setRadioId_J;
		}

		/// <summary>
		/// Writes the Java-supplied long into the managed property, running any override.
		/// </summary>
		static void n_SetRadioId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RadioId = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// A string property. The getter receives a Java string reference and turns it into a C#
		/// string; the setter builds a Java string from the C# value and frees it after the call.
		/// </summary>
		public virtual unsafe string RadioName {
			[Register ("getRadioName", "()Ljava/lang/String;", "GetGetRadioNameHandler")]
			get { 
				if (id_getRadioName == IntPtr.Zero)
					id_getRadioName = JNIEnv.GetMethodID (class_ref, "getRadioName", "()Ljava/lang/String;");
				// TransferLocalRef gives the returned local reference to GetString, which takes
				// ownership and releases it once the managed string is built, so this code does
				// not delete it itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRadioName", "(Ljava/lang/String;)V", "GetSetRadioName_Ljava_lang_String_Handler")]
			set { 
				if (id_setRadioName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioName", "(Ljava/lang/String;)V");
				// NewString creates a new local reference that this setter owns and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally deletes the local reference even if the Java setter throws, so
				// repeated failures do not pile up local references.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The reference is deleted only after the call has returned, because the Java
					// method must still be able to read it during the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The getter callback returns IntPtr because a Java string crosses JNI as an object
		/// reference, not as a value.
		/// </summary>
		static Delegate GetGetRadioNameHandler ()
		{
			if (cb_getRadioName == null)
				cb_getRadioName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioName);
			return cb_getRadioName;
		}

		/// <summary>
		/// NewString turns the managed result into a fresh local reference that is returned to
		/// Java, which then owns it.
		/// </summary>
		static IntPtr n_GetRadioName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioName);
		}

		/// <summary>
		/// Caches the setter delegate, whose third parameter is the raw reference to the incoming
		/// Java string.
		/// </summary>
		static Delegate GetSetRadioName_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioName_Ljava_lang_String_ == null)
				cb_setRadioName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioName_Ljava_lang_String_);
			return cb_setRadioName_Ljava_lang_String_;
		}

		static void n_SetRadioName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the string argument belongs to the Java caller;
			// GetString only reads it and does not release it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioName = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same string round-trip as RadioName, against the getRadioRate24AacUrl and
		/// setRadioRate24AacUrl pair with descriptor Ljava/lang/String;.
		/// </summary>
		public virtual unsafe string RadioRate24AacUrl {
			[Register ("getRadioRate24AacUrl", "()Ljava/lang/String;", "GetGetRadioRate24AacUrlHandler")]
			get { 
				if (id_getRadioRate24AacUrl == IntPtr.Zero)
					id_getRadioRate24AacUrl = JNIEnv.GetMethodID (class_ref, "getRadioRate24AacUrl", "()Ljava/lang/String;");
				// The returned reference is consumed by GetString, so neither branch needs a
				// separate DeleteLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioRate24AacUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioRate24AacUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRadioRate24AacUrl", "(Ljava/lang/String;)V", "GetSetRadioRate24AacUrl_Ljava_lang_String_Handler")]
			set { 
				if (id_setRadioRate24AacUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioRate24AacUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioRate24AacUrl", "(Ljava/lang/String;)V");
				// A new Java string is made from the managed value on every assignment; nothing is
				// cached between calls.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioRate24AacUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioRate24AacUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// This cleanup also runs when the non-virtual branch's method lookup throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the Func that maps Java's getter call onto the managed property.
		/// </summary>
		static Delegate GetGetRadioRate24AacUrlHandler ()
		{
			if (cb_getRadioRate24AacUrl == null)
				cb_getRadioRate24AacUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioRate24AacUrl);
			return cb_getRadioRate24AacUrl;
		}

		/// <summary>
		/// Returns a new local reference built from the managed value; the managed string itself
		/// stays unchanged.
		/// </summary>
		static IntPtr n_GetRadioRate24AacUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioRate24AacUrl);
		}

		/// <summary>
		/// Caches the delegate wired to the setter descriptor (Ljava/lang/String;)V.
		/// </summary>
		static Delegate GetSetRadioRate24AacUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioRate24AacUrl_Ljava_lang_String_ == null)
				cb_setRadioRate24AacUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioRate24AacUrl_Ljava_lang_String_);
			return cb_setRadioRate24AacUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before assigning, so the managed side keeps
		/// no JNI reference.
		/// </summary>
		static void n_SetRadioRate24AacUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioRate24AacUrl = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// A string property for another URL field, using the identical create, call and release
		/// sequence.
		/// </summary>
		public virtual unsafe string RadioRate24TsUrl {
			[Register ("getRadioRate24TsUrl", "()Ljava/lang/String;", "GetGetRadioRate24TsUrlHandler")]
			get { 
				if (id_getRadioRate24TsUrl == IntPtr.Zero)
					id_getRadioRate24TsUrl = JNIEnv.GetMethodID (class_ref, "getRadioRate24TsUrl", "()Ljava/lang/String;");
				// Reads the Java value through a local reference that GetString takes over and
				// frees.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioRate24TsUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioRate24TsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRadioRate24TsUrl", "(Ljava/lang/String;)V", "GetSetRadioRate24TsUrl_Ljava_lang_String_Handler")]
			set { 
				if (id_setRadioRate24TsUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioRate24TsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioRate24TsUrl", "(Ljava/lang/String;)V");
				// The local reference created here is freed in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioRate24TsUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioRate24TsUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Caches the getter delegate for getRadioRate24TsUrl after the first request.
		/// </summary>
		static Delegate GetGetRadioRate24TsUrlHandler ()
		{
			if (cb_getRadioRate24TsUrl == null)
				cb_getRadioRate24TsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioRate24TsUrl);
			return cb_getRadioRate24TsUrl;
		}

		/// <summary>
		/// Hands Java a newly created string reference that holds the managed property's current
		/// value.
		/// </summary>
		static IntPtr n_GetRadioRate24TsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioRate24TsUrl);
		}

		static Delegate GetSetRadioRate24TsUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioRate24TsUrl_Ljava_lang_String_ == null)
				cb_setRadioRate24TsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioRate24TsUrl_Ljava_lang_String_);
			return cb_setRadioRate24TsUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and passes it through the managed setter.
		/// </summary>
		static void n_SetRadioRate24TsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioRate24TsUrl = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// A string property bound to getRadioRate64AacUrl and setRadioRate64AacUrl; the ownership
		/// rules match the other string properties.
		/// </summary>
		public virtual unsafe string RadioRate64AacUrl {
			[Register ("getRadioRate64AacUrl", "()Ljava/lang/String;", "GetGetRadioRate64AacUrlHandler")]
			get { 
				if (id_getRadioRate64AacUrl == IntPtr.Zero)
					id_getRadioRate64AacUrl = JNIEnv.GetMethodID (class_ref, "getRadioRate64AacUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioRate64AacUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioRate64AacUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRadioRate64AacUrl", "(Ljava/lang/String;)V", "GetSetRadioRate64AacUrl_Ljava_lang_String_Handler")]
			set { 
				if (id_setRadioRate64AacUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioRate64AacUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioRate64AacUrl", "(Ljava/lang/String;)V");
				// The native reference must outlive the call and is deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioRate64AacUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioRate64AacUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the Func that Java's override of getRadioRate64AacUrl calls into.
		/// </summary>
		static Delegate GetGetRadioRate64AacUrlHandler ()
		{
			if (cb_getRadioRate64AacUrl == null)
				cb_getRadioRate64AacUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioRate64AacUrl);
			return cb_getRadioRate64AacUrl;
		}

		/// <summary>
		/// The returned local reference becomes Java's responsibility once this method returns.
		/// </summary>
		static IntPtr n_GetRadioRate64AacUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioRate64AacUrl);
		}

		static Delegate GetSetRadioRate64AacUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioRate64AacUrl_Ljava_lang_String_ == null)
				cb_setRadioRate64AacUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioRate64AacUrl_Ljava_lang_String_);
			return cb_setRadioRate64AacUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed argument without taking ownership, then assigns it through the
		/// property.
		/// </summary>
		static void n_SetRadioRate64AacUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioRate64AacUrl = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The last string property, bound to getRadioRate64TsUrl and setRadioRate64TsUrl.
		/// </summary>
		public virtual unsafe string RadioRate64TsUrl {
			[Register ("getRadioRate64TsUrl", "()Ljava/lang/String;", "GetGetRadioRate64TsUrlHandler")]
			get { 
				if (id_getRadioRate64TsUrl == IntPtr.Zero)
					id_getRadioRate64TsUrl = JNIEnv.GetMethodID (class_ref, "getRadioRate64TsUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioRate64TsUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioRate64TsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRadioRate64TsUrl", "(Ljava/lang/String;)V", "GetSetRadioRate64TsUrl_Ljava_lang_String_Handler")]
			set { 
				if (id_setRadioRate64TsUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioRate64TsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioRate64TsUrl", "(Ljava/lang/String;)V");
				// Creates the Java string that the setter call receives as its only argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioRate64TsUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioRate64TsUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getter delegate and stores it in its own static field.
		/// </summary>
		static Delegate GetGetRadioRate64TsUrlHandler ()
		{
			if (cb_getRadioRate64TsUrl == null)
				cb_getRadioRate64TsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioRate64TsUrl);
			return cb_getRadioRate64TsUrl;
		}

		/// <summary>
		/// Returns a fresh Java string built from the managed property.
		/// </summary>
		static IntPtr n_GetRadioRate64TsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioRate64TsUrl);
		}

		static Delegate GetSetRadioRate64TsUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioRate64TsUrl_Ljava_lang_String_ == null)
				cb_setRadioRate64TsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioRate64TsUrl_Ljava_lang_String_);
			return cb_setRadioRate64TsUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming reference without owning it before assigning the property.
		/// </summary>
		static void n_SetRadioRate64TsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioRate64TsUrl = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// An int-valued property (descriptor I) that follows the same pattern as ProtocolVersion.
		/// </summary>
		public virtual unsafe int SampleDuration {
			[Register ("getSampleDuration", "()I", "GetGetSampleDurationHandler")]
			get { 
				if (id_getSampleDuration == IntPtr.Zero)
					id_getSampleDuration = JNIEnv.GetMethodID (class_ref, "getSampleDuration", "()I");
				// An exact-type instance uses the cached ID; a subclass instance looks the ID up
				// on ThresholdClass every time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSampleDuration);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleDuration", "()I"));
			}
			[Register ("setSampleDuration", "(I)V", "GetSetSampleDuration_IHandler")]
			set { 
				if (id_setSampleDuration_I == IntPtr.Zero)
					id_setSampleDuration_I = JNIEnv.GetMethodID (class_ref, "setSampleDuration", "(I)V");
				// The single int argument goes into a stack slot that disappears when the setter
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSampleDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleDuration", "(I)V"), __args);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates the int-returning getter callback once and returns the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetGetSampleDurationHandler ()
		{
			if (cb_getSampleDuration == null)
				cb_getSampleDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSampleDuration);
			return cb_getSampleDuration;
		}

		/// <summary>
		/// Returns the managed SampleDuration to Java, running any override.
		/// </summary>
		static int n_GetSampleDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleDuration;
		}

		/// <summary>
		/// Caches the (I)V setter delegate for reuse.
		/// </summary>
		static Delegate GetSetSampleDuration_IHandler ()
		{
			if (cb_setSampleDuration_I == null)
				cb_setSampleDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSampleDuration_I);
			return cb_setSampleDuration_I;
		}

		/// <summary>
		/// Java passes the new value as an int, and it is assigned through the managed property.
		/// </summary>
		static void n_SetSampleDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleDuration = p0;
		}
		#pragma warning restore 0169
	}
}
