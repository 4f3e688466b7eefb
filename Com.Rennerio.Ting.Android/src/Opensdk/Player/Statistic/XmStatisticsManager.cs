/*
 * Exposes a Java statistics object to C# through JNI. Three Java fields are read and written as
 * properties, a static accessor fetches the shared Java instance, and each Java method gets a
 * managed wrapper. Calls from C# use JNI field and method IDs that are looked up against class_ref
 * on first use and then cached. Each call chooses virtual or nonvirtual dispatch by comparing the
 * runtime type with ThresholdType. For each method, a static handler getter and an n_ callback let
 * Java call into a C# subclass override, converting raw handles into managed objects first.
 */
using Android.OS;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Model.Statistic;
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Statistic
{
	/// <summary>
	/// Binds this managed class to the Java class with the given name; DoNotGenerateAcw tells the
	/// build not to emit a Java wrapper type for this class itself.
	/// </summary>
	[Register ("com/rennerio/ting/android/opensdk/player/statistic/XmStatisticsManager", DoNotGenerateAcw=true)]
	public class XmStatisticsManager : Java.Lang.Object {

		/// <summary>
		/// JNI field ID for xmCurPlayResource, zero until the property is first used. It is static
		/// because a field ID belongs to the class and is valid for every instance.
		/// </summary>
		static IntPtr xmCurPlayResource_jfieldId;

		[Register ("xmCurPlayResource")]
		public string XmCurPlayResource {
			get {
				// The lookup runs once; later gets and sets skip it because the ID is no longer
				// zero.
				if (xmCurPlayResource_jfieldId == IntPtr.Zero)
					xmCurPlayResource_jfieldId = JNIEnv.GetFieldID (class_ref, "xmCurPlayResource", "Ljava/lang/String;");
				// GetObjectField returns a local reference, and TransferLocalRef lets GetString
				// release it after converting to a managed string, so repeated reads do not fill
				// the JNI local reference table.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, xmCurPlayResource_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xmCurPlayResource_jfieldId == IntPtr.Zero)
					xmCurPlayResource_jfieldId = JNIEnv.GetFieldID (class_ref, "xmCurPlayResource", "Ljava/lang/String;");
				// NewString creates a local reference to a new Java string; the field keeps its
				// own reference once SetField stores it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, xmCurPlayResource_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally releases it even if SetField throws;
					// the string stays reachable through the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for xmResourceMap, typed as java.util.Map in the JNI signature.
		/// </summary>
		static IntPtr xmResourceMap_jfieldId;

		[Register ("xmResourceMap")]
		public global::System.Collections.IDictionary XmResourceMap {
			get {
				if (xmResourceMap_jfieldId == IntPtr.Zero)
					xmResourceMap_jfieldId = JNIEnv.GetFieldID (class_ref, "xmResourceMap", "Ljava/util/Map;");
				// The Map reference from the field is wrapped as an IDictionary, and
				// TransferLocalRef hands the local reference to that conversion.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, xmResourceMap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xmResourceMap_jfieldId == IntPtr.Zero)
					xmResourceMap_jfieldId = JNIEnv.GetFieldID (class_ref, "xmResourceMap", "Ljava/util/Map;");
				// ToLocalJniHandle yields a local reference to a Java map for value, which must be
				// released after SetField.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, xmResourceMap_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for xmUploadPlayResource; the same lazy lookup as the other two fields.
		/// </summary>
		static IntPtr xmUploadPlayResource_jfieldId;

		[Register ("xmUploadPlayResource")]
		public string XmUploadPlayResource {
			get {
				if (xmUploadPlayResource_jfieldId == IntPtr.Zero)
					xmUploadPlayResource_jfieldId = JNIEnv.GetFieldID (class_ref, "xmUploadPlayResource", "Ljava/lang/String;");
				// Same ownership hand-off as XmCurPlayResource: the local reference is consumed by
				// GetString.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, xmUploadPlayResource_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xmUploadPlayResource_jfieldId == IntPtr.Zero)
					xmUploadPlayResource_jfieldId = JNIEnv.GetFieldID (class_ref, "xmUploadPlayResource", "Ljava/lang/String;");
				// The Java string is freed in finally below, after the field has taken its own
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, xmUploadPlayResource_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the class reference after the first FindClass call; FindClass fills it through the
		/// ref parameter and returns it on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field and method ID lookup in this class goes through this class
				// reference.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/statistic/XmStatisticsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target when a C# subclass invokes a base method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method wrapper to tell an instance of exactly this type
		/// from a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmStatisticsManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over that reference. There is no public constructor, so managed code gets
		/// instances through Instance.
		/// </summary>
		protected XmStatisticsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_getInstance;

		/// <summary>
		/// Calls the Java static getInstance on every access. GetObject returns the managed peer
		/// already tied to that Java object if one exists, and otherwise creates one.
		/// </summary>
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager Instance {
			[Register ("getInstance", "()Lcom/rennerio/ting/android/opensdk/player/statistic/XmStatisticsManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/rennerio/ting/android/opensdk/player/statistic/XmStatisticsManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keeps the delegate reachable for as long as Java holds the native function pointer made
		/// from it, and builds it only once.
		/// </summary>
		static Delegate cb_checkIsSeek_II;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CheckIsSeek names this getter. The runtime calls it when
		/// registering native methods for a subclass that overrides CheckIsSeek.
		/// </summary>
		static Delegate GetCheckIsSeek_IIHandler ()
		{
			if (cb_checkIsSeek_II == null)
				cb_checkIsSeek_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_CheckIsSeek_II);
			return cb_checkIsSeek_II;
		}

		/// <summary>
		/// Entry point when Java calls checkIsSeek on an object with a C# override. DoNotTransfer
		/// is used because JNI owns the incoming references for the length of the call.
		/// </summary>
		static bool n_CheckIsSeek_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it reaches the subclass override and returns its answer to Java
			// as the jboolean result.
			return __this.CheckIsSeek (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_checkIsSeek_II;
		/// <summary>
		/// Signature "(II)Z" means two Java ints in and a Java boolean out, which is why the
		/// wrapper takes two int values and returns bool.
		/// </summary>
		[Register ("checkIsSeek", "(II)Z", "GetCheckIsSeek_IIHandler")]
		public virtual unsafe bool CheckIsSeek (int p0, int p1)
		{
			if (id_checkIsSeek_II == IntPtr.Zero)
				id_checkIsSeek_II = JNIEnv.GetMethodID (class_ref, "checkIsSeek", "(II)Z");
			// Slots follow the signature order. For example, CheckIsSeek(3000, 5000) sends 3000 as
			// the first int and 5000 as the second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For exactly this type, a normal virtual call is made. A subclass calling the base
			// would re-enter its own override through the Java wrapper and recurse, so the Java
			// implementation is called nonvirtually on ThresholdClass instead.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_checkIsSeek_II, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkIsSeek", "(II)Z"), __args);
		}

		/// <summary>
		/// Cached callback delegate for onPlayTrack, whose signature carries a Track, a boolean, an
		/// int and a String.
		/// </summary>
		static Delegate cb_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_Handler ()
		{
			if (cb_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_ == null)
				cb_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int, IntPtr>) n_OnPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_);
			return cb_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_;
		}

		/// <summary>
		/// Converts each raw argument before calling the override: the Track handle becomes a
		/// managed peer, the JNI boolean arrives as bool, and the String becomes a managed string.
		/// </summary>
		static void n_OnPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, IntPtr native_p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayTrack (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_;
		[Register ("onPlayTrack", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;ZILjava/lang/String;)V", "GetOnPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_Handler")]
		public virtual unsafe void OnPlayTrack (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, bool p1, int p2, string p3)
		{
			if (id_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_ == IntPtr.Zero)
				id_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPlayTrack", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;ZILjava/lang/String;)V");
			// The only argument that needs a new local reference is the string; the Track already
			// has a handle.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots in signature order: Track, boolean, int, String. Slot 3 holds the
				// local string reference made just above.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPlayTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_ZILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlayTrack", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;ZILjava/lang/String;)V"), __args);
			} finally {
				// Runs whether the call returns or throws, so the string's local reference is
				// freed on both paths.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I;
#pragma warning disable 0169
		static Delegate GetOnStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_IHandler ()
		{
			if (cb_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I == null)
				cb_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I);
			return cb_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I;
		}

		/// <summary>
		/// Only the Track needs wrapping; the int arrives as a plain value and goes straight to the
		/// override.
		/// </summary>
		static void n_OnStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStopTrack (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I;
		[Register ("onStopTrack", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;I)V", "GetOnStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_IHandler")]
		public virtual unsafe void OnStopTrack (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, int p1)
		{
			if (id_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I == IntPtr.Zero)
				id_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I = JNIEnv.GetMethodID (class_ref, "onStopTrack", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;I)V");
			// Two slots to match "(Lcom/rennerio/ting/android/opensdk/model/track/Track;I)V"; the
			// Track is passed as its Java handle, null if p0 is null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as CheckIsSeek: a nonvirtual call whenever a C# subclass calls
			// the base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStopTrack_Lcom_rennerio_ting_android_opensdk_model_track_Track_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStopTrack", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;I)V"), __args);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Callback for release with no arguments; it only resolves the managed instance and calls
		/// its override.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		static IntPtr id_release;
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Takes no argument array because the Java method's signature is "()V".
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Callback for setContext; the Context handle is resolved through GetObject, so an
		/// existing managed Context peer is reused.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setContext_Landroid_content_Context_;
		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context p0)
		{
			if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
			// One slot holding the Context's Java handle, matching "(Landroid/content/Context;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setContext_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContext", "(Landroid/content/Context;)V"), __args);
		}

		static Delegate cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
#pragma warning disable 0169
		static Delegate GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler ()
		{
			if (cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == null)
				cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_);
			return cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
		}

		/// <summary>
		/// Callback for setRecordModel; the RecordModel handle is wrapped as a managed peer without
		/// taking ownership.
		/// </summary>
		static void n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordModel (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
		[Register ("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler")]
		public virtual unsafe void SetRecordModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0)
		{
			if (id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == IntPtr.Zero)
				id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNIEnv.GetMethodID (class_ref, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V");
			JValue* __args = stackalloc JValue [1];
			// The RecordModel is passed as its Java handle in the single slot.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V"), __args);
		}

		static Delegate cb_setUploadClassName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUploadClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setUploadClassName_Ljava_lang_String_ == null)
				cb_setUploadClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUploadClassName_Ljava_lang_String_);
			return cb_setUploadClassName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setUploadClassName; the Java string is converted to a managed string before
		/// the override sees it.
		/// </summary>
		static void n_SetUploadClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUploadClassName (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setUploadClassName_Ljava_lang_String_;
		[Register ("setUploadClassName", "(Ljava/lang/String;)V", "GetSetUploadClassName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUploadClassName (string p0)
		{
			if (id_setUploadClassName_Ljava_lang_String_ == IntPtr.Zero)
				id_setUploadClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUploadClassName", "(Ljava/lang/String;)V");
			// Creates the Java string that is deleted in the finally block below once the call has
			// finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUploadClassName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUploadClassName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setmIsSeek_Z;
#pragma warning disable 0169
		static Delegate GetSetmIsSeek_ZHandler ()
		{
			if (cb_setmIsSeek_Z == null)
				cb_setmIsSeek_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetmIsSeek_Z);
			return cb_setmIsSeek_Z;
		}

		/// <summary>
		/// Callback for setmIsSeek; the JNI boolean arrives already converted to bool.
		/// </summary>
		static void n_SetmIsSeek_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetmIsSeek (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setmIsSeek_Z;
		[Register ("setmIsSeek", "(Z)V", "GetSetmIsSeek_ZHandler")]
		public virtual unsafe void SetmIsSeek (bool p0)
		{
			if (id_setmIsSeek_Z == IntPtr.Zero)
				id_setmIsSeek_Z = JNIEnv.GetMethodID (class_ref, "setmIsSeek", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// One boolean slot, matching "(Z)V".
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setmIsSeek_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setmIsSeek", "(Z)V"), __args);
		}

		static Delegate cb_stuckStatistics_III;
#pragma warning disable 0169
		static Delegate GetStuckStatistics_IIIHandler ()
		{
			if (cb_stuckStatistics_III == null)
				cb_stuckStatistics_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_StuckStatistics_III);
			return cb_stuckStatistics_III;
		}

		/// <summary>
		/// Callback for stuckStatistics; the three ints pass through to the override unchanged and
		/// in order.
		/// </summary>
		static void n_StuckStatistics_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Statistic.XmStatisticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StuckStatistics (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_stuckStatistics_III;
		[Register ("stuckStatistics", "(III)V", "GetStuckStatistics_IIIHandler")]
		public virtual unsafe void StuckStatistics (int p0, int p1, int p2)
		{
			if (id_stuckStatistics_III == IntPtr.Zero)
				id_stuckStatistics_III = JNIEnv.GetMethodID (class_ref, "stuckStatistics", "(III)V");
			// Three int slots in signature order "(III)V". For example, StuckStatistics(1, 20,
			// 300) puts 1, 20 and 300 into slots 0, 1 and 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The same virtual versus nonvirtual choice as the other wrappers, based on whether
			// GetType() equals ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stuckStatistics_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stuckStatistics", "(III)V"), __args);
		}

	}
}
