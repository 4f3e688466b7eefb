/*
 * Routes calls that arrive from Java into the managed XmPlayerStub. For each Java method, a static
 * Get…Handler builds a JNI-callable delegate once and caches it in a static field, and that
 * delegate runs the matching n_… method. Each n_… method looks up the managed instance behind the
 * Java `this` reference, converts the incoming JNI handles (strings, maps, lists, bound objects)
 * to managed values, and forwards them to the instance member of the same name. Primitive results
 * go back unchanged, and object results go back as newly created JNI references. Every conversion
 * here uses DoNotTransfer, so the incoming handles stay owned by the Java caller.
 */
using Android.Runtime;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer {
		/// <summary>
		/// Entry point for the Java call setPlayList(Map, List). The map is turned into an untyped
		/// JavaDictionary, so keys and values stay Java objects. The list is turned into
		/// JavaList&lt;Track&gt;, so the stub's SetPlayList sees its elements as bound Track
		/// objects. Both conversions use DoNotTransfer because the handles are local references
		/// that the JNI frame still owns.
		/// </summary>
		static void n_SetPlayList_Ljava_util_Map_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer of the Java object that received the call. DoNotTransfer
			// leaves the caller's local reference untouched, so the runtime does not release it
			// when the wrapper is done with it.
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both converted arguments in their original order. Whatever the stub does
			// with the playlist runs on the thread that made the Java call.
			__this.SetPlayList (p0, p1);
		}

		/// <summary>
		/// Lazily builds the delegate that Java invokes for setPlayListChangeListener.
		/// JNINativeWrapper.CreateDelegate wraps the static n_… method so that managed exceptions
		/// are handled at the native boundary. The delegate type Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; reads as: JNI environment, Java `this`, and one object argument. Keeping the
		/// result in a static field keeps the delegate reachable for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler ()
		{
			// The null check means the wrapper is created on the first request only. Later
			// requests return the same cached delegate.
			if (cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == null)
				cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_);
			return cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
		}

		private static void n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the callback handle into the managed IXmDataCallback type, so the stub can
			// hold it and call back into it through the interface.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayListChangeListener (p0);
		}

		static Delegate GetSetPlayModel_Ljava_lang_String_IJHandler ()
		{
			if (cb_setPlayModel_Ljava_lang_String_IJ == null)
				cb_setPlayModel_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, long>) n_SetPlayModel_Ljava_lang_String_IJ);
			return cb_setPlayModel_Ljava_lang_String_IJ;
		}

		/// <summary>
		/// The int and long arrive by value and are passed through as they are. Only the string
		/// handle, native_p0, needs converting before SetPlayModel is called.
		/// </summary>
		private static void n_SetPlayModel_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java string reference into a managed string, which is then passed as the
			// first argument of SetPlayModel.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayModel (p0, p1, p2);
		}

		/// <summary>
		/// Same caching pattern, for a single String argument. The delegate shape matches every
		/// other one-object-argument handler in this class.
		/// </summary>
		static Delegate GetSetPlayStatisticClassName_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayStatisticClassName_Ljava_lang_String_ == null)
				cb_setPlayStatisticClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayStatisticClassName_Ljava_lang_String_);
			return cb_setPlayStatisticClassName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string argument and passes it to SetPlayStatisticClassName. Nothing is
		/// returned to Java.
		/// </summary>
		private static void n_SetPlayStatisticClassName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayStatisticClassName (p0);
		}

		static Delegate GetSetPlayerProcessRequestEnvironment_IHandler ()
		{
			if (cb_setPlayerProcessRequestEnvironment_I == null)
				cb_setPlayerProcessRequestEnvironment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayerProcessRequestEnvironment_I);
			return cb_setPlayerProcessRequestEnvironment_I;
		}

		/// <summary>
		/// Only the receiver needs resolving. The int p0 goes straight to
		/// SetPlayerProcessRequestEnvironment.
		/// </summary>
		private static void n_SetPlayerProcessRequestEnvironment_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerProcessRequestEnvironment (p0);
		}

		/// <summary>
		/// The suffix decodes as String, int, String, Map. That gives Action&lt;IntPtr, IntPtr,
		/// IntPtr, int, IntPtr, IntPtr&gt;, with the int in the fourth slot between the two string
		/// handles.
		/// </summary>
		static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
				cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
			return cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Each object parameter is converted on its own: two strings and one map. The int p1
		/// passes through. The four values keep their Java order when SetProxy is called.
		/// </summary>
		private static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The map becomes an untyped JavaDictionary, like the map parameter of setPlayList.
			var p3 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetProxy (p0, p1, p2, p3);
		}

		/// <summary>
		/// Caching pattern for a single RecordModel argument, passed as an object handle.
		/// </summary>
		static Delegate GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler ()
		{
			if (cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == null)
				cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_);
			return cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
		}

		/// <summary>
		/// Resolves the RecordModel handle to its bound managed type before SetRecordModel is
		/// called.
		/// </summary>
		private static void n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRecordModel (p0);
		}

		/// <summary>
		/// FFF means three float parameters. Floats travel by value, so the delegate is
		/// Action&lt;IntPtr, IntPtr, float, float, float&gt;.
		/// </summary>
		static Delegate GetSetSoundTouchAllParams_FFFHandler ()
		{
			if (cb_setSoundTouchAllParams_FFF == null)
				cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
			return cb_setSoundTouchAllParams_FFF;
		}

		/// <summary>
		/// The three floats reach SetSoundTouchAllParams in the order Java passed them, without any
		/// conversion.
		/// </summary>
		private static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoundTouchAllParams (p0, p1, p2);
		}

		/// <summary>
		/// Two floats, so the delegate has the shape env, this, float, float.
		/// </summary>
		static Delegate GetSetVolume_FFHandler ()
		{
			if (cb_setVolume_FF == null)
				cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
			return cb_setVolume_FF;
		}

		/// <summary>
		/// Both floats pass straight through to SetVolume.
		/// </summary>
		private static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVolume (p0, p1);
		}

		/// <summary>
		/// Func instead of Action because the Java method returns a boolean. The final bool type
		/// parameter is the value handed back to the Java caller.
		/// </summary>
		static Delegate GetStartPlayHandler ()
		{
			if (cb_startPlay == null)
				cb_startPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartPlay);
			return cb_startPlay;
		}

		/// <summary>
		/// StartPlay's result is returned directly as the JNI boolean.
		/// </summary>
		private static bool n_StartPlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartPlay ();
		}

		/// <summary>
		/// Same shape as the startPlay handler: no arguments and a bool result.
		/// </summary>
		static Delegate GetStopPlayHandler ()
		{
			if (cb_stopPlay == null)
				cb_stopPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopPlay);
			return cb_stopPlay;
		}

		/// <summary>
		/// StopPlay's result goes straight back to Java.
		/// </summary>
		private static bool n_StopPlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopPlay ();
		}

		/// <summary>
		/// The suffix ZJ adds a boolean (Z) and a long (J) after the String. Both are primitives
		/// and arrive by value.
		/// </summary>
		static Delegate GetSubscribeAlbum_Ljava_lang_String_ZJHandler ()
		{
			if (cb_subscribeAlbum_Ljava_lang_String_ZJ == null)
				cb_subscribeAlbum_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, long>) n_SubscribeAlbum_Ljava_lang_String_ZJ);
			return cb_subscribeAlbum_Ljava_lang_String_ZJ;
		}

		/// <summary>
		/// The string is converted, and the bool and long are forwarded unchanged to
		/// SubscribeAlbum.
		/// </summary>
		private static void n_SubscribeAlbum_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeAlbum (p0, p1, p2);
		}

		/// <summary>
		/// Caching pattern for the listener-removal call, which takes one IXmAdsEventDispatcher
		/// object.
		/// </summary>
		static Delegate GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler ()
		{
			if (cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
				cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
			return cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
		}

		/// <summary>
		/// Resolves the dispatcher handle to the managed interface type, so UnregisteAdsListener
		/// receives the same kind of object used when listeners were added.
		/// </summary>
		private static void n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisteAdsListener (p0);
		}

		/// <summary>
		/// One-object-argument handler for removing an IXmCustomDataCallBack.
		/// </summary>
		static Delegate GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler ()
		{
			if (cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
				cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
			return cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
		}

		/// <summary>
		/// Converts the callback handle to IXmCustomDataCallBack and forwards it.
		/// </summary>
		private static void n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisteCustomDataCallBack (p0);
		}

		/// <summary>
		/// One-object-argument handler for removing an IXmMainDataSupportDataCallback.
		/// </summary>
		static Delegate GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler ()
		{
			if (cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
				cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
			return cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
		}

		/// <summary>
		/// Converts the callback handle to IXmMainDataSupportDataCallback and forwards it.
		/// </summary>
		private static void n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisteMainDataSupportCallBack (p0);
		}

		/// <summary>
		/// One-object-argument handler for removing an IXmPlayerEventDispatcher.
		/// </summary>
		static Delegate GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler ()
		{
			if (cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
				cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
			return cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
		}

		/// <summary>
		/// Converts the dispatcher handle to IXmPlayerEventDispatcher and forwards it.
		/// </summary>
		private static void n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregistePlayerListener (p0);
		}

		/// <summary>
		/// Z is a single boolean, carried by value as the bool in Action&lt;IntPtr, IntPtr,
		/// bool&gt;.
		/// </summary>
		static Delegate GetUpdateLoginInfoOnChange_ZHandler ()
		{
			if (cb_updateLoginInfoOnChange_Z == null)
				cb_updateLoginInfoOnChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateLoginInfoOnChange_Z);
			return cb_updateLoginInfoOnChange_Z;
		}

		/// <summary>
		/// The bool goes unchanged to UpdateLoginInfoOnChange.
		/// </summary>
		private static void n_UpdateLoginInfoOnChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLoginInfoOnChange (p0);
		}

		/// <summary>
		/// Takes one Track object and returns nothing, so this is an Action.
		/// </summary>
		static Delegate GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
		{
			if (cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
				cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
			return cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		}

		/// <summary>
		/// Resolves the Track handle to the bound Track type before
		/// UpdateTrackDownloadUrlInPlayList is called.
		/// </summary>
		private static void n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTrackDownloadUrlInPlayList (p0);
		}

		/// <summary>
		/// Unlike the download-URL update, this one is a Func ending in bool. The Java method
		/// reports a result that must be returned across JNI.
		/// </summary>
		static Delegate GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
		{
			if (cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
				cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
			return cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		}

		/// <summary>
		/// Converts the Track and returns UpdateTrackInPlayList's bool directly to Java.
		/// </summary>
		private static bool n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateTrackInPlayList (p0);
		}

		/// <summary>
		/// One String argument, same shape as the other single-string handlers.
		/// </summary>
		static Delegate GetUpdateXmPlayResource_Ljava_lang_String_Handler ()
		{
			if (cb_updateXmPlayResource_Ljava_lang_String_ == null)
				cb_updateXmPlayResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXmPlayResource_Ljava_lang_String_);
			return cb_updateXmPlayResource_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and forwards it to UpdateXmPlayResource.
		/// </summary>
		private static void n_UpdateXmPlayResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXmPlayResource (p0);
		}

		/// <summary>
		/// One Map argument, passed as an object handle.
		/// </summary>
		static Delegate GetUpdateXmResourceParams_Ljava_util_Map_Handler ()
		{
			if (cb_updateXmResourceParams_Ljava_util_Map_ == null)
				cb_updateXmResourceParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXmResourceParams_Ljava_util_Map_);
			return cb_updateXmResourceParams_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the map to an untyped JavaDictionary and forwards it to UpdateXmResourceParams.
		/// </summary>
		private static void n_UpdateXmResourceParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXmResourceParams (p0);
		}

		/// <summary>
		/// A Java getter with no arguments and an object result. That is why the delegate is
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt;, with the last IntPtr being the returned reference.
		/// </summary>
		static Delegate GetGetCurPlayUrlHandler ()
		{
			if (cb_getCurPlayUrl == null)
				cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurPlayUrl);
			return cb_getCurPlayUrl;
		}

		/// <summary>
		/// The Java getCurPlayUrl maps to reading the managed CurPlayUrl property rather than
		/// calling a method.
		/// </summary>
		private static IntPtr n_GetCurPlayUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed value and returns its handle as the method
			// result.
			return JNIEnv.NewString (__this.CurPlayUrl);
		}

		/// <summary>
		/// An int result comes back by value, so the delegate ends in int.
		/// </summary>
		static Delegate GetGetCurrIndexHandler ()
		{
			if (cb_getCurrIndex == null)
				cb_getCurrIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrIndex);
			return cb_getCurrIndex;
		}

		/// <summary>
		/// Reads the CurrIndex property and returns it as the Java int.
		/// </summary>
		private static int n_GetCurrIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrIndex;
		}

		/// <summary>
		/// The Java isDLNAState getter reads the same DLNAState property that setDLNAState writes.
		/// </summary>
		static Delegate GetIsDLNAStateHandler ()
		{
			if (cb_isDLNAState == null)
				cb_isDLNAState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDLNAState);
			return cb_isDLNAState;
		}

		/// <summary>
		/// Returns the current DLNAState value as a JNI boolean.
		/// </summary>
		private static bool n_IsDLNAState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DLNAState;
		}

		/// <summary>
		/// Setter side of the DLNAState pair. It takes one boolean and returns nothing.
		/// </summary>
		static Delegate GetSetDLNAState_ZHandler ()
		{
			if (cb_setDLNAState_Z == null)
				cb_setDLNAState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDLNAState_Z);
			return cb_setDLNAState_Z;
		}

		/// <summary>
		/// The Java setter call becomes an assignment to the DLNAState property.
		/// </summary>
		private static void n_SetDLNAState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DLNAState = p0;
		}

		/// <summary>
		/// Getter for an int value, same shape as getCurrIndex.
		/// </summary>
		static Delegate GetGetDefultPageSizeHandler ()
		{
			if (cb_getDefultPageSize == null)
				cb_getDefultPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefultPageSize);
			return cb_getDefultPageSize;
		}

		/// <summary>
		/// Returns the DefultPageSize property as the Java int.
		/// </summary>
		private static int n_GetDefultPageSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefultPageSize;
		}

		/// <summary>
		/// Getter for an int value.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Returns the Duration property as the Java int, with no conversion.
		/// </summary>
		private static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		/// <summary>
		/// Boolean getter; the delegate ends in bool.
		/// </summary>
		static Delegate GetHasNextSoundHandler ()
		{
			if (cb_hasNextSound == null)
				cb_hasNextSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNextSound);
			return cb_hasNextSound;
		}

		/// <summary>
		/// Returns the HasNextSound property to Java.
		/// </summary>
		private static bool n_HasNextSound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNextSound;
		}

		/// <summary>
		/// Boolean getter.
		/// </summary>
		static Delegate GetHasPreSoundHandler ()
		{
			if (cb_hasPreSound == null)
				cb_hasPreSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPreSound);
			return cb_hasPreSound;
		}

		/// <summary>
		/// Returns the HasPreSound property to Java.
		/// </summary>
		private static bool n_HasPreSound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPreSound;
		}

		/// <summary>
		/// Boolean getter for the ads state.
		/// </summary>
		static Delegate GetIsAdsActiveHandler ()
		{
			if (cb_isAdsActive == null)
				cb_isAdsActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsActive);
			return cb_isAdsActive;
		}

		/// <summary>
		/// Returns the IsAdsActive property to Java.
		/// </summary>
		private static bool n_IsAdsActive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdsActive;
		}

		/// <summary>
		/// Boolean getter.
		/// </summary>
		static Delegate GetIsOnlineSourceHandler ()
		{
			if (cb_isOnlineSource == null)
				cb_isOnlineSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlineSource);
			return cb_isOnlineSource;
		}

		/// <summary>
		/// Returns the IsOnlineSource property to Java.
		/// </summary>
		private static bool n_IsOnlineSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnlineSource;
		}

		/// <summary>
		/// Boolean getter.
		/// </summary>
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying == null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Returns the IsPlaying property to Java.
		/// </summary>
		private static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlaying;
		}

		/// <summary>
		/// Object-returning getter, shaped like getCurPlayUrl.
		/// </summary>
		static Delegate GetGetParamHandler ()
		{
			if (cb_getParam == null)
				cb_getParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParam);
			return cb_getParam;
		}

		/// <summary>
		/// Reads the managed Param dictionary and hands it back as a Java map.
		/// </summary>
		private static IntPtr n_GetParam (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference, which becomes the return value of the
			// native method for the Java caller.
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.Param);
		}

		/// <summary>
		/// Int-returning getter.
		/// </summary>
		static Delegate GetGetPlayCurrPositionHandler ()
		{
			if (cb_getPlayCurrPosition == null)
				cb_getPlayCurrPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayCurrPosition);
			return cb_getPlayCurrPosition;
		}

		/// <summary>
		/// Returns the PlayCurrPosition property as the Java int.
		/// </summary>
		private static int n_GetPlayCurrPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayCurrPosition;
		}

		/// <summary>
		/// Int-returning getter for the playlist length.
		/// </summary>
		static Delegate GetGetPlayListSizeHandler ()
		{
			if (cb_getPlayListSize == null)
				cb_getPlayListSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayListSize);
			return cb_getPlayListSize;
		}

		/// <summary>
		/// Returns the PlayListSize property as the Java int.
		/// </summary>
		private static int n_GetPlayListSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XmPlayerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayListSize;
		}

		/// <summary>
		/// The Func ends in IntPtr, so the play mode crosses JNI as an object reference rather than
		/// a primitive. The cached delegate invokes n_GetPlayMode.
		/// </summary>
		static Delegate GetGetPlayModeHandler ()
		{
			if (cb_getPlayMode == null)
				cb_getPlayMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayMode);
			return cb_getPlayMode;
		}
	}
}
