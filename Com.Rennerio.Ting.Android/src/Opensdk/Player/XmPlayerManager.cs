/*
 * Binds the Java class com/rennerio/ting/android/opensdk/player/XmPlayerManager to C#, exposing
 * player state as get-only properties plus a readable and writable DLNAState. Managed calls
 * resolve the class through class_ref and cache a method ID in a static id_ field. They then call
 * Java virtually for an exact XmPlayerManager, or non-virtually into the Java implementation for a
 * managed subclass. Java reaches managed overrides through the Get...Handler connectors named in
 * each Register attribute. Each connector builds and caches a delegate over an n_ callback that
 * finds the managed peer and reads or writes the matching property. The cached class handle,
 * method IDs and delegates are shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player
{
	
	[Register ("com/rennerio/ting/android/opensdk/player/XmPlayerManager", DoNotGenerateAcw = true)]
	public partial class XmPlayerManager : global::Java.Lang.Object
	{
        /// <summary>
        /// Class reference filled in on the first read of class_ref by JNIEnv.FindClass, which
        /// takes it by ref so later reads reuse it instead of searching again. It is IntPtr.Zero
        /// until that first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each cb_ field caches the delegate its Get...Handler connector builds on first request,
        /// so every later request gets the same wrapped delegate. Each stays null until its
        /// connector is first called.
        /// </summary>
        static Delegate cb_getCommonTrackList;
        /// <summary>
        /// Each id_ field caches a JNI method ID looked up against class_ref the first time its
        /// member runs, and IntPtr.Zero means not yet looked up. JNI method IDs stay valid while
        /// the class is loaded, so one lookup serves every later call and every instance.
        /// </summary>
        static IntPtr id_getCommonTrackList;
        static Delegate cb_getCurPlayUrl;
        static IntPtr id_getCurPlayUrl;
        static Delegate cb_getCurrPlayType;
        static IntPtr id_getCurrPlayType;
        static Delegate cb_getCurrSound;
        static IntPtr id_getCurrSound;
        static Delegate cb_getCurrentIndex;
        static IntPtr id_getCurrentIndex;
        static Delegate cb_isDLNAState;
        static Delegate cb_setDLNAState_Z;
        static IntPtr id_isDLNAState;
        static IntPtr id_setDLNAState_Z;
        static Delegate cb_getDuration;
        static IntPtr id_getDuration;
        static Delegate cb_hasNextSound;
        static IntPtr id_hasNextSound;
        static Delegate cb_hasPreSound;
        static IntPtr id_hasPreSound;
        static Delegate cb_isAdsActive;
        static IntPtr id_isAdsActive;
        static Delegate cb_isConnected;
        static IntPtr id_isConnected;
        static Delegate cb_isOnlineSource;
        static IntPtr id_isOnlineSource;
        static Delegate cb_isPlaying;
        static IntPtr id_getLastPlayTrackInAlbum_J;
        static IntPtr id_getNextPlayList;
        static IntPtr id_getPrePlayList;
        static IntPtr id_getTrack_I;
        static IntPtr id_init;
        static IntPtr id_init_ILandroid_app_Notification_;
        static IntPtr id_needContinuePlay_Z;
        static IntPtr id_pause;
        static IntPtr id_pausePlayInMillis_J;
        static IntPtr id_permutePlayList;
        static IntPtr id_play;
        static IntPtr id_play_I;
        static IntPtr id_playActivityRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        static IntPtr id_playList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I;
        static IntPtr id_playList_Ljava_util_List_I;
        static IntPtr id_playLiveRadioForSDK_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_II;
        static IntPtr id_playNext;
        static Delegate cb_playPre;
        static IntPtr id_playPre;
        static Delegate cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        static IntPtr id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        static Delegate cb_playSchedule_Ljava_util_List_I;
        static IntPtr id_playSchedule_Ljava_util_List_I;
        static IntPtr id_release;
        static Delegate cb_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
        static IntPtr id_removeAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
        static Delegate cb_removeListByIndex_I;
        static IntPtr id_removeListByIndex_I;
        static Delegate cb_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
        static IntPtr id_removePlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
        static Delegate cb_requestSoundAd;
        static IntPtr id_requestSoundAd;
        static Delegate cb_resetPlayList;
        static IntPtr id_resetPlayList;
        static Delegate cb_seekTo_I;
        static IntPtr id_seekTo_I;
        static Delegate cb_seekToByPercent_F;
        static IntPtr id_seekToByPercent_F;
        static Delegate cb_setAdsDataHandlerClassName_Ljava_lang_String_;
        static IntPtr id_setAdsDataHandlerClassName_Ljava_lang_String_;
        static Delegate cb_setAutoLoadPageSizeInner_I;
        static IntPtr id_setAutoLoadPageSizeInner_I;
        static Delegate cb_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
        static IntPtr id_setCdnConfigModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
        static Delegate cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
        static IntPtr id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
        static Delegate cb_setHistoryPos_JI;
        static IntPtr id_setHistoryPos_JI;
        static Delegate cb_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
        static IntPtr id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
        static Delegate cb_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_;
        static IntPtr id_setOnConnectedListerner_Lcom_rennerio_ting_android_opensdk_player_XmPlayerManager_IConnectListener_;
        static Delegate cb_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I;
        static IntPtr id_setPlayList_Lcom_rennerio_ting_android_opensdk_model_track_CommonTrackList_I;
        static Delegate cb_setPlayList_Ljava_util_List_I;
        static IntPtr id_setPlayList_Ljava_util_List_I;
        static Delegate cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
        static IntPtr id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
        static Delegate cb_setPlayStaticUploadClassName_Ljava_lang_String_;
        static IntPtr id_setPlayStaticUploadClassName_Ljava_lang_String_;
        static IntPtr id_setPlayerProcessRequestEnvironment_I;
        static Delegate cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
        static IntPtr id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
        static Delegate cb_setSoundTouchAllParams_FFF;
        static IntPtr id_setSoundTouchAllParams_FFF;
        static Delegate cb_setTempo_F;
        static IntPtr id_setTempo_F;
        static Delegate cb_setVolume_FF;
        static IntPtr id_setVolume_FF;
        static Delegate cb_stop;
        static IntPtr id_stop;
        static IntPtr id_unBind;
        static Delegate cb_updateHistoryPosInList_Ljava_util_List_;
        static IntPtr id_updateHistoryPosInList_Ljava_util_List_;
        static Delegate cb_updateLoginInfoOnChange_Z;
        static IntPtr id_updateLoginInfoOnChange_Z;
        static Delegate cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        static IntPtr id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        static Delegate cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        static IntPtr id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        static Delegate cb_updateXmPlayResource_Ljava_lang_String_;
        static IntPtr id_updateXmPlayResource_Ljava_lang_String_;
        static Delegate cb_updateXmResourceParams_Ljava_util_Map_;
        static IntPtr id_updateXmResourceParams_Ljava_util_Map_;
        /// <summary>
        /// Weak references to listener implementor objects, so holding them in these fields does
        /// not by itself keep those objects from being collected.
        /// </summary>
        WeakReference weak_implementor_AddAdsStatusListener;
        WeakReference weak_implementor_AddPlayerStatusListener;
        WeakReference weak_implementor_SetOnConnectedListerner;

        /// <summary>
        /// Every id_ lookup in this class passes this value to GetMethodID, so it must resolve
        /// before any method ID can be fetched. FindClass returns the handle already stored in
        /// java_class_handle once set, so only the first read actually looks the class up.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/XmPlayerManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class whose own implementation the non-virtual call path runs when the runtime type
        /// is a managed subclass; it is the same class that class_ref resolves.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Every member compares GetType() with this type. Only an exact XmPlayerManager instance
        /// takes the virtual call with the cached method ID, and any managed subclass takes the
        /// non-virtual path instead.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (XmPlayerManager); }
        }

        /// <summary>
        /// Wraps an already existing Java object handle rather than creating a new Java object.
        /// transfer tells the runtime whether this wrapper takes over javaReference or leaves it to
        /// the caller, and the runtime uses this constructor when it needs a managed peer for a
        /// Java instance.
        /// </summary>
        protected XmPlayerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Connector named in the Register attribute of CommonTrackList. The runtime calls it when
        /// wiring up a managed subclass that overrides the getter, and the returned delegate is
        /// what Java invokes for getCommonTrackList on such an instance.
        /// </summary>
        static Delegate GetGetCommonTrackListHandler ()
        {
            // Built once and kept in the static field for all later requests.
            // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
            // thrown inside it is handled by the runtime instead of unwinding through the JNI
            // frame.
            if (cb_getCommonTrackList == null)
                cb_getCommonTrackList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommonTrackList);
            return cb_getCommonTrackList;
        }

        /// <summary>
        /// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
        /// is the Java instance whose getCommonTrackList was invoked.
        /// </summary>
        static IntPtr n_GetCommonTrackList (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame; the managed peer
            // must not take ownership of it or release it.
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the property, which reaches the subclass override, then converts the managed
            // result into a fresh local reference that Java receives as the return value.
            return JNIEnv.ToLocalJniHandle (__this.CommonTrackList);
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getCommonTrackList' and count(parameter)=0]"
        public virtual unsafe Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList CommonTrackList {
            [Register("getCommonTrackList", "()Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;", "GetGetCommonTrackListHandler")]
            get {
                // One-time lazy lookup; the cached ID is used only on the exact-type path just
                // below.
                if (id_getCommonTrackList == IntPtr.Zero)
                    id_getCommonTrackList = JNIEnv.GetMethodID (class_ref, "getCommonTrackList", "()Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;");
                // An exact XmPlayerManager calls the Java method virtually, so Java-side overrides
                // still apply. For a managed subclass, a virtual call would route back through
                // n_GetCommonTrackList into the subclass override, and an override that calls base
                // would recurse without end. The non-virtual call on ThresholdClass runs the Java
                // implementation itself.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList> (JNIEnv.CallObjectMethod (Handle, id_getCommonTrackList), JniHandleOwnership.TransferLocalRef);
                // TransferLocalRef hands the returned local reference to GetObject, which owns and
                // releases it after finding or creating the managed wrapper. This path fetches its
                // method ID again on every call rather than reading id_getCommonTrackList.
                return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommonTrackList", "()Lcom/rennerio/ting/android/opensdk/model/track/CommonTrackList;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same connector pattern as GetGetCommonTrackListHandler, except that the wrapped callback
        /// returns a Java string handle rather than an object handle.
        /// </summary>
        static Delegate GetGetCurPlayUrlHandler ()
        {
            if (cb_getCurPlayUrl == null)
                cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurPlayUrl);
            return cb_getCurPlayUrl;
        }

        static IntPtr n_GetCurPlayUrl (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString builds a new Java string from the managed value, and its local
            // reference becomes the result returned to Java.
            return JNIEnv.NewString (__this.CurPlayUrl);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getCurPlayUrl' and count(parameter)=0]"
        public virtual unsafe string CurPlayUrl {
            [Register("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
            get {
                if (id_getCurPlayUrl == IntPtr.Zero)
                    id_getCurPlayUrl = JNIEnv.GetMethodID (class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCurrPlayTypeHandler ()
        {
            if (cb_getCurrPlayType == null)
                cb_getCurrPlayType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrPlayType);
            return cb_getCurrPlayType;
        }

        /// <summary>
        /// An int crosses JNI by value, so unlike the object and string callbacks there is no
        /// handle to create or release here.
        /// </summary>
        static int n_GetCurrPlayType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrPlayType;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getCurrPlayType' and count(parameter)=0]"
        public virtual unsafe int CurrPlayType {
            [Register("getCurrPlayType", "()I", "GetGetCurrPlayTypeHandler")]
            get {
                if (id_getCurrPlayType == IntPtr.Zero)
                    id_getCurrPlayType = JNIEnv.GetMethodID (class_ref, "getCurrPlayType", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getCurrPlayType);
                // Primitive results need no ownership handling: both the virtual and non-virtual
                // int calls return the Java int directly.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrPlayType", "()I"));
            }
        }

        static Delegate GetGetCurrSoundHandler ()
        {
            if (cb_getCurrSound == null)
                cb_getCurrSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrSound);
            return cb_getCurrSound;
        }

        static IntPtr n_GetCurrSound (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the returned PlayableModel into a local handle the same way
            // n_GetCommonTrackList does for its list.
            return JNIEnv.ToLocalJniHandle (__this.CurrSound);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getCurrSound' and count(parameter)=0]"
        public virtual unsafe Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel CurrSound {
            [Register("getCurrSound", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;", "GetGetCurrSoundHandler")]
            get {
                if (id_getCurrSound == IntPtr.Zero)
                    id_getCurrSound = JNIEnv.GetMethodID (class_ref, "getCurrSound", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallObjectMethod (Handle, id_getCurrSound), JniHandleOwnership.TransferLocalRef);
                return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrSound", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCurrentIndexHandler ()
        {
            if (cb_getCurrentIndex == null)
                cb_getCurrentIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentIndex);
            return cb_getCurrentIndex;
        }

        static int n_GetCurrentIndex (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentIndex;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getCurrentIndex' and count(parameter)=0]"
        public virtual unsafe int CurrentIndex {
            [Register("getCurrentIndex", "()I", "GetGetCurrentIndexHandler")]
            get {
                if (id_getCurrentIndex == IntPtr.Zero)
                    id_getCurrentIndex = JNIEnv.GetMethodID (class_ref, "getCurrentIndex", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getCurrentIndex);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentIndex", "()I"));
            }
        }

        static Delegate GetIsDLNAStateHandler ()
        {
            if (cb_isDLNAState == null)
                cb_isDLNAState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDLNAState);
            return cb_isDLNAState;
        }

        /// <summary>
        /// Reads DLNAState from the managed peer, so a subclass override of the getter answers Java
        /// callers.
        /// </summary>
        static bool n_IsDLNAState (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DLNAState;
        }

        /// <summary>
        /// DLNAState is the only property here with a setter, so it has this second connector,
        /// registered for Java's setDLNAState.
        /// </summary>
        static Delegate GetSetDLNAState_ZHandler ()
        {
            if (cb_setDLNAState_Z == null)
                cb_setDLNAState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDLNAState_Z);
            return cb_setDLNAState_Z;
        }

        /// <summary>
        /// p0 arrives already marshalled from a JNI boolean to bool; assigning the property reaches
        /// a subclass override of the setter.
        /// </summary>
        static void n_SetDLNAState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DLNAState = p0;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='isDLNAState' and count(parameter)=0]"
        public virtual unsafe bool DLNAState {
            [Register("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
            get {
                if (id_isDLNAState == IntPtr.Zero)
                    id_isDLNAState = JNIEnv.GetMethodID (class_ref, "isDLNAState", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isDLNAState);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDLNAState", "()Z"));
            }
            // The setter registers separately under setDLNAState with signature (Z)V, which takes
            // one boolean and returns nothing.
            [Register("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
            set {
                if (id_setDLNAState_Z == IntPtr.Zero)
                    id_setDLNAState_Z = JNIEnv.GetMethodID (class_ref, "setDLNAState", "(Z)V");
                // A single JValue slot on the stack carries the one boolean argument. stackalloc
                // needs the unsafe context the property declares, and the buffer goes away when
                // the setter returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same split as the getters: a virtual call for the exact type and a non-virtual
                // call into the Java base for subclasses. The early return stops the exact-type
                // path from also making the non-virtual call.
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_setDLNAState_Z, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDLNAState", "(Z)V"), __args);
            }
        }

        /// <summary>
        /// Duration is another int getter. Its connector, callback and property follow the same
        /// pattern as CurrPlayType.
        /// </summary>
        static Delegate GetGetDurationHandler ()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
            return cb_getDuration;
        }

        static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Duration;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getDuration' and count(parameter)=0]"
        public virtual unsafe int Duration {
            [Register("getDuration", "()I", "GetGetDurationHandler")]
            get {
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getDuration);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()I"));
            }
        }

        /// <summary>
        /// HasNextSound and HasPreSound are boolean getters wired the same way. They use
        /// CallBooleanMethod for the exact type and CallNonvirtualBooleanMethod for subclasses.
        /// </summary>
        static Delegate GetHasNextSoundHandler ()
        {
            if (cb_hasNextSound == null)
                cb_hasNextSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNextSound);
            return cb_hasNextSound;
        }

        static bool n_HasNextSound (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasNextSound;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='hasNextSound' and count(parameter)=0]"
        public virtual unsafe bool HasNextSound {
            [Register("hasNextSound", "()Z", "GetHasNextSoundHandler")]
            get {
                if (id_hasNextSound == IntPtr.Zero)
                    id_hasNextSound = JNIEnv.GetMethodID (class_ref, "hasNextSound", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_hasNextSound);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasNextSound", "()Z"));
            }
        }

        static Delegate GetHasPreSoundHandler ()
        {
            if (cb_hasPreSound == null)
                cb_hasPreSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPreSound);
            return cb_hasPreSound;
        }

        static bool n_HasPreSound (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasPreSound;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='hasPreSound' and count(parameter)=0]"
        public virtual unsafe bool HasPreSound {
            [Register("hasPreSound", "()Z", "GetHasPreSoundHandler")]
            get {
                if (id_hasPreSound == IntPtr.Zero)
                    id_hasPreSound = JNIEnv.GetMethodID (class_ref, "hasPreSound", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_hasPreSound);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPreSound", "()Z"));
            }
        }

        /// <summary>
        /// Connector for Java's isAdsActive. Its callback reads IsAdsActive from the managed peer,
        /// so a subclass override supplies the answer Java sees.
        /// </summary>
        static Delegate GetIsAdsActiveHandler ()
        {
            if (cb_isAdsActive == null)
                cb_isAdsActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdsActive);
            return cb_isAdsActive;
        }

        static bool n_IsAdsActive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAdsActive;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='isAdsActive' and count(parameter)=0]"
        public virtual unsafe bool IsAdsActive {
            [Register("isAdsActive", "()Z", "GetIsAdsActiveHandler")]
            get {
                if (id_isAdsActive == IntPtr.Zero)
                    id_isAdsActive = JNIEnv.GetMethodID (class_ref, "isAdsActive", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isAdsActive);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdsActive", "()Z"));
            }
        }

        /// <summary>
        /// Connector for Java's isConnected. Its callback resolves the peer with DoNotTransfer and
        /// returns IsConnected as a plain bool.
        /// </summary>
        static Delegate GetIsConnectedHandler ()
        {
            if (cb_isConnected == null)
                cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
            return cb_isConnected;
        }

        static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsConnected;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='isConnected' and count(parameter)=0]"
        public virtual unsafe bool IsConnected {
            [Register("isConnected", "()Z", "GetIsConnectedHandler")]
            get {
                if (id_isConnected == IntPtr.Zero)
                    id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
            }
        }

        /// <summary>
        /// Connector for Java's isOnlineSource, built lazily and cached in cb_isOnlineSource like
        /// every other connector here.
        /// </summary>
        static Delegate GetIsOnlineSourceHandler ()
        {
            if (cb_isOnlineSource == null)
                cb_isOnlineSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlineSource);
            return cb_isOnlineSource;
        }

        static bool n_IsOnlineSource (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsOnlineSource;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='isOnlineSource' and count(parameter)=0]"
        public virtual unsafe bool IsOnlineSource {
            [Register("isOnlineSource", "()Z", "GetIsOnlineSourceHandler")]
            get {
                if (id_isOnlineSource == IntPtr.Zero)
                    id_isOnlineSource = JNIEnv.GetMethodID (class_ref, "isOnlineSource", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isOnlineSource);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnlineSource", "()Z"));
            }
        }

        /// <summary>
        /// Connector for Java's isPlaying. Like the others, it creates the wrapped delegate on the
        /// first request and returns the cached instance afterwards.
        /// </summary>
        static Delegate GetIsPlayingHandler ()
        {
            if (cb_isPlaying == null)
                cb_isPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaying);
            return cb_isPlaying;
        }
	}
}
