using System;
using Android.Runtime;
using Android.Views;
using Android.OS;
using Android.Content;
using Java.Lang;
using Java.Util;
using Java.IO;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, IXmPlayer
	{
		/// <summary>
		/// Builds the delegate on first call and then keeps returning the cached one, so every
		/// later request gets the same instance. Holding it in a static field keeps it reachable
		/// for as long as the Java side may still call through it.
		/// </summary>
		private static Delegate GetGetTags_JJHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetTags_JJ so the call can come in from
			// Java. Its shape is the JNI environment pointer, the Java object handle, then the two
			// longs.
			if (cb_getTags_JJ == null)
				cb_getTags_JJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, long> (n_GetTags_JJ));
			return cb_getTags_JJ;
		}

		/// <summary>
		/// Entry point for the Java call that takes two longs. Both longs arrive as plain values
		/// and go to GetTags unchanged.
		/// </summary>
		private static void n_GetTags_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			// Looks up the managed XmPlayerStub behind the Java handle. DoNotTransfer leaves the
			// JNI reference owned by the caller, so this method must not release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetTags (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetTrack, which takes one int and returns an object. It uses Func rather
		/// than Action because the Java side expects a handle back.
		/// </summary>
		static Delegate GetGetTrack_IHandler ()
		{
			if (cb_getTrack_I == null)
				cb_getTrack_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr> (n_GetTrack_I));
			return cb_getTrack_I;
		}

		/// <summary>
		/// Returns an IntPtr instead of a managed object because JNI can only carry object
		/// references as handles.
		/// </summary>
		static IntPtr n_GetTrack_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result of GetTrack(p0) is converted into a local JNI reference, which is
			// what the Java caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetTrack (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the two-long GetTrackDetailInfo call. The pattern matches the
		/// other void handlers, with no return value crossing back to Java.
		/// </summary>
		private static Delegate GetGetTrackDetailInfo_JJHandler ()
		{
			if (cb_getTrackDetailInfo_JJ == null)
				cb_getTrackDetailInfo_JJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, long> (n_GetTrackDetailInfo_JJ));
			return cb_getTrackDetailInfo_JJ;
		}

		/// <summary>
		/// Receives two longs from Java and forwards them in order to GetTrackDetailInfo. Nothing
		/// is returned, since the Java side expects void.
		/// </summary>
		private static void n_GetTrackDetailInfo_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetTrackDetailInfo (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for GetTrackInfoSync, which takes one long (suffix _J) and returns an object
		/// handle to Java.
		/// </summary>
		static Delegate GetGetTrackInfoSync_JHandler ()
		{
			if (cb_getTrackInfoSync_J == null)
				cb_getTrackInfoSync_J = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long, IntPtr> (n_GetTrackInfoSync_J));
			return cb_getTrackInfoSync_J;
		}

		/// <summary>
		/// Unlike GetTrackDetailInfo, this call returns a value directly to the Java caller, so the
		/// result must be marshalled.
		/// </summary>
		static IntPtr n_GetTrackInfoSync_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the object returned by GetTrackInfoSync(p0) in a fresh local JNI reference
			// before handing it back across the boundary.
			return JNIEnv.ToLocalJniHandle (((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetTrackInfoSync (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Suffix _JJIJ maps to long, long, int, long, which is exactly the argument list of the
		/// Action type built here after the two leading handles.
		/// </summary>
		private static Delegate GetGetTrackListByLastTrack_JJIJHandler ()
		{
			if (cb_getTrackListByLastTrack_JJIJ == null)
				cb_getTrackListByLastTrack_JJIJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, long, int, long> (n_GetTrackListByLastTrack_JJIJ));
			return cb_getTrackListByLastTrack_JJIJ;
		}

		/// <summary>
		/// Forwards p0, p1, p2 and p3 to GetTrackListByLastTrack in the same order Java passed
		/// them. Reordering the parameters here would silently mix the long and int values.
		/// </summary>
		private static void n_GetTrackListByLastTrack_JJIJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, int p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetTrackListByLastTrack (p0, p1, p2, p3);
		}

		/// <summary>
		/// Suffix _JJZJ gives long, long, bool, long. The Z position becomes a C# bool in the
		/// delegate signature.
		/// </summary>
		private static Delegate GetGetTrackListByTrackIdAtAlbum_JJZJHandler ()
		{
			if (cb_getTrackListByTrackIdAtAlbum_JJZJ == null)
				cb_getTrackListByTrackIdAtAlbum_JJZJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, long, bool, long> (n_GetTrackListByTrackIdAtAlbum_JJZJ));
			return cb_getTrackListByTrackIdAtAlbum_JJZJ;
		}

		/// <summary>
		/// The JNI boolean arrives already as a C# bool, so it needs no conversion before reaching
		/// GetTrackListByTrackIdAtAlbum.
		/// </summary>
		private static void n_GetTrackListByTrackIdAtAlbum_JJZJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, long p3)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetTrackListByTrackIdAtAlbum (p0, p1, p2, p3);
		}

		/// <summary>
		/// Caches a one-long void delegate for GetUserInfo.
		/// </summary>
		private static Delegate GetGetUserInfo_JHandler ()
		{
			if (cb_getUserInfo_J == null)
				cb_getUserInfo_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_GetUserInfo_J));
			return cb_getUserInfo_J;
		}

		/// <summary>
		/// Resolves the stub instance from its handle and passes the single long straight through
		/// to GetUserInfo.
		/// </summary>
		private static void n_GetUserInfo_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).GetUserInfo (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Init, which takes three Java strings. Each string arrives as a separate
		/// IntPtr, giving five IntPtr parameters in all.
		/// </summary>
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the three string handles as native_p0, native_p1 and native_p2 and must convert
		/// each one before Init can be called.
		/// </summary>
		static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string contents into a managed string.
			// DoNotTransfer leaves the caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).Init (p0, p1, p2);
		}
