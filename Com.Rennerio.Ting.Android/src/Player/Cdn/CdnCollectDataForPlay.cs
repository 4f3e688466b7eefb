/*
 * Presents a Java object as a managed type whose properties each read or write it through a Java
 * getter and setter over JNI. Managed subclasses can override those properties, and calls made
 * from Java then reach the overrides. Managed reads and writes look up and cache a method ID on
 * first use. They then call Java virtually for exact instances and non-virtually on this class for
 * subclasses. Calls from Java arrive at static n_ callbacks, found through the handler named in
 * each Register attribute, which recover the managed peer and go through the virtual property.
 * Every cache is static, filled lazily and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player.Cdn
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/cdn/CdnCollectDataForPlay", DoNotGenerateAcw=true)]
	public class CdnCollectDataForPlay : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class handle once class_ref has looked it up; IntPtr.Zero means the lookup
		/// has not happened yet. Being static, one lookup serves every instance and every accessor
		/// below.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the exact-class constructor path go through this property, so
		/// the class name here and the one in the Register attribute above must name the same Java
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives the cache field by ref, so it can fill java_class_handle on
				// the first call and hand back the stored handle on later calls.
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/cdn/CdnCollectDataForPlay", ref java_class_handle);
			}
		}

		/// <summary>
		/// Serves as the target class of every non-virtual call below, so a managed subclass
		/// reaches this Java class's own implementation and not its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The global:: prefix is needed because this class declares a string property named Type,
		/// which would otherwise shadow System.Type inside the class body. Accessors compare
		/// GetType() with this value: equal means the object is exactly this class, and any managed
		/// subclass makes them differ.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CdnCollectDataForPlay); }
		}

		/// <summary>
		/// Used when a Java object already exists, for example one handed to a callback below. The
		/// wrapper adopts javaReference, and transfer says whether it takes ownership of that
		/// reference or only borrows it.
		/// </summary>
		protected CdnCollectDataForPlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor, filled on the first construction of
		/// an exact CdnCollectDataForPlay and reused by later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/constructor[@name='CdnCollectDataForPlay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CdnCollectDataForPlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be of that subclass's own Java type, so
			// creation goes by GetType() and the "()V" signature and not by this class's cached
			// constructor ID. Otherwise Java would hold a plain instance, and its calls could not
			// reach the subclass's overrides.
			if (GetType () != typeof (CdnCollectDataForPlay)) {
				// TransferLocalRef hands the local reference from StartCreateInstance to
				// SetHandle, which takes ownership of it, so nothing here deletes it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated and attached before FinishCreateInstance runs the Java
				// constructor. Any call the constructor makes back into managed code therefore
				// finds this peer already set up.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle,
						"()V");
				// Returning here skips the exact-class path below, which would otherwise build a
				// second Java object for the same peer.
				return;
			}

			// The constructor ID is looked up only on the first exact-class construction; a zero
			// value marks it as not yet found.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Exact-class path: allocation uses class_ref with the cached id_ctor, so the result
			// is an instance of the class class_ref names.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step order as the subclass path: the handle is attached first, then the
			// constructor runs.
			JNIEnv.FinishCreateInstance (Handle,
					class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for Java calls to getAudioBytes. It stays null until
		/// GetGetAudioBytesHandler first runs and is then shared by every instance.
		/// </summary>
		static Delegate cb_getAudioBytes;
#pragma warning disable 0169
		static Delegate GetGetAudioBytesHandler ()
		{
			// Builds the delegate once. JNINativeWrapper.CreateDelegate wraps n_GetAudioBytes so
			// that exception handling happens at the JNI boundary and a managed exception does not
			// simply cross into Java.
			if (cb_getAudioBytes == null)
				cb_getAudioBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAudioBytes);
			return cb_getAudioBytes;
		}

		/// <summary>
		/// Entry point when Java calls getAudioBytes on an object whose managed type uses this
		/// handler. jnienv is the calling thread's JNI environment and native__this is the Java
		/// object.
		/// </summary>
		static long n_GetAudioBytes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame. GetObject only
			// finds or creates the managed peer and must not release that reference.
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override of AudioBytes supplies the
			// value Java receives. The long goes back as a Java long unchanged.
			return __this.AudioBytes;
		}

		/// <summary>
		/// Cached delegate for setAudioBytes calls from Java, filled by GetSetAudioBytes_JHandler.
		/// The _J suffix matches the JNI letter for long in the method's signature.
		/// </summary>
		static Delegate cb_setAudioBytes_J;
#pragma warning disable 0169
		static Delegate GetSetAudioBytes_JHandler ()
		{
			// Lazily built once and reused for every later Java call to setAudioBytes.
			if (cb_setAudioBytes_J == null)
				cb_setAudioBytes_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAudioBytes_J);
			return cb_setAudioBytes_J;
		}

		/// <summary>
		/// Java's long argument arrives as p0.
		/// </summary>
		static void n_SetAudioBytes_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Storing through the virtual setter gives a managed override of AudioBytes the value
			// first.
			__this.AudioBytes = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the virtual getter and setter, zero until the first access. Being looked
		/// up on class_ref, they work for any object of this Java class or a Java subclass.
		/// </summary>
		static IntPtr id_getAudioBytes;
		static IntPtr id_setAudioBytes_J;
		/// <summary>
		/// Maps to Java methods with the "()J" and "(J)V" signatures, where J is JNI's code for a
		/// 64-bit long, so values pass without narrowing.
		/// </summary>
		public virtual unsafe long AudioBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getAudioBytes' and count(parameter)=0]"
			[Register ("getAudioBytes", "()J", "GetGetAudioBytesHandler")]
			get {
				// The first read pays for GetMethodID; later reads reuse id_getAudioBytes.
				if (id_getAudioBytes == IntPtr.Zero)
					id_getAudioBytes = JNIEnv.GetMethodID (class_ref, "getAudioBytes", "()J");
				// Exact-class objects use a normal virtual call. For a managed subclass the call
				// is non-virtual on ThresholdClass. If the subclass overrides AudioBytes and calls
				// base, a virtual call would be dispatched by Java back into that override and
				// recurse without end. That method ID is fetched on every such call and is not
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getAudioBytes);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioBytes", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setAudioBytes' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAudioBytes", "(J)V", "GetSetAudioBytes_JHandler")]
			set {
				// Cached apart from the getter's ID because the Java name and signature differ.
				if (id_setAudioBytes_J == IntPtr.Zero)
					id_setAudioBytes_J = JNIEnv.GetMethodID (class_ref, "setAudioBytes", "(J)V");
				// One-slot argument array on the stack. It lives only for this call, so nothing
				// needs freeing, and stackalloc is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter, for the same reason: a base call from an
				// override must not loop back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAudioBytes_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioBytes", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate that routes Java calls to getAudioUrl into the managed AudioUrl getter.
		/// </summary>
		static Delegate cb_getAudioUrl;
#pragma warning disable 0169
		static Delegate GetGetAudioUrlHandler ()
		{
			// Built on the first request and kept for all later ones.
			if (cb_getAudioUrl == null)
				cb_getAudioUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioUrl);
			return cb_getAudioUrl;
		}

		/// <summary>
		/// Returns a new Java string holding the managed property's text. The reference goes back
		/// to the Java caller, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetAudioUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual getter, so an override's value is what Java sees.
			return JNIEnv.NewString (__this.AudioUrl);
		}

		static Delegate cb_setAudioUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on the AudioUrl setter; it creates the delegate
		/// once.
		/// </summary>
		static Delegate GetSetAudioUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setAudioUrl_Ljava_lang_String_ == null)
				cb_setAudioUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudioUrl_Ljava_lang_String_);
			return cb_setAudioUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java caller's string. It is copied into a managed string and then
		/// stored through the virtual AudioUrl setter.
		/// </summary>
		static void n_SetAudioUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the reference belongs to the caller's frame, so GetString copies the
			// text without deleting the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AudioUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getter and setter IDs for the Java String accessors; each is zero until its first
		/// use.
		/// </summary>
		static IntPtr id_getAudioUrl;
		static IntPtr id_setAudioUrl_Ljava_lang_String_;
		/// <summary>
		/// "Ljava/lang/String;" means a Java String crosses the boundary. Each read builds a fresh
		/// managed string copied from it, so two reads never return the same object.
		/// </summary>
		public virtual unsafe string AudioUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getAudioUrl' and count(parameter)=0]"
			[Register ("getAudioUrl", "()Ljava/lang/String;", "GetGetAudioUrlHandler")]
			get {
				// Looked up on first read only.
				if (id_getAudioUrl == IntPtr.Zero)
					id_getAudioUrl = JNIEnv.GetMethodID (class_ref, "getAudioUrl", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// CallObjectMethod after copying its text. Repeated reads in one JNI frame
				// therefore do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAudioUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setAudioUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAudioUrl", "(Ljava/lang/String;)V", "GetSetAudioUrl_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is cached on its first use.
				if (id_setAudioUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setAudioUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudioUrl", "(Ljava/lang/String;)V");
				// Copies the managed value into a new Java string local reference, which the Java
				// setter receives as its argument.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally releases that local reference even when the Java call throws.
				// Otherwise it would stay alive until the surrounding JNI frame ends.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Virtual call for exact instances, non-virtual on this Java class for managed
					// subclasses, so a base call from an override does not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAudioUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Only this code's local reference is dropped. A reference the Java setter
					// stored keeps the string alive on its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate letting Java's getCdnIP reach a managed override of CdnIP; the pattern
		/// matches AudioUrl.
		/// </summary>
		static Delegate cb_getCdnIP;
#pragma warning disable 0169
		static Delegate GetGetCdnIPHandler ()
		{
			if (cb_getCdnIP == null)
				cb_getCdnIP = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCdnIP);
			return cb_getCdnIP;
		}

		/// <summary>
		/// Callback for Java reads of CdnIP on an object whose managed type uses this handler.
		/// </summary>
		static IntPtr n_GetCdnIP (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CdnIP text is copied into a new Java string, whose local reference is
			// returned to Java.
			return JNIEnv.NewString (__this.CdnIP);
		}

		static Delegate cb_setCdnIP_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCdnIP_Ljava_lang_String_Handler ()
		{
			if (cb_setCdnIP_Ljava_lang_String_ == null)
				cb_setCdnIP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCdnIP_Ljava_lang_String_);
			return cb_setCdnIP_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java writes of CdnIP. The string is copied in with DoNotTransfer and then
		/// stored through the virtual setter.
		/// </summary>
		static void n_SetCdnIP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CdnIP = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCdnIP;
		static IntPtr id_setCdnIP_Ljava_lang_String_;
		/// <summary>
		/// The address is carried as a plain Java String, so any parsing or checking is left to the
		/// code that reads it.
		/// </summary>
		public virtual unsafe string CdnIP {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getCdnIP' and count(parameter)=0]"
			[Register ("getCdnIP", "()Ljava/lang/String;", "GetGetCdnIPHandler")]
			get {
				if (id_getCdnIP == IntPtr.Zero)
					id_getCdnIP = JNIEnv.GetMethodID (class_ref, "getCdnIP", "()Ljava/lang/String;");
				// Same virtual or non-virtual choice as the other accessors. Both branches hand
				// the returned local reference to GetString to release.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCdnIP), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCdnIP", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setCdnIP' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCdnIP", "(Ljava/lang/String;)V", "GetSetCdnIP_Ljava_lang_String_Handler")]
			set {
				if (id_setCdnIP_Ljava_lang_String_ == IntPtr.Zero)
					id_setCdnIP_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCdnIP", "(Ljava/lang/String;)V");
				// New Java string for the argument; the finally below frees it whatever the call
				// does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCdnIP_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCdnIP", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed after the call, whether it returned or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getConnectedTime, which returns a float and not an object, so
		/// no string conversion is involved.
		/// </summary>
		static Delegate cb_getConnectedTime;
#pragma warning disable 0169
		static Delegate GetGetConnectedTimeHandler ()
		{
			if (cb_getConnectedTime == null)
				cb_getConnectedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetConnectedTime);
			return cb_getConnectedTime;
		}

		/// <summary>
		/// Reads the virtual property, so an override's value goes back to Java unchanged as a JNI
		/// float.
		/// </summary>
		static float n_GetConnectedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectedTime;
		}

		/// <summary>
		/// Cached delegate for setConnectedTime; _F is the JNI letter for float.
		/// </summary>
		static Delegate cb_setConnectedTime_F;
#pragma warning disable 0169
		static Delegate GetSetConnectedTime_FHandler ()
		{
			if (cb_setConnectedTime_F == null)
				cb_setConnectedTime_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetConnectedTime_F);
			return cb_setConnectedTime_F;
		}

		/// <summary>
		/// The float argument needs no conversion and is stored through the virtual setter.
		/// </summary>
		static void n_SetConnectedTime_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectedTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getConnectedTime;
		static IntPtr id_setConnectedTime_F;
		/// <summary>
		/// "()F" and "(F)V" use F, JNI's 32-bit float, so the managed float maps one to one.
		/// </summary>
		public virtual unsafe float ConnectedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getConnectedTime' and count(parameter)=0]"
			[Register ("getConnectedTime", "()F", "GetGetConnectedTimeHandler")]
			get {
				if (id_getConnectedTime == IntPtr.Zero)
					id_getConnectedTime = JNIEnv.GetMethodID (class_ref, "getConnectedTime", "()F");
				// Exact instances call virtually; managed subclasses call this class's method
				// non-virtually to avoid recursion through an override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getConnectedTime);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedTime", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setConnectedTime' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setConnectedTime", "(F)V", "GetSetConnectedTime_FHandler")]
			set {
				if (id_setConnectedTime_F == IntPtr.Zero)
					id_setConnectedTime_F = JNIEnv.GetMethodID (class_ref, "setConnectedTime", "(F)V");
				// A single JValue carries the float as the only argument; it lives on the stack
				// for this call alone.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConnectedTime_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectedTime", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getDownloadResult.
		/// </summary>
		static Delegate cb_getDownloadResult;
#pragma warning disable 0169
		static Delegate GetGetDownloadResultHandler ()
		{
			if (cb_getDownloadResult == null)
				cb_getDownloadResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadResult);
			return cb_getDownloadResult;
		}

		static IntPtr n_GetDownloadResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result text is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.DownloadResult);
		}

		static Delegate cb_setDownloadResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloadResult_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadResult_Ljava_lang_String_ == null)
				cb_setDownloadResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadResult_Ljava_lang_String_);
			return cb_setDownloadResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming string without taking over its reference, then assigns through the
		/// virtual property.
		/// </summary>
		static void n_SetDownloadResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadResult = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadResult;
		static IntPtr id_setDownloadResult_Ljava_lang_String_;
		/// <summary>
		/// The result is carried as a String, so its possible values are set by whatever code
		/// writes it.
		/// </summary>
		public virtual unsafe string DownloadResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getDownloadResult' and count(parameter)=0]"
			[Register ("getDownloadResult", "()Ljava/lang/String;", "GetGetDownloadResultHandler")]
			get {
				if (id_getDownloadResult == IntPtr.Zero)
					id_getDownloadResult = JNIEnv.GetMethodID (class_ref, "getDownloadResult", "()Ljava/lang/String;");
				// The returned local reference is passed to GetString with TransferLocalRef, which
				// frees it after copying.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadResult), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadResult", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setDownloadResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDownloadResult", "(Ljava/lang/String;)V", "GetSetDownloadResult_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloadResult_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadResult", "(Ljava/lang/String;)V");
				// Creates the Java argument string; the finally frees it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadResult_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadResult", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getDownloadSpeed.
		/// </summary>
		static Delegate cb_getDownloadSpeed;
#pragma warning disable 0169
		static Delegate GetGetDownloadSpeedHandler ()
		{
			if (cb_getDownloadSpeed == null)
				cb_getDownloadSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadSpeed);
			return cb_getDownloadSpeed;
		}

		static IntPtr n_GetDownloadSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The speed is returned to Java as a string, built from the managed property's value.
			return JNIEnv.NewString (__this.DownloadSpeed);
		}

		static Delegate cb_setDownloadSpeed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloadSpeed_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadSpeed_Ljava_lang_String_ == null)
				cb_setDownloadSpeed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadSpeed_Ljava_lang_String_);
			return cb_setDownloadSpeed_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores the copied string through the virtual setter.
		/// </summary>
		static void n_SetDownloadSpeed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadSpeed = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadSpeed;
		static IntPtr id_setDownloadSpeed_Ljava_lang_String_;
		/// <summary>
		/// The speed is typed as a String, not a number, so any unit or format lives in its text.
		/// </summary>
		public virtual unsafe string DownloadSpeed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getDownloadSpeed' and count(parameter)=0]"
			[Register ("getDownloadSpeed", "()Ljava/lang/String;", "GetGetDownloadSpeedHandler")]
			get {
				if (id_getDownloadSpeed == IntPtr.Zero)
					id_getDownloadSpeed = JNIEnv.GetMethodID (class_ref, "getDownloadSpeed", "()Ljava/lang/String;");
				// Dispatch as for the other accessors; GetString copies and frees the returned
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadSpeed), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadSpeed", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setDownloadSpeed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDownloadSpeed", "(Ljava/lang/String;)V", "GetSetDownloadSpeed_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloadSpeed_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadSpeed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadSpeed", "(Ljava/lang/String;)V");
				// The argument string is created per call and freed in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadSpeed_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadSpeed", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getDownloadTime.
		/// </summary>
		static Delegate cb_getDownloadTime;
#pragma warning disable 0169
		static Delegate GetGetDownloadTimeHandler ()
		{
			if (cb_getDownloadTime == null)
				cb_getDownloadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadTime);
			return cb_getDownloadTime;
		}

		static IntPtr n_GetDownloadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like DownloadSpeed, the time is returned to Java as a string.
			return JNIEnv.NewString (__this.DownloadTime);
		}

		static Delegate cb_setDownloadTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloadTime_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadTime_Ljava_lang_String_ == null)
				cb_setDownloadTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadTime_Ljava_lang_String_);
			return cb_setDownloadTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller's string and passes it to the virtual setter.
		/// </summary>
		static void n_SetDownloadTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadTime;
		static IntPtr id_setDownloadTime_Ljava_lang_String_;
		/// <summary>
		/// The time is a String, not a long like Timestamp, so code that compares times must parse
		/// it first.
		/// </summary>
		public virtual unsafe string DownloadTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getDownloadTime' and count(parameter)=0]"
			[Register ("getDownloadTime", "()Ljava/lang/String;", "GetGetDownloadTimeHandler")]
			get {
				if (id_getDownloadTime == IntPtr.Zero)
					id_getDownloadTime = JNIEnv.GetMethodID (class_ref, "getDownloadTime", "()Ljava/lang/String;");
				// Virtual for exact instances, non-virtual on this class for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setDownloadTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDownloadTime", "(Ljava/lang/String;)V", "GetSetDownloadTime_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloadTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadTime", "(Ljava/lang/String;)V");
				// New local reference for the argument, freed in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getDownloaded.
		/// </summary>
		static Delegate cb_getDownloaded;
#pragma warning disable 0169
		static Delegate GetGetDownloadedHandler ()
		{
			if (cb_getDownloaded == null)
				cb_getDownloaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloaded);
			return cb_getDownloaded;
		}

		static IntPtr n_GetDownloaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property's text as a fresh Java string.
			return JNIEnv.NewString (__this.Downloaded);
		}

		static Delegate cb_setDownloaded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloaded_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloaded_Ljava_lang_String_ == null)
				cb_setDownloaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloaded_Ljava_lang_String_);
			return cb_setDownloaded_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is copied, not adopted, then stored.
		/// </summary>
		static void n_SetDownloaded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Downloaded = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloaded;
		static IntPtr id_setDownloaded_Ljava_lang_String_;
		/// <summary>
		/// Stored as a String, not a number; arithmetic on it needs parsing.
		/// </summary>
		public virtual unsafe string Downloaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getDownloaded' and count(parameter)=0]"
			[Register ("getDownloaded", "()Ljava/lang/String;", "GetGetDownloadedHandler")]
			get {
				if (id_getDownloaded == IntPtr.Zero)
					id_getDownloaded = JNIEnv.GetMethodID (class_ref, "getDownloaded", "()Ljava/lang/String;");
				// Returned reference goes to GetString with TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloaded), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloaded", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setDownloaded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDownloaded", "(Ljava/lang/String;)V", "GetSetDownloaded_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloaded_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloaded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloaded", "(Ljava/lang/String;)V");
				// The argument reference created here is deleted in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloaded_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloaded", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getErrorType.
		/// </summary>
		static Delegate cb_getErrorType;
#pragma warning disable 0169
		static Delegate GetGetErrorTypeHandler ()
		{
			if (cb_getErrorType == null)
				cb_getErrorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorType);
			return cb_getErrorType;
		}

		static IntPtr n_GetErrorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed error text into a new Java string for the caller.
			return JNIEnv.NewString (__this.ErrorType);
		}

		static Delegate cb_setErrorType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetErrorType_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorType_Ljava_lang_String_ == null)
				cb_setErrorType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorType_Ljava_lang_String_);
			return cb_setErrorType_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores the copied text through the virtual ErrorType setter.
		/// </summary>
		static void n_SetErrorType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ErrorType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getErrorType;
		static IntPtr id_setErrorType_Ljava_lang_String_;
		/// <summary>
		/// The error kind is free text, so the set of values it can hold is fixed only by its
		/// writers.
		/// </summary>
		public virtual unsafe string ErrorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getErrorType' and count(parameter)=0]"
			[Register ("getErrorType", "()Ljava/lang/String;", "GetGetErrorTypeHandler")]
			get {
				if (id_getErrorType == IntPtr.Zero)
					id_getErrorType = JNIEnv.GetMethodID (class_ref, "getErrorType", "()Ljava/lang/String;");
				// Same dispatch rule, so a subclass override that calls base does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setErrorType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setErrorType", "(Ljava/lang/String;)V", "GetSetErrorType_Ljava_lang_String_Handler")]
			set {
				if (id_setErrorType_Ljava_lang_String_ == IntPtr.Zero)
					id_setErrorType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setErrorType", "(Ljava/lang/String;)V");
				// The argument string is freed in the finally even if setErrorType throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setErrorType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorType", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getExceptionReason.
		/// </summary>
		static Delegate cb_getExceptionReason;
#pragma warning disable 0169
		static Delegate GetGetExceptionReasonHandler ()
		{
			if (cb_getExceptionReason == null)
				cb_getExceptionReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionReason);
			return cb_getExceptionReason;
		}

		static IntPtr n_GetExceptionReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed reason text as a new Java string.
			return JNIEnv.NewString (__this.ExceptionReason);
		}

		static Delegate cb_setExceptionReason_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExceptionReason_Ljava_lang_String_Handler ()
		{
			if (cb_setExceptionReason_Ljava_lang_String_ == null)
				cb_setExceptionReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExceptionReason_Ljava_lang_String_);
			return cb_setExceptionReason_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller's string, then assigns it.
		/// </summary>
		static void n_SetExceptionReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExceptionReason = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExceptionReason;
		static IntPtr id_setExceptionReason_Ljava_lang_String_;
		/// <summary>
		/// Read and written as a String in both directions.
		/// </summary>
		public virtual unsafe string ExceptionReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getExceptionReason' and count(parameter)=0]"
			[Register ("getExceptionReason", "()Ljava/lang/String;", "GetGetExceptionReasonHandler")]
			get {
				if (id_getExceptionReason == IntPtr.Zero)
					id_getExceptionReason = JNIEnv.GetMethodID (class_ref, "getExceptionReason", "()Ljava/lang/String;");
				// GetString copies the returned text and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExceptionReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setExceptionReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExceptionReason", "(Ljava/lang/String;)V", "GetSetExceptionReason_Ljava_lang_String_Handler")]
			set {
				if (id_setExceptionReason_Ljava_lang_String_ == IntPtr.Zero)
					id_setExceptionReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExceptionReason", "(Ljava/lang/String;)V");
				// The Java string is created for this call only.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExceptionReason_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExceptionReason", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getFileSize.
		/// </summary>
		static Delegate cb_getFileSize;
#pragma warning disable 0169
		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileSize);
			return cb_getFileSize;
		}

		static IntPtr n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Even the file size reaches Java as a string.
			return JNIEnv.NewString (__this.FileSize);
		}

		static Delegate cb_setFileSize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFileSize_Ljava_lang_String_Handler ()
		{
			if (cb_setFileSize_Ljava_lang_String_ == null)
				cb_setFileSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileSize_Ljava_lang_String_);
			return cb_setFileSize_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller's string without releasing it, then stores it.
		/// </summary>
		static void n_SetFileSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FileSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFileSize;
		static IntPtr id_setFileSize_Ljava_lang_String_;
		/// <summary>
		/// Typed as a String, not a long like AudioBytes, so size comparisons need parsing first.
		/// </summary>
		public virtual unsafe string FileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getFileSize' and count(parameter)=0]"
			[Register ("getFileSize", "()Ljava/lang/String;", "GetGetFileSizeHandler")]
			get {
				if (id_getFileSize == IntPtr.Zero)
					id_getFileSize = JNIEnv.GetMethodID (class_ref, "getFileSize", "()Ljava/lang/String;");
				// Virtual call for exact instances, non-virtual on this class otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileSize), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileSize", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setFileSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFileSize", "(Ljava/lang/String;)V", "GetSetFileSize_Ljava_lang_String_Handler")]
			set {
				if (id_setFileSize_Ljava_lang_String_ == IntPtr.Zero)
					id_setFileSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileSize", "(Ljava/lang/String;)V");
				// The argument's local reference is created here and released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFileSize_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileSize", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getRange.
		/// </summary>
		static Delegate cb_getRange;
#pragma warning disable 0169
		static Delegate GetGetRangeHandler ()
		{
			if (cb_getRange == null)
				cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRange);
			return cb_getRange;
		}

		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the range text to Java as a new string.
			return JNIEnv.NewString (__this.Range);
		}

		static Delegate cb_setRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRange_Ljava_lang_String_Handler ()
		{
			if (cb_setRange_Ljava_lang_String_ == null)
				cb_setRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRange_Ljava_lang_String_);
			return cb_setRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies, then stores through the virtual setter.
		/// </summary>
		static void n_SetRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Range = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRange;
		static IntPtr id_setRange_Ljava_lang_String_;
		/// <summary>
		/// The range is a single String, so its bounds are not checked or split here.
		/// </summary>
		public virtual unsafe string Range {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getRange' and count(parameter)=0]"
			[Register ("getRange", "()Ljava/lang/String;", "GetGetRangeHandler")]
			get {
				if (id_getRange == IntPtr.Zero)
					id_getRange = JNIEnv.GetMethodID (class_ref, "getRange", "()Ljava/lang/String;");
				// Dispatch as elsewhere; the returned reference is freed by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRange), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRange", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRange", "(Ljava/lang/String;)V", "GetSetRange_Ljava_lang_String_Handler")]
			set {
				if (id_setRange_Ljava_lang_String_ == IntPtr.Zero)
					id_setRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRange", "(Ljava/lang/String;)V");
				// New Java string for the argument, released in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRange_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRange", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getStatusCode.
		/// </summary>
		static Delegate cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusCode);
			return cb_getStatusCode;
		}

		static IntPtr n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status code goes back to Java as a string.
			return JNIEnv.NewString (__this.StatusCode);
		}

		static Delegate cb_setStatusCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStatusCode_Ljava_lang_String_Handler ()
		{
			if (cb_setStatusCode_Ljava_lang_String_ == null)
				cb_setStatusCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatusCode_Ljava_lang_String_);
			return cb_setStatusCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The caller's string is copied, then assigned.
		/// </summary>
		static void n_SetStatusCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StatusCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStatusCode;
		static IntPtr id_setStatusCode_Ljava_lang_String_;
		/// <summary>
		/// A String and not an int, so checks such as ranges of codes need parsing first.
		/// </summary>
		public virtual unsafe string StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()Ljava/lang/String;", "GetGetStatusCodeHandler")]
			get {
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()Ljava/lang/String;");
				// Exact instances call virtually; subclasses call this class's method
				// non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStatusCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setStatusCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStatusCode", "(Ljava/lang/String;)V", "GetSetStatusCode_Ljava_lang_String_Handler")]
			set {
				if (id_setStatusCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setStatusCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStatusCode", "(Ljava/lang/String;)V");
				// Argument string created here, freed in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStatusCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatusCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's isTimeout; a Java boolean getter is named isX, not getX.
		/// </summary>
		static Delegate cb_isTimeout;
#pragma warning disable 0169
		static Delegate GetIsTimeoutHandler ()
		{
			if (cb_isTimeout == null)
				cb_isTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTimeout);
			return cb_isTimeout;
		}

		static bool n_IsTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property's value as a JNI boolean.
			return __this.Timeout;
		}

		static Delegate cb_setTimeout_Z;
#pragma warning disable 0169
		static Delegate GetSetTimeout_ZHandler ()
		{
			if (cb_setTimeout_Z == null)
				cb_setTimeout_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTimeout_Z);
			return cb_setTimeout_Z;
		}

		/// <summary>
		/// Java's boolean arrives as p0 and goes through the virtual setter.
		/// </summary>
		static void n_SetTimeout_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isTimeout;
		static IntPtr id_setTimeout_Z;
		/// <summary>
		/// "()Z" and "(Z)V" use Z, JNI's boolean code, so true and false map directly.
		/// </summary>
		public virtual unsafe bool Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='isTimeout' and count(parameter)=0]"
			[Register ("isTimeout", "()Z", "GetIsTimeoutHandler")]
			get {
				if (id_isTimeout == IntPtr.Zero)
					id_isTimeout = JNIEnv.GetMethodID (class_ref, "isTimeout", "()Z");
				// Same virtual or non-virtual dispatch as the other accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTimeout);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTimeout", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTimeout", "(Z)V", "GetSetTimeout_ZHandler")]
			set {
				if (id_setTimeout_Z == IntPtr.Zero)
					id_setTimeout_Z = JNIEnv.GetMethodID (class_ref, "setTimeout", "(Z)V");
				// One stack JValue carries the bool as the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTimeout_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeout", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTimestamp; the value is a long, unlike DownloadTime.
		/// </summary>
		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property's long to Java unchanged.
			return __this.Timestamp;
		}

		static Delegate cb_setTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetTimestamp_JHandler ()
		{
			if (cb_setTimestamp_J == null)
				cb_setTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimestamp_J);
			return cb_setTimestamp_J;
		}

		/// <summary>
		/// Stores Java's long through the virtual setter.
		/// </summary>
		static void n_SetTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timestamp = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTimestamp;
		static IntPtr id_setTimestamp_J;
		/// <summary>
		/// "()J" and "(J)V" carry a 64-bit long, the same width as the managed long.
		/// </summary>
		public virtual unsafe long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
				// Virtual call for exact instances, non-virtual on this class for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTimestamp", "(J)V", "GetSetTimestamp_JHandler")]
			set {
				if (id_setTimestamp_J == IntPtr.Zero)
					id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)V");
				// The long goes in a single stack JValue that needs no release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTimestamp_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimestamp", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getType. The n_GetType callback below is a separate static
		/// method and does not replace object.GetType().
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Type property's string to Java as a new Java string.
			return JNIEnv.NewString (__this.Type);
		}

		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller's string and stores it through the virtual Type setter.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		static IntPtr id_setType_Ljava_lang_String_;
		/// <summary>
		/// This string property named Type is why ThresholdType spells out global::System.Type.
		/// GetType() calls inside it still mean object.GetType(), since no member here shares that
		/// name.
		/// </summary>
		public virtual unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// GetType() here compares the runtime class with ThresholdType, as in every
				// accessor.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
					id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
				// The argument string is created for this call and released in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getViaInfo.
		/// </summary>
		static Delegate cb_getViaInfo;
#pragma warning disable 0169
		static Delegate GetGetViaInfoHandler ()
		{
			if (cb_getViaInfo == null)
				cb_getViaInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViaInfo);
			return cb_getViaInfo;
		}

		static IntPtr n_GetViaInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed text as a new Java string for the caller.
			return JNIEnv.NewString (__this.ViaInfo);
		}

		static Delegate cb_setViaInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetViaInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setViaInfo_Ljava_lang_String_ == null)
				cb_setViaInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViaInfo_Ljava_lang_String_);
			return cb_setViaInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming string without taking its reference, then stores it.
		/// </summary>
		static void n_SetViaInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Cdn.CdnCollectDataForPlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViaInfo = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getViaInfo;
		static IntPtr id_setViaInfo_Ljava_lang_String_;
		/// <summary>
		/// Read and written as a plain Java String.
		/// </summary>
		public virtual unsafe string ViaInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='getViaInfo' and count(parameter)=0]"
			[Register ("getViaInfo", "()Ljava/lang/String;", "GetGetViaInfoHandler")]
			get {
				if (id_getViaInfo == IntPtr.Zero)
					id_getViaInfo = JNIEnv.GetMethodID (class_ref, "getViaInfo", "()Ljava/lang/String;");
				// Virtual for exact instances, non-virtual on this class for subclasses. GetString
				// frees the returned reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getViaInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViaInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player.cdn']/class[@name='CdnCollectDataForPlay']/method[@name='setViaInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setViaInfo", "(Ljava/lang/String;)V", "GetSetViaInfo_Ljava_lang_String_Handler")]
			set {
				if (id_setViaInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_setViaInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setViaInfo", "(Ljava/lang/String;)V");
				// Local reference for the argument, freed in the finally even when the call
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setViaInfo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViaInfo", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Only this local reference is released; the Java object lives on if Java
					// holds it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
