/*
 * Wraps a Java album model object so C# code can read and set its fields and move it through an
 * Android Parcel. Each property or method forwards through JNI to the Java method of the same
 * name, resolving and caching the class reference and method IDs in static fields on first use.
 * Calls from Java back into managed overrides arrive through the n_ methods, which the Get…Handler
 * methods wrap in delegates named in each Register attribute. Every instance member compares
 * GetType() with ThresholdType to pick virtual or nonvirtual dispatch. Only the static IDs,
 * delegates and class handle are shared; each object's data lives in its Java peer behind Handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']"
	[Register("com/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum", DoNotGenerateAcw=true)]
	public class SubordinatedAlbum : global::Com.Rennerio.Ting.Android.Opensdk.Util.FennoVikDataSupport, global::Android.OS.IParcelable
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Each read fetches the static Java field again and returns a new wrapper, so callers
			// that need it often should keep the result.
			get {
				// The field ID stays valid for the class's lifetime, so it is looked up only while
				// still zero and reused afterwards.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a JNI local reference; TransferLocalRef hands it to
				// the wrapper, which releases it, so no local reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until the first Creator read; every later read reuses it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// This registration is for binding stubs. It doesn't affect non-binding code.
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and nonvirtual call in this type goes through this property, so the
		/// class must be resolvable by this exact slash-separated name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns that cached handle on later calls, so the lookup by name is not
				// repeated.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies run when a managed subclass makes a
		/// nonvirtual call; every accessor pairs it with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: equal means a plain instance of this type,
		/// unequal means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SubordinatedAlbum); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer tells the base whether the
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected SubordinatedAlbum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, "()V", used only when this exact type
		/// is constructed.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/constructor[@name='SubordinatedAlbum' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SubordinatedAlbum () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when a Java peer exists before this body runs; returning keeps
			// a second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of the Java type tied to that subclass
				// rather than the base class, so that Java-side dispatch reaches its overrides.
				if (GetType () != typeof (SubordinatedAlbum)) {
					// StartCreateInstance allocates the Java object and yields a local reference;
					// TransferLocalRef lets SetHandle take ownership of it before the constructor
					// runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object already stored in Handle; the
					// two-step start and finish lets Handle be set before any Java constructor
					// code calls back into managed code.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only this exact type reaches here, so the constructor ID can be cached against
				// class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass branch, but by class and constructor ID
				// instead of by managed type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Created lazily by GetGetAlbumIdHandler and then reused for every Java-to-managed call of
		/// getAlbumId.
		/// </summary>
		static Delegate cb_getAlbumId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AlbumId getter names this method, so the runtime can call
		/// it to obtain the callback when a managed subclass overrides AlbumId.
		/// </summary>
		static Delegate GetGetAlbumIdHandler ()
		{
			if (cb_getAlbumId == null)
				cb_getAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAlbumId);
			return cb_getAlbumId;
		}

		/// <summary>
		/// Entry point when Java calls getAlbumId on an object whose managed type overrides
		/// AlbumId; jnienv and native__this arrive as raw JNI pointers.
		/// </summary>
		static long n_GetAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; the call only looks up or
			// creates the managed wrapper for it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so the subclass override runs and its long is
			// returned to Java unchanged.
			return __this.AlbumId;
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumId_J;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the getter, but the delegate type is Action with a trailing long
		/// because setAlbumId has signature "(J)V".
		/// </summary>
		static Delegate GetSetAlbumId_JHandler ()
		{
			if (cb_setAlbumId_J == null)
				cb_setAlbumId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAlbumId_J);
			return cb_setAlbumId_J;
		}

		/// <summary>
		/// The long p0 needs no conversion; JNI passes a Java long as a 64-bit value.
		/// </summary>
		static void n_SetAlbumId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual setter lets a managed override see the value Java
			// passed.
			__this.AlbumId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs start at zero and are filled on first use by the getter and setter
		/// respectively, independently of each other.
		/// </summary>
		static IntPtr id_getAlbumId;
		static IntPtr id_setAlbumId_J;
		/// <summary>
		/// Virtual so managed subclasses can override it; Java calls to getAlbumId or setAlbumId
		/// then reach the override through the n_ callbacks.
		/// </summary>
		public virtual unsafe long AlbumId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getAlbumId' and count(parameter)=0]"
			[Register ("getAlbumId", "()J", "GetGetAlbumIdHandler")]
			get {
				// "()J" means no arguments and a long result; the cached ID is bound to class_ref
				// and used only on the virtual path.
				if (id_getAlbumId == IntPtr.Zero)
					id_getAlbumId = JNIEnv.GetMethodID (class_ref, "getAlbumId", "()J");
				try {

					// Example: for new SubordinatedAlbum() the types match and CallLongMethod
					// dispatches virtually in Java; for a class MyAlbum : SubordinatedAlbum they
					// differ and the nonvirtual call runs this class's Java body, so a managed
					// override that reads base.AlbumId does not loop back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getAlbumId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setAlbumId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAlbumId", "(J)V", "GetSetAlbumId_JHandler")]
			set {
				// "(J)V" takes one long and returns nothing.
				if (id_setAlbumId_J == IntPtr.Zero)
					id_setAlbumId_J = JNIEnv.GetMethodID (class_ref, "setAlbumId", "(J)V");
				try {
					// One-slot argument array on the stack; it needs no heap allocation and
					// disappears when the setter returns.
					JValue* __args = stackalloc JValue [1];
					// JValue(long) carries value as a Java long, matching the J in the signature.
					__args [0] = new JValue (value);
					// The nonvirtual branch looks up the method ID on every call rather than
					// caching it.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built delegate for Java-to-managed getAlbumTitle calls; its Func returns IntPtr
		/// because a Java String crosses JNI as a reference.
		/// </summary>
		static Delegate cb_getAlbumTitle;
#pragma warning disable 0169
		static Delegate GetGetAlbumTitleHandler ()
		{
			if (cb_getAlbumTitle == null)
				cb_getAlbumTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumTitle);
			return cb_getAlbumTitle;
		}

		/// <summary>
		/// Returns a JNI reference to a new Java string rather than a managed string.
		/// </summary>
		static IntPtr n_GetAlbumTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed title into a fresh Java String; the returned local
			// reference becomes the Java method's result.
			return JNIEnv.NewString (__this.AlbumTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-to-managed setAlbumTitle; the string argument arrives as an IntPtr
		/// reference.
		/// </summary>
		static Delegate cb_setAlbumTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlbumTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumTitle_Ljava_lang_String_ == null)
				cb_setAlbumTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumTitle_Ljava_lang_String_);
			return cb_setAlbumTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java String reference owned by the Java caller.
		/// </summary>
		static void n_SetAlbumTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text into a managed string without releasing native_p0,
			// which still belongs to Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The converted string goes through the virtual setter, so a managed override receives
			// it.
			__this.AlbumTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for the title, each cached on its first use.
		/// </summary>
		static IntPtr id_getAlbumTitle;
		static IntPtr id_setAlbumTitle_Ljava_lang_String_;
		/// <summary>
		/// The getter returns a managed copy of the Java String; the setter copies the managed
		/// string into a new Java String before the call.
		/// </summary>
		public virtual unsafe string AlbumTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getAlbumTitle' and count(parameter)=0]"
			[Register ("getAlbumTitle", "()Ljava/lang/String;", "GetGetAlbumTitleHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				if (id_getAlbumTitle == IntPtr.Zero)
					id_getAlbumTitle = JNIEnv.GetMethodID (class_ref, "getAlbumTitle", "()Ljava/lang/String;");
				try {

					// CallObjectMethod yields a local reference to the Java string; GetString with
					// TransferLocalRef copies its text and then releases that reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setAlbumTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAlbumTitle", "(Ljava/lang/String;)V", "GetSetAlbumTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumTitle", "(Ljava/lang/String;)V");
				// Created before the try so the finally block can always delete it; the Java
				// String exists only for the duration of this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single slot suffices because setAlbumTitle takes one String.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the String reference, not the characters.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference in finally releases it even when the Java call
					// throws; without this, repeated sets would pile up local references in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getCoverUrlLarge calls, filled on first request.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it is called only when the callback is needed.
		/// </summary>
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		/// <summary>
		/// Converts the managed override's string into a new Java String for the Java caller.
		/// </summary>
		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value is read through the virtual property, so a subclass override
			// supplies it.
			return JNIEnv.NewString (__this.CoverUrlLarge);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for setCoverUrlLarge once and reuses it.
		/// </summary>
		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 stays owned by Java, so only its text is copied.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the text without releasing native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		/// <summary>
		/// Uses the same String marshaling as AlbumTitle: local reference in, managed copy out, and
		/// a temporary Java String on set.
		/// </summary>
		public virtual unsafe string CoverUrlLarge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				// The ID is bound to class_ref, so it is valid for this class and any Java
				// subclass on the virtual path.
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				try {

					// The virtual call lets a Java subclass override apply; the nonvirtual call
					// always runs this class's Java implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setCoverUrlLarge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// The temporary Java String made here must be released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stack-allocated argument slot for the one String parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary String reference whether or not the Java call
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getCoverUrlMiddle, empty until the handler method first runs.
		/// </summary>
		static Delegate cb_getCoverUrlMiddle;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlMiddleHandler ()
		{
			if (cb_getCoverUrlMiddle == null)
				cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
			return cb_getCoverUrlMiddle;
		}

		/// <summary>
		/// Returns a fresh Java String reference built from the managed property value.
		/// </summary>
		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlMiddle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setCoverUrlMiddle, taking the string as a raw reference.
		/// </summary>
		static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
				cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
			return cb_setCoverUrlMiddle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string's text and forwards it to the virtual managed setter.
		/// </summary>
		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlMiddle;
		static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as CoverUrlLarge, with its own getter and setter IDs.
		/// </summary>
		public virtual unsafe string CoverUrlMiddle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getCoverUrlMiddle' and count(parameter)=0]"
			[Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
			get {
				if (id_getCoverUrlMiddle == IntPtr.Zero)
					id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
				try {

					// Picks virtual or nonvirtual dispatch by the runtime type, exactly as in the
					// other accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setCoverUrlMiddle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
				// The Java String created here lives only until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Without this delete, each assignment would leave one more local reference
					// alive until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getCoverUrlSmall.
		/// </summary>
		static Delegate cb_getCoverUrlSmall;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
			return cb_getCoverUrlSmall;
		}

		/// <summary>
		/// Builds a new Java String from the managed value for the Java caller.
		/// </summary>
		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlSmall);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setCoverUrlSmall.
		/// </summary>
		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 belongs to the Java caller; only a managed copy is taken.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		/// <summary>
		/// Same String marshaling pattern again, bound to getCoverUrlSmall and setCoverUrlSmall.
		/// </summary>
		public virtual unsafe string CoverUrlSmall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getCoverUrlSmall' and count(parameter)=0]"
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				try {

					// For a managed subclass, the method ID is resolved against ThresholdClass on
					// each call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setCoverUrlSmall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				// Temporary Java String holding the new value, deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Ensures the temporary reference is freed on both success and exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getRecSrc.
		/// </summary>
		static Delegate cb_getRecSrc;
#pragma warning disable 0169
		static Delegate GetGetRecSrcHandler ()
		{
			if (cb_getRecSrc == null)
				cb_getRecSrc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecSrc);
			return cb_getRecSrc;
		}

		/// <summary>
		/// Returns a Java String reference made from the managed RecSrc value.
		/// </summary>
		static IntPtr n_GetRecSrc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecSrc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setRecSrc.
		/// </summary>
		static Delegate cb_setRecSrc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecSrc_Ljava_lang_String_Handler ()
		{
			if (cb_setRecSrc_Ljava_lang_String_ == null)
				cb_setRecSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecSrc_Ljava_lang_String_);
			return cb_setRecSrc_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument to a managed string and passes it to the virtual setter.
		/// </summary>
		static void n_SetRecSrc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecSrc = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecSrc;
		static IntPtr id_setRecSrc_Ljava_lang_String_;
		/// <summary>
		/// Another String property with the same get and set marshaling as AlbumTitle.
		/// </summary>
		public virtual unsafe string RecSrc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getRecSrc' and count(parameter)=0]"
			[Register ("getRecSrc", "()Ljava/lang/String;", "GetGetRecSrcHandler")]
			get {
				if (id_getRecSrc == IntPtr.Zero)
					id_getRecSrc = JNIEnv.GetMethodID (class_ref, "getRecSrc", "()Ljava/lang/String;");
				try {

					// Virtual dispatch for plain instances, nonvirtual for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecSrc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecSrc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setRecSrc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecSrc", "(Ljava/lang/String;)V", "GetSetRecSrc_Ljava_lang_String_Handler")]
			set {
				if (id_setRecSrc_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecSrc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecSrc", "(Ljava/lang/String;)V");
				// The Java String exists only for this call and is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecSrc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecSrc", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary String reference even if setRecSrc throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getRecTrack.
		/// </summary>
		static Delegate cb_getRecTrack;
#pragma warning disable 0169
		static Delegate GetGetRecTrackHandler ()
		{
			if (cb_getRecTrack == null)
				cb_getRecTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecTrack);
			return cb_getRecTrack;
		}

		/// <summary>
		/// Supplies Java with a new String built from the managed RecTrack value.
		/// </summary>
		static IntPtr n_GetRecTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RecTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setRecTrack.
		/// </summary>
		static Delegate cb_setRecTrack_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecTrack_Ljava_lang_String_Handler ()
		{
			if (cb_setRecTrack_Ljava_lang_String_ == null)
				cb_setRecTrack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecTrack_Ljava_lang_String_);
			return cb_setRecTrack_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java text without taking ownership of native_p0.
		/// </summary>
		static void n_SetRecTrack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecTrack = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecTrack;
		static IntPtr id_setRecTrack_Ljava_lang_String_;
		/// <summary>
		/// String property with the same marshaling as the other string accessors.
		/// </summary>
		public virtual unsafe string RecTrack {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getRecTrack' and count(parameter)=0]"
			[Register ("getRecTrack", "()Ljava/lang/String;", "GetGetRecTrackHandler")]
			get {
				if (id_getRecTrack == IntPtr.Zero)
					id_getRecTrack = JNIEnv.GetMethodID (class_ref, "getRecTrack", "()Ljava/lang/String;");
				try {

					// Dispatch chosen by comparing GetType() with ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecTrack), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecTrack", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setRecTrack' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecTrack", "(Ljava/lang/String;)V", "GetSetRecTrack_Ljava_lang_String_Handler")]
			set {
				if (id_setRecTrack_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecTrack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecTrack", "(Ljava/lang/String;)V");
				// Temporary Java String for the argument, deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecTrack_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecTrack", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference whatever the outcome of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getSerializeStatus; the Func returns int because the Java result is
		/// an int.
		/// </summary>
		static Delegate cb_getSerializeStatus;
#pragma warning disable 0169
		static Delegate GetGetSerializeStatusHandler ()
		{
			if (cb_getSerializeStatus == null)
				cb_getSerializeStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSerializeStatus);
			return cb_getSerializeStatus;
		}

		/// <summary>
		/// The Java int maps directly to a C# int with no conversion.
		/// </summary>
		static int n_GetSerializeStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SerializeStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setSerializeStatus, whose Action takes a plain int.
		/// </summary>
		static Delegate cb_setSerializeStatus_I;
#pragma warning disable 0169
		static Delegate GetSetSerializeStatus_IHandler ()
		{
			if (cb_setSerializeStatus_I == null)
				cb_setSerializeStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSerializeStatus_I);
			return cb_setSerializeStatus_I;
		}

		/// <summary>
		/// p0 arrives as a C# int and is passed straight to the virtual setter.
		/// </summary>
		static void n_SetSerializeStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SerializeStatus = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSerializeStatus;
		static IntPtr id_setSerializeStatus_I;
		/// <summary>
		/// Int property; "()I" and "(I)V" are its getter and setter signatures, and no reference
		/// cleanup is needed.
		/// </summary>
		public virtual unsafe int SerializeStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getSerializeStatus' and count(parameter)=0]"
			[Register ("getSerializeStatus", "()I", "GetGetSerializeStatusHandler")]
			get {
				if (id_getSerializeStatus == IntPtr.Zero)
					id_getSerializeStatus = JNIEnv.GetMethodID (class_ref, "getSerializeStatus", "()I");
				try {

					// CallIntMethod returns the Java int as it is; no range check or conversion is
					// done here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSerializeStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSerializeStatus", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setSerializeStatus' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSerializeStatus", "(I)V", "GetSetSerializeStatus_IHandler")]
			set {
				if (id_setSerializeStatus_I == IntPtr.Zero)
					id_setSerializeStatus_I = JNIEnv.GetMethodID (class_ref, "setSerializeStatus", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSerializeStatus_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSerializeStatus", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getUptoDateTime, returning a long.
		/// </summary>
		static Delegate cb_getUptoDateTime;
#pragma warning disable 0169
		static Delegate GetGetUptoDateTimeHandler ()
		{
			if (cb_getUptoDateTime == null)
				cb_getUptoDateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUptoDateTime);
			return cb_getUptoDateTime;
		}

		/// <summary>
		/// Returns the managed long to Java unchanged.
		/// </summary>
		static long n_GetUptoDateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UptoDateTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setUptoDateTime, taking a long.
		/// </summary>
		static Delegate cb_setUptoDateTime_J;
#pragma warning disable 0169
		static Delegate GetSetUptoDateTime_JHandler ()
		{
			if (cb_setUptoDateTime_J == null)
				cb_setUptoDateTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUptoDateTime_J);
			return cb_setUptoDateTime_J;
		}

		/// <summary>
		/// Forwards the Java long to the virtual managed setter.
		/// </summary>
		static void n_SetUptoDateTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UptoDateTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUptoDateTime;
		static IntPtr id_setUptoDateTime_J;
		/// <summary>
		/// Long property marshaled like AlbumId, through "()J" and "(J)V".
		/// </summary>
		public virtual unsafe long UptoDateTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='getUptoDateTime' and count(parameter)=0]"
			[Register ("getUptoDateTime", "()J", "GetGetUptoDateTimeHandler")]
			get {
				if (id_getUptoDateTime == IntPtr.Zero)
					id_getUptoDateTime = JNIEnv.GetMethodID (class_ref, "getUptoDateTime", "()J");
				try {

					// Same virtual-versus-nonvirtual choice as every other accessor.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getUptoDateTime);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUptoDateTime", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='setUptoDateTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUptoDateTime", "(J)V", "GetSetUptoDateTime_JHandler")]
			set {
				if (id_setUptoDateTime_J == IntPtr.Zero)
					id_setUptoDateTime_J = JNIEnv.GetMethodID (class_ref, "setUptoDateTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(long) keeps all 64 bits of value for the Java call.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUptoDateTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUptoDateTime", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for describeContents, part of the Android Parcelable contract this class
		/// implements.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets a managed override of DescribeContents answer a Java call.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the override's int goes back to Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// "()I" means no arguments and an int result.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {

				// A managed subclass that calls base.DescribeContents() takes the nonvirtual
				// branch and runs the Java body directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for readFromParcel, whose Parcel argument arrives as a reference.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java calls this when readFromParcel is invoked on an object whose managed type overrides
		/// ReadFromParcel.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Parcel without taking ownership; the caller keeps its reference.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped Parcel to the virtual method, so the override does the reading.
			__this.ReadFromParcel (p0);
		}
#pragma warning restore 0169

		static IntPtr id_readFromParcel_Landroid_os_Parcel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			// The signature takes an android.os.Parcel and returns void.
			if (id_readFromParcel_Landroid_os_Parcel_ == IntPtr.Zero)
				id_readFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "readFromParcel", "(Landroid/os/Parcel;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(p0) passes the Parcel wrapper's Java reference as the single argument.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_readFromParcel_Landroid_os_Parcel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFromParcel", "(Landroid/os/Parcel;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for writeToParcel, which takes a Parcel reference and an int of flags.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// native_p1 arrives as a raw int because the Java signature declares int.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is cast to ParcelableWriteFlags so the managed override sees the enum type;
			// the bits are kept as they are.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Calls the virtual method, letting the override write to the Parcel.
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='SubordinatedAlbum']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// "(Landroid/os/Parcel;I)V" takes a Parcel and an int and returns nothing.
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			try {
				// Two slots, in the order of the Java parameters: the Parcel first, the flags
				// second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The enum is cast back to int because JNI carries the flags as a Java int.
				__args [1] = new JValue ((int) p1);
				// Both dispatch paths pass the same two-slot argument array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
			} finally {
			}
		}

	}
}