#pragma warning restore 0169


		/// <summary>
		/// Delegate for NeedContinuePlay, with a single JNI boolean (suffix _Z) and no return
		/// value.
		/// </summary>
		private static Delegate GetNeedContinuePlay_ZHandler ()
		{
			if (cb_needContinuePlay_Z == null)
				cb_needContinuePlay_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_NeedContinuePlay_Z));
			return cb_needContinuePlay_Z;
		}

		/// <summary>
		/// Forwards the boolean flag to NeedContinuePlay on the resolved instance.
		/// </summary>
		private static void n_NeedContinuePlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).NeedContinuePlay (p0);
		}

		/// <summary>
		/// PausePlay takes no arguments but returns a boolean. The delegate is therefore a Func
		/// ending in bool, with only the environment and object handles as inputs.
		/// </summary>
		private static Delegate GetPausePlayHandler ()
		{
			if (cb_pausePlay == null)
				cb_pausePlay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_PausePlay));
			return cb_pausePlay;
		}

		/// <summary>
		/// Returns the bool from PausePlay straight to Java, since a JNI boolean needs no handle
		/// conversion.
		/// </summary>
		private static bool n_PausePlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).PausePlay ();
		}

		/// <summary>
		/// Delegate for PausePlayInMillis, which takes one long and returns nothing.
		/// </summary>
		private static Delegate GetPausePlayInMillis_JHandler ()
		{
			if (cb_pausePlayInMillis_J == null)
				cb_pausePlayInMillis_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long> (n_PausePlayInMillis_J));
			return cb_pausePlayInMillis_J;
		}

		/// <summary>
		/// The long p0 is passed unchanged to PausePlayInMillis; no unit conversion happens at this
		/// layer.
		/// </summary>
		private static void n_PausePlayInMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).PausePlayInMillis (p0);
		}

		/// <summary>
		/// Caches a no-argument delegate returning bool for PermutePlayList.
		/// </summary>
		private static Delegate GetPermutePlayListHandler ()
		{
			if (cb_permutePlayList == null)
				cb_permutePlayList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_PermutePlayList));
			return cb_permutePlayList;
		}

		/// <summary>
		/// Calls PermutePlayList and hands its boolean result back to the Java caller as is.
		/// </summary>
		private static bool n_PermutePlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).PermutePlayList ();
		}

		/// <summary>
		/// Suffix _I means one int argument, and the Func shape adds a bool result for Play.
		/// </summary>
		private static Delegate GetPlay_IHandler ()
		{
			if (cb_play_I == null)
				cb_play_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_Play_I));
			return cb_play_I;
		}

		/// <summary>
		/// Passes the int p0 to Play and returns its boolean outcome directly across JNI.
		/// </summary>
		private static bool n_Play_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).Play (p0);
		}

		/// <summary>
		/// No-argument, bool-returning delegate for PlayNext, built once and then reused.
		/// </summary>
		private static Delegate GetPlayNextHandler ()
		{
			if (cb_playNext == null)
				cb_playNext = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_PlayNext));
			return cb_playNext;
		}

		/// <summary>
		/// Invokes PlayNext on the managed peer and returns its bool to Java unchanged.
		/// </summary>
		private static bool n_PlayNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).PlayNext ();
		}

		/// <summary>
		/// Same shape as the PlayNext handler, but bound to n_PlayPre.
		/// </summary>
		private static Delegate GetPlayPreHandler ()
		{
			if (cb_playPre == null)
				cb_playPre = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_PlayPre));
			return cb_playPre;
		}

		/// <summary>
		/// Forwards to PlayPre and returns its boolean result without conversion.
		/// </summary>
		private static bool n_PlayPre (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).PlayPre ();
		}

		/// <summary>
		/// PlayRadio takes one Java object of the Radio type and returns bool. The object therefore
		/// arrives as a third IntPtr in the delegate signature.
		/// </summary>
		private static Delegate GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler ()
		{
			if (cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
				cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_));
			return cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		}

		/// <summary>
		/// Converts both the target handle and the Radio argument handle into managed objects
		/// before the call.
		/// </summary>
		private static bool n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Obtains the managed Radio wrapper for native_p0 with DoNotTransfer, so the JNI
			// reference stays owned by the Java caller.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (native_p0, JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).PlayRadio (p0);
		}

		/// <summary>
		/// Delegate for RegisteAdsListener, whose single argument is an object handle of the
		/// IXmAdsEventDispatcher type.
		/// </summary>
		private static Delegate GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler ()
		{
			if (cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
				cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_));
			return cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
		}

		/// <summary>
		/// Void entry point that receives the listener as a raw handle and forwards its managed
		/// form.
		/// </summary>
		private static void n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetObject is asked for the interface type, so the handle is surfaced as an
			// IXmAdsEventDispatcher. The instance method then receives a typed listener, not a
			// bare IntPtr.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).RegisteAdsListener (p0);
		}

		/// <summary>
		/// Caches the delegate for RegisteCustomDataCallBack, which has one object argument and no
		/// result.
		/// </summary>
		private static Delegate GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler ()
		{
			if (cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
				cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_));
			return cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
		}

		/// <summary>
		/// Resolves the stub, wraps the callback handle as IXmCustomDataCallBack, and passes it to
		/// RegisteCustomDataCallBack.
		/// </summary>
		private static void n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer means the callback's JNI reference is not taken over here. The managed
			// wrapper refers to the Java object without taking that reference away from the
			// caller.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).RegisteCustomDataCallBack (p0);
		}

		/// <summary>
		/// One-object void delegate for RegisteMainDataSupportCallBack, created on first request
		/// only.
		/// </summary>
		private static Delegate GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler ()
		{
			if (cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
				cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_));
			return cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
		}

		/// <summary>
		/// Forwards a callback typed as IXmMainDataSupportDataCallback after converting it from its
		/// JNI handle.
		/// </summary>
		private static void n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).RegisteMainDataSupportCallBack (p0);
		}

		/// <summary>
		/// Delegate for RegistePlayerListener, taking one IXmPlayerEventDispatcher handle.
		/// </summary>
		private static Delegate GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler ()
		{
			if (cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
				cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_));
			return cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
		}

		/// <summary>
		/// Turns the listener handle into its managed interface view and registers it through
		/// RegistePlayerListener.
		/// </summary>
		private static void n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).RegistePlayerListener (p0);
		}

		/// <summary>
		/// Int-argument void delegate for RemoveListByIndex.
		/// </summary>
		private static Delegate GetRemoveListByIndex_IHandler ()
		{
			if (cb_removeListByIndex_I == null)
				cb_removeListByIndex_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_RemoveListByIndex_I));
			return cb_removeListByIndex_I;
		}

		/// <summary>
		/// Passes the index p0 through untouched. This layer performs no range check against any
		/// list.
		/// </summary>
		private static void n_RemoveListByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).RemoveListByIndex (p0);
		}

		/// <summary>
		/// RequestSoundAd has neither arguments nor a result, so the delegate carries only the two
		/// JNI handles.
		/// </summary>
		private static Delegate GetRequestSoundAdHandler ()
		{
			if (cb_requestSoundAd == null)
				cb_requestSoundAd = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RequestSoundAd));
			return cb_requestSoundAd;
		}

		/// <summary>
		/// Resolves the managed instance and calls RequestSoundAd. There is nothing to convert in
		/// either direction.
		/// </summary>
		private static void n_RequestSoundAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).RequestSoundAd ();
		}

		/// <summary>
		/// Argument-free void delegate for ResetPlayList.
		/// </summary>
		private static Delegate GetResetPlayListHandler ()
		{
			if (cb_resetPlayList == null)
				cb_resetPlayList = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ResetPlayList));
			return cb_resetPlayList;
		}

		/// <summary>
		/// Calls ResetPlayList on the stub that owns the incoming Java handle.
		/// </summary>
		private static void n_ResetPlayList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).ResetPlayList ();
		}

		/// <summary>
		/// Delegate for SeekTo: one int in, one bool out.
		/// </summary>
		private static Delegate GetSeekTo_IHandler ()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_SeekTo_I));
			return cb_seekTo_I;
		}

		/// <summary>
		/// Forwards the int position to SeekTo and returns its boolean result as received.
		/// </summary>
		private static bool n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SeekTo (p0);
		}

		/// <summary>
		/// One-string void delegate for SetAdsDataHandlerClassName. The string arrives as an object
		/// handle.
		/// </summary>
		private static Delegate GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setAdsDataHandlerClassName_Ljava_lang_String_ == null)
				cb_setAdsDataHandlerClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAdsDataHandlerClassName_Ljava_lang_String_));
			return cb_setAdsDataHandlerClassName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming string handle before calling SetAdsDataHandlerClassName.
		/// </summary>
		private static void n_SetAdsDataHandlerClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The value reaches the instance method
			// as ordinary C# text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetAdsDataHandlerClassName (p0);
		}

		/// <summary>
		/// Delegate for SetAppSecret, taking one string handle and returning nothing.
		/// </summary>
		private static Delegate GetSetAppSecret_Ljava_lang_String_Handler ()
		{
			if (cb_setAppSecret_Ljava_lang_String_ == null)
				cb_setAppSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAppSecret_Ljava_lang_String_));
			return cb_setAppSecret_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_p0 with JNIEnv.GetString and passes the resulting string unchanged to
		/// SetAppSecret.
		/// </summary>
		private static void n_SetAppSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetAppSecret (p0);
		}

		/// <summary>
		/// Suffix _IJ gives an int followed by a long, matching the Action's int and long
		/// parameters.
		/// </summary>
		private static Delegate GetSetCategoryId_IJHandler ()
		{
			if (cb_setCategoryId_IJ == null)
				cb_setCategoryId_IJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, long> (n_SetCategoryId_IJ));
			return cb_setCategoryId_IJ;
		}

		/// <summary>
		/// Forwards the int and the long to SetCategoryId in their original order.
		/// </summary>
		private static void n_SetCategoryId_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetCategoryId (p0, p1);
		}

		/// <summary>
		/// Delegate for SetDownloadPlayPathCallback, with one callback object handle as its
		/// argument.
		/// </summary>
		private static Delegate GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler ()
		{
			if (cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == null)
				cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_));
			return cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
		}

		/// <summary>
		/// Wraps the callback handle as IXmGetDownloadPlayPathCallback and hands it to
		/// SetDownloadPlayPathCallback.
		/// </summary>
		private static void n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetDownloadPlayPathCallback (p0);
		}

		/// <summary>
		/// Suffix _JI is long then int, the reverse of SetCategoryId. The Action type reflects that
		/// order.
		/// </summary>
		private static Delegate GetSetHistoryPosById_JIHandler ()
		{
			if (cb_setHistoryPosById_JI == null)
				cb_setHistoryPosById_JI = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, long, int> (n_SetHistoryPosById_JI));
			return cb_setHistoryPosById_JI;
		}

		/// <summary>
		/// Passes the long p0 and the int p1 to SetHistoryPosById exactly as Java supplied them.
		/// </summary>
		private static void n_SetHistoryPosById_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetHistoryPosById (p0, p1);
		}

		/// <summary>
		/// SetNotification mixes a primitive and an object. The int comes through as a value, and
		/// the Android Notification comes through as an IntPtr handle.
		/// </summary>
		private static Delegate GetSetNotification_ILandroid_app_Notification_Handler ()
		{
			if (cb_setNotification_ILandroid_app_Notification_ == null)
				cb_setNotification_ILandroid_app_Notification_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, IntPtr> (n_SetNotification_ILandroid_app_Notification_));
			return cb_setNotification_ILandroid_app_Notification_;
		}

		/// <summary>
		/// Only the second argument needs conversion. The int p0 is already usable, while native_p1
		/// must be resolved to its managed wrapper.
		/// </summary>
		private static void n_SetNotification_ILandroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Builds the managed Android.App.Notification view of the handle without taking
			// ownership of the JNI reference.
			global::Android.App.Notification p1 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetNotification (p0, p1);
		}

		/// <summary>
		/// Single-int void delegate for SetPageSize.
		/// </summary>
		private static Delegate GetSetPageSize_IHandler ()
		{
			if (cb_setPageSize_I == null)
				cb_setPageSize_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetPageSize_I));
			return cb_setPageSize_I;
		}

		/// <summary>
		/// Forwards the int to SetPageSize with no validation at this layer.
		/// </summary>
		private static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetPageSize (p0);
		}

		/// <summary>
		/// Suffix _Ljava_lang_String_IJ means a string handle, then an int, then a long, as the
		/// Action's IntPtr, int, long tail shows.
		/// </summary>
		private static Delegate GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler ()
		{
			if (cb_setPlayByAlbumTracks_Ljava_lang_String_IJ == null)
				cb_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, long> (n_SetPlayByAlbumTracks_Ljava_lang_String_IJ));
			return cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
		}

		/// <summary>
		/// The string needs conversion from its handle, while the int and long pass straight
		/// through to SetPlayByAlbumTracks.
		/// </summary>
		private static void n_SetPlayByAlbumTracks_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts only the first argument. The remaining primitives are forwarded as they
			// arrived.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetPlayByAlbumTracks (p0, p1, p2);
		}

		/// <summary>
		/// Delegate for SetPlayByTrack, which takes a string handle followed by a long.
		/// </summary>
		private static Delegate GetSetPlayByTrack_Ljava_lang_String_JHandler ()
		{
			if (cb_setPlayByTrack_Ljava_lang_String_J == null)
				cb_setPlayByTrack_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, long> (n_SetPlayByTrack_Ljava_lang_String_J));
			return cb_setPlayByTrack_Ljava_lang_String_J;
		}

		/// <summary>
		/// Converts the string argument and then passes it together with the long p1 to
		/// SetPlayByTrack.
		/// </summary>
		private static void n_SetPlayByTrack_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetPlayByTrack (p0, p1);
		}

		/// <summary>
		/// One-object void delegate for SetPlayCdnConfigureModel, whose argument is a
		/// CdnConfigModel.
		/// </summary>
		private static Delegate GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler ()
		{
			if (cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == null)
				cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_));
			return cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
		}

		/// <summary>
		/// Resolves the stub and the model argument from their handles before calling
		/// SetPlayCdnConfigureModel.
		/// </summary>
		private static void n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetPlayCdnConfigureModel (p0);
		}

		/// <summary>
		/// Int-in, bool-out delegate for SetPlayIndex, the same shape as the Play and SeekTo
		/// handlers.
		/// </summary>
		private static Delegate GetSetPlayIndex_IHandler ()
		{
			if (cb_setPlayIndex_I == null)
				cb_setPlayIndex_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, bool> (n_SetPlayIndex_I));
			return cb_setPlayIndex_I;
		}

		/// <summary>
		/// Hands the index to SetPlayIndex and returns its boolean result directly to the Java
		/// caller.
		/// </summary>
		private static bool n_SetPlayIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub) __this).SetPlayIndex (p0);
		}

		/// <summary>
		/// SetPlayList takes a java.util.Map and a java.util.List. Both arrive as object handles,
		/// giving four IntPtr parameters in the delegate.
		/// </summary>
		private static Delegate GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler ()
		{
			// Built and cached like every other handler here, pointing at
			// n_SetPlayList_Ljava_util_Map_Ljava_util_List_. The Map and List handles are what
			// that entry point must turn into managed objects.
			if (cb_setPlayList_Ljava_util_Map_Ljava_util_List_ == null)
				cb_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetPlayList_Ljava_util_Map_Ljava_util_List_));
			return cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
		}
	}
}
