/*
 * Exposes a Java album model class to C# through JNI, so managed code can create the Java object,
 * read and write its values, and let Android parcel it. Each Java getter and setter becomes a C#
 * property. Its accessors look up a JNI method ID once, call into Java on the wrapped Handle,
 * convert strings, lists and nested objects at the boundary, and release any temporary local
 * references. A second path runs the other way. When a managed subclass overrides a member, Java
 * calls a static n_ callback, reached through the Get...Handler method named in the Register
 * attribute, which finds the managed instance and runs the override. The method IDs, the callback
 * delegates and the class reference are static fields shared by every instance and filled in on
 * first use.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/Album", DoNotGenerateAcw=true)]
	public partial class Album : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Cached JNI field ID for the static Java CREATOR field. It stays zero until the Creator
		/// getter first looks it up; later reads reuse it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The lookup uses the descriptor "Landroid/os/Parcelable$Creator;", the JNI
				// spelling of the nested Parcelable.Creator interface. The cached ID belongs to
				// class_ref's class, so it must be looked up on class_ref.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a fresh local reference, and TransferLocalRef hands
				// it to the returned wrapper so the reference is not leaked. Each access reads the
				// Java field again rather than keeping the wrapper in a C# field.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It is passed by ref so
		/// the name lookup happens only while this is still zero, and later calls return the stored
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID and constructor ID in this class is resolved against this reference. The
		/// `new` modifier hides the inherited member of the same name, so the lookups in this type
		/// see the album class and not a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/Album", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java class that this C# type binds. The non-virtual branches of
		/// every accessor pass it to JNI so that Java runs this class's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. For a plain Album they match and the
		/// call is made virtually. For a managed subclass they differ, and the call goes
		/// non-virtually to the Java album implementation. A virtual call there would dispatch to
		/// the subclass's Java peer, come back into the managed override through an n_ callback,
		/// and could loop forever.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Album); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by a getter or passed into
		/// a callback. transfer states whether the new wrapper takes ownership of javaReference or
		/// only borrows it.
		/// </summary>
		protected Album (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is looked up only when an exact Album,
		/// not a subclass, is created from C#.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/constructor[@name='Album' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Album () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists, for example when Java
			// created the peer itself and is now building the managed side. Creating a second Java
			// object in that case would leave two peers for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its Java object to be an instance of its own Java peer
			// type, not of the album class. So creation uses GetType() and the "()V" signature
			// instead of Album's cached constructor ID.
			if (GetType () != typeof (Album)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The plain Album path resolves "<init>" with "()V" once, then creates the object in
			// two steps. StartCreateInstance returns a local reference that SetHandle takes over,
			// and FinishCreateInstance then runs the Java constructor on that handle. The handle
			// is therefore set before any Java constructor code runs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the Java constructor whose only parameter is an android.os.Parcel. It is
		/// filled only on the plain Album path of the constructor below.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/constructor[@name='Album' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe Album (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an existing handle means the Java side is already
			// built, so the Parcel argument is not used on this path.
			if (Handle != IntPtr.Zero)
				return;

			// The Parcel is packed into a one-element JValue buffer on the stack, which is the
			// argument-array form JNI expects. Both the subclass path and the plain path pass this
			// same buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass is again created by its own type with the descriptor
			// "(Landroid/os/Parcel;)V". The subclass's Java peer must therefore declare a
			// constructor with that exact parameter list for the creation to succeed.
			if (GetType () != typeof (Album)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
				return;
			}

			// The Parcel constructor ID is resolved once against class_ref, then creation runs in
			// two phases as in the no-argument constructor, with the argument buffer passed to
			// both phases.
			if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
				id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Parcel_, __args);
		}

		/// <summary>
		/// Caches the delegate for the getAlbumIntro callback. The static field keeps the delegate
		/// reachable for as long as Java may call it; a collected delegate passed to native code
		/// would leave Java calling freed memory.
		/// </summary>
		static Delegate cb_getAlbumIntro;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AlbumIntro getter names this method as its connector, so
		/// no C# code calls it directly. It wraps n_GetAlbumIntro through JNINativeWrapper, which
		/// handles managed exceptions before they reach the Java caller.
		/// </summary>
		static Delegate GetGetAlbumIntroHandler ()
		{
			if (cb_getAlbumIntro == null)
				cb_getAlbumIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumIntro);
			return cb_getAlbumIntro;
		}

		/// <summary>
		/// Java calls this when getAlbumIntro is invoked on the Java peer of a managed subclass.
		/// </summary>
		static IntPtr n_GetAlbumIntro (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the raw native__this back to its managed object. DoNotTransfer is used because
			// that reference belongs to the JNI call, not to the wrapper.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden AlbumIntro and returns it as a new Java string local
			// reference, which the JNI caller then owns.
			return JNIEnv.NewString (__this.AlbumIntro);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for setAlbumIntro calls coming from Java. It is created on the first
		/// request from the runtime and the same delegate is returned afterwards.
		/// </summary>
		static Delegate cb_setAlbumIntro_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlbumIntro_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumIntro_Ljava_lang_String_ == null)
				cb_setAlbumIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumIntro_Ljava_lang_String_);
			return cb_setAlbumIntro_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setAlbumIntro on a subclass peer, so a C# override of the setter
		/// sees the value.
		/// </summary>
		static void n_SetAlbumIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 is a Java string owned by the caller, so it is copied into a C# string
			// without taking ownership of the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumIntro = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter IDs are cached separately, and each stays zero until its own
		/// accessor is first used.
		/// </summary>
		static IntPtr id_getAlbumIntro;
		static IntPtr id_setAlbumIntro_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='albumIntro']"
		public virtual unsafe string AlbumIntro {
			// The Register attribute ties this getter to the Java method getAlbumIntro with
			// descriptor "()Ljava/lang/String;", and to the handler that supplies the reverse
			// callback.
			[Register ("getAlbumIntro", "()Ljava/lang/String;", "GetGetAlbumIntroHandler")]
			get {
				if (id_getAlbumIntro == IntPtr.Zero)
					id_getAlbumIntro = JNIEnv.GetMethodID (class_ref, "getAlbumIntro", "()Ljava/lang/String;");
				// The call returns a Java string local reference. GetString copies it into a C#
				// string and, with TransferLocalRef, releases the reference. In the else branch
				// the method ID is looked up on ThresholdClass each time and is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumIntro), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered under setAlbumIntro with descriptor
			// "(Ljava/lang/String;)V", meaning one String parameter and a void return.
			[Register ("setAlbumIntro", "(Ljava/lang/String;)V", "GetSetAlbumIntro_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumIntro_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumIntro", "(Ljava/lang/String;)V");

				// NewString creates a Java string local reference holding value. The finally block
				// below deletes it even if the Java call throws, so repeated sets do not fill the
				// thread's local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same virtual or non-virtual choice as in the getter applies here. A
					// subclass setter that calls base.AlbumIntro therefore reaches the album
					// implementation in Java instead of its own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumIntro_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumIntro", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the getAlbumTags callback, using the same lazy pattern as the
		/// AlbumIntro callbacks above.
		/// </summary>
		static Delegate cb_getAlbumTags;
#pragma warning disable 0169
		static Delegate GetGetAlbumTagsHandler ()
		{
			if (cb_getAlbumTags == null)
				cb_getAlbumTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumTags);
			return cb_getAlbumTags;
		}

		/// <summary>
		/// Returns a managed override's tags to Java as one opaque string. Nothing in this class
		/// splits or checks the tag format.
		/// </summary>
		static IntPtr n_GetAlbumTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a new local reference, so the managed string does not have to
			// outlive the call.
			return JNIEnv.NewString (__this.AlbumTags);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumTags_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlbumTags_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumTags_Ljava_lang_String_ == null)
				cb_setAlbumTags_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumTags_Ljava_lang_String_);
			return cb_setAlbumTags_Ljava_lang_String_;
		}

		/// <summary>
		/// When Java calls setAlbumTags on a subclass peer, the incoming string is copied and
		/// passed to the managed setter, so the override receives an ordinary C# string.
		/// </summary>
		static void n_SetAlbumTags_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumTags = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumTags;
		static IntPtr id_setAlbumTags_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='albumTags']"
		public virtual unsafe string AlbumTags {
			[Register ("getAlbumTags", "()Ljava/lang/String;", "GetGetAlbumTagsHandler")]
			get {
				// The getAlbumTags ID is resolved against class_ref on first use and reused by
				// every later virtual call, whatever the instance.
				if (id_getAlbumTags == IntPtr.Zero)
					id_getAlbumTags = JNIEnv.GetMethodID (class_ref, "getAlbumTags", "()Ljava/lang/String;");
				// Both branches return the same kind of Java string. The branch only decides
				// whether Java may dispatch to an override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumTags), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumTags", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlbumTags", "(Ljava/lang/String;)V", "GetSetAlbumTags_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumTags_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumTags_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumTags", "(Ljava/lang/String;)V");

				// Deleting this local reference after the call drops only this thread's handle. If
				// the Java object has stored the string, the string stays alive through that
				// stored reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumTags_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumTags", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the getAlbumTitle callback delegate. As with the other cb_ fields, it is created
		/// at most once per field unless two threads race on the null check.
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
		/// The IntPtr return is the JNI jstring for the title, and returning a new local reference
		/// lets the JNI caller own it.
		/// </summary>
		static IntPtr n_GetAlbumTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// This callback routes a Java setAlbumTitle call to the managed AlbumTitle setter. Because
		/// the setter is virtual, a subclass override runs.
		/// </summary>
		static void n_SetAlbumTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumTitle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlbumTitle;
		static IntPtr id_setAlbumTitle_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='albumTitle']"
		public virtual unsafe string AlbumTitle {
			[Register ("getAlbumTitle", "()Ljava/lang/String;", "GetGetAlbumTitleHandler")]
			get {
				// A method ID taken from class_ref stays valid for objects of any Java subclass.
				// That is why one cached ID serves every instance on the virtual path.
				if (id_getAlbumTitle == IntPtr.Zero)
					id_getAlbumTitle = JNIEnv.GetMethodID (class_ref, "getAlbumTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlbumTitle", "(Ljava/lang/String;)V", "GetSetAlbumTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumTitle", "(Ljava/lang/String;)V");

				// For example, setting AlbumTitle to "Intro" creates one local reference, passes
				// it as the only JValue, then deletes it in finally whether or not setAlbumTitle
				// throws.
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
		/// Caches the delegate for getAnnouncer, whose value is another bound Java object rather
		/// than a string or a primitive.
		/// </summary>
		static Delegate cb_getAnnouncer;
#pragma warning disable 0169
		static Delegate GetGetAnnouncerHandler ()
		{
			if (cb_getAnnouncer == null)
				cb_getAnnouncer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnouncer);
			return cb_getAnnouncer;
		}

		static IntPtr n_GetAnnouncer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Announcer's Java object
			// instead of copying its data, so Java and C# see the same Announcer.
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

		static void n_SetAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Announcer reference is wrapped with DoNotTransfer because the JNI call
			// still owns it. GetObject may return the managed instance already bound to that Java
			// object.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Announcer = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAnnouncer;
		static IntPtr id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='announcer']"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer Announcer {
			// The descriptor "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;" names
			// the returned Java class in full. It must match the Java method exactly, or
			// GetMethodID fails.
			[Register ("getAnnouncer", "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;", "GetGetAnnouncerHandler")]
			get {
				if (id_getAnnouncer == IntPtr.Zero)
					id_getAnnouncer = JNIEnv.GetMethodID (class_ref, "getAnnouncer", "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;");
				// GetObject with TransferLocalRef takes over the local reference returned by the
				// call, so the returned Announcer wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> (JNIEnv.CallObjectMethod  (Handle, id_getAnnouncer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnouncer", "()Lcom/rennerio/ting/android/opensdk/model/album/Announcer;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnnouncer", "(Lcom/rennerio/ting/android/opensdk/model/album/Announcer;)V", "GetSetAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_Handler")]
			set {
				if (id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ == IntPtr.Zero)
					id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_ = JNIEnv.GetMethodID (class_ref, "setAnnouncer", "(Lcom/rennerio/ting/android/opensdk/model/album/Announcer;)V");

				// No conversion and no cleanup are needed here. The JValue carries the Announcer
				// wrapper's existing handle, so unlike the string setters there is no temporary
				// reference to delete.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnnouncer_Lcom_rennerio_ting_android_opensdk_model_album_Announcer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnouncer", "(Lcom/rennerio/ting/android/opensdk/model/album/Announcer;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getBasedRelativeAlbumId. It is typed Func&lt;IntPtr, IntPtr,
		/// long&gt; because the Java method returns a primitive long.
		/// </summary>
		static Delegate cb_getBasedRelativeAlbumId;
#pragma warning disable 0169
		static Delegate GetGetBasedRelativeAlbumIdHandler ()
		{
			if (cb_getBasedRelativeAlbumId == null)
				cb_getBasedRelativeAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBasedRelativeAlbumId);
			return cb_getBasedRelativeAlbumId;
		}

		/// <summary>
		/// Primitive results need no reference handling, so the override's long goes back to Java
		/// unchanged.
		/// </summary>
		static long n_GetBasedRelativeAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasedRelativeAlbumId;
		}
#pragma warning restore 0169

		static Delegate cb_setBasedRelativeAlbumId_J;
#pragma warning disable 0169
		static Delegate GetSetBasedRelativeAlbumId_JHandler ()
		{
			if (cb_setBasedRelativeAlbumId_J == null)
				cb_setBasedRelativeAlbumId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBasedRelativeAlbumId_J);
			return cb_setBasedRelativeAlbumId_J;
		}

		/// <summary>
		/// p0 arrives already as a C# long, since JNI passes a Java long by value as 64 bits.
		/// </summary>
		static void n_SetBasedRelativeAlbumId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BasedRelativeAlbumId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBasedRelativeAlbumId;
		static IntPtr id_setBasedRelativeAlbumId_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='basedRelativeAlbumId']"
		public virtual unsafe long BasedRelativeAlbumId {
			// "()J" is the descriptor of a method that takes nothing and returns long; the
			// setter's "(J)V" takes one long and returns void.
			[Register ("getBasedRelativeAlbumId", "()J", "GetGetBasedRelativeAlbumIdHandler")]
			get {
				if (id_getBasedRelativeAlbumId == IntPtr.Zero)
					id_getBasedRelativeAlbumId = JNIEnv.GetMethodID (class_ref, "getBasedRelativeAlbumId", "()J");
				// CallLongMethod returns the 64-bit value directly. There is no local reference to
				// release, unlike the string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getBasedRelativeAlbumId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasedRelativeAlbumId", "()J"));
			}
			[Register ("setBasedRelativeAlbumId", "(J)V", "GetSetBasedRelativeAlbumId_JHandler")]
			set {
				if (id_setBasedRelativeAlbumId_J == IntPtr.Zero)
					id_setBasedRelativeAlbumId_J = JNIEnv.GetMethodID (class_ref, "setBasedRelativeAlbumId", "(J)V");

				// The long is stored in a single JValue. No finally block is needed because
				// nothing is allocated on the Java side.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBasedRelativeAlbumId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBasedRelativeAlbumId", "(J)V"), __args);
			}
		}

		/// <summary>
		/// The Java getter is named isCanDownload, the usual Java naming for boolean getters, and
		/// the callback is registered under that name and not under a get prefix.
		/// </summary>
		static Delegate cb_isCanDownload;
#pragma warning disable 0169
		static Delegate GetIsCanDownloadHandler ()
		{
			if (cb_isCanDownload == null)
				cb_isCanDownload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanDownload);
			return cb_isCanDownload;
		}

		/// <summary>
		/// Returns a C# bool, which the JNI boundary maps to a Java boolean.
		/// </summary>
		static bool n_IsCanDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanDownload;
		}
#pragma warning restore 0169

		static Delegate cb_setCanDownload_Z;
#pragma warning disable 0169
		static Delegate GetSetCanDownload_ZHandler ()
		{
			if (cb_setCanDownload_Z == null)
				cb_setCanDownload_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanDownload_Z);
			return cb_setCanDownload_Z;
		}

		/// <summary>
		/// The Java boolean argument arrives as a C# bool and is passed straight to the virtual
		/// setter.
		/// </summary>
		static void n_SetCanDownload_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CanDownload = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isCanDownload;
		static IntPtr id_setCanDownload_Z;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='canDownload']"
		public virtual unsafe bool CanDownload {
			// "()Z" is the JNI descriptor for a method returning boolean, and the setter below
			// uses "(Z)V".
			[Register ("isCanDownload", "()Z", "GetIsCanDownloadHandler")]
			get {
				if (id_isCanDownload == IntPtr.Zero)
					id_isCanDownload = JNIEnv.GetMethodID (class_ref, "isCanDownload", "()Z");
				// CallBooleanMethod converts the Java boolean result into a C# bool on either
				// branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCanDownload);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCanDownload", "()Z"));
			}
			[Register ("setCanDownload", "(Z)V", "GetSetCanDownload_ZHandler")]
			set {
				if (id_setCanDownload_Z == IntPtr.Zero)
					id_setCanDownload_Z = JNIEnv.GetMethodID (class_ref, "setCanDownload", "(Z)V");

				// A C# bool in a JValue is passed to Java as a jboolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCanDownload_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanDownload", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getCategoryId. A Java int maps to a 32-bit C# int, hence
		/// Func&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// The override's int is returned unchanged, because primitives cross JNI by value.
		/// </summary>
		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='categoryId']"
		public virtual unsafe int CategoryId {
			// "()I" marks a Java method returning int.
			[Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
			}
			[Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set {
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");

				// Any 32-bit value crosses as a JNI jint unchanged. For example, -1 stays -1,
				// since no range check happens on this side.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for the large cover URL getter. The large, middle and small cover
		/// URL properties are bound the same way and differ only in their Java method names.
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL is not validated in either direction; whatever string the override returns
			// is handed to Java as is.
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
		/// Copies the Java string argument into a C# string before calling the managed setter,
		/// because the Java reference is only borrowed for this call.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='coverUrlLarge']"
		public virtual unsafe string CoverUrlLarge {
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				// GetString with TransferLocalRef both copies the text and frees the Java
				// reference, so the caller holds only the C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");

				// One Java string is created for the call and freed in finally; the C# value
				// itself is not kept by this wrapper.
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
		/// Caches the delegate for getCoverUrlMiddle. It is handed to the runtime only through
		/// GetGetCoverUrlMiddleHandler.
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
		/// Java reaches this only for subclass peers. For a plain Album, Java runs its own getter
		/// and no managed code is involved.
		/// </summary>
		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Turns a Java setCoverUrlMiddle call into an assignment to the virtual C# property, so an
		/// override sees the middle URL.
		/// </summary>
		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlMiddle;
		static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='coverUrlMiddle']"
		public virtual unsafe string CoverUrlMiddle {
			[Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
			get {
				if (id_getCoverUrlMiddle == IntPtr.Zero)
					id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
				// A subclass that overrides CoverUrlMiddle and calls base.CoverUrlMiddle lands in
				// the else branch. That branch asks Java for the album implementation directly
				// instead of calling back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");

				// The string reference is deleted in finally. Without that, a loop of sets on one
				// thread could exhaust the JNI local reference table before control returns to
				// Java.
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
		/// Caches the delegate for getCoverUrlSmall, resolved lazily like every other connector in
		/// this class.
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The small cover URL goes back to Java as a new local string reference owned by the
			// JNI caller.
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
		/// Routes Java's setCoverUrlSmall to the managed setter after copying the string argument.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='coverUrlSmall']"
		public virtual unsafe string CoverUrlSmall {
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				// After the first get, the ID is cached, so later reads skip the lookup and make
				// only the Java call.
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");

				// This follows the same temporary string lifecycle as the other string setters:
				// create, pass in one JValue, delete in finally.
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
		/// Caches the delegate for getCreatedAt. The value is a Java long passed through as a
		/// number, with no conversion to a C# date.
		/// </summary>
		static Delegate cb_getCreatedAt;
#pragma warning disable 0169
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
			return cb_getCreatedAt;
		}

		static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's raw long to Java unchanged.
			return __this.CreatedAt;
		}
#pragma warning restore 0169

		static Delegate cb_setCreatedAt_J;
#pragma warning disable 0169
		static Delegate GetSetCreatedAt_JHandler ()
		{
			if (cb_setCreatedAt_J == null)
				cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
			return cb_setCreatedAt_J;
		}

		static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreatedAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCreatedAt;
		static IntPtr id_setCreatedAt_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='createdAt']"
		public virtual unsafe long CreatedAt {
			// The getter hands back the raw long from Java; interpreting it as a point in time is
			// left to callers.
			[Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
			get {
				if (id_getCreatedAt == IntPtr.Zero)
					id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCreatedAt);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
			}
			[Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
			set {
				if (id_setCreatedAt_J == IntPtr.Zero)
					id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");

				// The long goes to Java in one JValue, with nothing to clean up afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCreatedAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getFavoriteCount, a Java long exposed as a C# long with the full
		/// 64-bit range.
		/// </summary>
		static Delegate cb_getFavoriteCount;
#pragma warning disable 0169
		static Delegate GetGetFavoriteCountHandler ()
		{
			if (cb_getFavoriteCount == null)
				cb_getFavoriteCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFavoriteCount);
			return cb_getFavoriteCount;
		}

		static long n_GetFavoriteCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's count to Java by value.
			return __this.FavoriteCount;
		}
#pragma warning restore 0169

		static Delegate cb_setFavoriteCount_J;
#pragma warning disable 0169
		static Delegate GetSetFavoriteCount_JHandler ()
		{
			if (cb_setFavoriteCount_J == null)
				cb_setFavoriteCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFavoriteCount_J);
			return cb_setFavoriteCount_J;
		}

		static void n_SetFavoriteCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's setFavoriteCount argument is passed straight to the managed setter, with no
			// bounds check on this side.
			__this.FavoriteCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFavoriteCount;
		static IntPtr id_setFavoriteCount_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='favoriteCount']"
		public virtual unsafe long FavoriteCount {
			[Register ("getFavoriteCount", "()J", "GetGetFavoriteCountHandler")]
			get {
				if (id_getFavoriteCount == IntPtr.Zero)
					id_getFavoriteCount = JNIEnv.GetMethodID (class_ref, "getFavoriteCount", "()J");
				// On the virtual path, a Java-side override in a Java subclass would also run,
				// because CallLongMethod dispatches on the object's runtime Java class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getFavoriteCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFavoriteCount", "()J"));
			}
			[Register ("setFavoriteCount", "(J)V", "GetSetFavoriteCount_JHandler")]
			set {
				if (id_setFavoriteCount_J == IntPtr.Zero)
					id_setFavoriteCount_J = JNIEnv.GetMethodID (class_ref, "setFavoriteCount", "(J)V");

				// A negative count, such as -5, is passed through unchanged. Nothing in this
				// setter rejects it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFavoriteCount_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFavoriteCount", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getId. The single static delegate serves every Album instance,
		/// because the instance is recovered from native__this on each call.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's Id to Java as a primitive long.
			return __this.Id;
		}
#pragma warning restore 0169

		static Delegate cb_setId_J;
#pragma warning disable 0169
		static Delegate GetSetId_JHandler ()
		{
			if (cb_setId_J == null)
				cb_setId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetId_J);
			return cb_setId_J;
		}

		static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns the id received from Java to the managed property, which for a plain Album
			// forwards it back to Java's setId.
			__this.Id = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		static IntPtr id_setId_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='id']"
		public virtual unsafe long Id {
			// Id is read through getId with descriptor "()J" and written through setId with
			// "(J)V".
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
			}
			[Register ("setId", "(J)V", "GetSetId_JHandler")]
			set {
				if (id_setId_J == IntPtr.Zero)
					id_setId_J = JNIEnv.GetMethodID (class_ref, "setId", "(J)V");

				// As in the other long setters, the value crosses by value in a single JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getIncludeTrackCount. This count is a separate Java long, and
		/// nothing here keeps it in step with the size of Tracks.
		/// </summary>
		static Delegate cb_getIncludeTrackCount;
#pragma warning disable 0169
		static Delegate GetGetIncludeTrackCountHandler ()
		{
			if (cb_getIncludeTrackCount == null)
				cb_getIncludeTrackCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIncludeTrackCount);
			return cb_getIncludeTrackCount;
		}

		static long n_GetIncludeTrackCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's long value to Java.
			return __this.IncludeTrackCount;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeTrackCount_J;
#pragma warning disable 0169
		static Delegate GetSetIncludeTrackCount_JHandler ()
		{
			if (cb_setIncludeTrackCount_J == null)
				cb_setIncludeTrackCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetIncludeTrackCount_J);
			return cb_setIncludeTrackCount_J;
		}

		static void n_SetIncludeTrackCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncludeTrackCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIncludeTrackCount;
		static IntPtr id_setIncludeTrackCount_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='includeTrackCount']"
		public virtual unsafe long IncludeTrackCount {
			// The getter reads the count Java reports, not the number of items in the Tracks list.
			[Register ("getIncludeTrackCount", "()J", "GetGetIncludeTrackCountHandler")]
			get {
				if (id_getIncludeTrackCount == IntPtr.Zero)
					id_getIncludeTrackCount = JNIEnv.GetMethodID (class_ref, "getIncludeTrackCount", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getIncludeTrackCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncludeTrackCount", "()J"));
			}
			[Register ("setIncludeTrackCount", "(J)V", "GetSetIncludeTrackCount_JHandler")]
			set {
				if (id_setIncludeTrackCount_J == IntPtr.Zero)
					id_setIncludeTrackCount_J = JNIEnv.GetMethodID (class_ref, "setIncludeTrackCount", "(J)V");

				// Setting this count changes only the Java value; the Tracks list is left as it
				// is.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIncludeTrackCount_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncludeTrackCount", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getIsFinished. Despite the name, the Java method returns an int,
		/// so the callback is typed Func&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_getIsFinished;
#pragma warning disable 0169
		static Delegate GetGetIsFinishedHandler ()
		{
			if (cb_getIsFinished == null)
				cb_getIsFinished = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIsFinished);
			return cb_getIsFinished;
		}

		static int n_GetIsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int to Java; values are not limited to 0 and 1 on this side.
			return __this.IsFinished;
		}
#pragma warning restore 0169

		static Delegate cb_setIsFinished_I;
#pragma warning disable 0169
		static Delegate GetSetIsFinished_IHandler ()
		{
			if (cb_setIsFinished_I == null)
				cb_setIsFinished_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIsFinished_I);
			return cb_setIsFinished_I;
		}

		static void n_SetIsFinished_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsFinished = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIsFinished;
		static IntPtr id_setIsFinished_I;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='isFinished']"
		public virtual unsafe int IsFinished {
			// "()I" shows that isFinished is an int in Java, not a boolean, so callers get the raw
			// number and any meaning of its values lies outside this class.
			[Register ("getIsFinished", "()I", "GetGetIsFinishedHandler")]
			get {
				if (id_getIsFinished == IntPtr.Zero)
					id_getIsFinished = JNIEnv.GetMethodID (class_ref, "getIsFinished", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getIsFinished);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsFinished", "()I"));
			}
			[Register ("setIsFinished", "(I)V", "GetSetIsFinished_IHandler")]
			set {
				if (id_setIsFinished_I == IntPtr.Zero)
					id_setIsFinished_I = JNIEnv.GetMethodID (class_ref, "setIsFinished", "(I)V");

				// Any int, for example 2, is passed to setIsFinished unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsFinished_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsFinished", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getLastUptrack, whose value is a bound LastUpTrack object.
		/// </summary>
		static Delegate cb_getLastUptrack;
#pragma warning disable 0169
		static Delegate GetGetLastUptrackHandler ()
		{
			if (cb_getLastUptrack == null)
				cb_getLastUptrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastUptrack);
			return cb_getLastUptrack;
		}

		static IntPtr n_GetLastUptrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the LastUpTrack's Java object, so both sides
			// share one object rather than copies.
			return JNIEnv.ToLocalJniHandle (__this.LastUptrack);
		}
#pragma warning restore 0169

		static Delegate cb_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_;
#pragma warning disable 0169
		static Delegate GetSetLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_Handler ()
		{
			if (cb_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_ == null)
				cb_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_);
			return cb_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_;
		}

		static void n_SetLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming LastUpTrack reference without taking ownership, since the JNI
			// caller still holds it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.LastUpTrack p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.LastUpTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LastUptrack = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLastUptrack;
		static IntPtr id_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='lastUptrack']"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.LastUpTrack LastUptrack {
			[Register ("getLastUptrack", "()Lcom/rennerio/ting/android/opensdk/model/album/LastUpTrack;", "GetGetLastUptrackHandler")]
			get {
				if (id_getLastUptrack == IntPtr.Zero)
					id_getLastUptrack = JNIEnv.GetMethodID (class_ref, "getLastUptrack", "()Lcom/rennerio/ting/android/opensdk/model/album/LastUpTrack;");
				// The returned local reference is handed to the LastUpTrack wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.LastUpTrack> (JNIEnv.CallObjectMethod  (Handle, id_getLastUptrack), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.LastUpTrack> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastUptrack", "()Lcom/rennerio/ting/android/opensdk/model/album/LastUpTrack;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastUptrack", "(Lcom/rennerio/ting/android/opensdk/model/album/LastUpTrack;)V", "GetSetLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_Handler")]
			set {
				if (id_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_ == IntPtr.Zero)
					id_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_ = JNIEnv.GetMethodID (class_ref, "setLastUptrack", "(Lcom/rennerio/ting/android/opensdk/model/album/LastUpTrack;)V");

				// The JValue holds the wrapper's own handle, so there is no temporary reference to
				// delete after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLastUptrack_Lcom_rennerio_ting_android_opensdk_model_album_LastUpTrack_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastUptrack", "(Lcom/rennerio/ting/android/opensdk/model/album/LastUpTrack;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getPlayCount, a Java long returned without conversion.
		/// </summary>
		static Delegate cb_getPlayCount;
#pragma warning disable 0169
		static Delegate GetGetPlayCountHandler ()
		{
			if (cb_getPlayCount == null)
				cb_getPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlayCount);
			return cb_getPlayCount;
		}

		static long n_GetPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the override's play count back to Java by value.
			return __this.PlayCount;
		}
#pragma warning restore 0169

		static Delegate cb_setPlayCount_J;
#pragma warning disable 0169
		static Delegate GetSetPlayCount_JHandler ()
		{
			if (cb_setPlayCount_J == null)
				cb_setPlayCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPlayCount_J);
			return cb_setPlayCount_J;
		}

		static void n_SetPlayCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayCount;
		static IntPtr id_setPlayCount_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='playCount']"
		public virtual unsafe long PlayCount {
			[Register ("getPlayCount", "()J", "GetGetPlayCountHandler")]
			get {
				if (id_getPlayCount == IntPtr.Zero)
					id_getPlayCount = JNIEnv.GetMethodID (class_ref, "getPlayCount", "()J");
				// Resolved on class_ref once, then called on Handle for a plain Album; for a
				// subclass, the album implementation is called non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getPlayCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCount", "()J"));
			}
			[Register ("setPlayCount", "(J)V", "GetSetPlayCount_JHandler")]
			set {
				if (id_setPlayCount_J == IntPtr.Zero)
					id_setPlayCount_J = JNIEnv.GetMethodID (class_ref, "setPlayCount", "(J)V");

				// The count is passed in a single JValue with no allocation on the Java side.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayCount_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayCount", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getRecommendTrace, a plain string property.
		/// </summary>
		static Delegate cb_getRecommendTrace;
#pragma warning disable 0169
		static Delegate GetGetRecommendTraceHandler ()
		{
			if (cb_getRecommendTrace == null)
				cb_getRecommendTrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendTrace);
			return cb_getRecommendTrace;
		}

		static IntPtr n_GetRecommendTrace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is returned as a new Java string local reference, which the JNI caller is
			// responsible for.
			return JNIEnv.NewString (__this.RecommendTrace);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommendTrace_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommendTrace_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommendTrace_Ljava_lang_String_ == null)
				cb_setRecommendTrace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommendTrace_Ljava_lang_String_);
			return cb_setRecommendTrace_Ljava_lang_String_;
		}

		static void n_SetRecommendTrace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a C# string, leaving the caller's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommendTrace = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommendTrace;
		static IntPtr id_setRecommendTrace_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='recommendTrace']"
		public virtual unsafe string RecommendTrace {
			[Register ("getRecommendTrace", "()Ljava/lang/String;", "GetGetRecommendTraceHandler")]
			get {
				if (id_getRecommendTrace == IntPtr.Zero)
					id_getRecommendTrace = JNIEnv.GetMethodID (class_ref, "getRecommendTrace", "()Ljava/lang/String;");
				// The result is copied into a C# string, and its Java reference is released by
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecommendTrace), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendTrace", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRecommendTrace", "(Ljava/lang/String;)V", "GetSetRecommendTrace_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommendTrace_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommendTrace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommendTrace", "(Ljava/lang/String;)V");

				// The temporary Java string for the new value is freed in finally after
				// setRecommendTrace returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecommendTrace_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommendTrace", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getRecommendTrack, which returns a bound RecommendTrack object.
		/// </summary>
		static Delegate cb_getRecommendTrack;
#pragma warning disable 0169
		static Delegate GetGetRecommendTrackHandler ()
		{
			if (cb_getRecommendTrack == null)
				cb_getRecommendTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommendTrack);
			return cb_getRecommendTrack;
		}

		static IntPtr n_GetRecommendTrack (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the RecommendTrack's existing Java object rather
			// than converting its fields.
			return JNIEnv.ToLocalJniHandle (__this.RecommendTrack);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_;
#pragma warning disable 0169
		static Delegate GetSetRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_Handler ()
		{
			if (cb_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_ == null)
				cb_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_);
			return cb_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_;
		}

		static void n_SetRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed RecommendTrack bound to the incoming reference, without
			// taking ownership of it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.RecommendTrack p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.RecommendTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommendTrack = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommendTrack;
		static IntPtr id_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='recommendTrack']"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.RecommendTrack RecommendTrack {
			[Register ("getRecommendTrack", "()Lcom/rennerio/ting/android/opensdk/model/album/RecommendTrack;", "GetGetRecommendTrackHandler")]
			get {
				if (id_getRecommendTrack == IntPtr.Zero)
					id_getRecommendTrack = JNIEnv.GetMethodID (class_ref, "getRecommendTrack", "()Lcom/rennerio/ting/android/opensdk/model/album/RecommendTrack;");
				// The getter wraps the returned local reference as a RecommendTrack, and the
				// wrapper takes over that reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.RecommendTrack> (JNIEnv.CallObjectMethod  (Handle, id_getRecommendTrack), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.RecommendTrack> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommendTrack", "()Lcom/rennerio/ting/android/opensdk/model/album/RecommendTrack;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRecommendTrack", "(Lcom/rennerio/ting/android/opensdk/model/album/RecommendTrack;)V", "GetSetRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_Handler")]
			set {
				if (id_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_ == IntPtr.Zero)
					id_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_ = JNIEnv.GetMethodID (class_ref, "setRecommendTrack", "(Lcom/rennerio/ting/android/opensdk/model/album/RecommendTrack;)V");

				// The value's own handle is passed as the argument, so, unlike the string setters,
				// there is no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRecommendTrack_Lcom_rennerio_ting_android_opensdk_model_album_RecommendTrack_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommendTrack", "(Lcom/rennerio/ting/android/opensdk/model/album/RecommendTrack;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getRecommentSrc, a string property bound under that exact Java
		/// name.
		/// </summary>
		static Delegate cb_getRecommentSrc;
#pragma warning disable 0169
		static Delegate GetGetRecommentSrcHandler ()
		{
			if (cb_getRecommentSrc == null)
				cb_getRecommentSrc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecommentSrc);
			return cb_getRecommentSrc;
		}

		static IntPtr n_GetRecommentSrc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's string to Java as a new local reference.
			return JNIEnv.NewString (__this.RecommentSrc);
		}
#pragma warning restore 0169

		static Delegate cb_setRecommentSrc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecommentSrc_Ljava_lang_String_Handler ()
		{
			if (cb_setRecommentSrc_Ljava_lang_String_ == null)
				cb_setRecommentSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecommentSrc_Ljava_lang_String_);
			return cb_setRecommentSrc_Ljava_lang_String_;
		}

		static void n_SetRecommentSrc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string into a C# string before the managed setter runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecommentSrc = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecommentSrc;
		static IntPtr id_setRecommentSrc_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='recommentSrc']"
		public virtual unsafe string RecommentSrc {
			[Register ("getRecommentSrc", "()Ljava/lang/String;", "GetGetRecommentSrcHandler")]
			get {
				if (id_getRecommentSrc == IntPtr.Zero)
					id_getRecommentSrc = JNIEnv.GetMethodID (class_ref, "getRecommentSrc", "()Ljava/lang/String;");
				// The Java and C# names must match exactly; the lookup uses "getRecommentSrc" as
				// spelled, and a different spelling would fail to resolve.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecommentSrc), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecommentSrc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRecommentSrc", "(Ljava/lang/String;)V", "GetSetRecommentSrc_Ljava_lang_String_Handler")]
			set {
				if (id_setRecommentSrc_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecommentSrc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecommentSrc", "(Ljava/lang/String;)V");

				// The new value lives in Java as a local reference only for this call and is
				// deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecommentSrc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecommentSrc", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getShareCount. The Java method returns a String, so this count
		/// crosses as text, not as a number.
		/// </summary>
		static Delegate cb_getShareCount;
#pragma warning disable 0169
		static Delegate GetGetShareCountHandler ()
		{
			if (cb_getShareCount == null)
				cb_getShareCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareCount);
			return cb_getShareCount;
		}

		static IntPtr n_GetShareCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For example, an override returning "12" sends Java the two-character string "12",
			// not the integer 12.
			return JNIEnv.NewString (__this.ShareCount);
		}
#pragma warning restore 0169

		static Delegate cb_setShareCount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetShareCount_Ljava_lang_String_Handler ()
		{
			if (cb_setShareCount_Ljava_lang_String_ == null)
				cb_setShareCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareCount_Ljava_lang_String_);
			return cb_setShareCount_Ljava_lang_String_;
		}

		static void n_SetShareCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The share count arrives from Java as a string and is copied as is. Nothing parses it
			// into a number.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getShareCount;
		static IntPtr id_setShareCount_Ljava_lang_String_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='shareCount']"
		public virtual unsafe string ShareCount {
			[Register ("getShareCount", "()Ljava/lang/String;", "GetGetShareCountHandler")]
			get {
				if (id_getShareCount == IntPtr.Zero)
					id_getShareCount = JNIEnv.GetMethodID (class_ref, "getShareCount", "()Ljava/lang/String;");
				// Callers receive the text Java holds and must parse it themselves if they need a
				// number.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShareCount), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareCount", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShareCount", "(Ljava/lang/String;)V", "GetSetShareCount_Ljava_lang_String_Handler")]
			set {
				if (id_setShareCount_Ljava_lang_String_ == IntPtr.Zero)
					id_setShareCount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setShareCount", "(Ljava/lang/String;)V");

				// The share count text is sent as a temporary Java string, which is released in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShareCount_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareCount", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getSoundLastListenId, a Java long passed by value.
		/// </summary>
		static Delegate cb_getSoundLastListenId;
#pragma warning disable 0169
		static Delegate GetGetSoundLastListenIdHandler ()
		{
			if (cb_getSoundLastListenId == null)
				cb_getSoundLastListenId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSoundLastListenId);
			return cb_getSoundLastListenId;
		}

		static long n_GetSoundLastListenId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's long to Java unchanged.
			return __this.SoundLastListenId;
		}
#pragma warning restore 0169

		static Delegate cb_setSoundLastListenId_J;
#pragma warning disable 0169
		static Delegate GetSetSoundLastListenId_JHandler ()
		{
			if (cb_setSoundLastListenId_J == null)
				cb_setSoundLastListenId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSoundLastListenId_J);
			return cb_setSoundLastListenId_J;
		}

		static void n_SetSoundLastListenId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundLastListenId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSoundLastListenId;
		static IntPtr id_setSoundLastListenId_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='soundLastListenId']"
		public virtual unsafe long SoundLastListenId {
			[Register ("getSoundLastListenId", "()J", "GetGetSoundLastListenIdHandler")]
			get {
				if (id_getSoundLastListenId == IntPtr.Zero)
					id_getSoundLastListenId = JNIEnv.GetMethodID (class_ref, "getSoundLastListenId", "()J");
				// "()J" means a long result, read directly by CallLongMethod or
				// CallNonvirtualLongMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSoundLastListenId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoundLastListenId", "()J"));
			}
			[Register ("setSoundLastListenId", "(J)V", "GetSetSoundLastListenId_JHandler")]
			set {
				if (id_setSoundLastListenId_J == IntPtr.Zero)
					id_setSoundLastListenId_J = JNIEnv.GetMethodID (class_ref, "setSoundLastListenId", "(J)V");

				// The value is passed in a single JValue, and nothing needs to be freed
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSoundLastListenId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundLastListenId", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getSubscribeCount, another Java long exposed as a C# long.
		/// </summary>
		static Delegate cb_getSubscribeCount;
#pragma warning disable 0169
		static Delegate GetGetSubscribeCountHandler ()
		{
			if (cb_getSubscribeCount == null)
				cb_getSubscribeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSubscribeCount);
			return cb_getSubscribeCount;
		}

		static long n_GetSubscribeCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's subscriber count to Java by value.
			return __this.SubscribeCount;
		}
#pragma warning restore 0169

		static Delegate cb_setSubscribeCount_J;
#pragma warning disable 0169
		static Delegate GetSetSubscribeCount_JHandler ()
		{
			if (cb_setSubscribeCount_J == null)
				cb_setSubscribeCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSubscribeCount_J);
			return cb_setSubscribeCount_J;
		}

		static void n_SetSubscribeCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSubscribeCount;
		static IntPtr id_setSubscribeCount_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='subscribeCount']"
		public virtual unsafe long SubscribeCount {
			[Register ("getSubscribeCount", "()J", "GetGetSubscribeCountHandler")]
			get {
				if (id_getSubscribeCount == IntPtr.Zero)
					id_getSubscribeCount = JNIEnv.GetMethodID (class_ref, "getSubscribeCount", "()J");
				// For a subclass, the non-virtual call reads the album implementation's value even
				// if the subclass overrides SubscribeCount.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSubscribeCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubscribeCount", "()J"));
			}
			[Register ("setSubscribeCount", "(J)V", "GetSetSubscribeCount_JHandler")]
			set {
				if (id_setSubscribeCount_J == IntPtr.Zero)
					id_setSubscribeCount_J = JNIEnv.GetMethodID (class_ref, "setSubscribeCount", "(J)V");

				// The count is passed as a 64-bit JValue with no range check.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSubscribeCount_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubscribeCount", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for getTracks, whose value is a java.util.List of Track objects.
		/// </summary>
		static Delegate cb_getTracks;
#pragma warning disable 0169
		static Delegate GetGetTracksHandler ()
		{
			if (cb_getTracks == null)
				cb_getTracks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTracks);
			return cb_getTracks;
		}

		static IntPtr n_GetTracks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<Track>.ToLocalJniHandle turns the managed IList into a java.util.List local
			// reference for the JNI caller.
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.Tracks);
		}
#pragma warning restore 0169

		static Delegate cb_setTracks_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTracks_Ljava_util_List_Handler ()
		{
			if (cb_setTracks_Ljava_util_List_ == null)
				cb_setTracks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTracks_Ljava_util_List_);
			return cb_setTracks_Ljava_util_List_;
		}

		static void n_SetTracks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the incoming java.util.List as an IList<Track>. DoNotTransfer
			// is used because the JNI caller keeps the reference.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tracks = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTracks;
		static IntPtr id_setTracks_Ljava_util_List_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='tracks']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> Tracks {
			// The descriptor "()Ljava/util/List;" carries no element type, so the Track element
			// type comes only from the JavaList<Track> used on this side.
			[Register ("getTracks", "()Ljava/util/List;", "GetGetTracksHandler")]
			get {
				if (id_getTracks == IntPtr.Zero)
					id_getTracks = JNIEnv.GetMethodID (class_ref, "getTracks", "()Ljava/util/List;");
				// The returned list reference is handed to the JavaList<Track> result through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTracks), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTracks", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTracks", "(Ljava/util/List;)V", "GetSetTracks_Ljava_util_List_Handler")]
			set {
				if (id_setTracks_Ljava_util_List_ == IntPtr.Zero)
					id_setTracks_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTracks", "(Ljava/util/List;)V");

				// ToLocalJniHandle produces a Java list reference for value, and that reference is
				// deleted in finally once setTracks returns, like the temporary strings in the
				// string setters.
				IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTracks_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTracks", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getUpdatedAt, a raw Java long with no date conversion.
		/// </summary>
		static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdatedAt);
			return cb_getUpdatedAt;
		}

		static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's long to Java unchanged.
			return __this.UpdatedAt;
		}
#pragma warning restore 0169

		static Delegate cb_setUpdatedAt_J;
#pragma warning disable 0169
		static Delegate GetSetUpdatedAt_JHandler ()
		{
			if (cb_setUpdatedAt_J == null)
				cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdatedAt_J);
			return cb_setUpdatedAt_J;
		}

		static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatedAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdatedAt;
		static IntPtr id_setUpdatedAt_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/field[@name='updatedAt']"
		public virtual unsafe long UpdatedAt {
			[Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
			get {
				if (id_getUpdatedAt == IntPtr.Zero)
					id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
				// The raw long from Java is returned, and any interpretation as a time is left to
				// callers.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getUpdatedAt);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
			}
			[Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
			set {
				if (id_setUpdatedAt_J == IntPtr.Zero)
					id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");

				// The value crosses by value in one JValue, so the setter needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUpdatedAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate for describeContents, one of the two Parcelable methods this class
		/// implements.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DescribeContents names this handler, so a subclass can
		/// override the method and have Java call the override.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method and returns its int result to Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of describeContents, resolved against class_ref on first call.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// The same dispatch rule as the properties applies: a virtual call for a plain Album,
			// and a non-virtual call to the album implementation for a subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		/// <summary>
		/// Caches the delegate for writeToParcel. Its Action type has four parameters: the JNI
		/// environment, this, the Parcel reference and the int flags.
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
		/// Java calls this while parcelling a subclass peer. The Parcel is wrapped without
		/// ownership and the flags int is converted to the managed enum.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from Java is cast straight to ParcelableWriteFlags. For example, 1 becomes
			// ReturnValue, and unknown bits are kept rather than rejected.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Runs the possibly overridden WriteToParcel, so a subclass can add its own data to
			// the parcel.
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for writeToParcel, whose descriptor "(Landroid/os/Parcel;I)V" takes a Parcel
		/// and an int and returns void.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='Album']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Two JValues are needed here: the Parcel wrapper's handle and the flags.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JNI has no enum type, so the flags are cast to int. ReturnValue, for instance,
			// travels as 1, and Java receives the same bits.
			__args [1] = new JValue ((int) p1);
			// Writing the parcel follows the same virtual or non-virtual choice, so a subclass
			// that calls base.WriteToParcel reaches the album implementation in Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}
	}
}
