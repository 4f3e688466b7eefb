/*
 * Wraps a Java object that carries ids, device and connection details, URLs, timings and counters,
 * so C# can read and write its values through JNI. Each managed property or method looks up its
 * Java getter or setter once, keeps the JNI method ID in a static field, and calls it on the Java
 * object behind Handle. Calls can also come from Java: each Java method has a static callback that
 * finds the managed peer and forwards to the managed member, so subclass overrides run. A handler
 * named in each Register attribute gives that callback to the runtime. Comparing GetType() with
 * ThresholdType chooses a virtual or a nonvirtual Java call, which keeps an override from
 * recursing into itself. Strings cross as JNI local references that are released after use, while
 * numbers and booleans pass by value.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Statistic {
	/// <summary>
	/// Managed peer of the Java class named here. DoNotGenerateAcw means the build emits no Java
	/// wrapper class for it, because the named Java class already exists. All values live in the
	/// Java object; the C# side keeps only static caches of the class reference, method IDs and
	/// callback delegates. The int constants form separate families that share values:
	/// PlayTypeOnline and DeprecatedOldType are both 0, and PlayTypeLocal and RecordTrack are both
	/// 1. A bare int therefore does not say which family it came from.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord", DoNotGenerateAcw=true)]
	public class XmPlayRecord : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='PLAY_TYPE_ONLINE']"
		[Register ("PLAY_TYPE_ONLINE")]
		public const int PlayTypeOnline = 0;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='PLAY_TYPE_LOCAL']"
		[Register ("PLAY_TYPE_LOCAL")]
		public const int PlayTypeLocal = 1;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='RECORD_TRACK']"
		[Register ("RECORD_TRACK")]
		public const int RecordTrack = 1;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='RECORD_RADIO']"
		[Register ("RECORD_RADIO")]
		public const int RecordRadio = 2;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='RECORD_ACTIVITY_LIVE']"
		[Register ("RECORD_ACTIVITY_LIVE")]
		public const int RecordActivityLive = 3;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='RECORD_ANCHOR_LIVE']"
		[Register ("RECORD_ANCHOR_LIVE")]
		public const int RecordAnchorLive = 4;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/field[@name='DEPRECATED_OLD_TYPE']"
		[Register ("DEPRECATED_OLD_TYPE")]
		public const int DeprecatedOldType = 0;

		/// <summary>
		/// JNI reference to the Java class, zero until class_ref first runs. The `new` modifier
		/// keeps it apart from any same-named static inherited from the base, so the base never
		/// sees this class's handle.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup and both construction paths go through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// On first use, FindClass resolves the class by its slash-separated JNI name and
				// stores the result into java_class_handle through the ref argument. After that it
				// returns the stored handle, so the name lookup is not repeated once it has
				// succeeded.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class of the nonvirtual calls in every accessor. It stays this Java class even on
		/// a subclass instance, so those calls run this class's Java code rather than the
		/// subclass's Java override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this value. Equal means a plain XmPlayRecord;
		/// different means a managed subclass, and the accessor then switches to a nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayRecord); }
		}

		/// <summary>
		/// Binds to an existing Java object instead of creating one. javaReference is the JNI
		/// reference, and transfer says whether the peer takes it over (TransferLocalRef,
		/// TransferGlobalRef) or leaves it with the caller (DoNotTransfer). The runtime uses this
		/// form when GetObject, in the callbacks further down, meets a Java object that has no
		/// managed peer yet.
		/// </summary>
		protected XmPlayRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up on the first direct
		/// construction of a plain instance and kept for later ones; construction of a subclass
		/// never uses it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/constructor[@name='XmPlayRecord' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public XmPlayRecord ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero only when this managed object is bound to a Java object,
			// as when Java created the object and the runtime is building its peer. Making another
			// Java object would leave two of them for one managed instance, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java peer type, so that Java
				// calls to its overridden methods come back to managed code.
				if (GetType () != typeof (XmPlayRecord)) {
					// StartCreateInstance resolves the Java type from GetType() and allocates an
					// object for the ()V constructor. TransferLocalRef lets SetHandle take over
					// the returned local reference as one this peer owns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor. It comes after SetHandle, so
					// a method that the Java constructor calls on a subclass can already find its
					// managed peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the plain-instance path below from creating a second
					// Java object.
					return;
				}

				// Two threads may both see zero and both do the lookup. Either stored ID refers to
				// the same Java constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For a plain instance, the same allocate-then-construct order runs against
				// class_ref with the cached constructor ID, not against a type resolved from
				// GetType().
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// As in the subclass path, the constructor runs only after the handle is stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls getActivityId on an object whose managed subclass
		/// overrides ActivityId. It is built on first request and kept for the life of the process.
		/// </summary>
		static Delegate cb_getActivityId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// while registering native methods for a subclass's Java type and binds the returned
		/// delegate as the native code of getActivityId. A plain XmPlayRecord never needs it,
		/// because its Java methods run entirely in Java.
		/// </summary>
		static Delegate GetGetActivityIdHandler ()
		{
			// CreateDelegate wraps n_GetActivityId in the runtime's exception handling. A managed
			// exception is then dealt with before control returns to Java, instead of unwinding
			// through the JNI frame.
			if (cb_getActivityId == null)
				cb_getActivityId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetActivityId);
			return cb_getActivityId;
		}

		/// <summary>
		/// Java reaches this with jnienv, the calling thread's JNI environment, and native__this,
		/// the Java object whose method was called.
		/// </summary>
		static long n_GetActivityId (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds the managed peer registered for the Java object, or creates one. It
			// uses DoNotTransfer because the reference belongs to the Java caller's frame.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the subclass override. The long result returns to
			// Java as a jlong with no conversion.
			return __this.ActivityId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getActivityId, used for Java calls to setActivityId.
		/// </summary>
		static Delegate cb_setActivityId_J;
#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute. It is built lazily like the getter handler,
		/// with a delegate shaped (env, this, long) to match the (J)V signature.
		/// </summary>
		static Delegate GetSetActivityId_JHandler ()
		{
			if (cb_setActivityId_J == null)
				cb_setActivityId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetActivityId_J);
			return cb_setActivityId_J;
		}

		/// <summary>
		/// p0 is the long that Java passed to setActivityId.
		/// </summary>
		static void n_SetActivityId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property lets an override see the value. If the override calls
			// base, the base setter sees a subclass type and makes the nonvirtual Java call, which
			// reaches this class's Java setActivityId without coming back here.
			__this.ActivityId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of Java getActivityId, zero until the first managed read.
		/// </summary>
		static IntPtr id_getActivityId;
		/// <summary>
		/// Method ID of Java setActivityId, zero until the first managed write. Each ID is looked
		/// up on its own, so reading does not resolve the setter.
		/// </summary>
		static IntPtr id_setActivityId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getActivityId' and count(parameter)=0]"
		public virtual unsafe long ActivityId {
			// ()J is the JNI signature: no arguments, returning a Java long. A Java long is 64-bit
			// like a C# long, so nothing is narrowed on the way back.
			[Register ("getActivityId", "()J", "GetGetActivityIdHandler")]
			get {
				// The ID comes from class_ref, not from the runtime class, so it always names this
				// class's getActivityId.
				if (id_getActivityId == IntPtr.Zero)
					id_getActivityId = JNIEnv.GetMethodID (class_ref, "getActivityId", "()J");
				try {

					// Equal types mean a plain instance, so a normal virtual call is fine.
					// Otherwise this is a managed subclass. A virtual call would reach its Java
					// override, which forwards to the managed override, and a base call from there
					// would arrive here again and loop. CallNonvirtualLongMethod binds the call to
					// ThresholdClass's code instead. The nonvirtual path looks up its method ID on
					// every call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getActivityId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivityId", "()J"));
				} finally {
				}
			}
			// (J)V: one Java long argument and no return value.
			[Register ("setActivityId", "(J)V", "GetSetActivityId_JHandler")]
			set {
				// Resolved on the first write only.
				if (id_setActivityId_J == IntPtr.Zero)
					id_setActivityId_J = JNIEnv.GetMethodID (class_ref, "setActivityId", "(J)V");
				try {
					// Argument array of one JValue on the stack. It stays valid until the setter
					// returns, which is after the synchronous Java call has finished with it.
					JValue* __args = stackalloc JValue [1];
					// JValue(long) stores the value as a jlong, so all 64 bits reach Java;
					// 9007199254740993, for example, arrives unchanged.
					__args [0] = new JValue (value);


					// Same virtual-or-nonvirtual choice as in the getter, passing the one-slot
					// argument array.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setActivityId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivityId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate Java uses to call a managed override of the AlbumId getter, null until its
		/// handler first runs.
		/// </summary>
		static Delegate cb_getAlbumId;
#pragma warning disable 0169
		/// <summary>
		/// Returned when the runtime registers getAlbumId for a subclass's Java type. The first
		/// call builds the delegate and later calls reuse it.
		/// </summary>
		static Delegate GetGetAlbumIdHandler ()
		{
			if (cb_getAlbumId == null)
				cb_getAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAlbumId);
			return cb_getAlbumId;
		}

		/// <summary>
		/// Java-side entry for getAlbumId on an overriding subclass. The managed peer is looked up
		/// without taking ownership of native__this.
		/// </summary>
		static long n_GetAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual read picks up the override, and its long goes back as a jlong.
			return __this.AlbumId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setAlbumId on an overriding subclass.
		/// </summary>
		static Delegate cb_setAlbumId_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once from n_SetAlbumId_J, with an (env, this, long) shape that matches (J)V.
		/// </summary>
		static Delegate GetSetAlbumId_JHandler ()
		{
			if (cb_setAlbumId_J == null)
				cb_setAlbumId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAlbumId_J);
			return cb_setAlbumId_J;
		}

		/// <summary>
		/// Receives the new value from Java as p0.
		/// </summary>
		static void n_SetAlbumId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so a subclass sees the write.
			__this.AlbumId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAlbumId.
		/// </summary>
		static IntPtr id_getAlbumId;
		/// <summary>
		/// Cached ID of setAlbumId, separate from the getter's.
		/// </summary>
		static IntPtr id_setAlbumId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getAlbumId' and count(parameter)=0]"
		public virtual unsafe long AlbumId {
			// ()J: the getter takes nothing and returns a 64-bit long.
			[Register ("getAlbumId", "()J", "GetGetAlbumIdHandler")]
			get {
				// The first read resolves the ID against class_ref and keeps it.
				if (id_getAlbumId == IntPtr.Zero)
					id_getAlbumId = JNIEnv.GetMethodID (class_ref, "getAlbumId", "()J");
				try {

					// A plain instance gets a virtual call with the cached ID. A subclass gets a
					// nonvirtual call on ThresholdClass with a freshly looked-up ID, which keeps a
					// base call from a managed override from looping.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getAlbumId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumId", "()J"));
				} finally {
				}
			}
			// (J)V: a setter with a single long.
			[Register ("setAlbumId", "(J)V", "GetSetAlbumId_JHandler")]
			set {
				if (id_setAlbumId_J == IntPtr.Zero)
					id_setAlbumId_J = JNIEnv.GetMethodID (class_ref, "setAlbumId", "(J)V");
				try {
					// Single stack slot for the argument.
					JValue* __args = stackalloc JValue [1];
					// The long goes in as a jlong, unchanged.
					__args [0] = new JValue (value);


					// Dispatch is chosen the same way as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getAppId on a subclass that overrides the managed AppId
		/// getter. It returns IntPtr because a Java String crosses JNI as a reference.
		/// </summary>
		static Delegate cb_getAppId;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily from n_GetAppId and cached for later registrations.
		/// </summary>
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppId);
			return cb_getAppId;
		}

		/// <summary>
		/// Returns a JNI reference, not a managed string.
		/// </summary>
		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java String and returns a local
			// reference. Handing it back to Java gives it to the calling frame, where JNI frees it
			// when the native call returns.
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setAppId on an overriding subclass.
		/// </summary>
		static Delegate cb_setAppId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and shaped (env, this, IntPtr), since the Java String argument arrives as a
		/// reference.
		/// </summary>
		static Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppId_Ljava_lang_String_);
			return cb_setAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a local reference owned by the Java caller.
		/// </summary>
		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With DoNotTransfer, the Java string is copied into a managed string while native_p0
			// stays with Java, which frees it itself.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter so an override sees the value.
			__this.AppId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAppId.
		/// </summary>
		static IntPtr id_getAppId;
		/// <summary>
		/// Cached ID of setAppId.
		/// </summary>
		static IntPtr id_setAppId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getAppId' and count(parameter)=0]"
		public virtual unsafe string AppId {
			// ()Ljava/lang/String;: no arguments, returning a java.lang.String reference.
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				try {

					// With TransferLocalRef, GetString copies the Java string returned by the call
					// and then deletes that local reference, so reading AppId in a loop leaves no
					// references behind.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// (Ljava/lang/String;)V: one String argument and no result.
			[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppId", "(Ljava/lang/String;)V");
				// The Java string is created before the try, so the finally runs only once there
				// is a reference to release. If NewString throws, nothing has been created.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the string's reference, not its characters.
					__args [0] = new JValue (native_value);


					// Same dispatch rule as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted in finally so that a Java exception from the setter still releases
					// the reference. The local reference table of the current JNI frame is
					// limited, and a thread that writes many strings without returning to Java
					// would otherwise keep filling it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getAudio_url, used when a subclass overrides the getter.
		/// </summary>
		static Delegate cb_getAudio_url;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first registration request and then reused.
		/// </summary>
		static Delegate GetGetAudio_urlHandler ()
		{
			if (cb_getAudio_url == null)
				cb_getAudio_url = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudio_url);
			return cb_getAudio_url;
		}

		/// <summary>
		/// Entry point Java calls on a subclass's object; the result must be a JNI reference.
		/// </summary>
		static IntPtr n_GetAudio_url (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value becomes a new Java String local reference, owned by the frame it
			// returns to.
			return JNIEnv.NewString (__this.Audio_url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setAudio_url.
		/// </summary>
		static Delegate cb_setAudio_url_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr slot for the incoming Java String.
		/// </summary>
		static Delegate GetSetAudio_url_Ljava_lang_String_Handler ()
		{
			if (cb_setAudio_url_Ljava_lang_String_ == null)
				cb_setAudio_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudio_url_Ljava_lang_String_);
			return cb_setAudio_url_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java String reference passed to setAudio_url.
		/// </summary>
		static void n_SetAudio_url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters without taking over the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Audio_url = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAudio_url.
		/// </summary>
		static IntPtr id_getAudio_url;
		/// <summary>
		/// Cached ID of setAudio_url.
		/// </summary>
		static IntPtr id_setAudio_url_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getAudio_url' and count(parameter)=0]"
		public virtual unsafe string Audio_url {
			// Binds this getter to getAudio_url with signature ()Ljava/lang/String;.
			[Register ("getAudio_url", "()Ljava/lang/String;", "GetGetAudio_urlHandler")]
			get {
				if (id_getAudio_url == IntPtr.Zero)
					id_getAudio_url = JNIEnv.GetMethodID (class_ref, "getAudio_url", "()Ljava/lang/String;");
				try {

					// The returned local reference is freed right after its characters are copied
					// into the managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAudio_url), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudio_url", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds this setter to setAudio_url, which takes one String.
			[Register ("setAudio_url", "(Ljava/lang/String;)V", "GetSetAudio_url_Ljava_lang_String_Handler")]
			set {
				if (id_setAudio_url_Ljava_lang_String_ == IntPtr.Zero)
					id_setAudio_url_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudio_url", "(Ljava/lang/String;)V");
				// Allocated before the try so the finally frees it on every path through the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference as the only argument.
					__args [0] = new JValue (native_value);


					// A virtual call for plain instances and a nonvirtual call for subclasses, as
					// everywhere in this class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAudio_url_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudio_url", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the Java string created for this write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getBlockCount, returning an int.
		/// </summary>
		static Delegate cb_getBlockCount;
#pragma warning disable 0169
		/// <summary>
		/// Created once and cached for later registrations.
		/// </summary>
		static Delegate GetGetBlockCountHandler ()
		{
			if (cb_getBlockCount == null)
				cb_getBlockCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockCount);
			return cb_getBlockCount;
		}

		/// <summary>
		/// Returns a jint, which is the same 32-bit size as a C# int.
		/// </summary>
		static int n_GetBlockCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's value goes back to Java unchanged.
			return __this.BlockCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setBlockCount.
		/// </summary>
		static Delegate cb_setBlockCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Built from n_SetBlockCount_I, with an int parameter matching (I)V.
		/// </summary>
		static Delegate GetSetBlockCount_IHandler ()
		{
			if (cb_setBlockCount_I == null)
				cb_setBlockCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBlockCount_I);
			return cb_setBlockCount_I;
		}

		/// <summary>
		/// p0 is the jint that Java passed.
		/// </summary>
		static void n_SetBlockCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter.
			__this.BlockCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getBlockCount.
		/// </summary>
		static IntPtr id_getBlockCount;
		/// <summary>
		/// Cached ID of setBlockCount.
		/// </summary>
		static IntPtr id_setBlockCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getBlockCount' and count(parameter)=0]"
		public virtual unsafe int BlockCount {
			// ()I: no arguments and a 32-bit int result.
			[Register ("getBlockCount", "()I", "GetGetBlockCountHandler")]
			get {
				if (id_getBlockCount == IntPtr.Zero)
					id_getBlockCount = JNIEnv.GetMethodID (class_ref, "getBlockCount", "()I");
				try {

					// CallIntMethod is used for plain instances and CallNonvirtualIntMethod for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBlockCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockCount", "()I"));
				} finally {
				}
			}
			// (I)V: a single int argument.
			[Register ("setBlockCount", "(I)V", "GetSetBlockCount_IHandler")]
			set {
				if (id_setBlockCount_I == IntPtr.Zero)
					id_setBlockCount_I = JNIEnv.GetMethodID (class_ref, "setBlockCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(int) stores a jint, so values such as -1 or int.MaxValue pass bit for
					// bit.
					__args [0] = new JValue (value);


					// Same dispatch choice as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBlockCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getBlockDuration, returning a long.
		/// </summary>
		static Delegate cb_getBlockDuration;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built and cached, like every handler in this class.
		/// </summary>
		static Delegate GetGetBlockDurationHandler ()
		{
			if (cb_getBlockDuration == null)
				cb_getBlockDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBlockDuration);
			return cb_getBlockDuration;
		}

		/// <summary>
		/// Java entry for an overriding subclass; the peer is found without owning native__this.
		/// </summary>
		static long n_GetBlockDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long goes back as a jlong.
			return __this.BlockDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setBlockDuration.
		/// </summary>
		static Delegate cb_setBlockDuration_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once with a long parameter for (J)V.
		/// </summary>
		static Delegate GetSetBlockDuration_JHandler ()
		{
			if (cb_setBlockDuration_J == null)
				cb_setBlockDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBlockDuration_J);
			return cb_setBlockDuration_J;
		}

		/// <summary>
		/// p0 carries the 64-bit value from Java.
		/// </summary>
		static void n_SetBlockDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so an override runs.
			__this.BlockDuration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getBlockDuration.
		/// </summary>
		static IntPtr id_getBlockDuration;
		/// <summary>
		/// Cached ID of setBlockDuration.
		/// </summary>
		static IntPtr id_setBlockDuration_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getBlockDuration' and count(parameter)=0]"
		public virtual unsafe long BlockDuration {
			// ()J: no arguments, returning a 64-bit long.
			[Register ("getBlockDuration", "()J", "GetGetBlockDurationHandler")]
			get {
				if (id_getBlockDuration == IntPtr.Zero)
					id_getBlockDuration = JNIEnv.GetMethodID (class_ref, "getBlockDuration", "()J");
				try {

					// The ID is cached for the virtual call and looked up fresh for the nonvirtual
					// one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getBlockDuration);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockDuration", "()J"));
				} finally {
				}
			}
			// (J)V: a setter taking one long.
			[Register ("setBlockDuration", "(J)V", "GetSetBlockDuration_JHandler")]
			set {
				if (id_setBlockDuration_J == IntPtr.Zero)
					id_setBlockDuration_J = JNIEnv.GetMethodID (class_ref, "setBlockDuration", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The full 64-bit value is stored in the single stack slot.
					__args [0] = new JValue (value);


					// Dispatch chosen by the runtime type, as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBlockDuration_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockDuration", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getBundleId, returning a string reference.
		/// </summary>
		static Delegate cb_getBundleId;
#pragma warning disable 0169
		/// <summary>
		/// Cached after the first build.
		/// </summary>
		static Delegate GetGetBundleIdHandler ()
		{
			if (cb_getBundleId == null)
				cb_getBundleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBundleId);
			return cb_getBundleId;
		}

		/// <summary>
		/// Java entry for a subclass override of the BundleId getter.
		/// </summary>
		static IntPtr n_GetBundleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed string in a new Java String local reference for the returning
			// frame.
			return JNIEnv.NewString (__this.BundleId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setBundleId.
		/// </summary>
		static Delegate cb_setBundleId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr slot for the Java String.
		/// </summary>
		static Delegate GetSetBundleId_Ljava_lang_String_Handler ()
		{
			if (cb_setBundleId_Ljava_lang_String_ == null)
				cb_setBundleId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBundleId_Ljava_lang_String_);
			return cb_setBundleId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 belongs to the Java caller.
		/// </summary>
		static void n_SetBundleId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text and leaves the reference with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BundleId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getBundleId.
		/// </summary>
		static IntPtr id_getBundleId;
		/// <summary>
		/// Cached ID of setBundleId.
		/// </summary>
		static IntPtr id_setBundleId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getBundleId' and count(parameter)=0]"
		public virtual unsafe string BundleId {
			// ()Ljava/lang/String;: returns a String reference.
			[Register ("getBundleId", "()Ljava/lang/String;", "GetGetBundleIdHandler")]
			get {
				if (id_getBundleId == IntPtr.Zero)
					id_getBundleId = JNIEnv.GetMethodID (class_ref, "getBundleId", "()Ljava/lang/String;");
				try {

					// The call's local reference is released after conversion, so reads do not
					// accumulate references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBundleId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBundleId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument and no result.
			[Register ("setBundleId", "(Ljava/lang/String;)V", "GetSetBundleId_Ljava_lang_String_Handler")]
			set {
				if (id_setBundleId_Ljava_lang_String_ == IntPtr.Zero)
					id_setBundleId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBundleId", "(Ljava/lang/String;)V");
				// Created outside the try so the finally always has a reference to free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Only the reference goes into the argument slot.
					__args [0] = new JValue (native_value);


					// Plain instance or subclass decides virtual or nonvirtual.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBundleId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBundleId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getClientTraffic, returning a long.
		/// </summary>
		static Delegate cb_getClientTraffic;
#pragma warning disable 0169
		/// <summary>
		/// Created once and reused.
		/// </summary>
		static Delegate GetGetClientTrafficHandler ()
		{
			if (cb_getClientTraffic == null)
				cb_getClientTraffic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetClientTraffic);
			return cb_getClientTraffic;
		}

		/// <summary>
		/// Called by Java on an overriding subclass.
		/// </summary>
		static long n_GetClientTraffic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's long as a jlong.
			return __this.ClientTraffic;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setClientTraffic.
		/// </summary>
		static Delegate cb_setClientTraffic_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetClientTraffic_JHandler ()
		{
			if (cb_setClientTraffic_J == null)
				cb_setClientTraffic_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetClientTraffic_J);
			return cb_setClientTraffic_J;
		}

		/// <summary>
		/// p0 is the 64-bit value sent by Java.
		/// </summary>
		static void n_SetClientTraffic_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets an override see the write.
			__this.ClientTraffic = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getClientTraffic.
		/// </summary>
		static IntPtr id_getClientTraffic;
		/// <summary>
		/// Cached ID of setClientTraffic.
		/// </summary>
		static IntPtr id_setClientTraffic_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getClientTraffic' and count(parameter)=0]"
		public virtual unsafe long ClientTraffic {
			// ()J: a 64-bit result, so large counts need no narrowing.
			[Register ("getClientTraffic", "()J", "GetGetClientTrafficHandler")]
			get {
				if (id_getClientTraffic == IntPtr.Zero)
					id_getClientTraffic = JNIEnv.GetMethodID (class_ref, "getClientTraffic", "()J");
				try {

					// Virtual call with the cached ID, or nonvirtual with a fresh lookup for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getClientTraffic);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientTraffic", "()J"));
				} finally {
				}
			}
			// (J)V: one long argument.
			[Register ("setClientTraffic", "(J)V", "GetSetClientTraffic_JHandler")]
			set {
				if (id_setClientTraffic_J == IntPtr.Zero)
					id_setClientTraffic_J = JNIEnv.GetMethodID (class_ref, "setClientTraffic", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jlong in the one stack slot.
					__args [0] = new JValue (value);


					// Same dispatch as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setClientTraffic_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClientTraffic", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getConnect_device, returning an int.
		/// </summary>
		static Delegate cb_getConnect_device;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and cached.
		/// </summary>
		static Delegate GetGetConnect_deviceHandler ()
		{
			if (cb_getConnect_device == null)
				cb_getConnect_device = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnect_device);
			return cb_getConnect_device;
		}

		/// <summary>
		/// Java entry for an overriding subclass.
		/// </summary>
		static int n_GetConnect_device (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the 32-bit value unchanged.
			return __this.Connect_device;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setConnect_device.
		/// </summary>
		static Delegate cb_setConnect_device_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter for (I)V.
		/// </summary>
		static Delegate GetSetConnect_device_IHandler ()
		{
			if (cb_setConnect_device_I == null)
				cb_setConnect_device_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnect_device_I);
			return cb_setConnect_device_I;
		}

		/// <summary>
		/// p0 is the jint from Java.
		/// </summary>
		static void n_SetConnect_device_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual setter.
			__this.Connect_device = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getConnect_device.
		/// </summary>
		static IntPtr id_getConnect_device;
		/// <summary>
		/// Cached ID of setConnect_device.
		/// </summary>
		static IntPtr id_setConnect_device_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getConnect_device' and count(parameter)=0]"
		public virtual unsafe int Connect_device {
			// ()I: no arguments and an int result.
			[Register ("getConnect_device", "()I", "GetGetConnect_deviceHandler")]
			get {
				if (id_getConnect_device == IntPtr.Zero)
					id_getConnect_device = JNIEnv.GetMethodID (class_ref, "getConnect_device", "()I");
				try {

					// Int variant of the dispatch used throughout this class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getConnect_device);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnect_device", "()I"));
				} finally {
				}
			}
			// (I)V: one int argument.
			[Register ("setConnect_device", "(I)V", "GetSetConnect_device_IHandler")]
			set {
				if (id_setConnect_device_I == IntPtr.Zero)
					id_setConnect_device_I = JNIEnv.GetMethodID (class_ref, "setConnect_device", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is stored as a jint.
					__args [0] = new JValue (value);


					// Virtual for plain instances, nonvirtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConnect_device_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnect_device", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getConnect_deviceName, returning a string reference.
		/// </summary>
		static Delegate cb_getConnect_deviceName;
#pragma warning disable 0169
		/// <summary>
		/// Cached after creation.
		/// </summary>
		static Delegate GetGetConnect_deviceNameHandler ()
		{
			if (cb_getConnect_deviceName == null)
				cb_getConnect_deviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnect_deviceName);
			return cb_getConnect_deviceName;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetConnect_deviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result crosses back as a new Java String local reference.
			return JNIEnv.NewString (__this.Connect_deviceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setConnect_deviceName.
		/// </summary>
		static Delegate cb_setConnect_deviceName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr for the incoming String.
		/// </summary>
		static Delegate GetSetConnect_deviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setConnect_deviceName_Ljava_lang_String_ == null)
				cb_setConnect_deviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnect_deviceName_Ljava_lang_String_);
			return cb_setConnect_deviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 stays owned by Java.
		/// </summary>
		static void n_SetConnect_deviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters only.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect_deviceName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getConnect_deviceName.
		/// </summary>
		static IntPtr id_getConnect_deviceName;
		/// <summary>
		/// Cached ID of setConnect_deviceName.
		/// </summary>
		static IntPtr id_setConnect_deviceName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getConnect_deviceName' and count(parameter)=0]"
		public virtual unsafe string Connect_deviceName {
			// ()Ljava/lang/String;: a String result.
			[Register ("getConnect_deviceName", "()Ljava/lang/String;", "GetGetConnect_deviceNameHandler")]
			get {
				if (id_getConnect_deviceName == IntPtr.Zero)
					id_getConnect_deviceName = JNIEnv.GetMethodID (class_ref, "getConnect_deviceName", "()Ljava/lang/String;");
				try {

					// The local reference from the call is freed once the managed copy exists.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnect_deviceName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnect_deviceName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setConnect_deviceName", "(Ljava/lang/String;)V", "GetSetConnect_deviceName_Ljava_lang_String_Handler")]
			set {
				if (id_setConnect_deviceName_Ljava_lang_String_ == IntPtr.Zero)
					id_setConnect_deviceName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConnect_deviceName", "(Ljava/lang/String;)V");
				// Created before the try so the finally can free it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference, not a copy of the text.
					__args [0] = new JValue (native_value);


					// Dispatch chosen by the runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConnect_deviceName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnect_deviceName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the reference made for this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getConnect_type, returning an int.
		/// </summary>
		static Delegate cb_getConnect_type;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached.
		/// </summary>
		static Delegate GetGetConnect_typeHandler ()
		{
			if (cb_getConnect_type == null)
				cb_getConnect_type = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConnect_type);
			return cb_getConnect_type;
		}

		/// <summary>
		/// Java entry point for an overriding subclass.
		/// </summary>
		static int n_GetConnect_type (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back as a jint.
			return __this.Connect_type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setConnect_type.
		/// </summary>
		static Delegate cb_setConnect_type_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter.
		/// </summary>
		static Delegate GetSetConnect_type_IHandler ()
		{
			if (cb_setConnect_type_I == null)
				cb_setConnect_type_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnect_type_I);
			return cb_setConnect_type_I;
		}

		/// <summary>
		/// p0 is the int value from Java.
		/// </summary>
		static void n_SetConnect_type_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the override, if any.
			__this.Connect_type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getConnect_type.
		/// </summary>
		static IntPtr id_getConnect_type;
		/// <summary>
		/// Cached ID of setConnect_type.
		/// </summary>
		static IntPtr id_setConnect_type_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getConnect_type' and count(parameter)=0]"
		public virtual unsafe int Connect_type {
			// ()I: an int result.
			[Register ("getConnect_type", "()I", "GetGetConnect_typeHandler")]
			get {
				if (id_getConnect_type == IntPtr.Zero)
					id_getConnect_type = JNIEnv.GetMethodID (class_ref, "getConnect_type", "()I");
				try {

					// Cached ID on the virtual path, fresh lookup on the nonvirtual one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getConnect_type);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnect_type", "()I"));
				} finally {
				}
			}
			// (I)V setter.
			[Register ("setConnect_type", "(I)V", "GetSetConnect_type_IHandler")]
			set {
				if (id_setConnect_type_I == IntPtr.Zero)
					id_setConnect_type_I = JNIEnv.GetMethodID (class_ref, "setConnect_type", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jint.
					__args [0] = new JValue (value);


					// Same rule as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setConnect_type_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnect_type", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getDeviceId, returning a string reference.
		/// </summary>
		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily.
		/// </summary>
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a Java String local reference.
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setDeviceId.
		/// </summary>
		static Delegate cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming reference belongs to Java.
		/// </summary>
		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text is copied, and the reference is not taken over.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDeviceId.
		/// </summary>
		static IntPtr id_getDeviceId;
		/// <summary>
		/// Cached ID of setDeviceId.
		/// </summary>
		static IntPtr id_setDeviceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getDeviceId' and count(parameter)=0]"
		public virtual unsafe string DeviceId {
			// ()Ljava/lang/String;: a String result.
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				try {

					// The call's local reference is deleted after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument and no result.
			[Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
				// Created before the try so its release is guaranteed once it exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument slot holds the reference.
					__args [0] = new JValue (native_value);


					// Virtual or nonvirtual, by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDeviceId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path, including a Java exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getDuration. Its Func returns float to match the F in ()F.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns a jfloat to Java.
		/// </summary>
		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property so an override's float is returned.
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds only a getter ID, because Duration has no managed setter. Writes go through
		/// SetDuration further down, which takes a long rather than a float.
		/// </summary>
		static IntPtr id_getDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe float Duration {
			// ()F: no arguments and a 32-bit float result.
			[Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()F");
				try {

					// CallFloatMethod returns the jfloat as a C# float; the nonvirtual branch does
					// the same for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getId, returning a long.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java entry for an overriding subclass.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the id as a jlong.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setId.
		/// </summary>
		static Delegate cb_setId_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetId_JHandler ()
		{
			if (cb_setId_J == null)
				cb_setId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetId_J);
			return cb_setId_J;
		}

		/// <summary>
		/// p0 is the 64-bit id from Java.
		/// </summary>
		static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Id setter.
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getId.
		/// </summary>
		static IntPtr id_getId;
		/// <summary>
		/// Cached ID of setId.
		/// </summary>
		static IntPtr id_setId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe long Id {
			// ()J: a 64-bit result.
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				try {

					// Virtual call for plain instances, nonvirtual for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
				} finally {
				}
			}
			// (J)V: one long argument.
			[Register ("setId", "(J)V", "GetSetId_JHandler")]
			set {
				if (id_setId_J == IntPtr.Zero)
					id_setId_J = JNIEnv.GetMethodID (class_ref, "setId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jlong.
					__args [0] = new JValue (value);


					// Same dispatch as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for isActivity. Its Func returns bool, which JNI carries as a
		/// jboolean.
		/// </summary>
		static Delegate cb_isActivity;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetIsActivityHandler ()
		{
			if (cb_isActivity == null)
				cb_isActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActivity);
			return cb_isActivity;
		}

		/// <summary>
		/// Java entry for a subclass that overrides IsActivity.
		/// </summary>
		static bool n_IsActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool returns to Java as a jboolean.
			return __this.IsActivity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds only a getter ID. The matching write is SetIfPlayActivity, further down, which is
		/// a method rather than a property setter.
		/// </summary>
		static IntPtr id_isActivity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='isActivity' and count(parameter)=0]"
		public virtual unsafe bool IsActivity {
			// ()Z: no arguments and a Java boolean result.
			[Register ("isActivity", "()Z", "GetIsActivityHandler")]
			get {
				if (id_isActivity == IntPtr.Zero)
					id_isActivity = JNIEnv.GetMethodID (class_ref, "isActivity", "()Z");
				try {

					// CallBooleanMethod turns the jboolean into a C# bool.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isActivity);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActivity", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for isPlayTrack, returning bool.
		/// </summary>
		static Delegate cb_isPlayTrack;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetIsPlayTrackHandler ()
		{
			if (cb_isPlayTrack == null)
				cb_isPlayTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlayTrack);
			return cb_isPlayTrack;
		}

		/// <summary>
		/// Java entry for a subclass that overrides IsPlayTrack.
		/// </summary>
		static bool n_IsPlayTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's bool goes back as a jboolean.
			return __this.IsPlayTrack;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID only. The value is written through SetIfPlayTrack further down.
		/// </summary>
		static IntPtr id_isPlayTrack;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='isPlayTrack' and count(parameter)=0]"
		public virtual unsafe bool IsPlayTrack {
			// ()Z: a boolean result.
			[Register ("isPlayTrack", "()Z", "GetIsPlayTrackHandler")]
			get {
				if (id_isPlayTrack == IntPtr.Zero)
					id_isPlayTrack = JNIEnv.GetMethodID (class_ref, "isPlayTrack", "()Z");
				try {

					// Virtual or nonvirtual boolean call, chosen by the runtime type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPlayTrack);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlayTrack", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getOSType, returning a string reference.
		/// </summary>
		static Delegate cb_getOSType;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily.
		/// </summary>
		static Delegate GetGetOSTypeHandler ()
		{
			if (cb_getOSType == null)
				cb_getOSType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOSType);
			return cb_getOSType;
		}

		/// <summary>
		/// Java entry for an overriding subclass.
		/// </summary>
		static IntPtr n_GetOSType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a Java String local reference.
			return JNIEnv.NewString (__this.OSType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setOSType.
		/// </summary>
		static Delegate cb_setOSType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetOSType_Ljava_lang_String_Handler ()
		{
			if (cb_setOSType_Ljava_lang_String_ == null)
				cb_setOSType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOSType_Ljava_lang_String_);
			return cb_setOSType_Ljava_lang_String_;
		}

		/// <summary>
		/// The reference in native_p0 stays with Java.
		/// </summary>
		static void n_SetOSType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters only.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OSType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getOSType.
		/// </summary>
		static IntPtr id_getOSType;
		/// <summary>
		/// Cached ID of setOSType.
		/// </summary>
		static IntPtr id_setOSType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getOSType' and count(parameter)=0]"
		public virtual unsafe string OSType {
			// ()Ljava/lang/String;: a String result.
			[Register ("getOSType", "()Ljava/lang/String;", "GetGetOSTypeHandler")]
			get {
				if (id_getOSType == IntPtr.Zero)
					id_getOSType = JNIEnv.GetMethodID (class_ref, "getOSType", "()Ljava/lang/String;");
				try {

					// The call's local reference is freed after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOSType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOSType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setOSType", "(Ljava/lang/String;)V", "GetSetOSType_Ljava_lang_String_Handler")]
			set {
				if (id_setOSType_Ljava_lang_String_ == IntPtr.Zero)
					id_setOSType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOSType", "(Ljava/lang/String;)V");
				// Created before the try so the finally can free it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Dispatch chosen by the runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOSType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOSType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string made for this write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getPlaySource, returning an int.
		/// </summary>
		static Delegate cb_getPlaySource;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetPlaySourceHandler ()
		{
			if (cb_getPlaySource == null)
				cb_getPlaySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySource);
			return cb_getPlaySource;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static int n_GetPlaySource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jint.
			return __this.PlaySource;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setPlaySource.
		/// </summary>
		static Delegate cb_setPlaySource_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter.
		/// </summary>
		static Delegate GetSetPlaySource_IHandler ()
		{
			if (cb_setPlaySource_I == null)
				cb_setPlaySource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaySource_I);
			return cb_setPlaySource_I;
		}

		/// <summary>
		/// p0 is the int from Java.
		/// </summary>
		static void n_SetPlaySource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual setter.
			__this.PlaySource = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getPlaySource.
		/// </summary>
		static IntPtr id_getPlaySource;
		/// <summary>
		/// Cached ID of setPlaySource.
		/// </summary>
		static IntPtr id_setPlaySource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getPlaySource' and count(parameter)=0]"
		public virtual unsafe int PlaySource {
			// ()I: an int result.
			[Register ("getPlaySource", "()I", "GetGetPlaySourceHandler")]
			get {
				if (id_getPlaySource == IntPtr.Zero)
					id_getPlaySource = JNIEnv.GetMethodID (class_ref, "getPlaySource", "()I");
				try {

					// Cached ID for the virtual call, fresh lookup for the nonvirtual one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlaySource);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySource", "()I"));
				} finally {
				}
			}
			// (I)V setter.
			[Register ("setPlaySource", "(I)V", "GetSetPlaySource_IHandler")]
			set {
				if (id_setPlaySource_I == IntPtr.Zero)
					id_setPlaySource_I = JNIEnv.GetMethodID (class_ref, "setPlaySource", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jint.
					__args [0] = new JValue (value);


					// Same dispatch as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlaySource_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySource", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getPlayType, an int getter. It is distinct from
		/// getPlay_type, which returns a String.
		/// </summary>
		static Delegate cb_getPlayType;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetPlayTypeHandler ()
		{
			if (cb_getPlayType == null)
				cb_getPlayType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayType);
			return cb_getPlayType;
		}

		/// <summary>
		/// Java entry for a subclass override of PlayType.
		/// </summary>
		static int n_GetPlayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int unchanged.
			return __this.PlayType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setPlayType.
		/// </summary>
		static Delegate cb_setPlayType_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter.
		/// </summary>
		static Delegate GetSetPlayType_IHandler ()
		{
			if (cb_setPlayType_I == null)
				cb_setPlayType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayType_I);
			return cb_setPlayType_I;
		}

		/// <summary>
		/// p0 is the int Java passed.
		/// </summary>
		static void n_SetPlayType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs any override of the PlayType setter.
			__this.PlayType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getPlayType.
		/// </summary>
		static IntPtr id_getPlayType;
		/// <summary>
		/// Cached ID of setPlayType.
		/// </summary>
		static IntPtr id_setPlayType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getPlayType' and count(parameter)=0]"
		public virtual unsafe int PlayType {
			// ()I: an int result. Play_type, further down, is a separate String property.
			[Register ("getPlayType", "()I", "GetGetPlayTypeHandler")]
			get {
				if (id_getPlayType == IntPtr.Zero)
					id_getPlayType = JNIEnv.GetMethodID (class_ref, "getPlayType", "()I");
				try {

					// Int dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayType", "()I"));
				} finally {
				}
			}
			// (I)V setter.
			[Register ("setPlayType", "(I)V", "GetSetPlayType_IHandler")]
			set {
				if (id_setPlayType_I == IntPtr.Zero)
					id_setPlayType_I = JNIEnv.GetMethodID (class_ref, "setPlayType", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jint.
					__args [0] = new JValue (value);


					// Same rule as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getPlay_type, the String-valued counterpart of PlayType.
		/// </summary>
		static Delegate cb_getPlay_type;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily.
		/// </summary>
		static Delegate GetGetPlay_typeHandler ()
		{
			if (cb_getPlay_type == null)
				cb_getPlay_type = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlay_type);
			return cb_getPlay_type;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetPlay_type (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the result in a new Java String local reference.
			return JNIEnv.NewString (__this.Play_type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setPlay_type.
		/// </summary>
		static Delegate cb_setPlay_type_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetPlay_type_Ljava_lang_String_Handler ()
		{
			if (cb_setPlay_type_Ljava_lang_String_ == null)
				cb_setPlay_type_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlay_type_Ljava_lang_String_);
			return cb_setPlay_type_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is owned by the Java caller.
		/// </summary>
		static void n_SetPlay_type_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text without taking the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Play_type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getPlay_type.
		/// </summary>
		static IntPtr id_getPlay_type;
		/// <summary>
		/// Cached ID of setPlay_type.
		/// </summary>
		static IntPtr id_setPlay_type_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getPlay_type' and count(parameter)=0]"
		public virtual unsafe string Play_type {
			// ()Ljava/lang/String;: a String result.
			[Register ("getPlay_type", "()Ljava/lang/String;", "GetGetPlay_typeHandler")]
			get {
				if (id_getPlay_type == IntPtr.Zero)
					id_getPlay_type = JNIEnv.GetMethodID (class_ref, "getPlay_type", "()Ljava/lang/String;");
				try {

					// The local reference is released after the copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlay_type), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlay_type", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setPlay_type", "(Ljava/lang/String;)V", "GetSetPlay_type_Ljava_lang_String_Handler")]
			set {
				if (id_setPlay_type_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlay_type_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlay_type", "(Ljava/lang/String;)V");
				// Created before the try so the finally always frees it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlay_type_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlay_type", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getPlayedSecs, returning a float.
		/// </summary>
		static Delegate cb_getPlayedSecs;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetPlayedSecsHandler ()
		{
			if (cb_getPlayedSecs == null)
				cb_getPlayedSecs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPlayedSecs);
			return cb_getPlayedSecs;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static float n_GetPlayedSecs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jfloat.
			return __this.PlayedSecs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter ID only. Writes go through SetPlayedSecs further down, which takes a long.
		/// </summary>
		static IntPtr id_getPlayedSecs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getPlayedSecs' and count(parameter)=0]"
		public virtual unsafe float PlayedSecs {
			// ()F: a float result.
			[Register ("getPlayedSecs", "()F", "GetGetPlayedSecsHandler")]
			get {
				if (id_getPlayedSecs == IntPtr.Zero)
					id_getPlayedSecs = JNIEnv.GetMethodID (class_ref, "getPlayedSecs", "()F");
				try {

					// Float dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getPlayedSecs);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayedSecs", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getProgramId, returning a long.
		/// </summary>
		static Delegate cb_getProgramId;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetProgramIdHandler ()
		{
			if (cb_getProgramId == null)
				cb_getProgramId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProgramId);
			return cb_getProgramId;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static long n_GetProgramId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jlong.
			return __this.ProgramId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setProgramId.
		/// </summary>
		static Delegate cb_setProgramId_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetProgramId_JHandler ()
		{
			if (cb_setProgramId_J == null)
				cb_setProgramId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProgramId_J);
			return cb_setProgramId_J;
		}

		/// <summary>
		/// p0 is the 64-bit value from Java.
		/// </summary>
		static void n_SetProgramId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual setter.
			__this.ProgramId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getProgramId.
		/// </summary>
		static IntPtr id_getProgramId;
		/// <summary>
		/// Cached ID of setProgramId.
		/// </summary>
		static IntPtr id_setProgramId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getProgramId' and count(parameter)=0]"
		public virtual unsafe long ProgramId {
			// ()J: a long result.
			[Register ("getProgramId", "()J", "GetGetProgramIdHandler")]
			get {
				if (id_getProgramId == IntPtr.Zero)
					id_getProgramId = JNIEnv.GetMethodID (class_ref, "getProgramId", "()J");
				try {

					// Cached ID on the virtual path, fresh lookup on the nonvirtual one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getProgramId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramId", "()J"));
				} finally {
				}
			}
			// (J)V setter.
			[Register ("setProgramId", "(J)V", "GetSetProgramId_JHandler")]
			set {
				if (id_setProgramId_J == IntPtr.Zero)
					id_setProgramId_J = JNIEnv.GetMethodID (class_ref, "setProgramId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jlong.
					__args [0] = new JValue (value);


					// Same dispatch as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProgramId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getProgramScheduleId, returning a long.
		/// </summary>
		static Delegate cb_getProgramScheduleId;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetProgramScheduleIdHandler ()
		{
			if (cb_getProgramScheduleId == null)
				cb_getProgramScheduleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProgramScheduleId);
			return cb_getProgramScheduleId;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static long n_GetProgramScheduleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jlong.
			return __this.ProgramScheduleId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setProgramScheduleId.
		/// </summary>
		static Delegate cb_setProgramScheduleId_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetProgramScheduleId_JHandler ()
		{
			if (cb_setProgramScheduleId_J == null)
				cb_setProgramScheduleId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProgramScheduleId_J);
			return cb_setProgramScheduleId_J;
		}

		/// <summary>
		/// p0 carries the value from Java.
		/// </summary>
		static void n_SetProgramScheduleId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs any override.
			__this.ProgramScheduleId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getProgramScheduleId.
		/// </summary>
		static IntPtr id_getProgramScheduleId;
		/// <summary>
		/// Cached ID of setProgramScheduleId.
		/// </summary>
		static IntPtr id_setProgramScheduleId_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getProgramScheduleId' and count(parameter)=0]"
		public virtual unsafe long ProgramScheduleId {
			// ()J: a long result.
			[Register ("getProgramScheduleId", "()J", "GetGetProgramScheduleIdHandler")]
			get {
				if (id_getProgramScheduleId == IntPtr.Zero)
					id_getProgramScheduleId = JNIEnv.GetMethodID (class_ref, "getProgramScheduleId", "()J");
				try {

					// Long dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getProgramScheduleId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramScheduleId", "()J"));
				} finally {
				}
			}
			// (J)V setter.
			[Register ("setProgramScheduleId", "(J)V", "GetSetProgramScheduleId_JHandler")]
			set {
				if (id_setProgramScheduleId_J == IntPtr.Zero)
					id_setProgramScheduleId_J = JNIEnv.GetMethodID (class_ref, "setProgramScheduleId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jlong.
					__args [0] = new JValue (value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProgramScheduleId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramScheduleId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getRecSrc, returning a string reference.
		/// </summary>
		static Delegate cb_getRecSrc;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetRecSrcHandler ()
		{
			if (cb_getRecSrc == null)
				cb_getRecSrc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecSrc);
			return cb_getRecSrc;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetRecSrc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Becomes a new Java String local reference.
			return JNIEnv.NewString (__this.RecSrc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setRecSrc.
		/// </summary>
		static Delegate cb_setRecSrc_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetRecSrc_Ljava_lang_String_Handler ()
		{
			if (cb_setRecSrc_Ljava_lang_String_ == null)
				cb_setRecSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecSrc_Ljava_lang_String_);
			return cb_setRecSrc_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 belongs to Java.
		/// </summary>
		static void n_SetRecSrc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters only.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecSrc = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getRecSrc.
		/// </summary>
		static IntPtr id_getRecSrc;
		/// <summary>
		/// Cached ID of setRecSrc.
		/// </summary>
		static IntPtr id_setRecSrc_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getRecSrc' and count(parameter)=0]"
		public virtual unsafe string RecSrc {
			// ()Ljava/lang/String;: a String result.
			[Register ("getRecSrc", "()Ljava/lang/String;", "GetGetRecSrcHandler")]
			get {
				if (id_getRecSrc == IntPtr.Zero)
					id_getRecSrc = JNIEnv.GetMethodID (class_ref, "getRecSrc", "()Ljava/lang/String;");
				try {

					// The local reference is freed after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecSrc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecSrc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setRecSrc", "(Ljava/lang/String;)V", "GetSetRecSrc_Ljava_lang_String_Handler")]
			set {
				if (id_setRecSrc_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecSrc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecSrc", "(Ljava/lang/String;)V");
				// Created before the try so it can always be released.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecSrc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecSrc", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the reference made for this write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getRecTrack, returning a string reference.
		/// </summary>
		static Delegate cb_getRecTrack;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetRecTrackHandler ()
		{
			if (cb_getRecTrack == null)
				cb_getRecTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecTrack);
			return cb_getRecTrack;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetRecTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the result to a Java String local reference.
			return JNIEnv.NewString (__this.RecTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setRecTrack.
		/// </summary>
		static Delegate cb_setRecTrack_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetRecTrack_Ljava_lang_String_Handler ()
		{
			if (cb_setRecTrack_Ljava_lang_String_ == null)
				cb_setRecTrack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecTrack_Ljava_lang_String_);
			return cb_setRecTrack_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming reference stays owned by Java.
		/// </summary>
		static void n_SetRecTrack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text is copied and the reference is left alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecTrack = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getRecTrack.
		/// </summary>
		static IntPtr id_getRecTrack;
		/// <summary>
		/// Cached ID of setRecTrack.
		/// </summary>
		static IntPtr id_setRecTrack_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getRecTrack' and count(parameter)=0]"
		public virtual unsafe string RecTrack {
			// ()Ljava/lang/String;: a String result.
			[Register ("getRecTrack", "()Ljava/lang/String;", "GetGetRecTrackHandler")]
			get {
				if (id_getRecTrack == IntPtr.Zero)
					id_getRecTrack = JNIEnv.GetMethodID (class_ref, "getRecTrack", "()Ljava/lang/String;");
				try {

					// The call's local reference is deleted after the copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecTrack), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecTrack", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setRecTrack", "(Ljava/lang/String;)V", "GetSetRecTrack_Ljava_lang_String_Handler")]
			set {
				if (id_setRecTrack_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecTrack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecTrack", "(Ljava/lang/String;)V");
				// Allocated before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Virtual or nonvirtual, by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecTrack_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecTrack", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getRecordKind, returning an int.
		/// </summary>
		static Delegate cb_getRecordKind;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetRecordKindHandler ()
		{
			if (cb_getRecordKind == null)
				cb_getRecordKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecordKind);
			return cb_getRecordKind;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static int n_GetRecordKind (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jint.
			return __this.RecordKind;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setRecordKind.
		/// </summary>
		static Delegate cb_setRecordKind_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter.
		/// </summary>
		static Delegate GetSetRecordKind_IHandler ()
		{
			if (cb_setRecordKind_I == null)
				cb_setRecordKind_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecordKind_I);
			return cb_setRecordKind_I;
		}

		/// <summary>
		/// p0 is the int from Java.
		/// </summary>
		static void n_SetRecordKind_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual setter.
			__this.RecordKind = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getRecordKind.
		/// </summary>
		static IntPtr id_getRecordKind;
		/// <summary>
		/// Cached ID of setRecordKind.
		/// </summary>
		static IntPtr id_setRecordKind_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getRecordKind' and count(parameter)=0]"
		public virtual unsafe int RecordKind {
			// ()I: an int result.
			[Register ("getRecordKind", "()I", "GetGetRecordKindHandler")]
			get {
				if (id_getRecordKind == IntPtr.Zero)
					id_getRecordKind = JNIEnv.GetMethodID (class_ref, "getRecordKind", "()I");
				try {

					// Int dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRecordKind);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecordKind", "()I"));
				} finally {
				}
			}
			// (I)V setter.
			[Register ("setRecordKind", "(I)V", "GetSetRecordKind_IHandler")]
			set {
				if (id_setRecordKind_I == IntPtr.Zero)
					id_setRecordKind_I = JNIEnv.GetMethodID (class_ref, "setRecordKind", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jint.
					__args [0] = new JValue (value);


					// Same rule as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecordKind_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordKind", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getRes_id, returning a string reference.
		/// </summary>
		static Delegate cb_getRes_id;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetRes_idHandler ()
		{
			if (cb_getRes_id == null)
				cb_getRes_id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRes_id);
			return cb_getRes_id;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetRes_id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the result in a Java String local reference.
			return JNIEnv.NewString (__this.Res_id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setRes_id.
		/// </summary>
		static Delegate cb_setRes_id_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetRes_id_Ljava_lang_String_Handler ()
		{
			if (cb_setRes_id_Ljava_lang_String_ == null)
				cb_setRes_id_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRes_id_Ljava_lang_String_);
			return cb_setRes_id_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is owned by the Java caller.
		/// </summary>
		static void n_SetRes_id_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters only.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Res_id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getRes_id.
		/// </summary>
		static IntPtr id_getRes_id;
		/// <summary>
		/// Cached ID of setRes_id.
		/// </summary>
		static IntPtr id_setRes_id_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getRes_id' and count(parameter)=0]"
		public virtual unsafe string Res_id {
			// ()Ljava/lang/String;: a String result.
			[Register ("getRes_id", "()Ljava/lang/String;", "GetGetRes_idHandler")]
			get {
				if (id_getRes_id == IntPtr.Zero)
					id_getRes_id = JNIEnv.GetMethodID (class_ref, "getRes_id", "()Ljava/lang/String;");
				try {

					// Frees the call's local reference after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRes_id), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRes_id", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setRes_id", "(Ljava/lang/String;)V", "GetSetRes_id_Ljava_lang_String_Handler")]
			set {
				if (id_setRes_id_Ljava_lang_String_ == IntPtr.Zero)
					id_setRes_id_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRes_id", "(Ljava/lang/String;)V");
				// Created before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRes_id_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRes_id", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getSDKVersion, returning a string reference.
		/// </summary>
		static Delegate cb_getSDKVersion;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetSDKVersionHandler ()
		{
			if (cb_getSDKVersion == null)
				cb_getSDKVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKVersion);
			return cb_getSDKVersion;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetSDKVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Becomes a Java String local reference.
			return JNIEnv.NewString (__this.SDKVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setSDKVersion.
		/// </summary>
		static Delegate cb_setSDKVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetSDKVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setSDKVersion_Ljava_lang_String_ == null)
				cb_setSDKVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSDKVersion_Ljava_lang_String_);
			return cb_setSDKVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// The reference stays with Java.
		/// </summary>
		static void n_SetSDKVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SDKVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSDKVersion.
		/// </summary>
		static IntPtr id_getSDKVersion;
		/// <summary>
		/// Cached ID of setSDKVersion.
		/// </summary>
		static IntPtr id_setSDKVersion_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getSDKVersion' and count(parameter)=0]"
		public virtual unsafe string SDKVersion {
			// ()Ljava/lang/String;: a String result.
			[Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				try {

					// The local reference is freed after the copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDKVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setSDKVersion", "(Ljava/lang/String;)V", "GetSetSDKVersion_Ljava_lang_String_Handler")]
			set {
				if (id_setSDKVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setSDKVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSDKVersion", "(Ljava/lang/String;)V");
				// Allocated before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Virtual or nonvirtual, by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSDKVersion_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSDKVersion", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the reference made for this write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getSendDataTime, returning a long.
		/// </summary>
		static Delegate cb_getSendDataTime;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetSendDataTimeHandler ()
		{
			if (cb_getSendDataTime == null)
				cb_getSendDataTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSendDataTime);
			return cb_getSendDataTime;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static long n_GetSendDataTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jlong.
			return __this.SendDataTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setSendDataTime.
		/// </summary>
		static Delegate cb_setSendDataTime_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetSendDataTime_JHandler ()
		{
			if (cb_setSendDataTime_J == null)
				cb_setSendDataTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSendDataTime_J);
			return cb_setSendDataTime_J;
		}

		/// <summary>
		/// p0 is the 64-bit value from Java.
		/// </summary>
		static void n_SetSendDataTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs any override.
			__this.SendDataTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSendDataTime.
		/// </summary>
		static IntPtr id_getSendDataTime;
		/// <summary>
		/// Cached ID of setSendDataTime.
		/// </summary>
		static IntPtr id_setSendDataTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getSendDataTime' and count(parameter)=0]"
		public virtual unsafe long SendDataTime {
			// ()J: a long result.
			[Register ("getSendDataTime", "()J", "GetGetSendDataTimeHandler")]
			get {
				if (id_getSendDataTime == IntPtr.Zero)
					id_getSendDataTime = JNIEnv.GetMethodID (class_ref, "getSendDataTime", "()J");
				try {

					// Long dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getSendDataTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSendDataTime", "()J"));
				} finally {
				}
			}
			// (J)V setter.
			[Register ("setSendDataTime", "(J)V", "GetSetSendDataTime_JHandler")]
			set {
				if (id_setSendDataTime_J == IntPtr.Zero)
					id_setSendDataTime_J = JNIEnv.GetMethodID (class_ref, "setSendDataTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jlong.
					__args [0] = new JValue (value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSendDataTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSendDataTime", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getStartTime, returning a long.
		/// </summary>
		static Delegate cb_getStartTime;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartTime);
			return cb_getStartTime;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jlong.
			return __this.StartTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setStartTime.
		/// </summary>
		static Delegate cb_setStartTime_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetStartTime_JHandler ()
		{
			if (cb_setStartTime_J == null)
				cb_setStartTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartTime_J);
			return cb_setStartTime_J;
		}

		/// <summary>
		/// p0 carries the value from Java.
		/// </summary>
		static void n_SetStartTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual setter.
			__this.StartTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getStartTime.
		/// </summary>
		static IntPtr id_getStartTime;
		/// <summary>
		/// Cached ID of setStartTime.
		/// </summary>
		static IntPtr id_setStartTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getStartTime' and count(parameter)=0]"
		public virtual unsafe long StartTime {
			// ()J: a long result.
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler")]
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()J");
				try {

					// Cached ID on the virtual path, fresh lookup on the nonvirtual one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getStartTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartTime", "()J"));
				} finally {
				}
			}
			// (J)V setter.
			[Register ("setStartTime", "(J)V", "GetSetStartTime_JHandler")]
			set {
				if (id_setStartTime_J == IntPtr.Zero)
					id_setStartTime_J = JNIEnv.GetMethodID (class_ref, "setStartTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jlong.
					__args [0] = new JValue (value);


					// Same dispatch as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartTime", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getStartedPosition, returning an int.
		/// </summary>
		static Delegate cb_getStartedPosition;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetStartedPositionHandler ()
		{
			if (cb_getStartedPosition == null)
				cb_getStartedPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartedPosition);
			return cb_getStartedPosition;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static int n_GetStartedPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jint.
			return __this.StartedPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setStartedPosition.
		/// </summary>
		static Delegate cb_setStartedPosition_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter.
		/// </summary>
		static Delegate GetSetStartedPosition_IHandler ()
		{
			if (cb_setStartedPosition_I == null)
				cb_setStartedPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartedPosition_I);
			return cb_setStartedPosition_I;
		}

		/// <summary>
		/// p0 is the int from Java.
		/// </summary>
		static void n_SetStartedPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs any override.
			__this.StartedPosition = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getStartedPosition.
		/// </summary>
		static IntPtr id_getStartedPosition;
		/// <summary>
		/// Cached ID of setStartedPosition.
		/// </summary>
		static IntPtr id_setStartedPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getStartedPosition' and count(parameter)=0]"
		public virtual unsafe int StartedPosition {
			// ()I: an int result.
			[Register ("getStartedPosition", "()I", "GetGetStartedPositionHandler")]
			get {
				if (id_getStartedPosition == IntPtr.Zero)
					id_getStartedPosition = JNIEnv.GetMethodID (class_ref, "getStartedPosition", "()I");
				try {

					// Int dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStartedPosition);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartedPosition", "()I"));
				} finally {
				}
			}
			// (I)V setter.
			[Register ("setStartedPosition", "(I)V", "GetSetStartedPosition_IHandler")]
			set {
				if (id_setStartedPosition_I == IntPtr.Zero)
					id_setStartedPosition_I = JNIEnv.GetMethodID (class_ref, "setStartedPosition", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jint.
					__args [0] = new JValue (value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartedPosition_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartedPosition", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getStatType, returning an int.
		/// </summary>
		static Delegate cb_getStatType;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetStatTypeHandler ()
		{
			if (cb_getStatType == null)
				cb_getStatType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatType);
			return cb_getStatType;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static int n_GetStatType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returned as a jint.
			return __this.StatType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setStatType.
		/// </summary>
		static Delegate cb_setStatType_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an int parameter.
		/// </summary>
		static Delegate GetSetStatType_IHandler ()
		{
			if (cb_setStatType_I == null)
				cb_setStatType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatType_I);
			return cb_setStatType_I;
		}

		/// <summary>
		/// p0 is the int Java passed.
		/// </summary>
		static void n_SetStatType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual setter.
			__this.StatType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getStatType.
		/// </summary>
		static IntPtr id_getStatType;
		/// <summary>
		/// Cached ID of setStatType.
		/// </summary>
		static IntPtr id_setStatType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getStatType' and count(parameter)=0]"
		public virtual unsafe int StatType {
			// ()I: an int result.
			[Register ("getStatType", "()I", "GetGetStatTypeHandler")]
			get {
				if (id_getStatType == IntPtr.Zero)
					id_getStatType = JNIEnv.GetMethodID (class_ref, "getStatType", "()I");
				try {

					// Int dispatch, virtual or nonvirtual.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStatType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatType", "()I"));
				} finally {
				}
			}
			// (I)V setter.
			[Register ("setStatType", "(I)V", "GetSetStatType_IHandler")]
			set {
				if (id_setStatType_I == IntPtr.Zero)
					id_setStatType_I = JNIEnv.GetMethodID (class_ref, "setStatType", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Stored as a jint.
					__args [0] = new JValue (value);


					// Same rule as in the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStatType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getTid, returning a string reference.
		/// </summary>
		static Delegate cb_getTid;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetTidHandler ()
		{
			if (cb_getTid == null)
				cb_getTid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTid);
			return cb_getTid;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetTid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Becomes a Java String local reference.
			return JNIEnv.NewString (__this.Tid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setTid.
		/// </summary>
		static Delegate cb_setTid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetTid_Ljava_lang_String_Handler ()
		{
			if (cb_setTid_Ljava_lang_String_ == null)
				cb_setTid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTid_Ljava_lang_String_);
			return cb_setTid_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 stays with Java.
		/// </summary>
		static void n_SetTid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters only.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getTid.
		/// </summary>
		static IntPtr id_getTid;
		/// <summary>
		/// Cached ID of setTid.
		/// </summary>
		static IntPtr id_setTid_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getTid' and count(parameter)=0]"
		public virtual unsafe string Tid {
			// ()Ljava/lang/String;: a String result.
			[Register ("getTid", "()Ljava/lang/String;", "GetGetTidHandler")]
			get {
				if (id_getTid == IntPtr.Zero)
					id_getTid = JNIEnv.GetMethodID (class_ref, "getTid", "()Ljava/lang/String;");
				try {

					// The local reference is freed after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setTid", "(Ljava/lang/String;)V", "GetSetTid_Ljava_lang_String_Handler")]
			set {
				if (id_setTid_Ljava_lang_String_ == IntPtr.Zero)
					id_setTid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTid", "(Ljava/lang/String;)V");
				// Created before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTid", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getTrack_url, returning a string reference.
		/// </summary>
		static Delegate cb_getTrack_url;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetTrack_urlHandler ()
		{
			if (cb_getTrack_url == null)
				cb_getTrack_url = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrack_url);
			return cb_getTrack_url;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetTrack_url (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the result in a Java String local reference.
			return JNIEnv.NewString (__this.Track_url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setTrack_url.
		/// </summary>
		static Delegate cb_setTrack_url_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetTrack_url_Ljava_lang_String_Handler ()
		{
			if (cb_setTrack_url_Ljava_lang_String_ == null)
				cb_setTrack_url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrack_url_Ljava_lang_String_);
			return cb_setTrack_url_Ljava_lang_String_;
		}

		/// <summary>
		/// The reference is owned by the Java caller.
		/// </summary>
		static void n_SetTrack_url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text without taking the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Track_url = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getTrack_url.
		/// </summary>
		static IntPtr id_getTrack_url;
		/// <summary>
		/// Cached ID of setTrack_url.
		/// </summary>
		static IntPtr id_setTrack_url_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getTrack_url' and count(parameter)=0]"
		public virtual unsafe string Track_url {
			// ()Ljava/lang/String;: a String result.
			[Register ("getTrack_url", "()Ljava/lang/String;", "GetGetTrack_urlHandler")]
			get {
				if (id_getTrack_url == IntPtr.Zero)
					id_getTrack_url = JNIEnv.GetMethodID (class_ref, "getTrack_url", "()Ljava/lang/String;");
				try {

					// The call's local reference is deleted after the copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrack_url), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrack_url", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setTrack_url", "(Ljava/lang/String;)V", "GetSetTrack_url_Ljava_lang_String_Handler")]
			set {
				if (id_setTrack_url_Ljava_lang_String_ == IntPtr.Zero)
					id_setTrack_url_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrack_url", "(Ljava/lang/String;)V");
				// Allocated before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Virtual or nonvirtual, by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTrack_url_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrack_url", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the reference made for this write.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getXmUploadPlayResource, returning a string reference.
		/// </summary>
		static Delegate cb_getXmUploadPlayResource;
#pragma warning disable 0169
		/// <summary>
		/// Built once.
		/// </summary>
		static Delegate GetGetXmUploadPlayResourceHandler ()
		{
			if (cb_getXmUploadPlayResource == null)
				cb_getXmUploadPlayResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmUploadPlayResource);
			return cb_getXmUploadPlayResource;
		}

		/// <summary>
		/// Java entry for a subclass override.
		/// </summary>
		static IntPtr n_GetXmUploadPlayResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the result into a Java String local reference.
			return JNIEnv.NewString (__this.XmUploadPlayResource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed delegate for setXmUploadPlayResource.
		/// </summary>
		static Delegate cb_setXmUploadPlayResource_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr parameter.
		/// </summary>
		static Delegate GetSetXmUploadPlayResource_Ljava_lang_String_Handler ()
		{
			if (cb_setXmUploadPlayResource_Ljava_lang_String_ == null)
				cb_setXmUploadPlayResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXmUploadPlayResource_Ljava_lang_String_);
			return cb_setXmUploadPlayResource_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 belongs to Java.
		/// </summary>
		static void n_SetXmUploadPlayResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters only.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.XmUploadPlayResource = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getXmUploadPlayResource.
		/// </summary>
		static IntPtr id_getXmUploadPlayResource;
		/// <summary>
		/// Cached ID of setXmUploadPlayResource.
		/// </summary>
		static IntPtr id_setXmUploadPlayResource_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getXmUploadPlayResource' and count(parameter)=0]"
		public virtual unsafe string XmUploadPlayResource {
			// ()Ljava/lang/String;: a String result.
			[Register ("getXmUploadPlayResource", "()Ljava/lang/String;", "GetGetXmUploadPlayResourceHandler")]
			get {
				if (id_getXmUploadPlayResource == IntPtr.Zero)
					id_getXmUploadPlayResource = JNIEnv.GetMethodID (class_ref, "getXmUploadPlayResource", "()Ljava/lang/String;");
				try {

					// The local reference is freed after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmUploadPlayResource), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmUploadPlayResource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// One String argument.
			[Register ("setXmUploadPlayResource", "(Ljava/lang/String;)V", "GetSetXmUploadPlayResource_Ljava_lang_String_Handler")]
			set {
				if (id_setXmUploadPlayResource_Ljava_lang_String_ == IntPtr.Zero)
					id_setXmUploadPlayResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setXmUploadPlayResource", "(Ljava/lang/String;)V");
				// Created before the try so the finally can release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the reference.
					__args [0] = new JValue (native_value);


					// Dispatch by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setXmUploadPlayResource_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXmUploadPlayResource", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java-to-managed delegate for getmTraceId. Here the managed side is a method,
		/// GetmTraceId, rather than a property getter.
		/// </summary>
		static Delegate cb_getmTraceId;
#pragma warning disable 0169
		/// <summary>
		/// Built once and named by the method's Register attribute.
		/// </summary>
		static Delegate GetGetmTraceIdHandler ()
		{
			if (cb_getmTraceId == null)
				cb_getmTraceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmTraceId);
			return cb_getmTraceId;
		}

		/// <summary>
		/// Java entry for a subclass that overrides GetmTraceId.
		/// </summary>
		static IntPtr n_GetmTraceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, then turns its string into a new Java String local
			// reference for the returning frame.
			return JNIEnv.NewString (__this.GetmTraceId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getmTraceId.
		/// </summary>
		static IntPtr id_getmTraceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='getmTraceId' and count(parameter)=0]"
		[Register ("getmTraceId", "()Ljava/lang/String;", "GetGetmTraceIdHandler")]
		public virtual unsafe string GetmTraceId ()
		{
			// Resolved once against class_ref.
			if (id_getmTraceId == IntPtr.Zero)
				id_getmTraceId = JNIEnv.GetMethodID (class_ref, "getmTraceId", "()Ljava/lang/String;");
			try {

				// Same string pattern as the property getters: virtual or nonvirtual by runtime
				// type, then GetString with TransferLocalRef copies the text and frees the
				// returned reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getmTraceId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getmTraceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Java-to-managed delegate for setDuration. It takes a long, although the Duration getter
		/// returns a float.
		/// </summary>
		static Delegate cb_setDuration_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter for (J)V.
		/// </summary>
		static Delegate GetSetDuration_JHandler ()
		{
			if (cb_setDuration_J == null)
				cb_setDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDuration_J);
			return cb_setDuration_J;
		}

		/// <summary>
		/// p0 is the long that Java passed to setDuration.
		/// </summary>
		static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetDuration method, so an override sees the value.
			__this.SetDuration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setDuration. It is paired with the getter-only Duration property.
		/// </summary>
		static IntPtr id_setDuration_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
		public virtual unsafe void SetDuration (long p0)
		{
			// Looked up on the first call only.
			if (id_setDuration_J == IntPtr.Zero)
				id_setDuration_J = JNIEnv.GetMethodID (class_ref, "setDuration", "(J)V");
			try {
				// One stack slot for the long argument.
				JValue* __args = stackalloc JValue [1];
				// Stored as a jlong, all 64 bits intact.
				__args [0] = new JValue (p0);

				// Virtual call for plain instances, and a nonvirtual call on ThresholdClass for
				// subclasses so a base call from an override does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDuration_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Java-to-managed delegate for setIfPlayActivity, which takes a boolean. It is the write
		/// side of the getter-only IsActivity.
		/// </summary>
		static Delegate cb_setIfPlayActivity_Z;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a bool parameter for (Z)V.
		/// </summary>
		static Delegate GetSetIfPlayActivity_ZHandler ()
		{
			if (cb_setIfPlayActivity_Z == null)
				cb_setIfPlayActivity_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIfPlayActivity_Z);
			return cb_setIfPlayActivity_Z;
		}

		/// <summary>
		/// p0 is the Java boolean, already converted to a C# bool.
		/// </summary>
		static void n_SetIfPlayActivity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override runs.
			__this.SetIfPlayActivity (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setIfPlayActivity.
		/// </summary>
		static IntPtr id_setIfPlayActivity_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='setIfPlayActivity' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIfPlayActivity", "(Z)V", "GetSetIfPlayActivity_ZHandler")]
		public virtual unsafe void SetIfPlayActivity (bool p0)
		{
			// Resolved on the first call.
			if (id_setIfPlayActivity_Z == IntPtr.Zero)
				id_setIfPlayActivity_Z = JNIEnv.GetMethodID (class_ref, "setIfPlayActivity", "(Z)V");
			try {
				// One stack slot for the flag.
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) stores the flag as a jboolean.
				__args [0] = new JValue (p0);

				// Dispatch by runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIfPlayActivity_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIfPlayActivity", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Java-to-managed delegate for setIfPlayTrack, the write side of the getter-only
		/// IsPlayTrack.
		/// </summary>
		static Delegate cb_setIfPlayTrack_Z;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a bool parameter.
		/// </summary>
		static Delegate GetSetIfPlayTrack_ZHandler ()
		{
			if (cb_setIfPlayTrack_Z == null)
				cb_setIfPlayTrack_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIfPlayTrack_Z);
			return cb_setIfPlayTrack_Z;
		}

		/// <summary>
		/// p0 is the Java boolean as a C# bool.
		/// </summary>
		static void n_SetIfPlayTrack_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetIfPlayTrack (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setIfPlayTrack.
		/// </summary>
		static IntPtr id_setIfPlayTrack_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='setIfPlayTrack' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIfPlayTrack", "(Z)V", "GetSetIfPlayTrack_ZHandler")]
		public virtual unsafe void SetIfPlayTrack (bool p0)
		{
			// Resolved once.
			if (id_setIfPlayTrack_Z == IntPtr.Zero)
				id_setIfPlayTrack_Z = JNIEnv.GetMethodID (class_ref, "setIfPlayTrack", "(Z)V");
			try {
				// Single argument slot on the stack.
				JValue* __args = stackalloc JValue [1];
				// Stored as a jboolean.
				__args [0] = new JValue (p0);

				// Virtual or nonvirtual, by runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIfPlayTrack_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIfPlayTrack", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Java-to-managed delegate for setPlayedSecs. It takes a long, while the PlayedSecs getter
		/// returns a float.
		/// </summary>
		static Delegate cb_setPlayedSecs_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with a long parameter.
		/// </summary>
		static Delegate GetSetPlayedSecs_JHandler ()
		{
			if (cb_setPlayedSecs_J == null)
				cb_setPlayedSecs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlayedSecs_J);
			return cb_setPlayedSecs_J;
		}

		/// <summary>
		/// p0 is the long from Java.
		/// </summary>
		static void n_SetPlayedSecs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetPlayedSecs method so an override sees the value.
			__this.SetPlayedSecs (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setPlayedSecs.
		/// </summary>
		static IntPtr id_setPlayedSecs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='setPlayedSecs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setPlayedSecs", "(J)V", "GetSetPlayedSecs_JHandler")]
		public virtual unsafe void SetPlayedSecs (long p0)
		{
			// Resolved on the first call.
			if (id_setPlayedSecs_J == IntPtr.Zero)
				id_setPlayedSecs_J = JNIEnv.GetMethodID (class_ref, "setPlayedSecs", "(J)V");
			try {
				// One stack slot for the argument.
				JValue* __args = stackalloc JValue [1];
				// Stored as a jlong.
				__args [0] = new JValue (p0);

				// Dispatch by runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayedSecs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayedSecs", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Java-to-managed delegate for setmTraceId, the write side of GetmTraceId.
		/// </summary>
		static Delegate cb_setmTraceId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, with an IntPtr slot for the Java String.
		/// </summary>
		static Delegate GetSetmTraceId_Ljava_lang_String_Handler ()
		{
			if (cb_setmTraceId_Ljava_lang_String_ == null)
				cb_setmTraceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetmTraceId_Ljava_lang_String_);
			return cb_setmTraceId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is owned by the Java caller.
		/// </summary>
		static void n_SetmTraceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text without taking over the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override runs.
			__this.SetmTraceId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setmTraceId.
		/// </summary>
		static IntPtr id_setmTraceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='XmPlayRecord']/method[@name='setmTraceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setmTraceId", "(Ljava/lang/String;)V", "GetSetmTraceId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetmTraceId (string p0)
		{
			// Resolved once against class_ref.
			if (id_setmTraceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setmTraceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setmTraceId", "(Ljava/lang/String;)V");
			// The Java string is created before the try, so the finally releases it on every path
			// once it exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the string's reference, not its characters.
				__args [0] = new JValue (native_p0);

				// Virtual call for plain instances, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setmTraceId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setmTraceId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the local reference made for this call, even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
