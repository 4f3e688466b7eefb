/*
 * Exposes a Java play-statistics upload object to C# through JNI, in both directions. Managed
 * calls to Release and UpLoadData look up a Java method ID once, cache it, and invoke the Java
 * method on the wrapped handle. The n_ callbacks go the other way: they find the managed object
 * for a Java handle and call the same method on it. IXmPlayStatisticUploadInvoker wraps any Java
 * object that implements the interface, checking its type first and keeping a global reference to
 * its runtime class for lookups. OpenSdkPlayStatisticUpload wraps the concrete class, returns a
 * Java-side instance through Instance and holds its key string constants. The nested Task wraps a
 * Java runnable built from an upload object and a record.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Statistic {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/interface[@name='IXmPlayStatisticUpload']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/statistic/IXmPlayStatisticUpload", DoNotGenerateAcw=true)]
	internal class IXmPlayStatisticUploadInvoker : global::Java.Lang.Object, IXmPlayStatisticUpload {

		/// <summary>
		/// Resolved once, when the type is initialised. Validate tests every incoming handle
		/// against this class, so a handle of an unrelated Java type fails at wrapping time instead
		/// of at the first method call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/statistic/IXmPlayStatisticUpload");

		/// <summary>
		/// Method IDs are looked up on class_ref, the runtime class of the wrapped object, rather
		/// than on the interface class. After Dispose this returns zero, because Dispose clears
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXmPlayStatisticUploadInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, created in the constructor and
		/// deleted in Dispose. Release and UpLoadData look up their method IDs on it, so it must
		/// stay valid for as long as they can be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a JNI handle, where transfer says whether the wrapper
		/// takes over the handle's reference. It hides the base GetObject so that callers get the
		/// interface type directly.
		/// </summary>
		public static new global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUpload GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUpload> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before any handle is stored. Example: a
		/// handle to a java.lang.String fails IsInstanceOf, and the constructor throws
		/// InvalidCastException naming both classes, so no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.statistic.IXmPlayStatisticUpload"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only when it is non-zero, and is then zeroed, so a second
		/// Dispose does not delete it again. base.Dispose runs last to release the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IXmPlayStatisticUploadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference that can be kept in a field, and the
			// local one is freed at once so it does not take up the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached so that Java's native release callback reaches n_Release through one
		/// wrapper, created once per process.
		/// </summary>
		static Delegate cb_release;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one on every later
		/// request.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Entry point for a call made from Java. It resolves the managed object for native__this
		/// with DoNotTransfer, because the reference belongs to the JNI call, and forwards to that
		/// object's Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUpload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the release method ID, where zero means it has not been looked up
		/// yet. It is kept per instance because the ID comes from this object's own class_ref.
		/// </summary>
		IntPtr id_release;
		public unsafe void Release ()
		{
			// Only the first call pays for the lookup by name and the signature "()V" (no
			// arguments, void return); later calls reuse the ID.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Cached delegate for the Java upLoadData callback, filled on first request in the same
		/// way as cb_release.
		/// </summary>
		static Delegate cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
#pragma warning disable 0169
		static Delegate GetUpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_Handler ()
		{
			if (cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ == null)
				cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_);
			return cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
		}

		/// <summary>
		/// Both handles are borrowed for the duration of the Java call, so each is wrapped with
		/// DoNotTransfer. The record is wrapped as XmPlayRecord before it is passed on.
		/// </summary>
		static void n_UpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUpload __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUpload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpLoadData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the upLoadData method ID, looked up on class_ref on the first
		/// call.
		/// </summary>
		IntPtr id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
		public unsafe void UpLoadData (global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord p0)
		{
			// The signature takes one XmPlayRecord object and returns void, and it must match the
			// Java declaration exactly or GetMethodID fails.
			if (id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ == IntPtr.Zero)
				id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ = JNIEnv.GetMethodID (class_ref, "upLoadData", "(Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V");
			// A one-slot JValue array on the stack carries the record argument. It is released
			// when the method returns, after CallVoidMethod has finished with it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload", DoNotGenerateAcw=true)]
	public class OpenSdkPlayStatisticUpload : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.IXmPlayStatisticUpload {

		/// <summary>
		/// Cache for the class reference. FindClass fills it on the first read of class_ref and
		/// returns it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved lazily by name, so the Java class only has to be loadable by the time a member
		/// that reads this property runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Release and UpLoadData to tell an exact instance of this
		/// class from a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OpenSdkPlayStatisticUpload); }
		}

		/// <summary>
		/// Used to wrap an existing Java object, where transfer decides whether this wrapper takes
		/// over the passed reference. It is protected, so C# code outside subclasses gets instances
		/// through Instance.
		/// </summary>
		protected OpenSdkPlayStatisticUpload (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_APP_ID']"
		[Register ("KEY_APP_ID")]
		public const string KeyAppId = (string) "appid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_BUNDLE_ID']"
		[Register ("KEY_BUNDLE_ID")]
		public const string KeyBundleId = (string) "bundleId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_CLIENT']"
		[Register ("KEY_CLIENT")]
		public const string KeyClient = (string) "client";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_DEVICE_ID']"
		[Register ("KEY_DEVICE_ID")]
		public const string KeyDeviceId = (string) "deviceId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_DURATION']"
		[Register ("KEY_DURATION")]
		public const string KeyDuration = (string) "duration";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_NEW_RADIO_ID']"
		[Register ("KEY_NEW_RADIO_ID")]
		public const string KeyNewRadioId = (string) "radio_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_NEW_TRACK_ID']"
		[Register ("KEY_NEW_TRACK_ID")]
		public const string KeyNewTrackId = (string) "track_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_PLAYED_SECS']"
		[Register ("KEY_PLAYED_SECS")]
		public const string KeyPlayedSecs = (string) "played_secs";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_PLAY_SOURCE']"
		[Register ("KEY_PLAY_SOURCE")]
		public const string KeyPlaySource = (string) "play_source";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_PLAY_TYPE']"
		[Register ("KEY_PLAY_TYPE")]
		public const string KeyPlayType = (string) "play_type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_PROGRAM_ID']"
		[Register ("KEY_PROGRAM_ID")]
		public const string KeyProgramId = (string) "programId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_RADIO_ID']"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[Register ("KEY_RADIO_ID")]
		public const string KeyRadioId = (string) "radioId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_REC_SRC']"
		[Register ("KEY_REC_SRC")]
		public const string KeyRecSrc = (string) "rec_src";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_REC_TRACK']"
		[Register ("KEY_REC_TRACK")]
		public const string KeyRecTrack = (string) "rec_track";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_SCHEDULE_ID']"
		[Register ("KEY_SCHEDULE_ID")]
		public const string KeyScheduleId = (string) "programScheduleId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_STARTED_AT']"
		[Register ("KEY_STARTED_AT")]
		public const string KeyStartedAt = (string) "started_at";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_TRACK_ID']"
		[global::System.ObsoleteAttribute (@"deprecated")]
		[Register ("KEY_TRACK_ID")]
		public const string KeyTrackId = (string) "trackId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/field[@name='KEY_VERSION']"
		[Register ("KEY_VERSION")]
		public const string KeyVersion = (string) "version";

		/// <summary>
		/// Static method ID for getInstance, looked up on the first read of Instance.
		/// </summary>
		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload Instance {
			// Each read calls the Java static getInstance again. TransferLocalRef hands the
			// returned local reference over to the wrapper.
			[Register ("getInstance", "()Lcom/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload;");
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the Java release callback, cached for this class separately from the
		/// invoker's.
		/// </summary>
		static Delegate cb_release;
		#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Resolves the managed object for the borrowed native__this and calls its Release. That
		/// call is virtual, so an override on a C# subclass runs.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static here because class_ref is one fixed class, unlike the invoker's per-object cache.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");

			// For an exact instance, a normal virtual JNI call lets Java choose the method. For a
			// C# subclass, the call is made nonvirtually on ThresholdClass, so that base.Release
			// from an override reaches this class's Java code rather than going back through Java
			// into the managed override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		/// <summary>
		/// Delegate for the Java upLoadData callback on this class, created on first request.
		/// </summary>
		static Delegate cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
#pragma warning disable 0169
		static Delegate GetUpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_Handler ()
		{
			if (cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ == null)
				cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_);
			return cb_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
		}

		/// <summary>
		/// Wraps both borrowed handles and calls the virtual UpLoadData, so a C# subclass override
		/// receives Java's call.
		/// </summary>
		static void n_UpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpLoadData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static ID for upLoadData on this class, looked up on the first call.
		/// </summary>
		static IntPtr id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/method[@name='upLoadData' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.statistic.XmPlayRecord']]"
		[Register ("upLoadData", "(Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V", "GetUpLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_Handler")]
		public virtual unsafe void UpLoadData (global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord p0)
		{
			if (id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ == IntPtr.Zero)
				id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ = JNIEnv.GetMethodID (class_ref, "upLoadData", "(Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V");

			// The record goes into a one-slot stack array, shared by both dispatch paths below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same dispatch rule as Release. The nonvirtual path looks up its method ID
			// again on every call instead of using the cached one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_upLoadData_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "upLoadData", "(Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/class[@name='Task']"
		[global::System.ObsoleteAttribute (@"This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload$Task", DoNotGenerateAcw=true)]
		public class Task : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Class reference cache for the nested Task class, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload$Task", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Task); }
			}

			/// <summary>
			/// Wraps an existing Java Task, where transfer decides ownership of the passed
			/// reference.
			/// </summary>
			protected Task (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for an exact Task, keyed by the upload-object and record parameter
			/// types.
			/// </summary>
			static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_player_statistic_OpenSdkPlayStatisticUpload_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/class[@name='Task']/constructor[@name='OpenSdkPlayStatisticUpload.Task' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.statistic.OpenSdkPlayStatisticUpload'] and parameter[2][@type='com.rennerio.ting.android.opensdk.player.statistic.XmPlayRecord']]"
			[Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload;Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V", "")]
			public unsafe Task (global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload __self, global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmPlayRecord p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when a Java object exists for this wrapper, and in that
				// case the constructor does no more.
				if (Handle != IntPtr.Zero)
					return;

				// Both constructor arguments are passed as JNI handles in a two-slot stack array.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				// For a C# subclass, the Java object is created from the subclass's own Java type.
				// The signature is built at run time from the JNI name of the declaring type, so a
				// subclass declared inside a type named a/B uses (La/B; followed by the record
				// type and ;)V.
				if (GetType () != typeof (Task)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has tied the new handle to
					// this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V", __args);
					return;
				}

				// An exact Task uses the constructor ID cached from the fixed class, and only the
				// first construction looks it up.
				if (id_ctor_Lcom_rennerio_ting_android_opensdk_player_statistic_OpenSdkPlayStatisticUpload_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ == IntPtr.Zero)
					id_ctor_Lcom_rennerio_ting_android_opensdk_player_statistic_OpenSdkPlayStatisticUpload_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/player/statistic/OpenSdkPlayStatisticUpload;Lcom/rennerio/ting/android/opensdk/player/statistic/XmPlayRecord;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_player_statistic_OpenSdkPlayStatisticUpload_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_player_statistic_OpenSdkPlayStatisticUpload_Lcom_rennerio_ting_android_opensdk_player_statistic_XmPlayRecord_, __args);
			}

			/// <summary>
			/// Delegate for the Java run callback, created on first request.
			/// </summary>
			static Delegate cb_run;
			#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Borrowed handle. The call dispatches to the managed Run, including any C# subclass
			/// override.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.OpenSdkPlayStatisticUpload.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Static run method ID, shared by every Task instance.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.statistic']/class[@name='OpenSdkPlayStatisticUpload']/class[@name='Task']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				// Virtual call for an exact Task and nonvirtual call for a subclass, so a base.Run
				// from an override does not come back through Java into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}

	}
}
