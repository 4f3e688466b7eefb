/*
 * Wraps the Java inner class XmAdsManager.TaskWrapper, exposing its four Java fields (ads,
 * callback, cancel and track) as properties. These properties read and write the Java object
 * directly through JNI. Each property resolves its field ID into a static slot on first use and
 * reuses it afterwards. Object-typed properties convert between Java references and managed
 * wrappers on every access, so each read goes to the Java field itself. Constructing a TaskWrapper
 * creates a new Java instance bound to a given XmAdsManager, because the Java constructor takes
 * the enclosing manager as its only argument.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Android.Util;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Com.Rennerio.Ting.Android.Opensdk.Player.Advertis;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    public partial class XmAdsManager {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.TaskWrapper']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$TaskWrapper", DoNotGenerateAcw=true)]
	public partial class TaskWrapper : global::Java.Lang.Object {


		/// <summary>
		/// Static, so the field ID is shared by all instances; it stays IntPtr.Zero until the first
		/// get or set of Ads.
		/// </summary>
		static IntPtr ads_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.TaskWrapper']/field[@name='ads']"
		[Register ("ads")]
		public global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList Ads {
			get {
				if (ads_jfieldId == IntPtr.Zero)
					ads_jfieldId = JNIEnv.GetFieldID (class_ref, "ads", "Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;");
				// GetObjectField returns a fresh local reference, and TransferLocalRef hands it
				// over to GetObject, so the getter does not delete it itself. Each read yields a
				// wrapper for the field's current Java value.
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList> (JNIEnv.GetObjectField (Handle, ads_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ads_jfieldId == IntPtr.Zero)
					ads_jfieldId = JNIEnv.GetFieldID (class_ref, "ads", "Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;");
				// The value is converted to a local reference for SetField and deleted in finally,
				// so the reference is released even if SetField throws. The Java field keeps its
				// own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ads_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr callback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.TaskWrapper']/field[@name='callback']"
		[Register ("callback")]
		public XmAdsManager.IPlayAdsCallback Callback {
			get {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback;");
				// Same ownership handoff as Ads; the field's Java type is the nested
				// PlayAdsCallback, so the result comes back as an IPlayAdsCallback.
				return global::Java.Lang.Object.GetObject<XmAdsManager.IPlayAdsCallback> (JNIEnv.GetObjectField (Handle, callback_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, callback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr cancel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.TaskWrapper']/field[@name='cancel']"
		[Register ("cancel")]
		public bool Cancel {
			get {
				if (cancel_jfieldId == IntPtr.Zero)
					cancel_jfieldId = JNIEnv.GetFieldID (class_ref, "cancel", "Z");
				// Boolean fields use the "Z" signature and need no reference handling, so the
				// getter and setter pass values straight through.
				return JNIEnv.GetBooleanField (Handle, cancel_jfieldId);
			}
			set {
				if (cancel_jfieldId == IntPtr.Zero)
					cancel_jfieldId = JNIEnv.GetFieldID (class_ref, "cancel", "Z");
				JNIEnv.SetField (Handle, cancel_jfieldId, value);
			}
		}


		static IntPtr track_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.TaskWrapper']/field[@name='track']"
		[Register ("track")]
		public global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track Track {
			get {
				if (track_jfieldId == IntPtr.Zero)
					track_jfieldId = JNIEnv.GetFieldID (class_ref, "track", "Lcom/rennerio/ting/android/opensdk/model/track/Track;");
				// Reads the track field the same way as Ads, with TransferLocalRef handing the
				// local reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.GetObjectField (Handle, track_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (track_jfieldId == IntPtr.Zero)
					track_jfieldId = JNIEnv.GetFieldID (class_ref, "track", "Lcom/rennerio/ting/android/opensdk/model/track/Track;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, track_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass on first access to class_ref and reused afterwards; every
		/// field ID and constructor lookup here goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$TaskWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TaskWrapper); }
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java object; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected TaskWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.TaskWrapper']/constructor[@name='XmAdsManager.TaskWrapper' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.advertis.XmAdsManager']]"
		[Register (".ctor", "(Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager;)V", "")]
		public unsafe TaskWrapper (global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager __self)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (__self);
			// A managed subclass gets its Java instance created from its own type, with a
			// constructor signature built from the JNI name of the subclass's declaring type. Only
			// an exact TaskWrapper uses the cached <init> method ID below.
			if (GetType () != typeof (TaskWrapper)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
				return;
			}

			// The <init> method ID is cached on the first construction. StartCreateInstance
			// allocates the object, and FinishCreateInstance runs the Java constructor with __self
			// as the enclosing instance.
			if (id_ctor_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_ == IntPtr.Zero)
				id_ctor_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_, __args);
		}

	}
}
}
