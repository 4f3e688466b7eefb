/*
 * Lets managed code call a Java object that implements IXmAdsDataHandle, and lets Java calls on
 * that interface reach a managed implementation. Outgoing calls look up each Java method ID on
 * first use against the wrapped object's own class, cache it per instance and invoke it through
 * JNI, with any arguments packed into a stack-allocated JValue array. Incoming calls enter the
 * static n_ methods, whose delegates the Get...Handler methods create on first request and cache;
 * each wraps its raw handles without taking ownership and forwards to the interface method.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being generated for this type; the
	/// registered name ties it to the existing Java interface instead.
	/// </summary>
	[Register ("com/rennerio/ting/android/opensdk/player/advertis/IXmAdsDataHandle", DoNotGenerateAcw=true)]
	internal class IXmAdsDataHandleInvoker : global::Java.Lang.Object, Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than the interface; method
		/// IDs are looked up against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;
		static Delegate cb_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		static Delegate cb_release;
		static Delegate cb_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_;
		/// <summary>
		/// Resolved when the type is initialized and used only by Validate to check that an
		/// incoming handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/advertis/IXmAdsDataHandle");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IXmAdsDataHandleInvoker); }
		}

		public static Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface with an
		/// InvalidCastException naming its actual Java class; otherwise returns it unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.advertis.IXmAdsDataHandle"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes it, so a second Dispose skips the delete
		/// instead of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IXmAdsDataHandleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current native frame, so
			// a global copy is kept for later lookups and the local one freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Handler ()
		{
			if (cb_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == null)
				cb_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_);
			return cb_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		}

		/// <summary>
		/// Java calling getAdsData on a managed implementation lands here; every handle is wrapped
		/// with DoNotTransfer because the references belong to the calling frame.
		/// </summary>
		static void n_GetAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1 = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetAdsData (p0, p1);
		}

		IntPtr id_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_;
		public unsafe void GetAdsData (global::System.Collections.Generic.IDictionary<string, string> p0, Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack p1)
		{
			if (id_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetMethodID (class_ref, "getAdsData", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Converting the dictionary yields a local Java Map reference that this method owns
			// and must delete after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// Slot order must follow the (Map, IDataCallBack) order of the JNI signature;
			// stackalloc keeps the two slots off the heap.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_getAdsData_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			// Freed once Java has returned; otherwise each call made within one native frame would
			// leave another local reference behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		IntPtr id_release;
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_release);
		}

		static Delegate GetUpLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_Handler ()
		{
			if (cb_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_ == null)
				cb_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_);
			return cb_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_;
		}

		/// <summary>
		/// Wraps the TaskWrapper handle without taking ownership before forwarding to the managed
		/// UpLoadAdsLog.
		/// </summary>
		static void n_UpLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsDataHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager.TaskWrapper p0 = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager.TaskWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpLoadAdsLog (p0);
		}

		IntPtr id_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_;
		/// <summary>
		/// The TaskWrapper goes into JValue by its existing handle, so unlike the Map in GetAdsData
		/// no local reference is created here and none needs deleting.
		/// </summary>
		public unsafe void UpLoadAdsLog (Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager.TaskWrapper p0)
		{
			// The $ in the signature is the JNI spelling of the nested class
			// XmAdsManager.TaskWrapper.
			if (id_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_ == IntPtr.Zero)
				id_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_ = JNIEnv.GetMethodID (class_ref, "upLoadAdsLog", "(Lcom/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$TaskWrapper;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_upLoadAdsLog_Lcom_rennerio_ting_android_opensdk_player_advertis_XmAdsManager_TaskWrapper_, __args);
		}

	}
}
