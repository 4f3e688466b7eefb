/*
 * Exposes a Java player-configuration object to C# by forwarding each property and method call
 * across JNI to the Java class at the registered path. Each instance member follows one pattern: a
 * static field caches the JNI method ID on first use, and the call then runs virtually when the
 * wrapper is exactly this type and nonvirtually against this Java class otherwise. For each
 * overridable member, a lazily built delegate and a static n_ callback let Java calls reach a C#
 * override: the callback rewraps the Java this pointer and calls the managed member. Instances
 * come from GetInstance with an Android Context or from the protected handle constructor. The
 * class keeps no state of its own beyond these static caches, so every value read is fetched from
 * the Java object at the time of the call.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerConfig']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/player/service/XmPlayerConfig", DoNotGenerateAcw=true)]
	public class XmPlayerConfig : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; it is passed by ref so
		/// the result is stored here and reused by every later class_ref read instead of being
		/// looked up again.
		/// </summary>
		internal static System.IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so all members depend
		/// on the Java class at this path being loadable. The new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/XmPlayerConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. When the runtime type equals ThresholdType, calls dispatch
		/// virtually through the cached IDs. Otherwise they target this class's own Java
		/// implementation nonvirtually.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every instance member. A C# subclass makes this comparison
		/// fail, which selects the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayerConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. The transfer value tells the
		/// base class whether the wrapper takes over the reference, as TransferLocalRef does in
		/// GetInstance, or leaves it with the caller, as DoNotTransfer does in the n_ callbacks.
		/// </summary>
		protected XmPlayerConfig (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of isBreakpointResume. It stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_isBreakpointResume;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the BreakpointResume getter, so renaming this method
		/// breaks that link. After the first call it returns the stored delegate instead of
		/// building a new one.
		/// </summary>
		static Delegate GetIsBreakpointResumeHandler ()
		{
			// The cast fixes the signature as (JNIEnv pointer, this pointer) returning bool, which
			// matches the ()Z descriptor in the Register attribute.
			if (cb_isBreakpointResume == null)
				cb_isBreakpointResume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBreakpointResume);
			return cb_isBreakpointResume;
		}

		/// <summary>
		/// Entry point Java uses when isBreakpointResume is called on an object backed by a C#
		/// subclass. Both parameters are raw JNI pointers, not managed objects.
		/// </summary>
		static bool n_IsBreakpointResume (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the calling JNI
			// frame. The wrapper must not take it over or release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# override runs instead of the Java
			// implementation.
			return __this.BreakpointResume;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of the callback above. The _Z suffix mirrors the single boolean
		/// parameter in the (Z)V descriptor.
		/// </summary>
		static Delegate cb_setBreakpointResume_Z;
#pragma warning disable 0169
		static Delegate GetSetBreakpointResume_ZHandler ()
		{
			if (cb_setBreakpointResume_Z == null)
				cb_setBreakpointResume_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBreakpointResume_Z);
			return cb_setBreakpointResume_Z;
		}

		/// <summary>
		/// p0 is the boolean Java passed to setBreakpointResume. It is forwarded unchanged to the
		/// managed setter.
		/// </summary>
		static void n_SetBreakpointResume_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BreakpointResume = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs stay IntPtr.Zero until the first get or set, then are reused. They are bound to
		/// class_ref and shared by all instances.
		/// </summary>
		static IntPtr id_isBreakpointResume;
		static IntPtr id_setBreakpointResume_Z;
		/// <summary>
		/// Maps Java isBreakpointResume and setBreakpointResume onto one property. The property is
		/// unsafe because the setter stackallocs its JNI argument.
		/// </summary>
		public virtual unsafe bool BreakpointResume {
			// The descriptor ()Z means no arguments and a boolean result. The third string names
			// the handler method defined above.
			[global::Android.Runtime.Register ("isBreakpointResume", "()Z", "GetIsBreakpointResumeHandler")]
			get {
				// An ID of zero means the lookup has not happened yet. GetMethodID resolves the
				// name and descriptor against class_ref only then.
				if (id_isBreakpointResume == IntPtr.Zero)
					id_isBreakpointResume = JNIEnv.GetMethodID (class_ref, "isBreakpointResume", "()Z");
				// Example: a plain XmPlayerConfig returned by GetInstance has GetType() ==
				// ThresholdType, so the cached ID is called virtually. An instance of a C#
				// subclass takes the else branch and calls this class's Java method directly, so a
				// C# override that calls base reaches the Java code instead of looping back into
				// itself. In that branch the ID is looked up on every call, not cached.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isBreakpointResume);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBreakpointResume", "()Z"));
			}
			// (Z)V takes one boolean and returns nothing. The handler named here is
			// GetSetBreakpointResume_ZHandler.
			[global::Android.Runtime.Register ("setBreakpointResume", "(Z)V", "GetSetBreakpointResume_ZHandler")]
			set {
				if (id_setBreakpointResume_Z == IntPtr.Zero)
					id_setBreakpointResume_Z = JNIEnv.GetMethodID (class_ref, "setBreakpointResume", "(Z)V");
				// One JValue on the stack holds the boolean argument. It lives only for this call,
				// so nothing may keep the pointer after the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same dispatch choice as the getter, passing the one-element argument
				// array on both paths.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBreakpointResume_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBreakpointResume", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// IsUsePreventHijack has only a read path and no setter callback. The only related write
		/// call in this class is UsePreventHijack(bool).
		/// </summary>
		static Delegate cb_isUsePreventHijack;
#pragma warning disable 0169
		static Delegate GetIsUsePreventHijackHandler ()
		{
			if (cb_isUsePreventHijack == null)
				cb_isUsePreventHijack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUsePreventHijack);
			return cb_isUsePreventHijack;
		}

		/// <summary>
		/// Java reaches this callback only through the handler named on the getter. It returns
		/// whatever the managed property returns.
		/// </summary>
		static bool n_IsUsePreventHijack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsUsePreventHijack;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isUsePreventHijack. It is resolved on the first read.
		/// </summary>
		static IntPtr id_isUsePreventHijack;
		/// <summary>
		/// This property has no setter, so assigning it from C# does not compile.
		/// </summary>
		public virtual bool IsUsePreventHijack {
			[global::Android.Runtime.Register ("isUsePreventHijack", "()Z", "GetIsUsePreventHijackHandler")]
			get {
				if (id_isUsePreventHijack == IntPtr.Zero)
					id_isUsePreventHijack = JNIEnv.GetMethodID (class_ref, "isUsePreventHijack", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUsePreventHijack);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUsePreventHijack", "()Z"));
			}
		}

		/// <summary>
		/// Float-returning callback. The spelling Recevice must match the Java method name exactly
		/// for the lookups to succeed.
		/// </summary>
		static Delegate cb_getReceviceDuckVolume;
#pragma warning disable 0169
		static Delegate GetGetReceviceDuckVolumeHandler ()
		{
			if (cb_getReceviceDuckVolume == null)
				cb_getReceviceDuckVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetReceviceDuckVolume);
			return cb_getReceviceDuckVolume;
		}

		/// <summary>
		/// Returns the managed property, so the float a C# override produces is what Java receives.
		/// </summary>
		static float n_GetReceviceDuckVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ReceviceDuckVolume;
		}
#pragma warning restore 0169

		static Delegate cb_setReceviceDuckVolume_F;
#pragma warning disable 0169
		static Delegate GetSetReceviceDuckVolume_FHandler ()
		{
			if (cb_setReceviceDuckVolume_F == null)
				cb_setReceviceDuckVolume_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetReceviceDuckVolume_F);
			return cb_setReceviceDuckVolume_F;
		}

		/// <summary>
		/// Receives the float Java passed to setReceviceDuckVolume and assigns it through the
		/// managed setter.
		/// </summary>
		static void n_SetReceviceDuckVolume_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReceviceDuckVolume = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter need separate caches because the descriptors ()F and (F)V differ, so
		/// one ID cannot serve both.
		/// </summary>
		static IntPtr id_getReceviceDuckVolume;
		static IntPtr id_setReceviceDuckVolume_F;
		/// <summary>
		/// Carries a float across JNI. No range is checked on the C# side, so any float the caller
		/// supplies reaches Java unchanged.
		/// </summary>
		public virtual unsafe float ReceviceDuckVolume {
			[global::Android.Runtime.Register ("getReceviceDuckVolume", "()F", "GetGetReceviceDuckVolumeHandler")]
			get {
				if (id_getReceviceDuckVolume == IntPtr.Zero)
					id_getReceviceDuckVolume = JNIEnv.GetMethodID (class_ref, "getReceviceDuckVolume", "()F");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getReceviceDuckVolume);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceviceDuckVolume", "()F"));
			}
			[global::Android.Runtime.Register ("setReceviceDuckVolume", "(F)V", "GetSetReceviceDuckVolume_FHandler")]
			set {
				if (id_setReceviceDuckVolume_F == IntPtr.Zero)
					id_setReceviceDuckVolume_F = JNIEnv.GetMethodID (class_ref, "setReceviceDuckVolume", "(F)V");
				// JValue(float) stores the value as a JNI float argument, which matches the (F)V
				// descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Chooses between the cached ID and a fresh nonvirtual lookup in the same way as
				// the boolean setters.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReceviceDuckVolume_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceviceDuckVolume", "(F)V"), __args);
			}
		}

		/// <summary>
		/// The boolean flags from here on repeat the BreakpointResume pattern: a cached delegate,
		/// n_ getter and setter callbacks, cached IDs and a virtual or nonvirtual choice.
		/// </summary>
		static Delegate cb_isSDKHandleAudioFocus;
#pragma warning disable 0169
		static Delegate GetIsSDKHandleAudioFocusHandler ()
		{
			if (cb_isSDKHandleAudioFocus == null)
				cb_isSDKHandleAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSDKHandleAudioFocus);
			return cb_isSDKHandleAudioFocus;
		}

		static bool n_IsSDKHandleAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SDKHandleAudioFocus;
		}
#pragma warning restore 0169

		static Delegate cb_setSDKHandleAudioFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetSDKHandleAudioFocus_ZHandler ()
		{
			if (cb_setSDKHandleAudioFocus_Z == null)
				cb_setSDKHandleAudioFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSDKHandleAudioFocus_Z);
			return cb_setSDKHandleAudioFocus_Z;
		}

		static void n_SetSDKHandleAudioFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SDKHandleAudioFocus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSDKHandleAudioFocus;
		static IntPtr id_setSDKHandleAudioFocus_Z;
		/// <summary>
		/// Maps isSDKHandleAudioFocus and setSDKHandleAudioFocus. The value lives in the Java
		/// object, so two wrappers over the same Java instance read the same flag.
		/// </summary>
		public virtual unsafe bool SDKHandleAudioFocus {
			[global::Android.Runtime.Register ("isSDKHandleAudioFocus", "()Z", "GetIsSDKHandleAudioFocusHandler")]
			get {
				if (id_isSDKHandleAudioFocus == IntPtr.Zero)
					id_isSDKHandleAudioFocus = JNIEnv.GetMethodID (class_ref, "isSDKHandleAudioFocus", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSDKHandleAudioFocus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSDKHandleAudioFocus", "()Z"));
			}
			[global::Android.Runtime.Register ("setSDKHandleAudioFocus", "(Z)V", "GetSetSDKHandleAudioFocus_ZHandler")]
			set {
				if (id_setSDKHandleAudioFocus_Z == IntPtr.Zero)
					id_setSDKHandleAudioFocus_Z = JNIEnv.GetMethodID (class_ref, "setSDKHandleAudioFocus", "(Z)V");
				// One-element argument array for the boolean. It is released when the setter
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSDKHandleAudioFocus_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSDKHandleAudioFocus", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for isSDKHandleHeadsetPlugAudioFocus. It is built on first request
		/// through the Register attribute on the property getter below.
		/// </summary>
		static Delegate cb_isSDKHandleHeadsetPlugAudioFocus;
#pragma warning disable 0169
		static Delegate GetIsSDKHandleHeadsetPlugAudioFocusHandler ()
		{
			if (cb_isSDKHandleHeadsetPlugAudioFocus == null)
				cb_isSDKHandleHeadsetPlugAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSDKHandleHeadsetPlugAudioFocus);
			return cb_isSDKHandleHeadsetPlugAudioFocus;
		}

		static bool n_IsSDKHandleHeadsetPlugAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SDKHandleHeadsetPlugAudioFocus;
		}
#pragma warning restore 0169

		static Delegate cb_setSDKHandleHeadsetPlugAudioFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetSDKHandleHeadsetPlugAudioFocus_ZHandler ()
		{
			if (cb_setSDKHandleHeadsetPlugAudioFocus_Z == null)
				cb_setSDKHandleHeadsetPlugAudioFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSDKHandleHeadsetPlugAudioFocus_Z);
			return cb_setSDKHandleHeadsetPlugAudioFocus_Z;
		}

		static void n_SetSDKHandleHeadsetPlugAudioFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SDKHandleHeadsetPlugAudioFocus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSDKHandleHeadsetPlugAudioFocus;
		static IntPtr id_setSDKHandleHeadsetPlugAudioFocus_Z;
		/// <summary>
		/// Every read goes through JNI and no value is cached on the C# side, so a change made from
		/// Java shows up on the next read.
		/// </summary>
		public virtual unsafe bool SDKHandleHeadsetPlugAudioFocus {
			[global::Android.Runtime.Register ("isSDKHandleHeadsetPlugAudioFocus", "()Z", "GetIsSDKHandleHeadsetPlugAudioFocusHandler")]
			get {
				if (id_isSDKHandleHeadsetPlugAudioFocus == IntPtr.Zero)
					id_isSDKHandleHeadsetPlugAudioFocus = JNIEnv.GetMethodID (class_ref, "isSDKHandleHeadsetPlugAudioFocus", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSDKHandleHeadsetPlugAudioFocus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSDKHandleHeadsetPlugAudioFocus", "()Z"));
			}
			[global::Android.Runtime.Register ("setSDKHandleHeadsetPlugAudioFocus", "(Z)V", "GetSetSDKHandleHeadsetPlugAudioFocus_ZHandler")]
			set {
				if (id_setSDKHandleHeadsetPlugAudioFocus_Z == IntPtr.Zero)
					id_setSDKHandleHeadsetPlugAudioFocus_Z = JNIEnv.GetMethodID (class_ref, "setSDKHandleHeadsetPlugAudioFocus", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSDKHandleHeadsetPlugAudioFocus_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSDKHandleHeadsetPlugAudioFocus", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Same pattern for isSDKHandlePhoneComeAudioFocus. The names in the descriptor strings
		/// must match the Java method names exactly, or the method ID lookup fails.
		/// </summary>
		static Delegate cb_isSDKHandlePhoneComeAudioFocus;
#pragma warning disable 0169
		static Delegate GetIsSDKHandlePhoneComeAudioFocusHandler ()
		{
			if (cb_isSDKHandlePhoneComeAudioFocus == null)
				cb_isSDKHandlePhoneComeAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSDKHandlePhoneComeAudioFocus);
			return cb_isSDKHandlePhoneComeAudioFocus;
		}

		static bool n_IsSDKHandlePhoneComeAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SDKHandlePhoneComeAudioFocus;
		}
#pragma warning restore 0169

		static Delegate cb_setSDKHandlePhoneComeAudioFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetSDKHandlePhoneComeAudioFocus_ZHandler ()
		{
			if (cb_setSDKHandlePhoneComeAudioFocus_Z == null)
				cb_setSDKHandlePhoneComeAudioFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSDKHandlePhoneComeAudioFocus_Z);
			return cb_setSDKHandlePhoneComeAudioFocus_Z;
		}

		static void n_SetSDKHandlePhoneComeAudioFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SDKHandlePhoneComeAudioFocus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSDKHandlePhoneComeAudioFocus;
		static IntPtr id_setSDKHandlePhoneComeAudioFocus_Z;
		/// <summary>
		/// Reads and writes the phone-call focus flag on the Java object. Like the other flags, it
		/// chooses dispatch by comparing GetType() with ThresholdType.
		/// </summary>
		public virtual unsafe bool SDKHandlePhoneComeAudioFocus {
			[global::Android.Runtime.Register ("isSDKHandlePhoneComeAudioFocus", "()Z", "GetIsSDKHandlePhoneComeAudioFocusHandler")]
			get {
				if (id_isSDKHandlePhoneComeAudioFocus == IntPtr.Zero)
					id_isSDKHandlePhoneComeAudioFocus = JNIEnv.GetMethodID (class_ref, "isSDKHandlePhoneComeAudioFocus", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSDKHandlePhoneComeAudioFocus);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSDKHandlePhoneComeAudioFocus", "()Z"));
			}
			[global::Android.Runtime.Register ("setSDKHandlePhoneComeAudioFocus", "(Z)V", "GetSetSDKHandlePhoneComeAudioFocus_ZHandler")]
			set {
				if (id_setSDKHandlePhoneComeAudioFocus_Z == IntPtr.Zero)
					id_setSDKHandlePhoneComeAudioFocus_Z = JNIEnv.GetMethodID (class_ref, "setSDKHandlePhoneComeAudioFocus", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSDKHandlePhoneComeAudioFocus_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSDKHandlePhoneComeAudioFocus", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for isUseRadioHighBitrate. Like the others, it is built only when the
		/// handler is requested.
		/// </summary>
		static Delegate cb_isUseRadioHighBitrate;
#pragma warning disable 0169
		static Delegate GetIsUseRadioHighBitrateHandler ()
		{
			if (cb_isUseRadioHighBitrate == null)
				cb_isUseRadioHighBitrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseRadioHighBitrate);
			return cb_isUseRadioHighBitrate;
		}

		static bool n_IsUseRadioHighBitrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.UseRadioHighBitrate;
		}
#pragma warning restore 0169

		static Delegate cb_setUseRadioHighBitrate_Z;
#pragma warning disable 0169
		static Delegate GetSetUseRadioHighBitrate_ZHandler ()
		{
			if (cb_setUseRadioHighBitrate_Z == null)
				cb_setUseRadioHighBitrate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseRadioHighBitrate_Z);
			return cb_setUseRadioHighBitrate_Z;
		}

		static void n_SetUseRadioHighBitrate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UseRadioHighBitrate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isUseRadioHighBitrate;
		static IntPtr id_setUseRadioHighBitrate_Z;
		/// <summary>
		/// A boolean flag read and written through isUseRadioHighBitrate and
		/// setUseRadioHighBitrate.
		/// </summary>
		public virtual unsafe bool UseRadioHighBitrate {
			[global::Android.Runtime.Register ("isUseRadioHighBitrate", "()Z", "GetIsUseRadioHighBitrateHandler")]
			get {
				if (id_isUseRadioHighBitrate == IntPtr.Zero)
					id_isUseRadioHighBitrate = JNIEnv.GetMethodID (class_ref, "isUseRadioHighBitrate", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUseRadioHighBitrate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseRadioHighBitrate", "()Z"));
			}
			[global::Android.Runtime.Register ("setUseRadioHighBitrate", "(Z)V", "GetSetUseRadioHighBitrate_ZHandler")]
			set {
				if (id_setUseRadioHighBitrate_Z == IntPtr.Zero)
					id_setUseRadioHighBitrate_Z = JNIEnv.GetMethodID (class_ref, "setUseRadioHighBitrate", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseRadioHighBitrate_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseRadioHighBitrate", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Backs the protected UseSystemPlayer property. The Java-side handler still exists for
		/// subclasses, even though C# callers outside the type hierarchy cannot see the property.
		/// </summary>
		static Delegate cb_isUseSystemPlayer;
#pragma warning disable 0169
		static Delegate GetIsUseSystemPlayerHandler ()
		{
			if (cb_isUseSystemPlayer == null)
				cb_isUseSystemPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseSystemPlayer);
			return cb_isUseSystemPlayer;
		}

		static bool n_IsUseSystemPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.UseSystemPlayer;
		}
#pragma warning restore 0169

		static Delegate cb_setUseSystemPlayer_Z;
#pragma warning disable 0169
		static Delegate GetSetUseSystemPlayer_ZHandler ()
		{
			if (cb_setUseSystemPlayer_Z == null)
				cb_setUseSystemPlayer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseSystemPlayer_Z);
			return cb_setUseSystemPlayer_Z;
		}

		static void n_SetUseSystemPlayer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UseSystemPlayer = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isUseSystemPlayer;
		static IntPtr id_setUseSystemPlayer_Z;
		/// <summary>
		/// Protected, so outside code has only GetIsUseSystemPlayer. That method invokes
		/// getIsUseSystemPlayer, a separate Java method with its own ID and callback.
		/// </summary>
		protected virtual unsafe bool UseSystemPlayer {
			[global::Android.Runtime.Register ("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler")]
			get {
				if (id_isUseSystemPlayer == IntPtr.Zero)
					id_isUseSystemPlayer = JNIEnv.GetMethodID (class_ref, "isUseSystemPlayer", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUseSystemPlayer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseSystemPlayer", "()Z"));
			}
			[global::Android.Runtime.Register ("setUseSystemPlayer", "(Z)V", "GetSetUseSystemPlayer_ZHandler")]
			set {
				if (id_setUseSystemPlayer_Z == IntPtr.Zero)
					id_setUseSystemPlayer_Z = JNIEnv.GetMethodID (class_ref, "setUseSystemPlayer", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseSystemPlayer_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseSystemPlayer", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for isUseTrackHighBitrate, following the same lazy pattern.
		/// </summary>
		static Delegate cb_isUseTrackHighBitrate;
#pragma warning disable 0169
		static Delegate GetIsUseTrackHighBitrateHandler ()
		{
			if (cb_isUseTrackHighBitrate == null)
				cb_isUseTrackHighBitrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseTrackHighBitrate);
			return cb_isUseTrackHighBitrate;
		}

		static bool n_IsUseTrackHighBitrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.UseTrackHighBitrate;
		}
#pragma warning restore 0169

		static Delegate cb_setUseTrackHighBitrate_Z;
#pragma warning disable 0169
		static Delegate GetSetUseTrackHighBitrate_ZHandler ()
		{
			if (cb_setUseTrackHighBitrate_Z == null)
				cb_setUseTrackHighBitrate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseTrackHighBitrate_Z);
			return cb_setUseTrackHighBitrate_Z;
		}

		static void n_SetUseTrackHighBitrate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UseTrackHighBitrate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isUseTrackHighBitrate;
		static IntPtr id_setUseTrackHighBitrate_Z;
		/// <summary>
		/// Maps isUseTrackHighBitrate and setUseTrackHighBitrate, with the same dispatch rules as
		/// the other flags.
		/// </summary>
		public virtual unsafe bool UseTrackHighBitrate {
			[global::Android.Runtime.Register ("isUseTrackHighBitrate", "()Z", "GetIsUseTrackHighBitrateHandler")]
			get {
				if (id_isUseTrackHighBitrate == IntPtr.Zero)
					id_isUseTrackHighBitrate = JNIEnv.GetMethodID (class_ref, "isUseTrackHighBitrate", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUseTrackHighBitrate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseTrackHighBitrate", "()Z"));
			}
			[global::Android.Runtime.Register ("setUseTrackHighBitrate", "(Z)V", "GetSetUseTrackHighBitrate_ZHandler")]
			set {
				if (id_setUseTrackHighBitrate_Z == IntPtr.Zero)
					id_setUseTrackHighBitrate_Z = JNIEnv.GetMethodID (class_ref, "setUseTrackHighBitrate", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseTrackHighBitrate_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseTrackHighBitrate", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Static method ID. Unlike the instance IDs, it is resolved with GetStaticMethodID.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		/// <summary>
		/// The empty handler string means there is no Java-to-C# callback, since a static method
		/// cannot be overridden from C#.
		/// </summary>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerConfig;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig GetInstance (global::Android.Content.Context p0)
		{
			// The descriptor takes an android.content.Context and returns this class.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerConfig;");
			// Packs the Context into a single JValue for the static call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the local reference returned by CallStaticObjectMethod to the
			// wrapper, which then owns it. GetObject may return an existing wrapper for the same
			// Java object.
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getIsUseSystemPlayer, a Java method distinct from isUseSystemPlayer.
		/// </summary>
		static Delegate cb_getIsUseSystemPlayer;
#pragma warning disable 0169
		static Delegate GetGetIsUseSystemPlayerHandler ()
		{
			if (cb_getIsUseSystemPlayer == null)
				cb_getIsUseSystemPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsUseSystemPlayer);
			return cb_getIsUseSystemPlayer;
		}

		static bool n_GetIsUseSystemPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a C# override answers Java.
			return __this.GetIsUseSystemPlayer ();
		}
#pragma warning restore 0169

		static IntPtr id_getIsUseSystemPlayer;
		/// <summary>
		/// Exposed as a method rather than a property, keeping the Get prefix of the Java getter.
		/// </summary>
		[global::Android.Runtime.Register ("getIsUseSystemPlayer", "()Z", "GetGetIsUseSystemPlayerHandler")]
		public virtual bool GetIsUseSystemPlayer ()
		{
			if (id_getIsUseSystemPlayer == IntPtr.Zero)
				id_getIsUseSystemPlayer = JNIEnv.GetMethodID (class_ref, "getIsUseSystemPlayer", "()Z");
			// The ID in the else branch is looked up on every call, while the virtual branch
			// reuses id_getIsUseSystemPlayer.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_getIsUseSystemPlayer);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsUseSystemPlayer", "()Z"));
		}

		/// <summary>
		/// Callback cache for release. The Action signature carries only the two JNI pointers,
		/// which matches ()V.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Routes a Java release call to a possible C# override.
			__this.Release ();
		}
#pragma warning restore 0169

		static IntPtr id_release;
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			// Release only forwards to the Java release method. It does not dispose this wrapper,
			// so Handle still refers to the Java object afterwards.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Callback cache for usePreventHijack, whose single boolean parameter gives the _Z suffix.
		/// </summary>
		static Delegate cb_usePreventHijack_Z;
#pragma warning disable 0169
		static Delegate GetUsePreventHijack_ZHandler ()
		{
			if (cb_usePreventHijack_Z == null)
				cb_usePreventHijack_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UsePreventHijack_Z);
			return cb_usePreventHijack_Z;
		}

		static void n_UsePreventHijack_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerConfig> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards p0 to the virtual method, so a C# override receives the flag Java passed.
			__this.UsePreventHijack (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for usePreventHijack. It is separate from id_isUsePreventHijack because the
		/// two are distinct Java methods.
		/// </summary>
		static IntPtr id_usePreventHijack_Z;
		[global::Android.Runtime.Register ("usePreventHijack", "(Z)V", "GetUsePreventHijack_ZHandler")]
		public virtual unsafe void UsePreventHijack (bool p0)
		{
			if (id_usePreventHijack_Z == IntPtr.Zero)
				id_usePreventHijack_Z = JNIEnv.GetMethodID (class_ref, "usePreventHijack", "(Z)V");
			// One stack JValue carries the boolean argument for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Follows the same rule as the properties: an exact type calls virtually, and a
			// subclass calls this class's Java method nonvirtually with a freshly looked-up ID.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_usePreventHijack_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "usePreventHijack", "(Z)V"), __args);
		}

	}
}
