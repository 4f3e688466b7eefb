/*
 * Makes a Java media-player class callable from C# and lets a C# subclass stand in for its Java
 * methods. Java fields become properties that read or write through JNI field IDs cached in
 * statics. Java methods become virtual members that pack their arguments into a stack-allocated
 * JValue block and call into Java. A static n_ function and handler getter for each overridable
 * member are found through the names in Register attributes, and they route calls from Java back
 * to the managed peer's override. Strings, arrays and objects cross as JNI references that are
 * converted and freed around each call. Nested classes wrap two Java enums and a set of integer
 * state constants.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaplayerJNI", DoNotGenerateAcw=true)]
	public abstract class XMediaplayerJNI : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl {

		/// <summary>
		/// Managed binding of the Java class com.rennerio.ting.android.player.XMediaplayerJNI. Each
		/// member either forwards to the Java object behind Handle or, through the n_ callbacks,
		/// lets Java call into a managed subclass. The class is abstract and DoNotGenerateAcw is
		/// set, so no Java wrapper is generated for it. A concrete managed subclass gets its own
		/// wrapper and must implement the abstract members. Field and method IDs are cached in
		/// static fields, where zero means not yet looked up. If two threads race on a lookup, both
		/// store the same ID, so the race is harmless.
		/// </summary>
		static IntPtr Tag_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='Tag']"
		[global::Android.Runtime.Register ("Tag")]
		public static string Tag {
			// Looks up the static field ID on first use and keeps it, then reads the Java String
			// and converts it to a managed string. TransferLocalRef lets GetString delete the
			// local reference that the field read created, so reading Tag in a loop does not pile
			// up local references in the current JNI frame. Each read goes to Java again; only the
			// field ID is kept.
			get {
				if (Tag_jfieldId == IntPtr.Zero)
					Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tag", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Tag_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Creates a new Java String from value and stores it in the static field, which keeps
			// its own reference to the string. The finally block deletes the temporary local
			// reference even when SetStaticField throws, so no local reference is left in the
			// caller's frame. The field is static on the Java class, so the new value is shared by
			// every instance.
			set {
				if (Tag_jfieldId == IntPtr.Zero)
					Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tag", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, Tag_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI ID of the instance field isBuffing. An ID belongs to the class, not to one
		/// object, so this single static serves every instance; zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr isBuffing_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='isBuffing']"
		[global::Android.Runtime.Register ("isBuffing")]
		public bool IsBuffing {
			// Reads the Java boolean of the object behind Handle on every access. A primitive read
			// creates no reference, so nothing needs freeing. The value lives only in Java, so two
			// reads can differ if Java code writes the field between them.
			get {
				if (isBuffing_jfieldId == IntPtr.Zero)
					isBuffing_jfieldId = JNIEnv.GetFieldID (class_ref, "isBuffing", "Z");
				return JNIEnv.GetBooleanField (Handle, isBuffing_jfieldId);
			}
			// Writes value straight into the Java field. No managed copy is kept, so the next read
			// on either side of the boundary sees the new value at once.
			set {
				if (isBuffing_jfieldId == IntPtr.Zero)
					isBuffing_jfieldId = JNIEnv.GetFieldID (class_ref, "isBuffing", "Z");
				JNIEnv.SetField (Handle, isBuffing_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI ID of the mContext field, typed by the signature Landroid/content/Context;. A
		/// wrong name or signature here only shows up as a failed lookup the first time the
		/// property is used.
		/// </summary>
		static IntPtr mContext_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='mContext']"
		[global::Android.Runtime.Register ("mContext")]
		public global::Android.Content.Context MContext {
			// Reads the Context reference from the Java object and maps it to a managed wrapper
			// through GetObject. TransferLocalRef hands the local reference from the field read to
			// GetObject, which takes it over, so no local reference is left in the frame after the
			// property returns.
			get {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContext_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle gives a local reference to the Java object behind value. SetField
			// copies that reference into the Java field, which then keeps the object alive on its
			// own. The finally block deletes only the temporary local reference, even if SetField
			// throws.
			set {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI ID of the String field mCurrentDataDecodeUrl. It is looked up by whichever
		/// accessor runs first and is then shared by both.
		/// </summary>
		static IntPtr mCurrentDataDecodeUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='mCurrentDataDecodeUrl']"
		[global::Android.Runtime.Register ("mCurrentDataDecodeUrl")]
		public string MCurrentDataDecodeUrl {
			// Reads the Java String field and converts it to a managed string. The conversion
			// copies the characters, so the returned string does not change if Java later assigns
			// the field again. TransferLocalRef frees the local reference that the read produced.
			get {
				if (mCurrentDataDecodeUrl_jfieldId == IntPtr.Zero)
					mCurrentDataDecodeUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentDataDecodeUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCurrentDataDecodeUrl_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Each set allocates a fresh Java String from value, stores it in the field and
			// deletes the temporary local reference in finally. After that, the field holds the
			// only lasting reference made here, and the previous Java string is no longer
			// referenced from this field.
			set {
				if (mCurrentDataDecodeUrl_jfieldId == IntPtr.Zero)
					mCurrentDataDecodeUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentDataDecodeUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mCurrentDataDecodeUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI ID of the mPlayUrl field. This property works on the field directly, apart
		/// from the virtual PlayUrl getter further down.
		/// </summary>
		static IntPtr mPlayUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='mPlayUrl']"
		[global::Android.Runtime.Register ("mPlayUrl")]
		public string MPlayUrl {
			// Reads mPlayUrl straight from the Java object. It bypasses any override of PlayUrl,
			// so a subclass that overrides PlayUrl can return something other than what this
			// property shows.
			get {
				if (mPlayUrl_jfieldId == IntPtr.Zero)
					mPlayUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlayUrl", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mPlayUrl_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new Java String into mPlayUrl and frees the temporary local reference in
			// finally. The write does not go through any Java setter method, so no Java code runs
			// because of the change.
			set {
				if (mPlayUrl_jfieldId == IntPtr.Zero)
					mPlayUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlayUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mPlayUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI ID of the byte-array field tmepBuf. The signature [B is the JNI form of
		/// byte[].
		/// </summary>
		static IntPtr tmepBuf_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='tmepBuf']"
		[global::Android.Runtime.Register ("tmepBuf")]
		public global::System.Collections.Generic.IList<byte> TmepBuf {
			// Reads the array reference and wraps it with JavaArray<byte>.FromJniHandle.
			// TransferLocalRef hands the local reference to the wrapper, which exposes the Java
			// array as an IList<byte>.
			get {
				if (tmepBuf_jfieldId == IntPtr.Zero)
					tmepBuf_jfieldId = JNIEnv.GetFieldID (class_ref, "tmepBuf", "[B");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tmepBuf_jfieldId);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// JavaArray<byte>.ToLocalJniHandle turns value into a local reference to a Java byte
			// array, and SetField stores it in tmepBuf. The finally block then deletes the
			// temporary local reference; the field's own reference keeps the array alive after
			// that.
			set {
				if (tmepBuf_jfieldId == IntPtr.Zero)
					tmepBuf_jfieldId = JNIEnv.GetFieldID (class_ref, "tmepBuf", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tmepBuf_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class reference found by class_ref. It stays zero until the first lookup and is reused
		/// afterwards. It is internal, so other code in the assembly can share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. Passing java_class_handle by ref lets FindClass
		/// fill it on the first call and return it on later ones. All field, method and constructor
		/// lookups in this class therefore share one class reference, and the name is resolved only
		/// once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaplayerJNI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that the nonvirtual calls below target. It is the bound class itself, so a
		/// nonvirtual call runs the Java body defined there rather than an override in any Java
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before every Java method call. Only an object whose runtime type
		/// equals this value uses an ordinary virtual JNI call. Any other runtime type, such as a
		/// managed subclass, takes the nonvirtual path to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XMediaplayerJNI); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the base whether this wrapper takes over javaReference or leaves it to the caller;
		/// for example, TransferLocalRef makes the wrapper own the local reference.
		/// </summary>
		protected XMediaplayerJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a Context and a boolean. It is used
		/// together with the matching public constructor below.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/constructor[@name='XMediaplayerJNI' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe XMediaplayerJNI (global::Android.Content.Context p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper. Creating
			// another would leave one Java object without a managed peer, so in that case the
			// constructor does nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack-allocated JValue slots carry the Context reference and the boolean, in
				// the order of the signature (Landroid/content/Context;Z)V. They live only for
				// this call and need no freeing.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java wrapper class. StartCreateInstance therefore finds the class from
				// GetType() and the constructor from the signature string, rather than using
				// class_ref.
				if (GetType () != typeof (XMediaplayerJNI)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two steps. SetHandle attaches the new object to this
					// wrapper before FinishCreateInstance runs the Java constructor, so a callback
					// from inside that constructor into an overridden member can already find this
					// managed object. The early return skips the path below.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Z)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Z, __args);
			} finally {
			}
		}


		/// <summary>
		/// Holds the single delegate handed to Java for getAudioTrackPlayThread. Keeping it in a
		/// static keeps it reachable, so the garbage collector cannot reclaim it while Java may
		/// still call through it.
		/// </summary>
		static Delegate cb_getAudioTrackPlayThread;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the AudioTrackPlayThread
		/// getter. The runtime calls it by that name when it registers native methods for the Java
		/// wrapper of a managed subclass; no C# code calls it directly.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAudioTrackPlayThread once, and the cached
		/// delegate is returned on later calls.
		/// </summary>
		static Delegate GetGetAudioTrackPlayThreadHandler ()
		{
			if (cb_getAudioTrackPlayThread == null)
				cb_getAudioTrackPlayThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioTrackPlayThread);
			return cb_getAudioTrackPlayThread;
		}

		/// <summary>
		/// Entry point when Java calls getAudioTrackPlayThread on a subclass wrapper. GetObject
		/// with DoNotTransfer finds the managed peer without taking over the caller's reference.
		/// The property read then dispatches to any override, and ToLocalJniHandle returns a new
		/// local reference that the JNI caller receives.
		/// </summary>
		static IntPtr n_GetAudioTrackPlayThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AudioTrackPlayThread);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual-call path only. The nonvirtual path looks up its ID
		/// separately.
		/// </summary>
		static IntPtr id_getAudioTrackPlayThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getAudioTrackPlayThread' and count(parameter)=0]"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread AudioTrackPlayThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getAudioTrackPlayThread' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioTrackPlayThread", "()Lcom/rennerio/ting/android/player/AudioTrackPlayThread;", "GetGetAudioTrackPlayThreadHandler")]
			get {
				// Looks up the method ID once. When the object is exactly ThresholdType,
				// CallObjectMethod dispatches normally in Java; otherwise
				// CallNonvirtualObjectMethod runs the bound class's own Java body. Without that
				// split, a subclass calling base.AudioTrackPlayThread would be sent by Java back
				// into n_GetAudioTrackPlayThread and then into its own override, recursing without
				// end. The nonvirtual branch looks up its method ID on every call rather than
				// caching it.
				if (id_getAudioTrackPlayThread == IntPtr.Zero)
					id_getAudioTrackPlayThread = JNIEnv.GetMethodID (class_ref, "getAudioTrackPlayThread", "()Lcom/rennerio/ting/android/player/AudioTrackPlayThread;");
				// On both paths, the returned local reference is wrapped by GetObject with
				// TransferLocalRef, which takes it over, so no local reference stays in the frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (JNIEnv.CallObjectMethod (Handle, id_getAudioTrackPlayThread), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.AudioTrackPlayThread> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioTrackPlayThread", "()Lcom/rennerio/ting/android/player/AudioTrackPlayThread;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static so that the delegate outlives any single call and stays reachable for as long as
		/// Java may call it. It is null until the handler getter first runs.
		/// </summary>
		static Delegate cb_getCachePercent;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate registered for getCachePercent, wrapping n_GetCachePercent with
		/// JNINativeWrapper.CreateDelegate on the first call. The Func shape, environment and this
		/// mapped to an int, matches the Java signature ()I.
		/// </summary>
		static Delegate GetGetCachePercentHandler ()
		{
			if (cb_getCachePercent == null)
				cb_getCachePercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCachePercent);
			return cb_getCachePercent;
		}

		/// <summary>
		/// Runs when Java calls getCachePercent on a subclass wrapper. It finds the managed peer
		/// and returns the possibly overridden CachePercent; an int passes back unchanged, with no
		/// conversion and no references.
		/// </summary>
		static int n_GetCachePercent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CachePercent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getCachePercent, whose signature is ()I.
		/// </summary>
		static IntPtr id_getCachePercent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getCachePercent' and count(parameter)=0]"
		public virtual unsafe int CachePercent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getCachePercent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCachePercent", "()I", "GetGetCachePercentHandler")]
			get {
				// Uses a virtual JNI call when the object is exactly this type and a nonvirtual
				// call otherwise, so that base.CachePercent inside an override reaches the Java
				// body instead of looping back through n_GetCachePercent. The int from Java is
				// returned as it is.
				if (id_getCachePercent == IntPtr.Zero)
					id_getCachePercent = JNIEnv.GetMethodID (class_ref, "getCachePercent", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCachePercent);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCachePercent", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getChargeDataRealLength. It is kept static so it remains reachable
		/// while Java may call through it.
		/// </summary>
		static Delegate cb_getChargeDataRealLength;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that maps environment and this to an int around
		/// n_GetChargeDataRealLength, once, and returns it. The Register attribute on
		/// ChargeDataRealLength names this method.
		/// </summary>
		static Delegate GetGetChargeDataRealLengthHandler ()
		{
			if (cb_getChargeDataRealLength == null)
				cb_getChargeDataRealLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChargeDataRealLength);
			return cb_getChargeDataRealLength;
		}

		/// <summary>
		/// Java-to-managed entry for getChargeDataRealLength. It looks up the peer of native__this
		/// without owning the reference and returns that peer's ChargeDataRealLength, which may be
		/// a subclass override.
		/// </summary>
		static int n_GetChargeDataRealLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChargeDataRealLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getChargeDataRealLength ()I; it is zero until first use.
		/// </summary>
		static IntPtr id_getChargeDataRealLength;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getChargeDataRealLength' and count(parameter)=0]"
		public virtual unsafe int ChargeDataRealLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getChargeDataRealLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChargeDataRealLength", "()I", "GetGetChargeDataRealLengthHandler")]
			get {
				// Follows the same dispatch rule as the other getters: the exact type uses
				// CallIntMethod, and a subclass uses CallNonvirtualIntMethod on ThresholdClass. A
				// Java int is 32-bit, the same as a C# int, so no value is truncated.
				if (id_getChargeDataRealLength == IntPtr.Zero)
					id_getChargeDataRealLength = JNIEnv.GetMethodID (class_ref, "getChargeDataRealLength", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getChargeDataRealLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChargeDataRealLength", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getCurFileSize. CurFileSize has separate Java getter and setter
		/// methods, so each accessor has its own cache.
		/// </summary>
		static Delegate cb_getCurFileSize;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetCurFileSize as a delegate mapping environment and this to a long, once, and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCurFileSizeHandler ()
		{
			if (cb_getCurFileSize == null)
				cb_getCurFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurFileSize);
			return cb_getCurFileSize;
		}

		/// <summary>
		/// Returns the peer's CurFileSize to Java. A Java long and a C# long are both 64-bit, so a
		/// size such as 5000000000 comes through intact.
		/// </summary>
		static long n_GetCurFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurFileSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setCurFileSize. The _J suffix in these names is the JNI type letter
		/// for the long parameter.
		/// </summary>
		static Delegate cb_setCurFileSize_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and a long around n_SetCurFileSize_J on first
		/// use. It is an Action because setCurFileSize returns void, signature (J)V.
		/// </summary>
		static Delegate GetSetCurFileSize_JHandler ()
		{
			if (cb_setCurFileSize_J == null)
				cb_setCurFileSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCurFileSize_J);
			return cb_setCurFileSize_J;
		}

		/// <summary>
		/// Entry point for Java calls to setCurFileSize on a subclass wrapper. It assigns p0 to the
		/// peer's CurFileSize, which runs any override of the setter.
		/// </summary>
		static void n_SetCurFileSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurFileSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getCurFileSize and setCurFileSize; the two Java methods are
		/// looked up independently.
		/// </summary>
		static IntPtr id_getCurFileSize;
		static IntPtr id_setCurFileSize_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getCurFileSize' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setCurFileSize' and count(parameter)=1 and parameter[1][@type='long']]"
		public virtual unsafe long CurFileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getCurFileSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurFileSize", "()J", "GetGetCurFileSizeHandler")]
			get {
				// Reads through getCurFileSize with the usual dispatch split: a virtual call for
				// the exact type, and a nonvirtual call on ThresholdClass for a subclass so that
				// base calls reach Java.
				if (id_getCurFileSize == IntPtr.Zero)
					id_getCurFileSize = JNIEnv.GetMethodID (class_ref, "getCurFileSize", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getCurFileSize);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurFileSize", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setCurFileSize' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setCurFileSize", "(J)V", "GetSetCurFileSize_JHandler")]
			set {
				// Packs the long into one stack-allocated JValue and calls setCurFileSize. For a
				// subclass the call is nonvirtual, so base.CurFileSize = x inside an override
				// stores into Java instead of re-entering the override through n_SetCurFileSize_J.
				if (id_setCurFileSize_J == IntPtr.Zero)
					id_setCurFileSize_J = JNIEnv.GetMethodID (class_ref, "setCurFileSize", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCurFileSize_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurFileSize", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentPosition. It stays reachable for as long as the class is
		/// loaded.
		/// </summary>
		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate mapping environment and this to an int for getCurrentPosition on the
		/// first request, and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// Java calls to getCurrentPosition on a subclass wrapper come through here. The peer's
		/// CurrentPosition, possibly overridden, is returned as a plain int.
		/// </summary>
		static int n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public virtual unsafe int CurrentPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getCurrentPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentPosition", "()I", "GetGetCurrentPositionHandler")]
			get {
				// Returns the Java int from getCurrentPosition. A 32-bit int tops out at
				// 2147483647; MediaplayerGetCurrentTime, by contrast, returns a 64-bit long.
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurrentPosition);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosition", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getDuration, kept static so Java's registered pointer stays valid.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and returns the delegate for getDuration.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Routes a Java call of getDuration to the managed peer's Duration property.
		/// </summary>
		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}
#pragma warning restore 0169

		static IntPtr id_getDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe int Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getDuration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				// Calls getDuration, which returns an int, virtually for the exact type and
				// nonvirtually on ThresholdClass otherwise. Unlike MediaplayerGetMediaDuration,
				// which returns a long, this value is limited to the 32-bit range.
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for isHls. The delegate type returns bool to match the Java Z result.
		/// </summary>
		static Delegate cb_isHls;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for isHls, creating it from n_IsHls on the first call.
		/// </summary>
		static Delegate GetIsHlsHandler ()
		{
			if (cb_isHls == null)
				cb_isHls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHls);
			return cb_isHls;
		}

		/// <summary>
		/// Forwards a Java isHls call to the peer's IsHls property. The managed bool is marshalled
		/// back as a Java boolean.
		/// </summary>
		static bool n_IsHls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHls;
		}
#pragma warning restore 0169

		static IntPtr id_isHls;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isHls' and count(parameter)=0]"
		public virtual unsafe bool IsHls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isHls' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHls", "()Z", "GetIsHlsHandler")]
			get {
				// Calls isHls and returns the Java boolean as a C# bool. A subclass gets the
				// nonvirtual call, so base.IsHls reaches the Java method.
				if (id_isHls == IntPtr.Zero)
					id_isHls = JNIEnv.GetMethodID (class_ref, "isHls", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHls);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHls", "()Z"));
			}
		}

		/// <summary>
		/// Static delegate cache for isHttpFlv.
		/// </summary>
		static Delegate cb_isHttpFlv;
#pragma warning disable 0169
		/// <summary>
		/// Builds n_IsHttpFlv's delegate once. The runtime asks for it by the name given in the
		/// Register attribute.
		/// </summary>
		static Delegate GetIsHttpFlvHandler ()
		{
			if (cb_isHttpFlv == null)
				cb_isHttpFlv = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHttpFlv);
			return cb_isHttpFlv;
		}

		/// <summary>
		/// Java-to-managed path for isHttpFlv: looks up the peer without owning native__this and
		/// returns its IsHttpFlv.
		/// </summary>
		static bool n_IsHttpFlv (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHttpFlv;
		}
#pragma warning restore 0169

		static IntPtr id_isHttpFlv;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isHttpFlv' and count(parameter)=0]"
		public virtual unsafe bool IsHttpFlv {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isHttpFlv' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHttpFlv", "()Z", "GetIsHttpFlvHandler")]
			get {
				// Asks Java for isHttpFlv on every access; no result is cached on the managed
				// side.
				if (id_isHttpFlv == IntPtr.Zero)
					id_isHttpFlv = JNIEnv.GetMethodID (class_ref, "isHttpFlv", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHttpFlv);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHttpFlv", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isPlaying.
		/// </summary>
		static Delegate cb_isPlaying;
#pragma warning disable 0169
		/// <summary>
		/// Creates the isPlaying delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Lets Java reach an override of IsPlaying: it resolves the peer and returns its value.
		/// </summary>
		static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		static IntPtr id_isPlaying;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isPlaying' and count(parameter)=0]"
		public virtual unsafe bool IsPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isPlaying' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get {
				// Queries isPlaying through JNI each time. The answer comes from Java state, so
				// two reads a moment apart can differ while playback changes.
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPlaying);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlaying", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isSeeking.
		/// </summary>
		static Delegate cb_isSeeking;
#pragma warning disable 0169
		/// <summary>
		/// Returns the isSeeking delegate, building it if it is still null.
		/// </summary>
		static Delegate GetIsSeekingHandler ()
		{
			if (cb_isSeeking == null)
				cb_isSeeking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSeeking);
			return cb_isSeeking;
		}

		/// <summary>
		/// Java calls to isSeeking on a subclass wrapper land here and read the peer's IsSeeking.
		/// </summary>
		static bool n_IsSeeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSeeking;
		}
#pragma warning restore 0169

		static IntPtr id_isSeeking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isSeeking' and count(parameter)=0]"
		public virtual unsafe bool IsSeeking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isSeeking' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSeeking", "()Z", "GetIsSeekingHandler")]
			get {
				// Calls isSeeking through the standard split: CallBooleanMethod for the exact
				// type, and CallNonvirtualBooleanMethod with a freshly looked-up ID for a
				// subclass.
				if (id_isSeeking == IntPtr.Zero)
					id_isSeeking = JNIEnv.GetMethodID (class_ref, "isSeeking", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSeeking);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSeeking", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getPlayUrl. Its Func returns IntPtr because a Java String travels as
		/// a reference.
		/// </summary>
		static Delegate cb_getPlayUrl;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate mapping environment and this to a reference for getPlayUrl, once.
		/// </summary>
		static Delegate GetGetPlayUrlHandler ()
		{
			if (cb_getPlayUrl == null)
				cb_getPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl);
			return cb_getPlayUrl;
		}

		/// <summary>
		/// Gets the peer's PlayUrl and returns it to Java as a new Java String made by NewString.
		/// Once returned, that local reference belongs to the JNI caller.
		/// </summary>
		static IntPtr n_GetPlayUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlayUrl);
		}
#pragma warning restore 0169

		static IntPtr id_getPlayUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getPlayUrl' and count(parameter)=0]"
		public virtual unsafe string PlayUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getPlayUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlayUrl", "()Ljava/lang/String;", "GetGetPlayUrlHandler")]
			get {
				// Calls getPlayUrl and converts the returned Java String. TransferLocalRef makes
				// GetString free the local reference after copying the characters. Unlike
				// MPlayUrl, this goes through the Java method and any override of it.
				if (id_getPlayUrl == IntPtr.Zero)
					id_getPlayUrl = JNIEnv.GetMethodID (class_ref, "getPlayUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for MediaplayerComplete, signature (J)I.
		/// </summary>
		static Delegate cb_MediaplayerComplete_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this and a long and returning an int, around
		/// n_MediaplayerComplete_J, on first use.
		/// </summary>
		static Delegate GetMediaplayerComplete_JHandler ()
		{
			if (cb_MediaplayerComplete_J == null)
				cb_MediaplayerComplete_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerComplete_J);
			return cb_MediaplayerComplete_J;
		}

		/// <summary>
		/// Java-to-managed entry: passes the long p0 unchanged to the peer's MediaplayerComplete
		/// and returns its int result.
		/// </summary>
		static int n_MediaplayerComplete_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerComplete (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerComplete_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerComplete' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerComplete", "(J)I", "GetMediaplayerComplete_JHandler")]
		public virtual unsafe int MediaplayerComplete (long p0)
		{
			// Looks up MediaplayerComplete once, packs p0 into a single JValue and returns the
			// Java int. A subclass uses a nonvirtual call, so base.MediaplayerComplete from its
			// override reaches the Java body.
			if (id_MediaplayerComplete_J == IntPtr.Zero)
				id_MediaplayerComplete_J = JNIEnv.GetMethodID (class_ref, "MediaplayerComplete", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerComplete_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerComplete", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerDestroy.
		/// </summary>
		static Delegate cb_MediaplayerDestroy_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the MediaplayerDestroy delegate, which is created once.
		/// </summary>
		static Delegate GetMediaplayerDestroy_JHandler ()
		{
			if (cb_MediaplayerDestroy_J == null)
				cb_MediaplayerDestroy_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerDestroy_J);
			return cb_MediaplayerDestroy_J;
		}

		/// <summary>
		/// Routes Java's MediaplayerDestroy call to the managed override with the same long
		/// argument.
		/// </summary>
		static int n_MediaplayerDestroy_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerDestroy (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerDestroy_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerDestroy' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerDestroy", "(J)I", "GetMediaplayerDestroy_JHandler")]
		public virtual unsafe int MediaplayerDestroy (long p0)
		{
			// Calls MediaplayerDestroy(long) in Java and returns its int. The JValue block is on
			// the stack, so it is gone once this method returns and nothing has to be freed by
			// hand.
			if (id_MediaplayerDestroy_J == IntPtr.Zero)
				id_MediaplayerDestroy_J = JNIEnv.GetMethodID (class_ref, "MediaplayerDestroy", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerDestroy_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerDestroy", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerFrameworkInit, which takes a Context and a boolean and
		/// returns an int.
		/// </summary>
		static Delegate cb_MediaplayerFrameworkInit_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Func taking environment, this, a Context reference and a bool and returning
		/// an int, once.
		/// </summary>
		static Delegate GetMediaplayerFrameworkInit_Landroid_content_Context_ZHandler ()
		{
			if (cb_MediaplayerFrameworkInit_Landroid_content_Context_Z == null)
				cb_MediaplayerFrameworkInit_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int>) n_MediaplayerFrameworkInit_Landroid_content_Context_Z);
			return cb_MediaplayerFrameworkInit_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Entry from Java. It wraps native_p0 as a managed Context with DoNotTransfer, because
		/// that reference belongs to the JNI caller's frame, then calls the peer's
		/// MediaplayerFrameworkInit with it and the boolean.
		/// </summary>
		static int n_MediaplayerFrameworkInit_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.MediaplayerFrameworkInit (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerFrameworkInit_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerFrameworkInit' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("MediaplayerFrameworkInit", "(Landroid/content/Context;Z)I", "GetMediaplayerFrameworkInit_Landroid_content_Context_ZHandler")]
		public virtual unsafe int MediaplayerFrameworkInit (global::Android.Content.Context p0, bool p1)
		{
			// Packs the Context and the boolean into two JValues in signature order and calls
			// MediaplayerFrameworkInit. The Context goes in as its existing Java reference, so no
			// new local reference is made and none needs deleting.
			if (id_MediaplayerFrameworkInit_Landroid_content_Context_Z == IntPtr.Zero)
				id_MediaplayerFrameworkInit_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "MediaplayerFrameworkInit", "(Landroid/content/Context;Z)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_MediaplayerFrameworkInit_Landroid_content_Context_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerFrameworkInit", "(Landroid/content/Context;Z)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for MediaplayerGetCurPlayingFileType.
		/// </summary>
		static Delegate cb_MediaplayerGetCurPlayingFileType_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for MediaplayerGetCurPlayingFileType, which takes environment, this
		/// and a long and returns an int.
		/// </summary>
		static Delegate GetMediaplayerGetCurPlayingFileType_JHandler ()
		{
			if (cb_MediaplayerGetCurPlayingFileType_J == null)
				cb_MediaplayerGetCurPlayingFileType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerGetCurPlayingFileType_J);
			return cb_MediaplayerGetCurPlayingFileType_J;
		}

		/// <summary>
		/// Forwards Java's call to the peer's MediaplayerGetCurPlayingFileType with p0 exactly as
		/// given.
		/// </summary>
		static int n_MediaplayerGetCurPlayingFileType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerGetCurPlayingFileType (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerGetCurPlayingFileType_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerGetCurPlayingFileType' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerGetCurPlayingFileType", "(J)I", "GetMediaplayerGetCurPlayingFileType_JHandler")]
		public virtual unsafe int MediaplayerGetCurPlayingFileType (long p0)
		{
			// Passes p0 as a 64-bit JValue and returns Java's int. The long keeps all 64 bits, so
			// a p0 above 2147483647 reaches Java intact.
			if (id_MediaplayerGetCurPlayingFileType_J == IntPtr.Zero)
				id_MediaplayerGetCurPlayingFileType_J = JNIEnv.GetMethodID (class_ref, "MediaplayerGetCurPlayingFileType", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerGetCurPlayingFileType_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerGetCurPlayingFileType", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerGetCurrentDecodedDataTime.
		/// </summary>
		static Delegate cb_MediaplayerGetCurrentDecodedDataTime_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking and returning a long, once. Both the argument and the result
		/// are Java longs, signature (J)J.
		/// </summary>
		static Delegate GetMediaplayerGetCurrentDecodedDataTime_JHandler ()
		{
			if (cb_MediaplayerGetCurrentDecodedDataTime_J == null)
				cb_MediaplayerGetCurrentDecodedDataTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_MediaplayerGetCurrentDecodedDataTime_J);
			return cb_MediaplayerGetCurrentDecodedDataTime_J;
		}

		/// <summary>
		/// Returns the peer's MediaplayerGetCurrentDecodedDataTime(p0) to Java as a 64-bit long.
		/// </summary>
		static long n_MediaplayerGetCurrentDecodedDataTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerGetCurrentDecodedDataTime (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerGetCurrentDecodedDataTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerGetCurrentDecodedDataTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerGetCurrentDecodedDataTime", "(J)J", "GetMediaplayerGetCurrentDecodedDataTime_JHandler")]
		public virtual unsafe long MediaplayerGetCurrentDecodedDataTime (long p0)
		{
			// Calls MediaplayerGetCurrentDecodedDataTime with CallLongMethod or its nonvirtual
			// form and returns the full 64-bit result.
			if (id_MediaplayerGetCurrentDecodedDataTime_J == IntPtr.Zero)
				id_MediaplayerGetCurrentDecodedDataTime_J = JNIEnv.GetMethodID (class_ref, "MediaplayerGetCurrentDecodedDataTime", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_MediaplayerGetCurrentDecodedDataTime_J, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerGetCurrentDecodedDataTime", "(J)J"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerGetCurrentTime.
		/// </summary>
		static Delegate cb_MediaplayerGetCurrentTime_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for MediaplayerGetCurrentTime (J)J.
		/// </summary>
		static Delegate GetMediaplayerGetCurrentTime_JHandler ()
		{
			if (cb_MediaplayerGetCurrentTime_J == null)
				cb_MediaplayerGetCurrentTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_MediaplayerGetCurrentTime_J);
			return cb_MediaplayerGetCurrentTime_J;
		}

		/// <summary>
		/// Java callers reach a managed override of MediaplayerGetCurrentTime through here.
		/// </summary>
		static long n_MediaplayerGetCurrentTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerGetCurrentTime (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerGetCurrentTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerGetCurrentTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerGetCurrentTime", "(J)J", "GetMediaplayerGetCurrentTime_JHandler")]
		public virtual unsafe long MediaplayerGetCurrentTime (long p0)
		{
			// Long in, long out: p0 is packed into one JValue and the Java long is returned
			// unchanged.
			if (id_MediaplayerGetCurrentTime_J == IntPtr.Zero)
				id_MediaplayerGetCurrentTime_J = JNIEnv.GetMethodID (class_ref, "MediaplayerGetCurrentTime", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_MediaplayerGetCurrentTime_J, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerGetCurrentTime", "(J)J"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerGetMediaDuration.
		/// </summary>
		static Delegate cb_MediaplayerGetMediaDuration_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the MediaplayerGetMediaDuration delegate, building it on the first request.
		/// </summary>
		static Delegate GetMediaplayerGetMediaDuration_JHandler ()
		{
			if (cb_MediaplayerGetMediaDuration_J == null)
				cb_MediaplayerGetMediaDuration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_MediaplayerGetMediaDuration_J);
			return cb_MediaplayerGetMediaDuration_J;
		}

		/// <summary>
		/// Forwards to the peer's MediaplayerGetMediaDuration and returns its long to Java.
		/// </summary>
		static long n_MediaplayerGetMediaDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerGetMediaDuration (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerGetMediaDuration_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerGetMediaDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerGetMediaDuration", "(J)J", "GetMediaplayerGetMediaDuration_JHandler")]
		public virtual unsafe long MediaplayerGetMediaDuration (long p0)
		{
			// Calls MediaplayerGetMediaDuration(long) and returns a 64-bit result, wider than the
			// int returned by the Duration property.
			if (id_MediaplayerGetMediaDuration_J == IntPtr.Zero)
				id_MediaplayerGetMediaDuration_J = JNIEnv.GetMethodID (class_ref, "MediaplayerGetMediaDuration", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_MediaplayerGetMediaDuration_J, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerGetMediaDuration", "(J)J"), __args);
		}

		static Delegate cb_MediaplayerGetOutputData_arrayBIJ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this, an array reference, an int and a long and
		/// returning an int, once.
		/// </summary>
		static Delegate GetMediaplayerGetOutputData_arrayBIJHandler ()
		{
			if (cb_MediaplayerGetOutputData_arrayBIJ == null)
				cb_MediaplayerGetOutputData_arrayBIJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, int>) n_MediaplayerGetOutputData_arrayBIJ);
			return cb_MediaplayerGetOutputData_arrayBIJ;
		}

		/// <summary>
		/// Called by Java on a subclass wrapper. GetArray copies the Java byte array into a new
		/// managed byte[], and the override works on that copy. The Java array reference is left to
		/// the caller (DoNotTransfer).
		/// </summary>
		static int n_MediaplayerGetOutputData_arrayBIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.MediaplayerGetOutputData (p0, p1, p2);
			// Copies the managed array back into the Java array after the override returns, so
			// writes the override made into p0 are what the Java caller sees. Without this step
			// those writes would stay in the managed copy. The copy is skipped when GetArray
			// produced no array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerGetOutputData_arrayBIJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerGetOutputData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerGetOutputData", "([BIJ)I", "GetMediaplayerGetOutputData_arrayBIJHandler")]
		public virtual unsafe int MediaplayerGetOutputData (byte[] p0, int p1, long p2)
		{
			// Converts p0 into a new Java byte array with the same length and contents, passes it
			// with p1 and p2, and returns Java's int.
			if (id_MediaplayerGetOutputData_arrayBIJ == IntPtr.Zero)
				id_MediaplayerGetOutputData_arrayBIJ = JNIEnv.GetMethodID (class_ref, "MediaplayerGetOutputData", "([BIJ)I");
			// NewArray copies p0 element by element, so the Java method writes into this copy and
			// not into p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_MediaplayerGetOutputData_arrayBIJ, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerGetOutputData", "([BIJ)I"), __args);
				return __ret;
			} finally {
				// Runs after the call, even one that throws: copies the Java array back into p0 so
				// anything Java wrote becomes visible to the caller, then frees its local
				// reference. For example, a 4096-byte p0 becomes a 4096-element Java array, and
				// all 4096 elements are copied back whatever the result. Both steps happen only
				// when p0 is non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for MediaplayerInit, which takes a Context, a boolean and four ints and
		/// returns an int.
		/// </summary>
		static Delegate cb_MediaplayerInit_Landroid_content_Context_ZIIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the eight-parameter Func, taking environment, this, a Context reference, a bool
		/// and four ints and returning an int, on first use.
		/// </summary>
		static Delegate GetMediaplayerInit_Landroid_content_Context_ZIIIIHandler ()
		{
			if (cb_MediaplayerInit_Landroid_content_Context_ZIIII == null)
				cb_MediaplayerInit_Landroid_content_Context_ZIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int, int, int, int, int>) n_MediaplayerInit_Landroid_content_Context_ZIIII);
			return cb_MediaplayerInit_Landroid_content_Context_ZIIII;
		}

		/// <summary>
		/// Entry from Java. The Context reference is wrapped without ownership, and the five
		/// remaining values pass straight to the peer's MediaplayerInit in the same order.
		/// </summary>
		static int n_MediaplayerInit_Landroid_content_Context_ZIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.MediaplayerInit (p0, p1, p2, p3, p4, p5);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerInit_Landroid_content_Context_ZIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerInit' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("MediaplayerInit", "(Landroid/content/Context;ZIIII)I", "GetMediaplayerInit_Landroid_content_Context_ZIIIIHandler")]
		public virtual unsafe int MediaplayerInit (global::Android.Content.Context p0, bool p1, int p2, int p3, int p4, int p5)
		{
			// Six JValues, filled in the order of the signature, carry the Context reference, the
			// boolean and the four ints. The four ints share one type, so swapping any two of them
			// would still compile and pass silently.
			if (id_MediaplayerInit_Landroid_content_Context_ZIIII == IntPtr.Zero)
				id_MediaplayerInit_Landroid_content_Context_ZIIII = JNIEnv.GetMethodID (class_ref, "MediaplayerInit", "(Landroid/content/Context;ZIIII)I");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_MediaplayerInit_Landroid_content_Context_ZIIII, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerInit", "(Landroid/content/Context;ZIIII)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for MediaplayerOutputDataAppointment (J)I. It is distinct from the
		/// parameterless outputDataAppointment further down, which has its own cache and ID.
		/// </summary>
		static Delegate cb_MediaplayerOutputDataAppointment_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_MediaplayerOutputDataAppointment_J and returns the cached delegate.
		/// </summary>
		static Delegate GetMediaplayerOutputDataAppointment_JHandler ()
		{
			if (cb_MediaplayerOutputDataAppointment_J == null)
				cb_MediaplayerOutputDataAppointment_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerOutputDataAppointment_J);
			return cb_MediaplayerOutputDataAppointment_J;
		}

		/// <summary>
		/// Sends Java's call to the peer's MediaplayerOutputDataAppointment(p0).
		/// </summary>
		static int n_MediaplayerOutputDataAppointment_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerOutputDataAppointment (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerOutputDataAppointment_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerOutputDataAppointment' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerOutputDataAppointment", "(J)I", "GetMediaplayerOutputDataAppointment_JHandler")]
		public virtual unsafe int MediaplayerOutputDataAppointment (long p0)
		{
			// Calls MediaplayerOutputDataAppointment(long). The method name and signature in the
			// lookup must match the Java declaration exactly, or GetMethodID fails on the first
			// call.
			if (id_MediaplayerOutputDataAppointment_J == IntPtr.Zero)
				id_MediaplayerOutputDataAppointment_J = JNIEnv.GetMethodID (class_ref, "MediaplayerOutputDataAppointment", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerOutputDataAppointment_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerOutputDataAppointment", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerPause (J)I, separate from the no-argument pause() binding.
		/// </summary>
		static Delegate cb_MediaplayerPause_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the MediaplayerPause delegate, which is created once.
		/// </summary>
		static Delegate GetMediaplayerPause_JHandler ()
		{
			if (cb_MediaplayerPause_J == null)
				cb_MediaplayerPause_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerPause_J);
			return cb_MediaplayerPause_J;
		}

		/// <summary>
		/// Java-to-managed path for MediaplayerPause: resolves the peer and passes p0 through.
		/// </summary>
		static int n_MediaplayerPause_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerPause (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerPause_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerPause' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerPause", "(J)I", "GetMediaplayerPause_JHandler")]
		public virtual unsafe int MediaplayerPause (long p0)
		{
			// Calls MediaplayerPause(long) and returns its int. Overriding this in C# changes what
			// Java sees when it calls MediaplayerPause on the subclass wrapper, while
			// base.MediaplayerPause still reaches the Java body.
			if (id_MediaplayerPause_J == IntPtr.Zero)
				id_MediaplayerPause_J = JNIEnv.GetMethodID (class_ref, "MediaplayerPause", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerPause_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerPause", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerPlay.
		/// </summary>
		static Delegate cb_MediaplayerPlay_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the MediaplayerPlay delegate on first use.
		/// </summary>
		static Delegate GetMediaplayerPlay_JHandler ()
		{
			if (cb_MediaplayerPlay_J == null)
				cb_MediaplayerPlay_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerPlay_J);
			return cb_MediaplayerPlay_J;
		}

		/// <summary>
		/// Routes Java's MediaplayerPlay call to the managed override with the same long.
		/// </summary>
		static int n_MediaplayerPlay_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerPlay (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerPlay_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerPlay' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerPlay", "(J)I", "GetMediaplayerPlay_JHandler")]
		public virtual unsafe int MediaplayerPlay (long p0)
		{
			// Calls MediaplayerPlay, which takes a long and returns an int. The choice between a
			// virtual and a nonvirtual call is made on each call from GetType().
			if (id_MediaplayerPlay_J == IntPtr.Zero)
				id_MediaplayerPlay_J = JNIEnv.GetMethodID (class_ref, "MediaplayerPlay", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerPlay_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerPlay", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerPrepareAsync.
		/// </summary>
		static Delegate cb_MediaplayerPrepareAsync_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached MediaplayerPrepareAsync delegate, building it if needed.
		/// </summary>
		static Delegate GetMediaplayerPrepareAsync_JHandler ()
		{
			if (cb_MediaplayerPrepareAsync_J == null)
				cb_MediaplayerPrepareAsync_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerPrepareAsync_J);
			return cb_MediaplayerPrepareAsync_J;
		}

		/// <summary>
		/// Java-to-managed entry for MediaplayerPrepareAsync(long).
		/// </summary>
		static int n_MediaplayerPrepareAsync_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerPrepareAsync (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerPrepareAsync_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerPrepareAsync' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerPrepareAsync", "(J)I", "GetMediaplayerPrepareAsync_JHandler")]
		public virtual unsafe int MediaplayerPrepareAsync (long p0)
		{
			// Calls MediaplayerPrepareAsync(long) and returns Java's int. This wrapper adds no
			// waiting of its own; it returns when the Java method returns.
			if (id_MediaplayerPrepareAsync_J == IntPtr.Zero)
				id_MediaplayerPrepareAsync_J = JNIEnv.GetMethodID (class_ref, "MediaplayerPrepareAsync", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerPrepareAsync_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerPrepareAsync", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerReset.
		/// </summary>
		static Delegate cb_MediaplayerReset_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the MediaplayerReset delegate if it is not yet built.
		/// </summary>
		static Delegate GetMediaplayerReset_JHandler ()
		{
			if (cb_MediaplayerReset_J == null)
				cb_MediaplayerReset_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerReset_J);
			return cb_MediaplayerReset_J;
		}

		/// <summary>
		/// Forwards MediaplayerReset(p0) from Java to the peer.
		/// </summary>
		static int n_MediaplayerReset_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerReset (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerReset_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerReset' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerReset", "(J)I", "GetMediaplayerReset_JHandler")]
		public virtual unsafe int MediaplayerReset (long p0)
		{
			// Calls MediaplayerReset(long) and returns the Java int, unlike the void reset()
			// binding further down.
			if (id_MediaplayerReset_J == IntPtr.Zero)
				id_MediaplayerReset_J = JNIEnv.GetMethodID (class_ref, "MediaplayerReset", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerReset_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerReset", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerSeek, which takes two longs (JJ).
		/// </summary>
		static Delegate cb_MediaplayerSeek_JJ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate taking environment, this and two longs and returning an int, once.
		/// </summary>
		static Delegate GetMediaplayerSeek_JJHandler ()
		{
			if (cb_MediaplayerSeek_JJ == null)
				cb_MediaplayerSeek_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, int>) n_MediaplayerSeek_JJ);
			return cb_MediaplayerSeek_JJ;
		}

		/// <summary>
		/// Passes both longs from Java to the peer's MediaplayerSeek in their original order.
		/// </summary>
		static int n_MediaplayerSeek_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerSeek (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerSeek_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerSeek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerSeek", "(JJ)I", "GetMediaplayerSeek_JJHandler")]
		public virtual unsafe int MediaplayerSeek (long p0, long p1)
		{
			if (id_MediaplayerSeek_JJ == IntPtr.Zero)
				id_MediaplayerSeek_JJ = JNIEnv.GetMethodID (class_ref, "MediaplayerSeek", "(JJ)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerSeek_JJ, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerSeek", "(JJ)I"), __args);
		}

		/// <summary>
		/// Delegate cache for MediaplayerSetDataSourceInfo, which takes a String, an int, a long
		/// and two doubles and returns an int.
		/// </summary>
		static Delegate cb_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate with one reference and four primitive parameters, on first use.
		/// </summary>
		static Delegate GetMediaplayerSetDataSourceInfo_Ljava_lang_String_IJDDHandler ()
		{
			if (cb_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD == null)
				cb_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, double, double, int>) n_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD);
			return cb_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD;
		}

		/// <summary>
		/// Entry from Java. It copies the Java String into a managed string, leaving the reference
		/// to the caller (DoNotTransfer), then calls the peer with all five arguments.
		/// </summary>
		static int n_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2, double p3, double p4)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.MediaplayerSetDataSourceInfo (p0, p1, p2, p3, p4);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerSetDataSourceInfo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
		[global::Android.Runtime.Register ("MediaplayerSetDataSourceInfo", "(Ljava/lang/String;IJDD)I", "GetMediaplayerSetDataSourceInfo_Ljava_lang_String_IJDDHandler")]
		public virtual unsafe int MediaplayerSetDataSourceInfo (string p0, int p1, long p2, double p3, double p4)
		{
			// Converts p0 into a new Java String and passes it with the int, the long and the two
			// doubles, returning Java's int. The finally block deletes that local String reference
			// even if the call throws.
			if (id_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD == IntPtr.Zero)
				id_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD = JNIEnv.GetMethodID (class_ref, "MediaplayerSetDataSourceInfo", "(Ljava/lang/String;IJDD)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_MediaplayerSetDataSourceInfo_Ljava_lang_String_IJDD, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerSetDataSourceInfo", "(Ljava/lang/String;IJDD)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for MediaplayerStop.
		/// </summary>
		static Delegate cb_MediaplayerStop_J;
#pragma warning disable 0169
		/// <summary>
		/// Returns the MediaplayerStop delegate, which is built once.
		/// </summary>
		static Delegate GetMediaplayerStop_JHandler ()
		{
			if (cb_MediaplayerStop_J == null)
				cb_MediaplayerStop_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_MediaplayerStop_J);
			return cb_MediaplayerStop_J;
		}

		/// <summary>
		/// Sends Java's MediaplayerStop(p0) call to the managed peer.
		/// </summary>
		static int n_MediaplayerStop_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaplayerStop (p0);
		}
#pragma warning restore 0169

		static IntPtr id_MediaplayerStop_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='MediaplayerStop' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("MediaplayerStop", "(J)I", "GetMediaplayerStop_JHandler")]
		public virtual unsafe int MediaplayerStop (long p0)
		{
			// Calls MediaplayerStop(long) and returns its int. It is distinct from the void stop()
			// binding below, which has its own ID and delegate.
			if (id_MediaplayerStop_J == IntPtr.Zero)
				id_MediaplayerStop_J = JNIEnv.GetMethodID (class_ref, "MediaplayerStop", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_MediaplayerStop_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaplayerStop", "(J)I"), __args);
		}

		/// <summary>
		/// Delegate cache for bufferedDataReachThresholdCallBackT (I)I.
		/// </summary>
		static Delegate cb_bufferedDataReachThresholdCallBackT_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this and an int and returning an int, around
		/// n_BufferedDataReachThresholdCallBackT_I, once.
		/// </summary>
		static Delegate GetBufferedDataReachThresholdCallBackT_IHandler ()
		{
			if (cb_bufferedDataReachThresholdCallBackT_I == null)
				cb_bufferedDataReachThresholdCallBackT_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_BufferedDataReachThresholdCallBackT_I);
			return cb_bufferedDataReachThresholdCallBackT_I;
		}

		/// <summary>
		/// Java invokes this on a subclass wrapper. The int p0 goes to the managed override, and
		/// its int result goes back to Java.
		/// </summary>
		static int n_BufferedDataReachThresholdCallBackT_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedDataReachThresholdCallBackT (p0);
		}
#pragma warning restore 0169

		static IntPtr id_bufferedDataReachThresholdCallBackT_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='bufferedDataReachThresholdCallBackT' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bufferedDataReachThresholdCallBackT", "(I)I", "GetBufferedDataReachThresholdCallBackT_IHandler")]
		public virtual unsafe int BufferedDataReachThresholdCallBackT (int p0)
		{
			// Calls the Java bufferedDataReachThresholdCallBackT(int). Called from an override as
			// a base call, it runs the Java body through the nonvirtual branch.
			if (id_bufferedDataReachThresholdCallBackT_I == IntPtr.Zero)
				id_bufferedDataReachThresholdCallBackT_I = JNIEnv.GetMethodID (class_ref, "bufferedDataReachThresholdCallBackT", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_bufferedDataReachThresholdCallBackT_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bufferedDataReachThresholdCallBackT", "(I)I"), __args);
		}

		/// <summary>
		/// Delegate cache for dataStreamInputFunCallBackT, which takes a JNIDataModel object.
		/// </summary>
		static Delegate cb_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this and an object reference and returning an
		/// int, once.
		/// </summary>
		static Delegate GetDataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler ()
		{
			if (cb_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == null)
				cb_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_DataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_);
			return cb_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		}

		/// <summary>
		/// Wraps native_p0 as a managed JNIDataModel without taking over the reference, since it
		/// belongs to the JNI caller's frame, then calls the peer's override.
		/// </summary>
		static int n_DataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DataStreamInputFunCallBackT (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='dataStreamInputFunCallBackT' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.model.JNIDataModel']]"
		[global::Android.Runtime.Register ("dataStreamInputFunCallBackT", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I", "GetDataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler")]
		public virtual unsafe int DataStreamInputFunCallBackT (global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0)
		{
			// Passes the JNIDataModel's existing Java reference in one JValue and returns Java's
			// int. No new reference is made, so there is nothing to delete afterwards.
			if (id_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == IntPtr.Zero)
				id_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNIEnv.GetMethodID (class_ref, "dataStreamInputFunCallBackT", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_dataStreamInputFunCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataStreamInputFunCallBackT", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for dataStreamOutReadyFuncCallBackT (II)I.
		/// </summary>
		static Delegate cb_dataStreamOutReadyFuncCallBackT_II;
#pragma warning disable 0169
		/// <summary>
		/// Creates the two-int delegate on the first request.
		/// </summary>
		static Delegate GetDataStreamOutReadyFuncCallBackT_IIHandler ()
		{
			if (cb_dataStreamOutReadyFuncCallBackT_II == null)
				cb_dataStreamOutReadyFuncCallBackT_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_DataStreamOutReadyFuncCallBackT_II);
			return cb_dataStreamOutReadyFuncCallBackT_II;
		}

		/// <summary>
		/// Passes both ints from Java to the peer's DataStreamOutReadyFuncCallBackT in order.
		/// </summary>
		static int n_DataStreamOutReadyFuncCallBackT_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataStreamOutReadyFuncCallBackT (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_dataStreamOutReadyFuncCallBackT_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='dataStreamOutReadyFuncCallBackT' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("dataStreamOutReadyFuncCallBackT", "(II)I", "GetDataStreamOutReadyFuncCallBackT_IIHandler")]
		public virtual unsafe int DataStreamOutReadyFuncCallBackT (int p0, int p1)
		{
			// Calls the Java method with p0 and p1 as two JValues. The order must match (II)I, and
			// because both are int, a swap would not be caught.
			if (id_dataStreamOutReadyFuncCallBackT_II == IntPtr.Zero)
				id_dataStreamOutReadyFuncCallBackT_II = JNIEnv.GetMethodID (class_ref, "dataStreamOutReadyFuncCallBackT", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_dataStreamOutReadyFuncCallBackT_II, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataStreamOutReadyFuncCallBackT", "(II)I"), __args);
		}

		/// <summary>
		/// Delegate cache for dataStreamSeekFuncCallBackT, which takes a String, a long and an int
		/// and returns an int.
		/// </summary>
		static Delegate cb_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this, a string reference, a long and an int and
		/// returning an int, once.
		/// </summary>
		static Delegate GetDataStreamSeekFuncCallBackT_Ljava_lang_String_JIHandler ()
		{
			if (cb_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI == null)
				cb_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, int, int>) n_DataStreamSeekFuncCallBackT_Ljava_lang_String_JI);
			return cb_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI;
		}

		/// <summary>
		/// Copies the Java String into a managed string, then calls the peer with it and with the
		/// long and int unchanged.
		/// </summary>
		static int n_DataStreamSeekFuncCallBackT_Ljava_lang_String_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DataStreamSeekFuncCallBackT (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='dataStreamSeekFuncCallBackT' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("dataStreamSeekFuncCallBackT", "(Ljava/lang/String;JI)I", "GetDataStreamSeekFuncCallBackT_Ljava_lang_String_JIHandler")]
		public virtual unsafe int DataStreamSeekFuncCallBackT (string p0, long p1, int p2)
		{
			// Creates a Java String from p0 for the call and deletes it in finally, so each call
			// leaves no local reference behind even if Java throws.
			if (id_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI == IntPtr.Zero)
				id_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI = JNIEnv.GetMethodID (class_ref, "dataStreamSeekFuncCallBackT", "(Ljava/lang/String;JI)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_dataStreamSeekFuncCallBackT_Ljava_lang_String_JI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dataStreamSeekFuncCallBackT", "(Ljava/lang/String;JI)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of getAudioType, which returns the nested AudioType enum; the nested class is
		/// written with a $ in the JNI name.
		/// </summary>
		static IntPtr id_getAudioType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getAudioType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "GetGetAudioTypeHandler")]
		public virtual global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType GetAudioType ()
		{
			// Calls getAudioType and wraps the returned enum constant with GetObject, which takes
			// over the local reference. A subclass gets the nonvirtual call, so base.GetAudioType
			// in an override reaches the Java body.
			if (id_getAudioType == IntPtr.Zero)
				id_getAudioType = JNIEnv.GetMethodID (class_ref, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(JNIEnv.CallObjectMethod (Handle, id_getAudioType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;")), JniHandleOwnership.TransferLocalRef);
		}

		// IXMediaplayerImpl reads the same getAudioType as a property; the name AudioType is the nested enum's here.
		global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl.AudioType => GetAudioType ();

		/// <summary>
		/// Delegate cache for getOutputData ([BI)I.
		/// </summary>
		static Delegate cb_getOutputData_arrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this, an array reference and an int and
		/// returning an int, once.
		/// </summary>
		static Delegate GetGetOutputData_arrayBIHandler ()
		{
			if (cb_getOutputData_arrayBI == null)
				cb_getOutputData_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetOutputData_arrayBI);
			return cb_getOutputData_arrayBI;
		}

		/// <summary>
		/// Works like the MediaplayerGetOutputData entry. The Java array is copied to a managed
		/// byte[], the override works on that copy, and the copy is written back so the Java caller
		/// sees its changes.
		/// </summary>
		static int n_GetOutputData_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GetOutputData (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getOutputData_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getOutputData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getOutputData", "([BI)I", "GetGetOutputData_arrayBIHandler")]
		public virtual unsafe int GetOutputData (byte[] p0, int p1)
		{
			// Copies p0 into a fresh Java byte array, passes it with p1, and returns Java's int.
			if (id_getOutputData_arrayBI == IntPtr.Zero)
				id_getOutputData_arrayBI = JNIEnv.GetMethodID (class_ref, "getOutputData", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_getOutputData_arrayBI, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputData", "([BI)I"), __args);
				return __ret;
			} finally {
				// Runs even if Java throws: copies the Java array's current contents back into p0
				// and deletes the local reference. When p0 is null, both the copy and the delete
				// are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for handlePlayerStatus (I)V.
		/// </summary>
		static Delegate cb_handlePlayerStatus_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action taking environment, this and an int, on first use; it is an Action
		/// because the Java method returns void.
		/// </summary>
		static Delegate GetHandlePlayerStatus_IHandler ()
		{
			if (cb_handlePlayerStatus_I == null)
				cb_handlePlayerStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_HandlePlayerStatus_I);
			return cb_handlePlayerStatus_I;
		}

		/// <summary>
		/// Java's handlePlayerStatus(int) reaches the peer's override through here; there is no
		/// result to return.
		/// </summary>
		static void n_HandlePlayerStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandlePlayerStatus (p0);
		}
#pragma warning restore 0169

		static IntPtr id_handlePlayerStatus_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='handlePlayerStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("handlePlayerStatus", "(I)V", "GetHandlePlayerStatus_IHandler")]
		public virtual unsafe void HandlePlayerStatus (int p0)
		{
			// Calls handlePlayerStatus(int). The int is not checked here, so any value the caller
			// passes reaches Java as it is.
			if (id_handlePlayerStatus_I == IntPtr.Zero)
				id_handlePlayerStatus_I = JNIEnv.GetMethodID (class_ref, "handlePlayerStatus", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_handlePlayerStatus_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handlePlayerStatus", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for m3u8FileStreamInputFuncCallBackT, which takes a JNIDataModel.
		/// </summary>
		static Delegate cb_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the single-reference delegate once.
		/// </summary>
		static Delegate GetM3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler ()
		{
			if (cb_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == null)
				cb_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_M3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_);
			return cb_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		}

		/// <summary>
		/// Wraps native_p0 as a JNIDataModel without owning it and forwards it to the peer.
		/// </summary>
		static int n_M3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.M3u8FileStreamInputFuncCallBackT (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='m3u8FileStreamInputFuncCallBackT' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.model.JNIDataModel']]"
		[global::Android.Runtime.Register ("m3u8FileStreamInputFuncCallBackT", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I", "GetM3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_Handler")]
		public virtual unsafe int M3u8FileStreamInputFuncCallBackT (global::Com.Rennerio.Ting.Android.Player.Model.JNIDataModel p0)
		{
			// Passes p0's Java reference and returns the Java int. It has the same shape as
			// DataStreamInputFunCallBackT but calls a different Java method with its own ID.
			if (id_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ == IntPtr.Zero)
				id_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_ = JNIEnv.GetMethodID (class_ref, "m3u8FileStreamInputFuncCallBackT", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_m3u8FileStreamInputFuncCallBackT_Lcom_rennerio_ting_android_player_model_JNIDataModel_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m3u8FileStreamInputFuncCallBackT", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for m3u8ParsedNewMediaItemInfoFuncCallBackT ([Ljava/lang/String;II)I.
		/// </summary>
		static Delegate cb_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate taking environment, this, an array reference and two ints and
		/// returning an int, once.
		/// </summary>
		static Delegate GetM3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_IIHandler ()
		{
			if (cb_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II == null)
				cb_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_M3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II);
			return cb_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II;
		}

		/// <summary>
		/// The Java String[] is copied to a managed string[] for the override. Afterwards the
		/// managed elements are copied back into the Java array, so strings the override replaced
		/// are visible to the Java caller.
		/// </summary>
		static int n_M3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.M3u8ParsedNewMediaItemInfoFuncCallBackT (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='m3u8ParsedNewMediaItemInfoFuncCallBackT' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("m3u8ParsedNewMediaItemInfoFuncCallBackT", "([Ljava/lang/String;II)I", "GetM3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_IIHandler")]
		public virtual unsafe int M3u8ParsedNewMediaItemInfoFuncCallBackT (string[] p0, int p1, int p2)
		{
			// Converts p0 to a new Java String[], copying each element, passes it with two ints,
			// and returns Java's int.
			if (id_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II == IntPtr.Zero)
				id_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "m3u8ParsedNewMediaItemInfoFuncCallBackT", "([Ljava/lang/String;II)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_m3u8ParsedNewMediaItemInfoFuncCallBackT_arrayLjava_lang_String_II, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "m3u8ParsedNewMediaItemInfoFuncCallBackT", "([Ljava/lang/String;II)I"), __args);
				return __ret;
			} finally {
				// Copies the Java array's elements back into p0 after the call, so if Java
				// replaced an entry the caller's array holds the new string, then deletes the
				// array's local reference. Both steps are skipped for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for mOnTimedChangeListenerInner ()V.
		/// </summary>
		static Delegate cb_mOnTimedChangeListenerInner;
#pragma warning disable 0169
		/// <summary>
		/// Builds the no-argument Action for mOnTimedChangeListenerInner once.
		/// </summary>
		static Delegate GetMOnTimedChangeListenerInnerHandler ()
		{
			if (cb_mOnTimedChangeListenerInner == null)
				cb_mOnTimedChangeListenerInner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MOnTimedChangeListenerInner);
			return cb_mOnTimedChangeListenerInner;
		}

		/// <summary>
		/// The only way this abstract member runs from Java: a call to mOnTimedChangeListenerInner
		/// on the subclass wrapper lands here and invokes the concrete override. There is no C#
		/// path into a Java body for it.
		/// </summary>
		static void n_MOnTimedChangeListenerInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MOnTimedChangeListenerInner ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='mOnTimedChangeListenerInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mOnTimedChangeListenerInner", "()V", "GetMOnTimedChangeListenerInnerHandler")]
		public abstract void MOnTimedChangeListenerInner ();

		/// <summary>
		/// Delegate cache for onBufferingUpdateInner (I)V.
		/// </summary>
		static Delegate cb_onBufferingUpdateInner_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and an int, once.
		/// </summary>
		static Delegate GetOnBufferingUpdateInner_IHandler ()
		{
			if (cb_onBufferingUpdateInner_I == null)
				cb_onBufferingUpdateInner_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBufferingUpdateInner_I);
			return cb_onBufferingUpdateInner_I;
		}

		/// <summary>
		/// Forwards the int from Java to the subclass's OnBufferingUpdateInner. The member is
		/// abstract, so every concrete subclass must provide it.
		/// </summary>
		static void n_OnBufferingUpdateInner_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferingUpdateInner (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onBufferingUpdateInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onBufferingUpdateInner", "(I)V", "GetOnBufferingUpdateInner_IHandler")]
		public abstract void OnBufferingUpdateInner (int p0);

		/// <summary>
		/// Delegate cache for onCompletionInner ()V.
		/// </summary>
		static Delegate cb_onCompletionInner;
#pragma warning disable 0169
		/// <summary>
		/// Returns the onCompletionInner delegate, which is created once.
		/// </summary>
		static Delegate GetOnCompletionInnerHandler ()
		{
			if (cb_onCompletionInner == null)
				cb_onCompletionInner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompletionInner);
			return cb_onCompletionInner;
		}

		/// <summary>
		/// Java's onCompletionInner call on a subclass wrapper reaches the managed override here.
		/// </summary>
		static void n_OnCompletionInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCompletionInner ();
		}
#pragma warning restore 0169

		static IntPtr id_onCompletionInner;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onCompletionInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCompletionInner", "()V", "GetOnCompletionInnerHandler")]
		public virtual unsafe void OnCompletionInner ()
		{
			// Unlike the abstract callbacks around it, onCompletionInner has a Java body. This
			// calls it virtually for the exact type or nonvirtually for a subclass, with no
			// arguments.
			if (id_onCompletionInner == IntPtr.Zero)
				id_onCompletionInner = JNIEnv.GetMethodID (class_ref, "onCompletionInner", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCompletionInner);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCompletionInner", "()V"));
		}

		/// <summary>
		/// Delegate cache for onErrorInner (II)V.
		/// </summary>
		static Delegate cb_onErrorInner_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and two ints, once.
		/// </summary>
		static Delegate GetOnErrorInner_IIHandler ()
		{
			if (cb_onErrorInner_II == null)
				cb_onErrorInner_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnErrorInner_II);
			return cb_onErrorInner_II;
		}

		/// <summary>
		/// Passes the two ints from Java to the peer's OnErrorInner in their original order.
		/// </summary>
		static void n_OnErrorInner_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorInner (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onErrorInner_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onErrorInner' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onErrorInner", "(II)V", "GetOnErrorInner_IIHandler")]
		public virtual unsafe void OnErrorInner (int p0, int p1)
		{
			// Calls onErrorInner with two ints. They share one type, so the order p0 then p1 must
			// match the Java declaration.
			if (id_onErrorInner_II == IntPtr.Zero)
				id_onErrorInner_II = JNIEnv.GetMethodID (class_ref, "onErrorInner", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onErrorInner_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onErrorInner", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onInfoInner (I)V.
		/// </summary>
		static Delegate cb_onInfoInner_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onInfoInner Action once.
		/// </summary>
		static Delegate GetOnInfoInner_IHandler ()
		{
			if (cb_onInfoInner_I == null)
				cb_onInfoInner_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnInfoInner_I);
			return cb_onInfoInner_I;
		}

		/// <summary>
		/// The only route into the abstract OnInfoInner: a Java call on the subclass wrapper comes
		/// here with the int.
		/// </summary>
		static void n_OnInfoInner_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInfoInner (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onInfoInner' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onInfoInner", "(I)V", "GetOnInfoInner_IHandler")]
		public abstract void OnInfoInner (int p0);

		/// <summary>
		/// Delegate cache for onPreparedInner ()V.
		/// </summary>
		static Delegate cb_onPreparedInner;
#pragma warning disable 0169
		/// <summary>
		/// Returns the onPreparedInner delegate, building it on the first request.
		/// </summary>
		static Delegate GetOnPreparedInnerHandler ()
		{
			if (cb_onPreparedInner == null)
				cb_onPreparedInner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPreparedInner);
			return cb_onPreparedInner;
		}

		/// <summary>
		/// Forwards Java's onPreparedInner call to the peer's override.
		/// </summary>
		static void n_OnPreparedInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPreparedInner ();
		}
#pragma warning restore 0169

		static IntPtr id_onPreparedInner;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onPreparedInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPreparedInner", "()V", "GetOnPreparedInnerHandler")]
		public virtual unsafe void OnPreparedInner ()
		{
			// Runs the Java onPreparedInner. A subclass override can call base.OnPreparedInner to
			// keep the Java behaviour; that call takes the nonvirtual branch.
			if (id_onPreparedInner == IntPtr.Zero)
				id_onPreparedInner = JNIEnv.GetMethodID (class_ref, "onPreparedInner", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPreparedInner);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreparedInner", "()V"));
		}

		/// <summary>
		/// Delegate cache for onSeekCompletedInner ()V.
		/// </summary>
		static Delegate cb_onSeekCompletedInner;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onSeekCompletedInner Action once.
		/// </summary>
		static Delegate GetOnSeekCompletedInnerHandler ()
		{
			if (cb_onSeekCompletedInner == null)
				cb_onSeekCompletedInner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSeekCompletedInner);
			return cb_onSeekCompletedInner;
		}

		/// <summary>
		/// Invokes the subclass's OnSeekCompletedInner when Java calls it. The member is abstract,
		/// so C# has no Java body to fall back to.
		/// </summary>
		static void n_OnSeekCompletedInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSeekCompletedInner ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='onSeekCompletedInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSeekCompletedInner", "()V", "GetOnSeekCompletedInnerHandler")]
		public abstract void OnSeekCompletedInner ();

		/// <summary>
		/// Delegate cache for the parameterless outputDataAppointment ()I.
		/// </summary>
		static Delegate cb_outputDataAppointment;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate mapping environment and this to an int, once.
		/// </summary>
		static Delegate GetOutputDataAppointmentHandler ()
		{
			if (cb_outputDataAppointment == null)
				cb_outputDataAppointment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_OutputDataAppointment);
			return cb_outputDataAppointment;
		}

		/// <summary>
		/// Java's outputDataAppointment() reaches the peer's override here.
		/// </summary>
		static int n_OutputDataAppointment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OutputDataAppointment ();
		}
#pragma warning restore 0169

		static IntPtr id_outputDataAppointment;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='outputDataAppointment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("outputDataAppointment", "()I", "GetOutputDataAppointmentHandler")]
		public virtual unsafe int OutputDataAppointment ()
		{
			// Calls outputDataAppointment() and returns the int. Its name differs from
			// MediaplayerOutputDataAppointment only in prefix, case and arguments, and each has
			// its own ID.
			if (id_outputDataAppointment == IntPtr.Zero)
				id_outputDataAppointment = JNIEnv.GetMethodID (class_ref, "outputDataAppointment", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_outputDataAppointment);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outputDataAppointment", "()I"));
		}

		/// <summary>
		/// Delegate cache for pause ()V.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		/// <summary>
		/// Returns the pause delegate, which is built once.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Routes Java's pause() on a subclass wrapper to the managed Pause.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// Calls pause() with no arguments and no result. For a subclass the call is
			// nonvirtual, so base.Pause from an override does not loop back through n_Pause.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

		/// <summary>
		/// Delegate cache for prepareAsync ()V.
		/// </summary>
		static Delegate cb_prepareAsync;
#pragma warning disable 0169
		/// <summary>
		/// Builds the prepareAsync Action once.
		/// </summary>
		static Delegate GetPrepareAsyncHandler ()
		{
			if (cb_prepareAsync == null)
				cb_prepareAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrepareAsync);
			return cb_prepareAsync;
		}

		/// <summary>
		/// Forwards Java's prepareAsync() to the peer's PrepareAsync.
		/// </summary>
		static void n_PrepareAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrepareAsync ();
		}
#pragma warning restore 0169

		static IntPtr id_prepareAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='prepareAsync' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prepareAsync", "()V", "GetPrepareAsyncHandler")]
		public virtual unsafe void PrepareAsync ()
		{
			// Calls prepareAsync() and returns as soon as the Java method returns; no completion
			// is awaited here.
			if (id_prepareAsync == IntPtr.Zero)
				id_prepareAsync = JNIEnv.GetMethodID (class_ref, "prepareAsync", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_prepareAsync);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareAsync", "()V"));
		}

		/// <summary>
		/// Delegate cache for release ()V.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Returns the release delegate, which is built once.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java's release() on a subclass wrapper reaches the managed Release here.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Calls the Java release(). It neither disposes this managed wrapper nor clears
			// Handle, so the wrapper's JNI reference is unaffected by this call.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Delegate cache for reset ()V.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// Builds the reset Action once.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Forwards Java's reset() to the peer's Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Calls the Java reset(). Unlike MediaplayerReset, it takes no argument and returns
			// nothing.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Delegate cache for resetAllData ()V.
		/// </summary>
		static Delegate cb_resetAllData;
#pragma warning disable 0169
		/// <summary>
		/// Returns the resetAllData delegate, creating it on first use.
		/// </summary>
		static Delegate GetResetAllDataHandler ()
		{
			if (cb_resetAllData == null)
				cb_resetAllData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetAllData);
			return cb_resetAllData;
		}

		/// <summary>
		/// Java's resetAllData() reaches the managed override here.
		/// </summary>
		static void n_ResetAllData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAllData ();
		}
#pragma warning restore 0169

		static IntPtr id_resetAllData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='resetAllData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetAllData", "()V", "GetResetAllDataHandler")]
		public virtual unsafe void ResetAllData ()
		{
			// Calls resetAllData() in Java. The properties in this class cache no field values, so
			// after it returns, reads such as MPlayUrl or IsBuffing show whatever Java now holds.
			if (id_resetAllData == IntPtr.Zero)
				id_resetAllData = JNIEnv.GetMethodID (class_ref, "resetAllData", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resetAllData);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetAllData", "()V"));
		}

		/// <summary>
		/// Delegate cache for seekTo (I)V.
		/// </summary>
		static Delegate cb_seekTo_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and an int, once.
		/// </summary>
		static Delegate GetSeekTo_IHandler ()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekTo_I);
			return cb_seekTo_I;
		}

		/// <summary>
		/// Passes the int from Java to the peer's SeekTo.
		/// </summary>
		static void n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_seekTo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("seekTo", "(I)V", "GetSeekTo_IHandler")]
		public virtual unsafe void SeekTo (int p0)
		{
			// Calls seekTo with an int. Unlike MediaplayerSeek, which takes two longs, the
			// argument here is limited to the 32-bit range.
			if (id_seekTo_I == IntPtr.Zero)
				id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_seekTo_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setDataSource(String); the FileDescriptor overload further down has
		/// its own cache.
		/// </summary>
		static Delegate cb_setDataSource_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and a string reference, once.
		/// </summary>
		static Delegate GetSetDataSource_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_);
			return cb_setDataSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String argument into a managed string, leaving the reference to the JNI
		/// caller, and passes it to the peer's SetDataSource(string).
		/// </summary>
		static void n_SetDataSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDataSource_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataSource (string p0)
		{
			// Creates a Java String from p0, calls setDataSource with it, and deletes the local
			// reference in finally. The signature in the lookup selects the String overload on the
			// Java side, just as the parameter type selects this member in C#.
			if (id_setDataSource_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDataSource_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setOnPlayDataOutputListener.
		/// </summary>
		static Delegate cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and a listener reference, once.
		/// </summary>
		static Delegate GetSetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_Handler ()
		{
			if (cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ == null)
				cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_);
			return cb_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
		}

		/// <summary>
		/// Wraps the Java listener as the managed IOnPlayDataOutputListener, without owning the
		/// reference, and hands it to the peer's override.
		/// </summary>
		static void n_SetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPlayDataOutputListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnPlayDataOutputListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPlayDataOutputListener']]"
		[global::Android.Runtime.Register ("setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V", "GetSetOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_Handler")]
		public virtual unsafe void SetOnPlayDataOutputListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener p0)
		{
			// Passes the listener's Java reference to setOnPlayDataOutputListener. The
			// PlayDataOutput event below calls this method to install or clear its own listener,
			// so an override here also sees those calls.
			if (id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ == IntPtr.Zero)
				id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_ = JNIEnv.GetMethodID (class_ref, "setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnPlayDataOutputListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPlayDataOutputListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnPlayDataOutputListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPlayDataOutputListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setSoundTouchAllParams (FFF)V.
		/// </summary>
		static Delegate cb_setSoundTouchAllParams_FFF;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and three floats, once.
		/// </summary>
		static Delegate GetSetSoundTouchAllParams_FFFHandler ()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
				cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// Forwards the three floats from Java to the peer in their original order.
		/// </summary>
		static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoundTouchAllParams (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_setSoundTouchAllParams_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setSoundTouchAllParams' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		public virtual unsafe void SetSoundTouchAllParams (float p0, float p1, float p2)
		{
			// Packs the three floats in signature order and calls the Java setter. A Java float
			// and a C# float are both 32-bit, so the values pass without rounding.
			if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
				id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSoundTouchAllParams_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setTempo (F)V.
		/// </summary>
		static Delegate cb_setTempo_F;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setTempo delegate, which is built once.
		/// </summary>
		static Delegate GetSetTempo_FHandler ()
		{
			if (cb_setTempo_F == null)
				cb_setTempo_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTempo_F);
			return cb_setTempo_F;
		}

		/// <summary>
		/// Routes Java's setTempo(float) to the peer's SetTempo.
		/// </summary>
		static void n_SetTempo_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTempo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTempo_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setTempo' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setTempo", "(F)V", "GetSetTempo_FHandler")]
		public virtual unsafe void SetTempo (float p0)
		{
			// Calls setTempo with one float. The value reaches Java unchanged, with no range check
			// here.
			if (id_setTempo_F == IntPtr.Zero)
				id_setTempo_F = JNIEnv.GetMethodID (class_ref, "setTempo", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTempo_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTempo", "(F)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setVolume (FF)V.
		/// </summary>
		static Delegate cb_setVolume_FF;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and two floats, once.
		/// </summary>
		static Delegate GetSetVolume_FFHandler ()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
			return cb_setVolume_FF;
		}

		/// <summary>
		/// Passes both floats from Java to the peer's SetVolume in order.
		/// </summary>
		static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVolume (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setVolume_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public virtual unsafe void SetVolume (float p0, float p1)
		{
			// Calls setVolume with the two floats as given; nothing here limits them to any range.
			if (id_setVolume_FF == IntPtr.Zero)
				id_setVolume_FF = JNIEnv.GetMethodID (class_ref, "setVolume", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVolume_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(FF)V"), __args);
		}

		/// <summary>
		/// Delegate cache for start ()V.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		/// <summary>
		/// Returns the start delegate, which is built once.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java's start() on a subclass wrapper runs the managed Start here.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Calls the Java start(), with the choice between a virtual and a nonvirtual call made
			// from GetType().
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_start);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
		}

		/// <summary>
		/// Delegate cache for stop ()V.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// Builds the stop Action once.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards Java's stop() to the peer's Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Calls the Java stop(). It has no result, unlike MediaplayerStop(long), which returns
			// an int.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		/// <summary>
		/// Delegate cache for xmediaplayerInit ()V.
		/// </summary>
		static Delegate cb_xmediaplayerInit;
#pragma warning disable 0169
		/// <summary>
		/// Returns the xmediaplayerInit delegate, which is created once.
		/// </summary>
		static Delegate GetXmediaplayerInitHandler ()
		{
			if (cb_xmediaplayerInit == null)
				cb_xmediaplayerInit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_XmediaplayerInit);
			return cb_xmediaplayerInit;
		}

		/// <summary>
		/// Java's xmediaplayerInit() reaches the managed override here.
		/// </summary>
		static void n_XmediaplayerInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.XmediaplayerInit ();
		}
#pragma warning restore 0169

		static IntPtr id_xmediaplayerInit;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='xmediaplayerInit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("xmediaplayerInit", "()V", "GetXmediaplayerInitHandler")]
		public virtual unsafe void XmediaplayerInit ()
		{
			// Calls xmediaplayerInit() with no arguments. A subclass override that still wants the
			// Java work done must call base.XmediaplayerInit, which takes the nonvirtual branch.
			if (id_xmediaplayerInit == IntPtr.Zero)
				id_xmediaplayerInit = JNIEnv.GetMethodID (class_ref, "xmediaplayerInit", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_xmediaplayerInit);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "xmediaplayerInit", "()V"));
		}

		/// <summary>
		/// Weak reference to the one listener implementor behind the PlayDataOutput event. Being
		/// weak, it does not keep the implementor alive from the managed side; EventHelper makes a
		/// new one when the target is gone.
		/// </summary>
		WeakReference weak_implementor_SetOnPlayDataOutputListener;

		/// <summary>
		/// Lets C# handlers subscribe to play-data output instead of implementing
		/// IOnPlayDataOutputListener themselves. All handlers share one implementor, which is
		/// registered through SetOnPlayDataOutputListener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PlayDataOutputEventArgs> PlayDataOutput {
			add {
				// If no implementor is alive, EventHelper builds one with
				// __CreateIOnPlayDataOutputListenerImplementor, passes it to
				// SetOnPlayDataOutputListener and stores it in the weak reference. It then appends
				// value to the implementor's Handler. Later subscriptions reuse the same
				// implementor and do not call the setter again.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor>(
						ref weak_implementor_SetOnPlayDataOutputListener,
						__CreateIOnPlayDataOutputListenerImplementor,
						SetOnPlayDataOutputListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches value from the implementor's Handler. When __IsEmpty then reports that
				// no handlers are left, the listener is cleared by calling
				// SetOnPlayDataOutputListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor>(
						ref weak_implementor_SetOnPlayDataOutputListener,
						global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor.__IsEmpty,
						__v => SetOnPlayDataOutputListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when it needs a new implementor. Passing this ties the
		/// implementor to this player instance.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor __CreateIOnPlayDataOutputListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListenerImplementor (this);
		}
		/// <summary>
		/// Delegate cache for removeProxy ()V.
		/// </summary>
		static Delegate cb_removeProxy;
#pragma warning disable 0169
		/// <summary>
		/// Builds the removeProxy Action once.
		/// </summary>
		static Delegate GetRemoveProxyHandler ()
		{
			if (cb_removeProxy == null)
				cb_removeProxy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveProxy);
			return cb_removeProxy;
		}

		/// <summary>
		/// The only route into the abstract RemoveProxy: a Java call on the subclass wrapper lands
		/// here.
		/// </summary>
		static void n_RemoveProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveProxy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='removeProxy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeProxy", "()V", "GetRemoveProxyHandler")]
		public abstract void RemoveProxy ();

		/// <summary>
		/// Delegate cache for setAudioStreamType (I)V.
		/// </summary>
		static Delegate cb_setAudioStreamType_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setAudioStreamType delegate, building it on the first request.
		/// </summary>
		static Delegate GetSetAudioStreamType_IHandler ()
		{
			if (cb_setAudioStreamType_I == null)
				cb_setAudioStreamType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioStreamType_I);
			return cb_setAudioStreamType_I;
		}

		/// <summary>
		/// Forwards the int from Java to the concrete subclass's SetAudioStreamType. The member is
		/// abstract, so C# has no path into a Java body.
		/// </summary>
		static void n_SetAudioStreamType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAudioStreamType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setAudioStreamType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler")]
		public abstract void SetAudioStreamType (int p0);

		/// <summary>
		/// Delegate cache for the two-argument setDataSource overload.
		/// </summary>
		static Delegate cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this, a descriptor reference and a string
		/// reference, once.
		/// </summary>
		static Delegate GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_);
			return cb_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java FileDescriptor and copies the String, both without owning the references,
		/// then calls the subclass's abstract SetDataSource overload.
		/// </summary>
		static void n_SetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setDataSource' and count(parameter)=2 and parameter[1][@type='java.io.FileDescriptor'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V", "GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler")]
		public abstract void SetDataSource (global::Java.IO.FileDescriptor p0, string p1);

		/// <summary>
		/// Delegate cache for setDownloadBufferSize (J)V.
		/// </summary>
		static Delegate cb_setDownloadBufferSize_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and a long, once.
		/// </summary>
		static Delegate GetSetDownloadBufferSize_JHandler ()
		{
			if (cb_setDownloadBufferSize_J == null)
				cb_setDownloadBufferSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadBufferSize_J);
			return cb_setDownloadBufferSize_J;
		}

		/// <summary>
		/// Passes the long from Java to the subclass's SetDownloadBufferSize.
		/// </summary>
		static void n_SetDownloadBufferSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDownloadBufferSize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setDownloadBufferSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setDownloadBufferSize", "(J)V", "GetSetDownloadBufferSize_JHandler")]
		public abstract void SetDownloadBufferSize (long p0);

		/// <summary>
		/// Delegate cache for setHeadsOfReq, which takes a java.util.Map.
		/// </summary>
		static Delegate cb_setHeadsOfReq_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and a map reference, once.
		/// </summary>
		static Delegate GetSetHeadsOfReq_Ljava_util_Map_Handler ()
		{
			if (cb_setHeadsOfReq_Ljava_util_Map_ == null)
				cb_setHeadsOfReq_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeadsOfReq_Ljava_util_Map_);
			return cb_setHeadsOfReq_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java Map as an IDictionary&lt;string, string&gt; through JavaDictionary,
		/// without taking over the reference, and passes it to the subclass's abstract
		/// SetHeadsOfReq.
		/// </summary>
		static void n_SetHeadsOfReq_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeadsOfReq (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setHeadsOfReq' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setHeadsOfReq", "(Ljava/util/Map;)V", "GetSetHeadsOfReq_Ljava_util_Map_Handler")]
		public abstract void SetHeadsOfReq (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Delegate cache for setOnBufferingUpdateListener. Unlike setOnPlayDataOutputListener,
		/// this and the listener setters after it are abstract, with no C# call into Java and no
		/// matching event.
		/// </summary>
		static Delegate cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this and a listener reference, once.
		/// </summary>
		static Delegate GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler ()
		{
			if (cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ == null)
				cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_);
			return cb_setOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IOnBufferingUpdateListener without owning it and hands it to
		/// the subclass's abstract setter.
		/// </summary>
		static void n_SetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnBufferingUpdateListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnBufferingUpdateListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnBufferingUpdateListener']]"
		[global::Android.Runtime.Register ("setOnBufferingUpdateListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnBufferingUpdateListener;)V", "GetSetOnBufferingUpdateListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnBufferingUpdateListener_Handler")]
		public abstract void SetOnBufferingUpdateListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener p0);

		/// <summary>
		/// Delegate cache for setOnCompletionListener.
		/// </summary>
		static Delegate cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setOnCompletionListener delegate, which is built once.
		/// </summary>
		static Delegate GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler ()
		{
			if (cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ == null)
				cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_);
			return cb_setOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_;
		}

		/// <summary>
		/// Java's setOnCompletionListener call reaches the concrete subclass here, with the
		/// listener wrapped as IOnCompletionListener.
		/// </summary>
		static void n_SetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCompletionListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnCompletionListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnCompletionListener']]"
		[global::Android.Runtime.Register ("setOnCompletionListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnCompletionListener;)V", "GetSetOnCompletionListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnCompletionListener_Handler")]
		public abstract void SetOnCompletionListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener p0);

		/// <summary>
		/// Delegate cache for setOnErrorListener.
		/// </summary>
		static Delegate cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setOnErrorListener Action on first use.
		/// </summary>
		static Delegate GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler ()
		{
			if (cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ == null)
				cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_);
			return cb_setOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_;
		}

		/// <summary>
		/// Resolves the peer and the IOnErrorListener wrapper from their Java references and calls
		/// the subclass's setter.
		/// </summary>
		static void n_SetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnErrorListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnErrorListener']]"
		[global::Android.Runtime.Register ("setOnErrorListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnErrorListener;)V", "GetSetOnErrorListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnErrorListener_Handler")]
		public abstract void SetOnErrorListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener p0);

		/// <summary>
		/// Delegate cache for setOnInfoListener.
		/// </summary>
		static Delegate cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setOnInfoListener delegate, which is created once.
		/// </summary>
		static Delegate GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler ()
		{
			if (cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ == null)
				cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_);
			return cb_setOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_;
		}

		/// <summary>
		/// Forwards setOnInfoListener from Java with the listener wrapped as IOnInfoListener.
		/// </summary>
		static void n_SetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnInfoListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnInfoListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnInfoListener']]"
		[global::Android.Runtime.Register ("setOnInfoListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnInfoListener;)V", "GetSetOnInfoListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnInfoListener_Handler")]
		public abstract void SetOnInfoListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener p0);

		/// <summary>
		/// Delegate cache for setOnPositionChangeListener.
		/// </summary>
		static Delegate cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setOnPositionChangeListener Action once.
		/// </summary>
		static Delegate GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler ()
		{
			if (cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ == null)
				cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_);
			return cb_setOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_;
		}

		/// <summary>
		/// Java's setOnPositionChangeListener reaches the abstract managed setter here, with the
		/// listener wrapped and its reference not owned.
		/// </summary>
		static void n_SetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPositionChangeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnPositionChangeListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPositionChangeListener']]"
		[global::Android.Runtime.Register ("setOnPositionChangeListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPositionChangeListener;)V", "GetSetOnPositionChangeListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPositionChangeListener_Handler")]
		public abstract void SetOnPositionChangeListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener p0);

		/// <summary>
		/// Delegate cache for setOnPreparedListener.
		/// </summary>
		static Delegate cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setOnPreparedListener delegate, which is built once.
		/// </summary>
		static Delegate GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler ()
		{
			if (cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ == null)
				cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_);
			return cb_setOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IOnPreparedListener and passes it to the subclass.
		/// </summary>
		static void n_SetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPreparedListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnPreparedListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnPreparedListener']]"
		[global::Android.Runtime.Register ("setOnPreparedListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnPreparedListener;)V", "GetSetOnPreparedListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnPreparedListener_Handler")]
		public abstract void SetOnPreparedListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener p0);

		/// <summary>
		/// Delegate cache for setOnSeekCompleteListener.
		/// </summary>
		static Delegate cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setOnSeekCompleteListener Action on the first request.
		/// </summary>
		static Delegate GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler ()
		{
			if (cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ == null)
				cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_);
			return cb_setOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_;
		}

		/// <summary>
		/// Forwards setOnSeekCompleteListener from Java, with its listener wrapped and the
		/// reference not owned.
		/// </summary>
		static void n_SetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSeekCompleteListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setOnSeekCompleteListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.player.XMediaPlayer.OnSeekCompleteListener']]"
		[global::Android.Runtime.Register ("setOnSeekCompleteListener", "(Lcom/rennerio/ting/android/player/XMediaPlayer$OnSeekCompleteListener;)V", "GetSetOnSeekCompleteListener_Lcom_rennerio_ting_android_player_XMediaPlayer_OnSeekCompleteListener_Handler")]
		public abstract void SetOnSeekCompleteListener (global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener p0);

		/// <summary>
		/// Delegate cache for setProxy, which takes a String, an int and a String.
		/// </summary>
		static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action taking environment, this, a string reference, an int and a string
		/// reference, once.
		/// </summary>
		static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetProxy_Ljava_lang_String_ILjava_lang_String_);
			return cb_setProxy_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Copies both Java Strings into managed strings, leaving the references to the caller, and
		/// passes them with the int, in order, to the subclass's SetProxy.
		/// </summary>
		static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetProxy (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setProxy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler")]
		public abstract void SetProxy (string p0, int p1, string p2);

		/// <summary>
		/// Delegate cache for setWakeMode, which takes a Context and an int.
		/// </summary>
		static Delegate cb_setWakeMode_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setWakeMode delegate, which is created once.
		/// </summary>
		static Delegate GetSetWakeMode_Landroid_content_Context_IHandler ()
		{
			if (cb_setWakeMode_Landroid_content_Context_I == null)
				cb_setWakeMode_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetWakeMode_Landroid_content_Context_I);
			return cb_setWakeMode_Landroid_content_Context_I;
		}

		/// <summary>
		/// Wraps the Context without owning it and calls the subclass's SetWakeMode with it and the
		/// int.
		/// </summary>
		static void n_SetWakeMode_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWakeMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='setWakeMode' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler")]
		public abstract void SetWakeMode (global::Android.Content.Context p0, int p1);

		/// <summary>
		/// Delegate cache for getAudioType. Both GetAudioType and the audioType property name its
		/// handler getter in their Register attributes.
		/// </summary>
		static Delegate cb_getAudioType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate mapping environment and this to a reference, for getAudioType, once.
		/// </summary>
		static Delegate GetGetAudioTypeHandler ()
		{
			if (cb_getAudioType == null)
				cb_getAudioType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioType);
			return cb_getAudioType;
		}

		/// <summary>
		/// Java's getAudioType on a subclass wrapper calls the managed GetAudioType here and
		/// returns a new local reference to the enum constant's Java object.
		/// </summary>
		static IntPtr n_GetAudioType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAudioType ());
		}
#pragma warning restore 0169

		readonly global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType audioTypeValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getAudioType' and count(parameter)=0]"
		public unsafe global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType audioType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getAudioType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "GetGetAudioTypeHandler")]
			get {
				return audioTypeValue;
			}
		}

		/// <summary>
		/// Delegate cache for isUseSystemPlayer ()Z.
		/// </summary>
		static Delegate cb_isUseSystemPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Builds the bool-returning delegate once.
		/// </summary>
		static Delegate GetIsUseSystemPlayerHandler ()
		{
			if (cb_isUseSystemPlayer == null)
				cb_isUseSystemPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseSystemPlayer);
			return cb_isUseSystemPlayer;
		}

		/// <summary>
		/// Reads the subclass's IsUseSystemPlayer when Java calls isUseSystemPlayer on its wrapper.
		/// </summary>
		static bool n_IsUseSystemPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUseSystemPlayer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='isUseSystemPlayer' and count(parameter)=0]"
		public abstract bool IsUseSystemPlayer {
			// Abstract, getter only. The Register attribute sits on the accessor, so the runtime
			// ties Java's isUseSystemPlayer to whatever a concrete subclass returns; C# code
			// reading it never reaches Java.
			[global::Android.Runtime.Register ("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler")] get;
		}

		/// <summary>
		/// Delegate cache for getPlayState ()I.
		/// </summary>
		static Delegate cb_getPlayState;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getPlayState delegate, which is built once.
		/// </summary>
		static Delegate GetGetPlayStateHandler ()
		{
			if (cb_getPlayState == null)
				cb_getPlayState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayState);
			return cb_getPlayState;
		}

		/// <summary>
		/// Java's getPlayState reaches the subclass's PlayState here and gets back a plain int.
		/// </summary>
		static int n_GetPlayState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayState;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/method[@name='getPlayState' and count(parameter)=0]"
		public abstract int PlayState {
			// Abstract int getter bound to getPlayState; a concrete subclass decides the value.
			// The constants in InterfaceConsts span 0 to 12, but nothing here limits PlayState to
			// them.
			[global::Android.Runtime.Register ("getPlayState", "()I", "GetGetPlayStateHandler")] get;
		}

		/// <summary>
		/// Wraps the Java enum XMediaplayerJNI$AudioType. Its constructor is internal, so code
		/// outside this assembly gets instances only from the static properties, ValueOf, Values or
		/// GetAudioType. The class is sealed, so calls on it need no choice between virtual and
		/// nonvirtual paths.
		/// </summary>
		[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaplayerJNI$AudioType", DoNotGenerateAcw=true)]
		public sealed class AudioType : global::Java.Lang.Enum {

			/// <summary>
			/// Cached ID of the static enum field FLV_FILE; each constant property below has its
			/// own.
			/// </summary>
			static IntPtr FLV_FILE_jfieldId;

			[global::Android.Runtime.Register ("FLV_FILE")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType FlvFile {
				get {
					// Reads the static enum constant from Java on every access, keeping only the
					// field ID, and wraps it with GetObject, which takes over the local reference.
					if (FLV_FILE_jfieldId == IntPtr.Zero)
						FLV_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLV_FILE", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FLV_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr HLS_FILE_jfieldId;

			[global::Android.Runtime.Register ("HLS_FILE")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType HlsFile {
				get {
					// Same pattern for HLS_FILE. The field type in the lookup is the enum itself,
					// so a mismatched signature would fail on first access.
					if (HLS_FILE_jfieldId == IntPtr.Zero)
						HLS_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HLS_FILE", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HLS_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr M3U8_FILE_jfieldId;

			[global::Android.Runtime.Register ("M3U8_FILE")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType M3u8File {
				get {
					// Reads M3U8_FILE. The lookups use this nested class's class_ref, which hides
					// the outer class_ref of the same name.
					if (M3U8_FILE_jfieldId == IntPtr.Zero)
						M3U8_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "M3U8_FILE", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, M3U8_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr M3U8_STATIC_FILE_jfieldId;

			[global::Android.Runtime.Register ("M3U8_STATIC_FILE")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType M3u8StaticFile {
				get {
					// Reads the M3U8_STATIC_FILE constant from the enum class.
					if (M3U8_STATIC_FILE_jfieldId == IntPtr.Zero)
						M3U8_STATIC_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "M3U8_STATIC_FILE", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, M3U8_STATIC_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NORMAL_FILE_jfieldId;

			[global::Android.Runtime.Register ("NORMAL_FILE")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType NormalFile {
				get {
					// Reads NORMAL_FILE again on each access.
					if (NORMAL_FILE_jfieldId == IntPtr.Zero)
						NORMAL_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL_FILE", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NORMAL_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TELLAVIO_FORMAT_jfieldId;

			[global::Android.Runtime.Register ("TELLAVIO_FORMAT")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType TellavioFormat {
				get {
					// Reads TELLAVIO_FORMAT from the enum class; the field ID is cached after
					// first use.
					if (TELLAVIO_FORMAT_jfieldId == IntPtr.Zero)
						TELLAVIO_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TELLAVIO_FORMAT", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TELLAVIO_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Enum class reference, filled by FindClass on first use and separate from the outer
			/// class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Inside this nested class, class_ref names this static, which hides the outer one, so
			/// every lookup here goes to the enum class rather than to the player class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaplayerJNI$AudioType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AudioType); }
			}

			/// <summary>
			/// Wraps an existing Java enum constant. It is internal, so only code in this assembly,
			/// such as the GetObject calls here, creates instances.
			/// </summary>
			internal AudioType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_value;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.AudioType']/method[@name='value' and count(parameter)=0]"
			[global::Android.Runtime.Register ("value", "()I", "")]
			public int Value ()
			{
				// Calls the enum's Java value() method for its int. The class is sealed, so a
				// plain virtual call is enough and there is no managed override to avoid.
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
				return JNIEnv.CallIntMethod (Handle, id_value);
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.AudioType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("valueOf", "(I)Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType ValueOf (int p0)
			{
				// Static Java call valueOf(int). The int goes in one JValue, and the returned
				// constant is wrapped, taking over the local reference.
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.AudioType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType ValueOf (string p0)
			{
				// Creates a Java String from p0 for the static valueOf(String) call and deletes it
				// in finally. The result is wrapped before that, so it does not depend on the
				// deleted string.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType __ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.AudioType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType[] Values ()
			{
				// Calls values(), and GetArray copies the Java array into a new managed array of
				// wrappers, freeing the array's local reference. Changing the returned array does
				// not change the Java enum.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
				return (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.AudioType));
			}

		}

		/// <summary>
		/// Second Java enum, XMediaplayerJNI$NativeErrorType, bound the same way as AudioType. It
		/// has a static property for each constant, value(), two valueOf overloads and values(),
		/// all looked up against its own class reference.
		/// </summary>
		[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType", DoNotGenerateAcw=true)]
		public sealed class NativeErrorType : global::Java.Lang.Enum {

			static IntPtr ERR_ARCH_NOT_SUPPORT_jfieldId;

			[global::Android.Runtime.Register ("ERR_ARCH_NOT_SUPPORT")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrArchNotSupport {
				get {
					// Reads the ERR_ARCH_NOT_SUPPORT constant from Java on each access; only the
					// field ID is kept.
					if (ERR_ARCH_NOT_SUPPORT_jfieldId == IntPtr.Zero)
						ERR_ARCH_NOT_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_ARCH_NOT_SUPPORT", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_ARCH_NOT_SUPPORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_DECODEDATA_FILLIO_FAIL_jfieldId;

			[global::Android.Runtime.Register ("ERR_DECODEDATA_FILLIO_FAIL")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrDecodedataFillioFail {
				get {
					// ERR_DECODEDATA_FILLIO_FAIL: a static field read followed by a GetObject wrap
					// that owns the local reference.
					if (ERR_DECODEDATA_FILLIO_FAIL_jfieldId == IntPtr.Zero)
						ERR_DECODEDATA_FILLIO_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_DECODEDATA_FILLIO_FAIL", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_DECODEDATA_FILLIO_FAIL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_DECODE_NOT_SUPPORT_jfieldId;

			[global::Android.Runtime.Register ("ERR_DECODE_NOT_SUPPORT")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrDecodeNotSupport {
				get {
					// Reads ERR_DECODE_NOT_SUPPORT. A typo in the field name string would only
					// show up as a failed lookup when the property is first read.
					if (ERR_DECODE_NOT_SUPPORT_jfieldId == IntPtr.Zero)
						ERR_DECODE_NOT_SUPPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_DECODE_NOT_SUPPORT", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_DECODE_NOT_SUPPORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_FILE_MANAGER_INNER_ERR_jfieldId;

			[global::Android.Runtime.Register ("ERR_FILE_MANAGER_INNER_ERR")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrFileManagerInnerErr {
				get {
					// Reads ERR_FILE_MANAGER_INNER_ERR from the enum class.
					if (ERR_FILE_MANAGER_INNER_ERR_jfieldId == IntPtr.Zero)
						ERR_FILE_MANAGER_INNER_ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_FILE_MANAGER_INNER_ERR", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_FILE_MANAGER_INNER_ERR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_FLV_DEC_ERR_jfieldId;

			[global::Android.Runtime.Register ("ERR_FLV_DEC_ERR")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrFlvDecErr {
				get {
					// Reads ERR_FLV_DEC_ERR; its ID is cached in its own static.
					if (ERR_FLV_DEC_ERR_jfieldId == IntPtr.Zero)
						ERR_FLV_DEC_ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_FLV_DEC_ERR", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_FLV_DEC_ERR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_LIB_NOT_LOADED_jfieldId;

			[global::Android.Runtime.Register ("ERR_LIB_NOT_LOADED")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrLibNotLoaded {
				get {
					// Reads ERR_LIB_NOT_LOADED each time it is accessed.
					if (ERR_LIB_NOT_LOADED_jfieldId == IntPtr.Zero)
						ERR_LIB_NOT_LOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_LIB_NOT_LOADED", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_LIB_NOT_LOADED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_M3U8STREAM_FILLIO_FAIL_jfieldId;

			[global::Android.Runtime.Register ("ERR_M3U8STREAM_FILLIO_FAIL")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrM3u8streamFillioFail {
				get {
					// Reads ERR_M3U8STREAM_FILLIO_FAIL through the nested class_ref.
					if (ERR_M3U8STREAM_FILLIO_FAIL_jfieldId == IntPtr.Zero)
						ERR_M3U8STREAM_FILLIO_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_M3U8STREAM_FILLIO_FAIL", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_M3U8STREAM_FILLIO_FAIL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_M3U8_FILE_CONTENT_INVALID_jfieldId;

			[global::Android.Runtime.Register ("ERR_M3U8_FILE_CONTENT_INVALID")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrM3u8FileContentInvalid {
				get {
					// Reads ERR_M3U8_FILE_CONTENT_INVALID; the returned wrapper owns its
					// reference.
					if (ERR_M3U8_FILE_CONTENT_INVALID_jfieldId == IntPtr.Zero)
						ERR_M3U8_FILE_CONTENT_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_M3U8_FILE_CONTENT_INVALID", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_M3U8_FILE_CONTENT_INVALID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_NOTOK_jfieldId;

			[global::Android.Runtime.Register ("ERR_NOTOK")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrNotok {
				get {
					// Reads ERR_NOTOK from the enum class.
					if (ERR_NOTOK_jfieldId == IntPtr.Zero)
						ERR_NOTOK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_NOTOK", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_NOTOK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERR_TELLAVIO_DEC_ERR_jfieldId;

			[global::Android.Runtime.Register ("ERR_TELLAVIO_DEC_ERR")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ErrTellavioDecErr {
				get {
					// Reads ERR_TELLAVIO_DEC_ERR from the enum class.
					if (ERR_TELLAVIO_DEC_ERR_jfieldId == IntPtr.Zero)
						ERR_TELLAVIO_DEC_ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR_TELLAVIO_DEC_ERR", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_TELLAVIO_DEC_ERR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NO_ERR_jfieldId;

			[global::Android.Runtime.Register ("NO_ERR")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType NoErr {
				get {
					// Reads NO_ERR, fetching the static field anew on each access.
					if (NO_ERR_jfieldId == IntPtr.Zero)
						NO_ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_ERR", "Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_ERR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference for NativeErrorType, independent of AudioType's and of the outer
			/// class's.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves XMediaplayerJNI$NativeErrorType once and reuses it. Inside this class it
			/// hides the outer class_ref.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NativeErrorType); }
			}

			/// <summary>
			/// Wraps an existing Java constant. It is internal, so outside code cannot construct
			/// one.
			/// </summary>
			internal NativeErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_value;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.NativeErrorType']/method[@name='value' and count(parameter)=0]"
			[global::Android.Runtime.Register ("value", "()I", "")]
			public int Value ()
			{
				// Calls value() for the constant's int. The class is sealed, so there is no
				// nonvirtual branch.
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
				return JNIEnv.CallIntMethod (Handle, id_value);
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.NativeErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("valueOf", "(I)Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ValueOf (int p0)
			{
				// Calls the static valueOf(int) on the enum class and returns the wrapped
				// constant.
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.NativeErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;", "")]
			public static unsafe global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType ValueOf (string p0)
			{
				// For valueOf(String), the Java String made from p0 is deleted in finally, after
				// the result has been wrapped.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType __ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI.NativeErrorType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;", "")]
			public static global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType[] Values ()
			{
				// Copies values() into a managed array; GetArray frees the Java array's local
				// reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/rennerio/ting/android/player/XMediaplayerJNI$NativeErrorType;");
				return (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Rennerio.Ting.Android.Player.XMediaplayerJNI.NativeErrorType));
			}

		}

		/// <summary>
		/// Integer constants taken from the Java class's static final fields. As C# const values
		/// they are compiled into each calling assembly, so a caller keeps the old number until it
		/// is rebuilt, even if the Java values change. The values 0 to 7 are Idle, Initialized,
		/// Preparing, Prepared, Started, Paused, Stopped and PlaybackCompleted; Error is 8,
		/// Released 9, Info 10, Complete 11 and NotArchSupport 12. All thirteen values are
		/// distinct.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='COMPLETE']"
			[global::Android.Runtime.Register ("COMPLETE")]
			public const int Complete = (int) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='ERROR']"
			[global::Android.Runtime.Register ("ERROR")]
			public const int Error = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='IDLE']"
			[global::Android.Runtime.Register ("IDLE")]
			public const int Idle = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='INFO']"
			[global::Android.Runtime.Register ("INFO")]
			public const int Info = (int) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='INITIALIZED']"
			[global::Android.Runtime.Register ("INITIALIZED")]
			public const int Initialized = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='NOT_ARCH_SUPPORT']"
			[global::Android.Runtime.Register ("NOT_ARCH_SUPPORT")]
			public const int NotArchSupport = (int) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='PAUSED']"
			[global::Android.Runtime.Register ("PAUSED")]
			public const int Paused = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='PLAYBACK_COMPLETED']"
			[global::Android.Runtime.Register ("PLAYBACK_COMPLETED")]
			public const int PlaybackCompleted = (int) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='PREPARED']"
			[global::Android.Runtime.Register ("PREPARED")]
			public const int Prepared = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='PREPARING']"
			[global::Android.Runtime.Register ("PREPARING")]
			public const int Preparing = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='RELEASED']"
			[global::Android.Runtime.Register ("RELEASED")]
			public const int Released = (int) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='STARTED']"
			[global::Android.Runtime.Register ("STARTED")]
			public const int Started = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaplayerJNI']/field[@name='STOPPED']"
			[global::Android.Runtime.Register ("STOPPED")]
			public const int Stopped = (int) 6;
		}
	}
}
