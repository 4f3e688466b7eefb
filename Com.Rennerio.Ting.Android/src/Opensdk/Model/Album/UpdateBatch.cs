/*
 * Wraps a Java object holding an album id, cover URL, track id, track title and an update-at
 * value, so managed code can read and write them as properties. Each property accessor caches a
 * JNI method ID in a static field and calls the matching Java getter or setter on the wrapped
 * Handle. The accessors call the Java method virtually when the object is exactly this type, and
 * non-virtually otherwise. The static n_ methods run the other way: Java code calls them, they
 * find the managed wrapper and forward to the property, and their delegates are built once and
 * then reused.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/UpdateBatch", DoNotGenerateAcw=true)]
	public partial class UpdateBatch : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by the first read of class_ref and shared by every instance, so the Java class
		/// is looked up once rather than on each call.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass with a ref argument returns the handle already stored in
		/// java_class_handle when there is one, and otherwise looks the class up and stores it
		/// there.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/UpdateBatch", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The accessors compare GetType() with ThresholdType, and when they differ they use this
		/// class handle for the non-virtual call, so that call always reaches this Java class's own
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateBatch); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java or passed to an
		/// n_ callback; transfer says whether this wrapper takes over the reference.
		/// </summary>
		protected UpdateBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Cached constructor method ID, looked up only on the first plain construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']/constructor[@name='UpdateBatch' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UpdateBatch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so creating
			// a second Java object here would leave two.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A managed subclass needs a Java object of its own matching Java type, not of
				// this class, so the instance is created from GetType() by its signature instead
				// of from class_ref.
				if (GetType () != typeof (UpdateBatch)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Zero means the constructor ID has not been looked up yet; the lookup happens
				// once and is then reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets SetHandle take over the local reference from
				// StartCreateInstance, so the caller must not delete it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Built on the first call to GetGetAlbumIdHandler and kept afterwards, so every later
		/// registration gets the same delegate.
		/// </summary>
		static Delegate cb_getAlbumId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AlbumId getter; it returns the delegate that Java
		/// uses to reach n_GetAlbumId when the Java getter is routed to managed code.
		/// </summary>
		static Delegate GetGetAlbumIdHandler ()
		{
			if (cb_getAlbumId == null)
				cb_getAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAlbumId);
			return cb_getAlbumId;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI caller owns native__this, so the wrapper must not
		/// delete it; the value comes from the managed property, which may be a subclass override.
		/// </summary>
		static long n_GetAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlbumId;
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumId_J;
#pragma warning disable 0169
		static Delegate GetSetAlbumId_JHandler ()
		{
			if (cb_setAlbumId_J == null)
				cb_setAlbumId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAlbumId_J);
			return cb_setAlbumId_J;
		}

		/// <summary>
		/// Java passes the long directly; it is forwarded unchanged to the managed setter.
		/// </summary>
		static void n_SetAlbumId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlbumId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for this class's accessors, each set on first use; the non-virtual branches
		/// below do not use them and look up their ID on every call.
		/// </summary>
		static IntPtr id_getAlbumId;
		static IntPtr id_setAlbumId_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']/field[@name='albumId']"
		public virtual unsafe long AlbumId {
			[Register ("getAlbumId", "()J", "GetGetAlbumIdHandler")]
			get {
				// The cached ID comes from class_ref, so it belongs to this class even when Handle
				// is a subclass's Java object.
				if (id_getAlbumId == IntPtr.Zero)
					id_getAlbumId = JNIEnv.GetMethodID (class_ref, "getAlbumId", "()J");
				try {

					// For example, if a managed subclass overrides AlbumId and calls base.AlbumId,
					// GetType() differs from ThresholdType, so CallNonvirtualLongMethod runs this
					// class's Java getAlbumId directly; a virtual call could be routed back into
					// the override and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getAlbumId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumId", "()J"));
				} finally {
				}
			}
			[Register ("setAlbumId", "(J)V", "GetSetAlbumId_JHandler")]
			set {
				if (id_setAlbumId_J == IntPtr.Zero)
					id_setAlbumId_J = JNIEnv.GetMethodID (class_ref, "setAlbumId", "(J)V");
				try {
					// The Java setter takes one argument, so a single JValue slot on the stack is
					// enough and nothing needs freeing afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumId", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getCoverUrl;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlHandler ()
		{
			if (cb_getCoverUrl == null)
				cb_getCoverUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrl);
			return cb_getCoverUrl;
		}

		static IntPtr n_GetCoverUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is a local reference handed back as the return value, so it is
			// not deleted here.
			return JNIEnv.NewString (__this.CoverUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setCoverUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoverUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrl_Ljava_lang_String_ == null)
				cb_setCoverUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrl_Ljava_lang_String_);
			return cb_setCoverUrl_Ljava_lang_String_;
		}

		static void n_SetCoverUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument belongs to the JNI caller, so it is read with DoNotTransfer and
			// left for the caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrl;
		static IntPtr id_setCoverUrl_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']/field[@name='coverUrl']"
		public virtual unsafe string CoverUrl {
			[Register ("getCoverUrl", "()Ljava/lang/String;", "GetGetCoverUrlHandler")]
			get {
				if (id_getCoverUrl == IntPtr.Zero)
					id_getCoverUrl = JNIEnv.GetMethodID (class_ref, "getCoverUrl", "()Ljava/lang/String;");
				try {

					// TransferLocalRef makes GetString release the local reference that the Java
					// getter returned once it has been converted to a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCoverUrl", "(Ljava/lang/String;)V", "GetSetCoverUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrl", "(Ljava/lang/String;)V");
				// The string is converted before the try block so the finally block always has a
				// reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so repeated setter calls do not use up
					// local reference slots.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTrackId;
#pragma warning disable 0169
		static Delegate GetGetTrackIdHandler ()
		{
			if (cb_getTrackId == null)
				cb_getTrackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackId);
			return cb_getTrackId;
		}

		static long n_GetTrackId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackId;
		}
#pragma warning restore 0169

		static Delegate cb_setTrackId_J;
#pragma warning disable 0169
		static Delegate GetSetTrackId_JHandler ()
		{
			if (cb_setTrackId_J == null)
				cb_setTrackId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTrackId_J);
			return cb_setTrackId_J;
		}

		static void n_SetTrackId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTrackId;
		static IntPtr id_setTrackId_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']/field[@name='trackId']"
		public virtual unsafe long TrackId {
			[Register ("getTrackId", "()J", "GetGetTrackIdHandler")]
			get {
				if (id_getTrackId == IntPtr.Zero)
					id_getTrackId = JNIEnv.GetMethodID (class_ref, "getTrackId", "()J");
				try {

					// Uses the same dispatch rule as AlbumId: a virtual call for the exact type
					// and a non-virtual call for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTrackId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackId", "()J"));
				} finally {
				}
			}
			[Register ("setTrackId", "(J)V", "GetSetTrackId_JHandler")]
			set {
				if (id_setTrackId_J == IntPtr.Zero)
					id_setTrackId_J = JNIEnv.GetMethodID (class_ref, "setTrackId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTrackId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackId", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getTrackTitle;
#pragma warning disable 0169
		static Delegate GetGetTrackTitleHandler ()
		{
			if (cb_getTrackTitle == null)
				cb_getTrackTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackTitle);
			return cb_getTrackTitle;
		}

		static IntPtr n_GetTrackTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with CoverUrl, the returned local reference becomes the Java method's result.
			return JNIEnv.NewString (__this.TrackTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setTrackTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTrackTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTrackTitle_Ljava_lang_String_ == null)
				cb_setTrackTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackTitle_Ljava_lang_String_);
			return cb_setTrackTitle_Ljava_lang_String_;
		}

		static void n_SetTrackTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackTitle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTrackTitle;
		static IntPtr id_setTrackTitle_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']/field[@name='trackTitle']"
		public virtual unsafe string TrackTitle {
			[Register ("getTrackTitle", "()Ljava/lang/String;", "GetGetTrackTitleHandler")]
			get {
				if (id_getTrackTitle == IntPtr.Zero)
					id_getTrackTitle = JNIEnv.GetMethodID (class_ref, "getTrackTitle", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrackTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTrackTitle", "(Ljava/lang/String;)V", "GetSetTrackTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setTrackTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTrackTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrackTitle", "(Ljava/lang/String;)V");
				// Converted before the try block so the finally block below can always release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTrackTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getUpdateAt;
#pragma warning disable 0169
		static Delegate GetGetUpdateAtHandler ()
		{
			if (cb_getUpdateAt == null)
				cb_getUpdateAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdateAt);
			return cb_getUpdateAt;
		}

		static long n_GetUpdateAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateAt;
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateAt_J;
#pragma warning disable 0169
		static Delegate GetSetUpdateAt_JHandler ()
		{
			if (cb_setUpdateAt_J == null)
				cb_setUpdateAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdateAt_J);
			return cb_setUpdateAt_J;
		}

		static void n_SetUpdateAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdateAt;
		static IntPtr id_setUpdateAt_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatch']/field[@name='updateAt']"
		public virtual unsafe long UpdateAt {
			[Register ("getUpdateAt", "()J", "GetGetUpdateAtHandler")]
			get {
				if (id_getUpdateAt == IntPtr.Zero)
					id_getUpdateAt = JNIEnv.GetMethodID (class_ref, "getUpdateAt", "()J");
				try {

					// A subclass that overrides UpdateAt and calls the base getter takes the
					// non-virtual branch, which reaches the Java getUpdateAt without calling back
					// into managed code.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getUpdateAt);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateAt", "()J"));
				} finally {
				}
			}
			[Register ("setUpdateAt", "(J)V", "GetSetUpdateAt_JHandler")]
			set {
				if (id_setUpdateAt_J == IntPtr.Zero)
					id_setUpdateAt_J = JNIEnv.GetMethodID (class_ref, "setUpdateAt", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The long value goes into the JValue slot directly; no JNI reference is
					// created, so there is no finally cleanup for this setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdateAt_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateAt", "(J)V"), __args);
				} finally {
				}
			}
		}

	}
}
