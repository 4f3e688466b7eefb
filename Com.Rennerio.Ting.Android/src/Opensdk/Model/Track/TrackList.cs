/*
 * Wraps a Java track-list object so C# code can read and change its album, category, cover-image
 * and paging values, extending the CommonTrackList wrapper. Each property accessor looks up a JNI
 * method ID once, caches it in a static field, and then calls the matching Java getter or setter
 * on the object behind Handle. The static n_ methods and their cached delegates carry calls the
 * other way: when Java invokes one of these methods on an object backed by a managed subclass,
 * they find the managed wrapper and forward to the virtual property, so C# overrides take effect.
 * The constructors either adopt an existing Java reference or create a new Java object.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/track/TrackList", DoNotGenerateAcw = true)]
	public class TrackList : global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList
	{
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; `new` hides the base
		/// class's field, so this class and CommonTrackList each keep a handle for their own Java
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Passes java_class_handle by ref so JNIEnv.FindClass only resolves the class on first use
		/// and stores it there; every method ID lookup in this file goes through this class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/track/TrackList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base wrapper which Java class this binding stops at; the nonvirtual branches
		/// in the accessors call that class's implementation directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equality means the object is exactly
		/// TrackList, anything else means a managed subclass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (TrackList); }
		}

		/// <summary>
		/// Used when a Java object already exists, for example one returned from Java or handed to
		/// a callback; transfer says whether this wrapper takes ownership of javaReference or
		/// leaves it with the caller.
		/// </summary>
		protected TrackList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor, filled on the first construction of
		/// an exact TrackList and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/constructor[@name='TrackList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TrackList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so no Java object exists yet; a non-zero Handle
			// here means one was attached during base construction, and creating a second one
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be an instance of the subclass's own
				// Java peer class, so creation goes by the runtime type and the "()V" signature
				// instead of the cached TrackList constructor.
				if (GetType () != typeof (TrackList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Instance creation happens in two steps: the Java object is allocated and its
					// local reference handed to SetHandle first, so the wrapper is bound before
					// the Java constructor runs and can receive any calls the constructor makes
					// back into managed code.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only reached when the object is exactly TrackList; the constructor ID is
				// resolved against class_ref the first time and then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to reach n_GetAlbumId; it is created at most once and
		/// kept in this static field.
		/// </summary>
		static Delegate cb_getAlbumId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AlbumId getter, so the runtime can ask for the
		/// delegate when it binds the Java getAlbumId of a subclass peer to managed code.
		/// </summary>
		static Delegate GetGetAlbumIdHandler ()
		{
			if (cb_getAlbumId == null)
				cb_getAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlbumId);
			return cb_getAlbumId;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; it gets the existing
		/// managed wrapper without taking ownership of native__this and reads the virtual AlbumId,
		/// so a subclass override supplies the value.
		/// </summary>
		static int n_GetAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlbumId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setAlbumId callback, built at most once.
		/// </summary>
		static Delegate cb_setAlbumId_I;
#pragma warning disable 0169
		static Delegate GetSetAlbumId_IHandler ()
		{
			if (cb_setAlbumId_I == null)
				cb_setAlbumId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlbumId_I);
			return cb_setAlbumId_I;
		}

		/// <summary>
		/// The int p0 arrives as a plain JNI int and is passed straight to the virtual AlbumId
		/// setter on the looked-up wrapper.
		/// </summary>
		static void n_SetAlbumId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlbumId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAlbumId and setAlbumId, both resolved lazily against class_ref and
		/// kept for the life of the process.
		/// </summary>
		static IntPtr id_getAlbumId;
		static IntPtr id_setAlbumId_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='AlbumId']"
		public virtual unsafe int AlbumId {
			// Maps the getter to the Java method getAlbumId with signature "()I" and to
			// GetGetAlbumIdHandler for calls coming back from Java.
			[Register ("getAlbumId", "()I", "GetGetAlbumIdHandler")]
			get {
				// An ID of IntPtr.Zero means it has not been looked up yet; the lookup happens
				// only once and later calls skip it.
				if (id_getAlbumId == IntPtr.Zero)
					id_getAlbumId = JNIEnv.GetMethodID (class_ref, "getAlbumId", "()I");
				// An exact TrackList calls getAlbumId virtually; a subclass calls TrackList's Java
				// implementation nonvirtually, since a virtual call would reach the subclass's
				// Java override, which calls back into this managed override and would loop. The
				// nonvirtual branch looks the method ID up again on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAlbumId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumId", "()I"));
			}
			// Maps the setter to setAlbumId with signature "(I)V"; the "I" is the single int
			// argument.
			[Register ("setAlbumId", "(I)V", "GetSetAlbumId_IHandler")]
			set {
				if (id_setAlbumId_I == IntPtr.Zero)
					id_setAlbumId_I = JNIEnv.GetMethodID (class_ref, "setAlbumId", "(I)V");
				// JNI takes arguments as an array of JValue; one slot on the stack holds the int,
				// so nothing is allocated on the heap per call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same exact-type versus subclass split as the getter, so a managed subclass
				// overriding AlbumId is not called again by its own Java peer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAlbumId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAlbumIntro callback.
		/// </summary>
		static Delegate cb_getAlbumIntro;
#pragma warning disable 0169
		static Delegate GetGetAlbumIntroHandler ()
		{
			if (cb_getAlbumIntro == null)
				cb_getAlbumIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumIntro);
			return cb_getAlbumIntro;
		}

		static IntPtr n_GetAlbumIntro (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string and its local reference is
			// returned to the Java caller as the method result.
			return JNIEnv.NewString (__this.AlbumIntro);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumIntro_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlbumIntro_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumIntro_Ljava_lang_String_ == null)
				cb_setAlbumIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumIntro_Ljava_lang_String_);
			return cb_setAlbumIntro_Ljava_lang_String_;
		}

		static void n_SetAlbumIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Java string argument belongs to the caller's frame; it is
			// only read and converted here, not released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumIntro = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumIntro;
		static IntPtr id_setAlbumIntro_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='AlbumIntro']"
		public virtual unsafe string AlbumIntro {
			// Maps to getAlbumIntro returning java.lang.String, with GetGetAlbumIntroHandler for
			// the reverse direction.
			[Register ("getAlbumIntro", "()Ljava/lang/String;", "GetGetAlbumIntroHandler")]
			get {
				if (id_getAlbumIntro == IntPtr.Zero)
					id_getAlbumIntro = JNIEnv.GetMethodID (class_ref, "getAlbumIntro", "()Ljava/lang/String;");
				// CallObjectMethod returns a new local reference; GetString with TransferLocalRef
				// converts it to a C# string and takes over that reference so it does not build up
				// in the JNI frame.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumIntro), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Maps to setAlbumIntro, which takes one java.lang.String and returns void.
			[Register ("setAlbumIntro", "(Ljava/lang/String;)V", "GetSetAlbumIntro_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumIntro_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumIntro", "(Ljava/lang/String;)V");
				// The C# value is copied into a Java string before the call, and its local
				// reference must be released afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumIntro_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumIntro", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs in finally so the local reference from NewString is deleted even when
					// the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAlbumTitle callback; works like the
		/// AlbumIntro one.
		/// </summary>
		static Delegate cb_getAlbumTitle;
#pragma warning disable 0169
		static Delegate GetGetAlbumTitleHandler ()
		{
			if (cb_getAlbumTitle == null)
				cb_getAlbumTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumTitle);
			return cb_getAlbumTitle;
		}

		static IntPtr n_GetAlbumTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string is made from the managed AlbumTitle, so a subclass override of the
			// property decides what Java sees.
			return JNIEnv.NewString (__this.AlbumTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlbumTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumTitle_Ljava_lang_String_ == null)
				cb_setAlbumTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumTitle_Ljava_lang_String_);
			return cb_setAlbumTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument without taking ownership and assigns it through the
		/// virtual AlbumTitle setter.
		/// </summary>
		static void n_SetAlbumTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method IDs for getAlbumTitle and setAlbumTitle.
		/// </summary>
		static IntPtr id_getAlbumTitle;
		static IntPtr id_setAlbumTitle_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='AlbumTitle']"
		public virtual unsafe string AlbumTitle {
			[Register ("getAlbumTitle", "()Ljava/lang/String;", "GetGetAlbumTitleHandler")]
			get {
				if (id_getAlbumTitle == IntPtr.Zero)
					id_getAlbumTitle = JNIEnv.GetMethodID (class_ref, "getAlbumTitle", "()Ljava/lang/String;");
				// Same dispatch rule as the other getters, and the returned local reference is
				// handed to GetString to release.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlbumTitle", "(Ljava/lang/String;)V", "GetSetAlbumTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumTitle", "(Ljava/lang/String;)V");
				// Creates the Java string for the argument; the try and finally below make sure it
				// is deleted after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCategoryId callback.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual CategoryId so any subclass override answers the Java call.
			return __this.CategoryId;
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_IHandler ()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		/// <summary>
		/// Forwards the int from Java to the virtual CategoryId setter.
		/// </summary>
		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCategoryId and setCategoryId, resolved once against class_ref.
		/// </summary>
		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='CategoryId']"
		public virtual unsafe int CategoryId {
			[Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
				// Virtual call for an exact TrackList, nonvirtual call to TrackList's Java code
				// for subclasses, as in AlbumId.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
			}
			[Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set {
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
				// A single int argument is packed into one stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCoverUrlLarge callback.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Java string is a new local reference built from the managed property
			// value.
			return JNIEnv.NewString (__this.CoverUrlLarge);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without owning it and passes it to the virtual
		/// CoverUrlLarge setter.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the large cover URL getter and setter, each looked up on first use.
		/// </summary>
		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='CoverUrlLarge']"
		public virtual unsafe string CoverUrlLarge {
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				// GetString with TransferLocalRef releases the reference returned by the Java
				// getter after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// The Java copy of the value lives only for this call and is deleted in the
				// finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCoverUrlMiddle callback.
		/// </summary>
		static Delegate cb_getCoverUrlMiddle;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlMiddleHandler ()
		{
			if (cb_getCoverUrlMiddle == null)
				cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
			return cb_getCoverUrlMiddle;
		}

		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java string from the managed CoverUrlMiddle value for the Java caller.
			return JNIEnv.NewString (__this.CoverUrlMiddle);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
				cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
			return cb_setCoverUrlMiddle_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking ownership, then assigns it through the
		/// virtual setter.
		/// </summary>
		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the middle cover URL accessors, resolved lazily.
		/// </summary>
		static IntPtr id_getCoverUrlMiddle;
		static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='CoverUrlMiddle']"
		public virtual unsafe string CoverUrlMiddle {
			[Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
			get {
				if (id_getCoverUrlMiddle == IntPtr.Zero)
					id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
				// Exact type calls getCoverUrlMiddle virtually; a subclass calls TrackList's Java
				// implementation nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
				// Creates the Java string argument; it is released in finally whether or not the
				// call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCoverUrlSmall callback.
		/// </summary>
		static Delegate cb_getCoverUrlSmall;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
			return cb_getCoverUrlSmall;
		}

		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed CoverUrlSmall value.
			return JNIEnv.NewString (__this.CoverUrlSmall);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it through the virtual CoverUrlSmall
		/// setter.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the small cover URL accessors, each resolved once.
		/// </summary>
		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='CoverUrlSmall']"
		public virtual unsafe string CoverUrlSmall {
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				// Converts the returned Java string and releases its local reference through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				// The Java string made here must be deleted after the call, which the finally
				// block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCurrentPage callback.
		/// </summary>
		static Delegate cb_getCurrentPage;
#pragma warning disable 0169
		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual CurrentPage so a subclass override supplies the value Java
			// receives.
			return __this.CurrentPage;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentPage_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		/// <summary>
		/// Passes the int from Java to the virtual CurrentPage setter.
		/// </summary>
		static void n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentPage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCurrentPage and setCurrentPage, filled on first use.
		/// </summary>
		static IntPtr id_getCurrentPage;
		static IntPtr id_setCurrentPage_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackList']/property[@name='CurrentPage']"
		public virtual unsafe int CurrentPage {
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				// The int returned by the Java getter is passed back unchanged; the exact-type
				// check picks virtual or nonvirtual dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
			[Register ("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
			set {
				if (id_setCurrentPage_I == IntPtr.Zero)
					id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)V");
				// The page number goes into one stack-allocated JValue, since int arguments need
				// no Java object or reference cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclasses call TrackList's Java setCurrentPage nonvirtually so the call does
				// not loop back through a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)V"), __args);
			}
		}

	}
}
