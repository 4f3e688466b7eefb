/*
 * Declares the managed side of a Java Binder stub for the IXmPlayer interface, so a C# subclass
 * can answer that interface's calls through Android's Binder. Every member is abstract, and each
 * method or property accessor carries a Register attribute giving the Java method name, its JNI
 * signature and a connector name; the Xamarin.Android runtime reads these to route Java calls to
 * the subclass override. The static IntPtr fields hold a class handle and JNI method IDs, and the
 * static Delegate fields hold callback delegates named after the Java method and signature they
 * serve. Because they are static, every instance shares them. A subclass must override every
 * abstract member before it can be created.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	[Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayer$Stub", DoNotGenerateAcw=true)]
	public abstract partial class XmPlayerStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer
	{
		/// <summary>
		/// Static JNI class handle slot, readable by other types in the same assembly because it is
		/// internal. Like every static IntPtr here, it starts as IntPtr.Zero until something
		/// assigns it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method ID slot for the Java constructor, shared by all instances and IntPtr.Zero
		/// until assigned.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Method ID slot for Binder's asBinder(); the id_ fields are named after the Java method
		/// plus its encoded parameter types.
		/// </summary>
		static IntPtr id_asBinder;
		/// <summary>
		/// Slot for asInterface(IBinder). The suffix Landroid_os_IBinder_ is the JNI type
		/// Landroid/os/IBinder; with slashes and the closing semicolon written as underscores.
		/// </summary>
		static IntPtr id_asInterface_Landroid_os_IBinder_;
		/// <summary>
		/// Slot for onTransact; the suffix decodes as int, Parcel, Parcel, int, matching
		/// Binder.onTransact(int code, Parcel data, Parcel reply, int flags).
		/// </summary>
		static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_getTags_JJ;
		static Delegate cb_getTrack_I;
		static Delegate cb_getTrackDetailInfo_JJ;
		static Delegate cb_getTrackInfoSync_J;
		static Delegate cb_getTrackListByLastTrack_JJIJ;
		static Delegate cb_getTrackListByTrackIdAtAlbum_JJZJ;
		static Delegate cb_getUserInfo_J;
		/// <summary>
		/// Three object parameters, each spelled out: Ljava_lang_String_ repeated three times
		/// decodes to (String, String, String), matching Init below.
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// A single Z suffix means one boolean parameter, as in NeedContinuePlay(bool).
		/// </summary>
		static Delegate cb_needContinuePlay_Z;
		/// <summary>
		/// No suffix means the Java method takes no parameters; the return type never appears in
		/// these names, so pausePlay's boolean result is not visible here.
		/// </summary>
		static Delegate cb_pausePlay;
		static Delegate cb_pausePlayInMillis_J;
		static Delegate cb_permutePlayList;
		static Delegate cb_play_I;
		static Delegate cb_playNext;
		static Delegate cb_playPre;
		static Delegate cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
		static Delegate cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
		static Delegate cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
		static Delegate cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
		static Delegate cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
		static Delegate cb_removeListByIndex_I;
		static Delegate cb_requestSoundAd;
		static Delegate cb_resetPlayList;
		static Delegate cb_seekTo_I;
		static Delegate cb_setAdsDataHandlerClassName_Ljava_lang_String_;
		static Delegate cb_setAppSecret_Ljava_lang_String_;
		/// <summary>
		/// Suffix IJ keeps parameter order: int first, then long, as in SetCategoryId(int, long).
		/// </summary>
		static Delegate cb_setCategoryId_IJ;
		static Delegate cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
		static Delegate cb_setHistoryPosById_JI;
		static Delegate cb_setNotification_ILandroid_app_Notification_;
		static Delegate cb_setPageSize_I;
		static Delegate cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
		static Delegate cb_setPlayByTrack_Ljava_lang_String_J;
		static Delegate cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
		static Delegate cb_setPlayIndex_I;
		/// <summary>
		/// Two object parameters, java.util.Map then java.util.List, matching
		/// SetPlayList(IDictionary, IList&lt;Track&gt;).
		/// </summary>
		static Delegate cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
		static Delegate cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
		static Delegate cb_setPlayModel_Ljava_lang_String_IJ;
		static Delegate cb_setPlayStatisticClassName_Ljava_lang_String_;
		static Delegate cb_setPlayerProcessRequestEnvironment_I;
		/// <summary>
		/// Mixed parameters decode in order: String, int, String, Map.
		/// </summary>
		static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		static Delegate cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
		/// <summary>
		/// FFF is three floats, matching SetSoundTouchAllParams(float, float, float).
		/// </summary>
		static Delegate cb_setSoundTouchAllParams_FFF;
		static Delegate cb_setVolume_FF;
		static Delegate cb_startPlay;
		static Delegate cb_stopPlay;
		static Delegate cb_subscribeAlbum_Ljava_lang_String_ZJ;
		static Delegate cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
		static Delegate cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
		static Delegate cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
		static Delegate cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
		static Delegate cb_updateLoginInfoOnChange_Z;
		static Delegate cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		static Delegate cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		static Delegate cb_updateXmPlayResource_Ljava_lang_String_;
		static Delegate cb_updateXmResourceParams_Ljava_util_Map_;
		/// <summary>
		/// From here, slots serve property accessors declared below; getters carry no suffix
		/// because they take no arguments.
		/// </summary>
		static Delegate cb_getCurPlayUrl;
		static Delegate cb_getCurrIndex;
		static Delegate cb_isDLNAState;
		/// <summary>
		/// Setter slot for DLNAState; it pairs with cb_isDLNAState above, since Java boolean
		/// getters here use the is prefix.
		/// </summary>
		static Delegate cb_setDLNAState_Z;
		static Delegate cb_getDefultPageSize;
		static Delegate cb_getDuration;
		static Delegate cb_hasNextSound;
		static Delegate cb_hasPreSound;
		static Delegate cb_isAdsActive;
		static Delegate cb_isOnlineSource;
		static Delegate cb_isPlaying;
		static Delegate cb_getParam;
		static Delegate cb_getPlayCurrPosition;
		static Delegate cb_getPlayListSize;
		static Delegate cb_getPlayMode;
		/// <summary>
		/// Setter slot paired with cb_getPlayMode, taking one String.
		/// </summary>
		static Delegate cb_setPlayMode_Ljava_lang_String_;
		static Delegate cb_getPlaySourceType;
		static Delegate cb_getPlayerStatus;
		static Delegate cb_getPositiveSeq;
		static Delegate cb_getRadio;
		/// <summary>
		/// Java's raw java.util.List in the signature carries no element type, so the Track element
		/// type comes only from the C# declaration.
		/// </summary>
		[Register ("addPlayList", "(Ljava/util/List;)V", "GetAddPlayList_Ljava_util_List_Handler")]
		public abstract void AddPlayList (IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0);

		[Register ("browseAlbums", "(JIIJ)V", "GetBrowseAlbums_JIIJHandler")]
		public abstract void BrowseAlbums (long p0, int p1, int p2, long p3);

		/// <summary>
		/// ()V means no parameters and no return value.
		/// </summary>
		[Register ("clearPlayCache", "()V", "GetClearPlayCacheHandler")]
		public abstract void ClearPlayCache ();

		[Register ("getAlbumByCategoryId", "(JIIJ)V", "GetGetAlbumByCategoryId_JIIJHandler")]
		public abstract void GetAlbumByCategoryId (long p0, int p1, int p2, long p3);

		/// <summary>
		/// Five codes (JIIIJ) give long, three ints, then long, one more int than
		/// GetAlbumByCategoryId above.
		/// </summary>
		[Register ("getAlbumByCategoryIdAndTag", "(JIIIJ)V", "GetGetAlbumByCategoryIdAndTag_JIIIJHandler")]
		public abstract void GetAlbumByCategoryIdAndTag (long p0, int p1, int p2, int p3, long p4);

		/// <summary>
		/// Object types can sit among primitives: (JIILjava/lang/String;J) is long, int, int,
		/// String, long.
		/// </summary>
		[Register ("getAlbumInfo", "(JIILjava/lang/String;J)V", "GetGetAlbumInfo_JIILjava_lang_String_JHandler")]
		public abstract void GetAlbumInfo (long p0, int p1, int p2, string p3, long p4);

		[Register ("getAttentionAlbum", "(ILjava/lang/String;J)V", "GetGetAttentionAlbum_ILjava_lang_String_JHandler")]
		public abstract void GetAttentionAlbum (int p0, string p1, long p2);

		/// <summary>
		/// (IIJ) decodes to int, int, long.
		/// </summary>
		[Register ("getCategoriesList", "(IIJ)V", "GetGetCategoriesList_IIJHandler")]
		public abstract void GetCategoriesList (int p0, int p1, long p2);

		[Register ("getCategoryModelList", "(J)V", "GetGetCategoryModelList_JHandler")]
		public abstract void GetCategoryModelList (long p0);

		/// <summary>
		/// The part after the closing parenthesis is the return type, so Ljava/lang/String; there
		/// makes this method return string.
		/// </summary>
		[Register ("getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetHistoryPos_Ljava_lang_String_Handler")]
		public abstract string GetHistoryPos (string p0);

		/// <summary>
		/// A leading Z makes the first parameter bool, followed by two ints and a long.
		/// </summary>
		[Register ("getHotContent", "(ZIIJ)V", "GetGetHotContent_ZIIJHandler")]
		public abstract void GetHotContent (bool p0, int p1, int p2, long p3);

		[Register ("getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler")]
		public abstract string GetLastPlayTrackInAlbum (string p0);

		[Register ("getMainHotContent", "(IIIJ)V", "GetGetMainHotContent_IIIJHandler")]
		public abstract void GetMainHotContent (int p0, int p1, int p2, long p3);

		[Register ("getMyCollect", "(IIJ)V", "GetGetMyCollect_IIJHandler")]
		public abstract void GetMyCollect (int p0, int p1, long p2);

		[Register ("getNewRank", "(IIIJ)V", "GetGetNewRank_IIIJHandler")]
		public abstract void GetNewRank (int p0, int p1, int p2, long p3);

		[Register ("getNextPlayList", "()V", "GetGetNextPlayListHandler")]
		public abstract void GetNextPlayList ();

		[Register ("getParseDeviceInfo", "(J)V", "GetGetParseDeviceInfo_JHandler")]
		public abstract void GetParseDeviceInfo (long p0);

		/// <summary>
		/// Takes one int and returns a Java List, exposed to C# as IList&lt;Track&gt;.
		/// </summary>
		[Register ("getPlayList", "(I)Ljava/util/List;", "GetGetPlayList_IHandler")]
		public abstract IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList (int p0);

		[Register ("getPrePlayList", "()V", "GetGetPrePlayListHandler")]
		public abstract void GetPrePlayList ();

		[Register ("getProvinces", "(J)V", "GetGetProvinces_JHandler")]
		public abstract void GetProvinces (long p0);

		/// <summary>
		/// (IJIIJ) decodes to int, long, int, int, long.
		/// </summary>
		[Register ("getRadioList", "(IJIIJ)V", "GetGetRadioList_IJIIJHandler")]
		public abstract void GetRadioList (int p0, long p1, int p2, int p3, long p4);

		[Register ("getRadioSchedules", "(Ljava/lang/String;J)V", "GetGetRadioSchedules_Ljava_lang_String_JHandler")]
		public abstract void GetRadioSchedules (string p0, long p1);

		[Register ("getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V", "GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler")]
		public abstract void GetRank (string p0, string p1, int p2, long p3);

		[Register ("getRecommendAlbumListByAlbumId", "(JJ)V", "GetGetRecommendAlbumListByAlbumId_JJHandler")]
		public abstract void GetRecommendAlbumListByAlbumId (long p0, long p1);

		[Register ("getRecommendAlbumListByTrackId", "(JJ)V", "GetGetRecommendAlbumListByTrackId_JJHandler")]
		public abstract void GetRecommendAlbumListByTrackId (long p0, long p1);

		/// <summary>
		/// Six parameters: String, four ints, then a long.
		/// </summary>
		[Register ("getSourseLists", "(Ljava/lang/String;IIIIJ)V", "GetGetSourseLists_Ljava_lang_String_IIIIJHandler")]
		public abstract void GetSourseLists (string p0, int p1, int p2, int p3, int p4, long p5);

		[Register ("getSpecialListenList", "(IIIJ)V", "GetGetSpecialListenList_IIIJHandler")]
		public abstract void GetSpecialListenList (int p0, int p1, int p2, long p3);

		[Register ("getSubjectDetail", "(IIJJ)V", "GetGetSubjectDetail_IIJJHandler")]
		public abstract void GetSubjectDetail (int p0, int p1, long p2, long p3);

		[Register ("getSuggestAlbums", "(IIZJ)V", "GetGetSuggestAlbums_IIZJHandler")]
		public abstract void GetSuggestAlbums (int p0, int p1, bool p2, long p3);

		[Register ("getTags", "(JJ)V", "GetGetTags_JJHandler")]
		public abstract void GetTags (long p0, long p1);

		/// <summary>
		/// Returns an object whose JNI type names the Java class
		/// com/rennerio/ting/android/opensdk/model/track/Track, which binds to the managed Track
		/// type.
		/// </summary>
		[Register ("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler")]
		public abstract global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack (int p0);

		[Register ("getTrackDetailInfo", "(JJ)V", "GetGetTrackDetailInfo_JJHandler")]
		public abstract void GetTrackDetailInfo (long p0, long p1);

		/// <summary>
		/// Takes one long and returns a Track, unlike most lookups here, which return void.
		/// </summary>
		[Register ("getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrackInfoSync_JHandler")]
		public abstract global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync (long p0);

		[Register ("getTrackListByLastTrack", "(JJIJ)V", "GetGetTrackListByLastTrack_JJIJHandler")]
		public abstract void GetTrackListByLastTrack (long p0, long p1, int p2, long p3);

		[Register ("getTrackListByTrackIdAtAlbum", "(JJZJ)V", "GetGetTrackListByTrackIdAtAlbum_JJZJHandler")]
		public abstract void GetTrackListByTrackIdAtAlbum (long p0, long p1, bool p2, long p3);

		[Register ("getUserInfo", "(J)V", "GetGetUserInfo_JHandler")]
		public abstract void GetUserInfo (long p0);

		[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void Init (string p0, string p1, string p2);

		[Register ("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler")]
		public abstract void NeedContinuePlay (bool p0);

		/// <summary>
		/// ()Z means no arguments and a boolean result, which is why this abstract method returns
		/// bool.
		/// </summary>
		[Register ("pausePlay", "()Z", "GetPausePlayHandler")]
		public abstract bool PausePlay ();

		[Register ("pausePlayInMillis", "(J)V", "GetPausePlayInMillis_JHandler")]
		public abstract void PausePlayInMillis (long p0);

		[Register ("permutePlayList", "()Z", "GetPermutePlayListHandler")]
		public abstract bool PermutePlayList ();

		/// <summary>
		/// (I)Z: one int in, a bool out.
		/// </summary>
		[Register ("play", "(I)Z", "GetPlay_IHandler")]
		public abstract bool Play (int p0);

		[Register ("playNext", "()Z", "GetPlayNextHandler")]
		public abstract bool PlayNext ();

		[Register ("playPre", "()Z", "GetPlayPreHandler")]
		public abstract bool PlayPre ();

		/// <summary>
		/// The parameter is a Java object type bound to the managed Radio class; the return is
		/// boolean.
		/// </summary>
		[Register ("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
		public abstract bool PlayRadio (global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0);

		/// <summary>
		/// Parameter type is a Java interface bound to IXmAdsEventDispatcher; the matching
		/// unregiste method below uses the same signature apart from its name.
		/// </summary>
		[Register ("registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
		public abstract void RegisteAdsListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0);

		[Register ("registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
		public abstract void RegisteCustomDataCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0);

		[Register ("registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
		public abstract void RegisteMainDataSupportCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0);

		[Register ("registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
		public abstract void RegistePlayerListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0);

		/// <summary>
		/// (I)V: a single int and no result.
		/// </summary>
		[Register ("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler")]
		public abstract void RemoveListByIndex (int p0);

		[Register ("requestSoundAd", "()V", "GetRequestSoundAdHandler")]
		public abstract void RequestSoundAd ();

		[Register ("resetPlayList", "()V", "GetResetPlayListHandler")]
		public abstract void ResetPlayList ();

		/// <summary>
		/// (I)Z: one int in, a bool out.
		/// </summary>
		[Register ("seekTo", "(I)Z", "GetSeekTo_IHandler")]
		public abstract bool SeekTo (int p0);

		[Register ("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler")]
		public abstract void SetAdsDataHandlerClassName (string p0);

		[Register ("setAppSecret", "(Ljava/lang/String;)V", "GetSetAppSecret_Ljava_lang_String_Handler")]
		public abstract void SetAppSecret (string p0);

		[Register ("setCategoryId", "(IJ)V", "GetSetCategoryId_IJHandler")]
		public abstract void SetCategoryId (int p0, long p1);

		[Register ("setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V", "GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler")]
		public abstract void SetDownloadPlayPathCallback (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0);

		[Register ("setHistoryPosById", "(JI)V", "GetSetHistoryPosById_JIHandler")]
		public abstract void SetHistoryPosById (long p0, int p1);

		/// <summary>
		/// Android's own Notification class is used directly here, bound to
		/// Android.App.Notification.
		/// </summary>
		[Register ("setNotification", "(ILandroid/app/Notification;)V", "GetSetNotification_ILandroid_app_Notification_Handler")]
		public abstract void SetNotification (int p0, global::Android.App.Notification p1);

		[Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
		public abstract void SetPageSize (int p0);

		/// <summary>
		/// (Ljava/lang/String;IJ) decodes to String, int, long.
		/// </summary>
		[Register ("setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V", "GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler")]
		public abstract void SetPlayByAlbumTracks (string p0, int p1, long p2);

		[Register ("setPlayByTrack", "(Ljava/lang/String;J)V", "GetSetPlayByTrack_Ljava_lang_String_JHandler")]
		public abstract void SetPlayByTrack (string p0, long p1);

		[Register ("setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V", "GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler")]
		public abstract void SetPlayCdnConfigureModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0);

		/// <summary>
		/// (I)Z: one int in, a bool out.
		/// </summary>
		[Register ("setPlayIndex", "(I)Z", "GetSetPlayIndex_IHandler")]
		public abstract bool SetPlayIndex (int p0);

		/// <summary>
		/// A Java Map binds to the non-generic IDictionary, so the compiler checks neither its key
		/// nor its value types.
		/// </summary>
		[Register ("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler")]
		public abstract void SetPlayList (global::System.Collections.IDictionary p0, IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1);

		[Register ("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler")]
		public abstract void SetPlayListChangeListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0);

		/// <summary>
		/// Same signature as SetPlayByAlbumTracks, (String, int, long), but registered to a
		/// different Java method name.
		/// </summary>
		[Register ("setPlayModel", "(Ljava/lang/String;IJ)V", "GetSetPlayModel_Ljava_lang_String_IJHandler")]
		public abstract void SetPlayModel (string p0, int p1, long p2);

		[Register ("setPlayStatisticClassName", "(Ljava/lang/String;)V", "GetSetPlayStatisticClassName_Ljava_lang_String_Handler")]
		public abstract void SetPlayStatisticClassName (string p0);

		[Register ("setPlayerProcessRequestEnvironment", "(I)V", "GetSetPlayerProcessRequestEnvironment_IHandler")]
		public abstract void SetPlayerProcessRequestEnvironment (int p0);

		/// <summary>
		/// Map again binds to non-generic IDictionary; the parameters run String, int, String, Map.
		/// </summary>
		[Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
		public abstract void SetProxy (string p0, int p1, string p2, global::System.Collections.IDictionary p3);

		[Register ("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler")]
		public abstract void SetRecordModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0);

		[Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
		public abstract void SetSoundTouchAllParams (float p0, float p1, float p2);

		/// <summary>
		/// (FF) is two floats.
		/// </summary>
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
		public abstract void SetVolume (float p0, float p1);

		/// <summary>
		/// ()Z means no arguments and a boolean result.
		/// </summary>
		[Register ("startPlay", "()Z", "GetStartPlayHandler")]
		public abstract bool StartPlay ();

		[Register ("stopPlay", "()Z", "GetStopPlayHandler")]
		public abstract bool StopPlay ();

		/// <summary>
		/// (Ljava/lang/String;ZJ) decodes to String, bool, long.
		/// </summary>
		[Register ("subscribeAlbum", "(Ljava/lang/String;ZJ)V", "GetSubscribeAlbum_Ljava_lang_String_ZJHandler")]
		public abstract void SubscribeAlbum (string p0, bool p1, long p2);

		/// <summary>
		/// Mirror of RegisteAdsListener, with an identical parameter type.
		/// </summary>
		[Register ("unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
		public abstract void UnregisteAdsListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0);

		[Register ("unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
		public abstract void UnregisteCustomDataCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0);

		[Register ("unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
		public abstract void UnregisteMainDataSupportCallBack (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0);

		/// <summary>
		/// Mirror of RegistePlayerListener, taking the same dispatcher interface type.
		/// </summary>
		[Register ("unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
		public abstract void UnregistePlayerListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0);

		[Register ("updateLoginInfoOnChange", "(Z)V", "GetUpdateLoginInfoOnChange_ZHandler")]
		public abstract void UpdateLoginInfoOnChange (bool p0);

		[Register ("updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
		public abstract void UpdateTrackDownloadUrlInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0);

		/// <summary>
		/// Same Track parameter as UpdateTrackDownloadUrlInPlayList, but this one returns boolean
		/// (Z) where that one returns void (V).
		/// </summary>
		[Register ("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
		public abstract bool UpdateTrackInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0);

		[Register ("updateXmPlayResource", "(Ljava/lang/String;)V", "GetUpdateXmPlayResource_Ljava_lang_String_Handler")]
		public abstract void UpdateXmPlayResource (string p0);

		/// <summary>
		/// Takes one Map, bound to the non-generic IDictionary.
		/// </summary>
		[Register ("updateXmResourceParams", "(Ljava/util/Map;)V", "GetUpdateXmResourceParams_Ljava_util_Map_Handler")]
		public abstract void UpdateXmResourceParams (global::System.Collections.IDictionary p0);

		/// <summary>
		/// For properties the Register attribute sits on each accessor, not on the property,
		/// because each accessor binds to its own Java method; with only a getter, the property is
		/// read-only from C#.
		/// </summary>
		public abstract string CurPlayUrl {
			[Register ("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
			get;
		}

		/// <summary>
		/// ()I: no arguments and an int result.
		/// </summary>
		public abstract int CurrIndex {
			[Register ("getCurrIndex", "()I", "GetGetCurrIndexHandler")]
			get;
		}

		/// <summary>
		/// One C# property spans two Java methods: the getter binds to isDLNAState ()Z and the
		/// setter to setDLNAState (Z)V.
		/// </summary>
		public abstract bool DLNAState {
			[Register ("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
			get;
			[Register ("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
			set;
		}

		/// <summary>
		/// The getter binds to getDefultPageSize, a name that must match the Java method exactly.
		/// </summary>
		public abstract int DefultPageSize {
			[Register ("getDefultPageSize", "()I", "GetGetDefultPageSizeHandler")]
			get;
		}

		public abstract int Duration {
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get;
		}

		public abstract bool HasNextSound {
			[Register ("hasNextSound", "()Z", "GetHasNextSoundHandler")]
			get;
		}

		public abstract bool HasPreSound {
			[Register ("hasPreSound", "()Z", "GetHasPreSoundHandler")]
			get;
		}

		public abstract bool IsAdsActive {
			[Register ("isAdsActive", "()Z", "GetIsAdsActiveHandler")]
			get;
		}

		public abstract bool IsOnlineSource {
			[Register ("isOnlineSource", "()Z", "GetIsOnlineSourceHandler")]
			get;
		}

		public abstract bool IsPlaying {
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
			get;
		}

		/// <summary>
		/// The getter returns a Java Map, exposed as the non-generic IDictionary.
		/// </summary>
		public abstract global::System.Collections.IDictionary Param {
			[Register ("getParam", "()Ljava/util/Map;", "GetGetParamHandler")]
			get;
		}

		public abstract int PlayCurrPosition {
			[Register ("getPlayCurrPosition", "()I", "GetGetPlayCurrPositionHandler")]
			get;
		}

		public abstract int PlayListSize {
			[Register ("getPlayListSize", "()I", "GetGetPlayListSizeHandler")]
			get;
		}

		/// <summary>
		/// Read-write pair: getPlayMode returns String and setPlayMode takes one String.
		/// </summary>
		public abstract string PlayMode {
			[Register ("getPlayMode", "()Ljava/lang/String;", "GetGetPlayModeHandler")]
			get;
			[Register ("setPlayMode", "(Ljava/lang/String;)V", "GetSetPlayMode_Ljava_lang_String_Handler")]
			set;
		}

		public abstract int PlaySourceType {
			[Register ("getPlaySourceType", "()I", "GetGetPlaySourceTypeHandler")]
			get;
		}

		public abstract int PlayerStatus {
			[Register ("getPlayerStatus", "()I", "GetGetPlayerStatusHandler")]
			get;
		}

		/// <summary>
		/// Bound to getPositiveSeq with a boolean result, although Java boolean getters elsewhere
		/// in this class use the is prefix.
		/// </summary>
		public abstract bool PositiveSeq {
			[Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler")]
			get;
		}

		/// <summary>
		/// Fully qualified with global:: so that the type stays unambiguous next to a property, and
		/// a namespace segment, that are also named Radio.
		/// </summary>
		public abstract global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio {
			[Register ("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler")]
			get;
		}

	}
}
