/*
 * Wraps the Java Track class so managed code can create Track objects, read and write its extraa
 * boolean field, read its static CREATOR parcel factory, and get or set its album and announcer
 * through JNI. Each member resolves a JNI field or method ID on first use and caches it in a
 * static IntPtr, with class_ref locating the Java class. The n_ methods and their Get...Handler
 * factories carry calls the other way: when Java invokes getAlbum, setAlbum, getAnnouncer,
 * setAnnouncer or isAuthorized, they turn raw handles back into managed objects and run the
 * managed property, which a subclass may override.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/track/Track", DoNotGenerateAcw=true)]
	public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {

		/// <summary>
		/// Static field ID for CREATOR; zero means not yet resolved, and the Creator getter fills
		/// it once.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The ID is resolved lazily against class_ref, so the Java class is found on the
				// first read of Creator.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// Every read fetches the static field again and wraps it anew; TransferLocalRef
				// lets the wrapper take over and release the local reference that
				// GetStaticObjectField returns.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One cached field ID shared by the Extraa getter and setter.
		/// </summary>
		static IntPtr extraa_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/field[@name='extraa']"
		[Register ("extraa")]
		public bool Extraa {
			get {
				// Both accessors resolve the ID themselves because either may run first; "Z" is
				// the JNI signature for a Java boolean.
				if (extraa_jfieldId == IntPtr.Zero)
					extraa_jfieldId = JNIEnv.GetFieldID (class_ref, "extraa", "Z");
				// Reads the Java instance field directly rather than through a method, so
				// Java-side overrides cannot change what is returned.
				return JNIEnv.GetBooleanField (Handle, extraa_jfieldId);
			}
			set {
				// Same lazy lookup as the getter, so a write before any read still finds the
				// field.
				if (extraa_jfieldId == IntPtr.Zero)
					extraa_jfieldId = JNIEnv.GetFieldID (class_ref, "extraa", "Z");
				// Writes the bool straight into the Java object's field on this wrapper's Handle.
				JNIEnv.SetField (Handle, extraa_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass caches on first use; `new` hides the
		/// base type's member so Track members resolve Track's own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/track/Track", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with the runtime type in the accessors
		/// below to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Track); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected Track (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/constructor[@name='Track' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Track () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java class registered for GetType() is instantiated,
				// so overrides on the Java side can route back into managed code; a plain Track
				// uses the cached <init> ID below.
				if (GetType () != typeof (Track)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and reused by later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the constructor that takes another Track; p0 is passed to Java as a
		/// JValue.
		/// </summary>
		static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/constructor[@name='Track' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
		[Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "")]
		public unsafe Track (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same split as the no-argument constructor: subclasses build their registered
				// Java type, Track itself uses the cached constructor ID.
				if (GetType () != typeof (Track)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", new JValue (p0));
					return;
				}

				if (id_ctor_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_model_track_Track_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_model_track_Track_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate so it is built once and stays referenced while Java may call through
		/// it.
		/// </summary>
		static Delegate cb_getAlbum;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Album getter; the runtime calls it to bind Java's
		/// getAlbum to n_GetAlbum.
		/// </summary>
		static Delegate GetGetAlbumHandler ()
		{
			if (cb_getAlbum == null)
				cb_getAlbum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbum);
			return cb_getAlbum;
		}

		static IntPtr n_GetAlbum (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JVM still owns native__this for the duration of the call.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI handle that the JVM receives as
			// getAlbum's return value.
			return JNIEnv.ToLocalJniHandle (__this.Album);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_;
#pragma warning disable 0169
		static Delegate GetSetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_Handler ()
		{
			if (cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ == null)
				cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_);
			return cb_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_;
		}

		/// <summary>
		/// Entry point for Java's setAlbum; both handles are borrowed, so neither is taken over.
		/// </summary>
		static void n_SetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Album = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAlbum and setAlbum, resolved on first use of the matching accessor.
		/// </summary>
		static IntPtr id_getAlbum;
		static IntPtr id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_;
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum Album {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getAlbum' and count(parameter)=0]"
			[Register ("getAlbum", "()Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;", "GetGetAlbumHandler")]
			get {
				if (id_getAlbum == IntPtr.Zero)
					id_getAlbum = JNIEnv.GetMethodID (class_ref, "getAlbum", "()Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;");
				// Example: for a plain Track, GetType() equals typeof(Track) and a virtual call is
				// made; for a managed subclass whose Album override calls base.Album, a virtual
				// call could dispatch back through n_GetAlbum into that override, so Track's Java
				// getAlbum is called nonvirtually instead, with its ID looked up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (JNIEnv.CallObjectMethod (Handle, id_getAlbum), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.SubordinatedAlbum> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbum", "()Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setAlbum' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.album.SubordinatedAlbum']]"
			[Register ("setAlbum", "(Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;)V", "GetSetAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_Handler")]
			set {
				if (id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ == IntPtr.Zero)
					id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_ = JNIEnv.GetMethodID (class_ref, "setAlbum", "(Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;)V");
				// Same virtual-or-nonvirtual choice as the getter, so base.Album = x in a subclass
				// reaches Track's Java setAlbum.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAlbum_Lcom_rennerio_ting_android_opensdk_model_album_SubordinatedAlbum_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbum", "(Lcom/rennerio/ting/android/opensdk/model/album/SubordinatedAlbum;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for Java's getAnnouncer, built on first request.
		/// </summary>
		static Delegate cb_getAnnouncer;
#pragma warning disable 0169
		static Delegate GetGetAnnouncerHandler ()
		{
			if (cb_getAnnouncer == null)
				cb_getAnnouncer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnouncer);
			return cb_getAnnouncer;
		}

		/// <summary>
		/// Maps the Java receiver to its managed wrapper and returns Announcer as a new local
		/// handle.
		/// </summary>
		static IntPtr n_GetAnnouncer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Announcer);
		}
#pragma warning restore 0169

		static Delegate cb_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_;
#pragma warning disable 0169
		static Delegate GetSetAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_Handler ()
		{
			if (cb_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ == null)
				cb_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_);
			return cb_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_;
		}

		/// <summary>
		/// Entry point for Java's setAnnouncer; the argument is wrapped without taking over its
		/// reference before the managed setter runs.
		/// </summary>
		static void n_SetAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Announcer = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAnnouncer;
		static IntPtr id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_;
		/// <summary>
		/// Announcer follows the same lookup and dispatch steps as Album, using its own cached
		/// method IDs.
		/// </summary>
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer Announcer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getAnnouncer' and count(parameter)=0]"
			[Register ("getAnnouncer", "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;", "GetGetAnnouncerHandler")]
			get {
				if (id_getAnnouncer == IntPtr.Zero)
					id_getAnnouncer = JNIEnv.GetMethodID (class_ref, "getAnnouncer", "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;");
				// A nonvirtual call is used for subclasses so an overriding managed getter calling
				// base does not loop back through n_GetAnnouncer.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> (JNIEnv.CallObjectMethod (Handle, id_getAnnouncer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnouncer", "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setAnnouncer' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.album.Announcer']]"
			[Register ("setAnnouncer", "(Lcom/rennerio/ting/android/opensdk/model/album/Announcer;)V", "GetSetAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_Handler")]
			set {
				if (id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ == IntPtr.Zero)
					id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ = JNIEnv.GetMethodID (class_ref, "setAnnouncer", "(Lcom/rennerio/ting/android/opensdk/model/album/Announcer;)V");
				// Nonvirtual setAnnouncer for subclasses, for the same reason as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnouncer", "(Lcom/rennerio/ting/android/opensdk/model/album/Announcer;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate binding Java's isAuthorized to n_IsAuthorized.
		/// </summary>
		static Delegate cb_isAuthorized;
#pragma warning disable 0169
		static Delegate GetIsAuthorizedHandler ()
		{
			if (cb_isAuthorized == null)
				cb_isAuthorized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAuthorized);
			return cb_isAuthorized;
		}

		/// <summary>
		/// The bool from the managed Authorized property is passed straight back to Java.
		/// </summary>
		static bool n_IsAuthorized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Authorized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setAuthorized, whose JNI signature takes one boolean, as the
		/// _Z suffix marks.
		/// </summary>
		static Delegate cb_setAuthorized_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetSetAuthorized_ZHandler ()
		{
			if (cb_setAuthorized_Z == null)
				cb_setAuthorized_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAuthorized_Z);
			return cb_setAuthorized_Z;
		}
#pragma warning restore 0169
	}
}
