/*
 * Wraps a Java object implementing IXmAdsStatusListener so managed code can call its seven
 * callbacks, and supplies static n_ entry points through which Java calls reach a managed
 * listener. Each outgoing call looks up its Java method ID on first use against the object's own
 * class, caches it in a per-instance field, packs any arguments into a stack-allocated JValue
 * array and invokes it through JNI. Each incoming call wraps the target and any object argument
 * without taking ownership, passes ints through unchanged and calls the matching interface method.
 * The class reference behind the lookups is owned from construction until Dispose.
 */
using System;

using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
	internal class IXmAdsStatusListenerInvoker : global::Java.Lang.Object, Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class; all seven cached method IDs are
		/// resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Static and shared by all instances: each delegate is created on first request by its
		/// Get...Handler method and reused afterwards.
		/// </summary>
		static Delegate cb_onAdsStartBuffering;
		static Delegate cb_onAdsStopBuffering;
		static Delegate cb_onCompletePlayAds;
		static Delegate cb_onError_II;
		static Delegate cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
		static Delegate cb_onStartGetAdsInfo;
		static Delegate cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
		/// <summary>
		/// Resolved when the type is initialized; Validate alone uses it to check incoming handles
		/// against the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXmAdsStatusListenerInvoker); }
		}

		/// <summary>
		/// Hands the handle and the ownership choice straight to Java.Lang.Object.GetObject.
		/// </summary>
		public static Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the handle's real Java class when it does not
		/// implement IXmAdsStatusListener; otherwise passes the handle through untouched.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.advertis.IXmAdsStatusListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip it rather than free the
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so a wrong-typed handle is
		/// rejected before the base takes it over.
		/// </summary>
		public IXmAdsStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current native frame, so a global copy
			// is kept and the local freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shape (IntPtr, IntPtr) is the JNI environment plus the target object, as
		/// onAdsStartBuffering takes no arguments.
		/// </summary>
		static Delegate GetOnAdsStartBufferingHandler ()
		{
			if (cb_onAdsStartBuffering == null)
				cb_onAdsStartBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdsStartBuffering);
			return cb_onAdsStartBuffering;
		}

		/// <summary>
		/// Java calling onAdsStartBuffering on a managed listener lands here; DoNotTransfer leaves
		/// the caller's reference for the caller to release.
		/// </summary>
		static void n_OnAdsStartBuffering (IntPtr jnienv, IntPtr native__this)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdsStartBuffering ();
		}

		IntPtr id_onAdsStartBuffering;
		/// <summary>
		/// Resolves onAdsStartBuffering()V on the first call only, then invokes it with no argument
		/// array.
		/// </summary>
		public void OnAdsStartBuffering ()
		{
			if (id_onAdsStartBuffering == IntPtr.Zero)
				id_onAdsStartBuffering = JNIEnv.GetMethodID (class_ref, "onAdsStartBuffering", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdsStartBuffering);
		}

		static Delegate GetOnAdsStopBufferingHandler ()
		{
			if (cb_onAdsStopBuffering == null)
				cb_onAdsStopBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdsStopBuffering);
			return cb_onAdsStopBuffering;
		}

		static void n_OnAdsStopBuffering (IntPtr jnienv, IntPtr native__this)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdsStopBuffering ();
		}

		IntPtr id_onAdsStopBuffering;
		/// <summary>
		/// Same parameterless pattern as OnAdsStartBuffering, with its own per-instance method ID.
		/// </summary>
		public void OnAdsStopBuffering ()
		{
			if (id_onAdsStopBuffering == IntPtr.Zero)
				id_onAdsStopBuffering = JNIEnv.GetMethodID (class_ref, "onAdsStopBuffering", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onAdsStopBuffering);
		}

		/// <summary>
		/// Lazily creates the onCompletePlayAds delegate, which every instance then shares.
		/// </summary>
		static Delegate GetOnCompletePlayAdsHandler ()
		{
			if (cb_onCompletePlayAds == null)
				cb_onCompletePlayAds = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompletePlayAds);
			return cb_onCompletePlayAds;
		}

		/// <summary>
		/// Forwards Java's onCompletePlayAds to the managed listener; no arguments need converting.
		/// </summary>
		static void n_OnCompletePlayAds (IntPtr jnienv, IntPtr native__this)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCompletePlayAds ();
		}

		IntPtr id_onCompletePlayAds;
		public void OnCompletePlayAds ()
		{
			if (id_onCompletePlayAds == IntPtr.Zero)
				id_onCompletePlayAds = JNIEnv.GetMethodID (class_ref, "onCompletePlayAds", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCompletePlayAds);
		}

		/// <summary>
		/// The two ints appear directly in the delegate type because JNI passes primitive arguments
		/// by value, not as object handles.
		/// </summary>
		static Delegate GetOnError_IIHandler ()
		{
			if (cb_onError_II == null)
				cb_onError_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnError_II);
			return cb_onError_II;
		}

		/// <summary>
		/// Only the target handle is wrapped; p0 and p1 reach OnError exactly as Java sent them.
		/// </summary>
		static void n_OnError_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}

		IntPtr id_onError_II;
		/// <summary>
		/// Both ints fill a two-slot JValue array in the (II) order of the signature and are sent
		/// unchecked.
		/// </summary>
		public unsafe void OnError (int p0, int p1)
		{
			if (id_onError_II == IntPtr.Zero)
				id_onError_II = JNIEnv.GetMethodID (class_ref, "onError", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onError_II, __args);
		}

		static Delegate GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler ()
		{
			if (cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == null)
				cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_);
			return cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
		}

		/// <summary>
		/// The AdvertisList handle is wrapped without taking ownership, since the reference belongs
		/// to the calling Java frame.
		/// </summary>
		static void n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0 = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetAdsInfo (p0);
		}

		IntPtr id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
		/// <summary>
		/// The AdvertisList enters JValue through its existing handle, so no local reference is
		/// created here and none needs deleting after the call.
		/// </summary>
		public unsafe void OnGetAdsInfo (Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0)
		{
			if (id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == IntPtr.Zero)
				id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNIEnv.GetMethodID (class_ref, "onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_, __args);
		}

		static Delegate GetOnStartGetAdsInfoHandler ()
		{
			if (cb_onStartGetAdsInfo == null)
				cb_onStartGetAdsInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartGetAdsInfo);
			return cb_onStartGetAdsInfo;
		}

		static void n_OnStartGetAdsInfo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartGetAdsInfo ();
		}

		IntPtr id_onStartGetAdsInfo;
		/// <summary>
		/// Parameterless like the buffering callbacks; its method ID is resolved once per instance.
		/// </summary>
		public void OnStartGetAdsInfo ()
		{
			if (id_onStartGetAdsInfo == IntPtr.Zero)
				id_onStartGetAdsInfo = JNIEnv.GetMethodID (class_ref, "onStartGetAdsInfo", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStartGetAdsInfo);
		}

		/// <summary>
		/// Delegate shape mirrors the mixed signature: environment, target, the Advertis handle,
		/// then the int passed by value.
		/// </summary>
		static Delegate GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler ()
		{
			if (cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == null)
				cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I);
			return cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
		}

		/// <summary>
		/// Wraps only the Advertis handle; p1 is forwarded to OnStartPlayAds as received.
		/// </summary>
		static void n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener __this = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0 = Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStartPlayAds (p0, p1);
		}

		IntPtr id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
		/// <summary>
		/// Slot 0 must hold the Advertis and slot 1 the int, matching the (Advertis, I) order of
		/// the JNI signature resolved below.
		/// </summary>
		public unsafe void OnStartPlayAds (Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1)
		{
			if (id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == IntPtr.Zero)
				id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNIEnv.GetMethodID (class_ref, "onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I, __args);
		}

	}
}
