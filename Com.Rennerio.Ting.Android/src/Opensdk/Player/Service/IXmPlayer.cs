/*
 * Exposes a Java player-service interface to C# code through Android's Binder-based IInterface
 * contract. Each member carries a Register attribute with three parts: the Java method name, its
 * JNI type descriptor, and a connector naming a handler on IXmPlayerInvoker in the JaltaNia
 * assembly. Xamarin.Android uses these strings to route calls in both directions. When a
 * Java-backed object is called from C#, the call goes through the invoker. When a managed class
 * implements the interface, its methods are exposed to Java through the named handlers. Java
 * getter/setter pairs appear as C# properties, java.util.Map as IDictionary, and java.util.List of
 * Track as IList<Track>.
 */
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	/// <summary>
	/// A type-level Register leaves the signature argument empty, since only methods have JNI
	/// descriptors. The third argument names the invoker class that wraps any Java object
	/// implementing this interface when it reaches managed code.
	/// </summary>
	[Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayer", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker")]
	public interface IXmPlayer : global::Android.OS.IInterface {

		/// <summary>
		/// The getter maps to Java getCurPlayUrl. The descriptor ()Ljava/lang/String; means no
		/// arguments and a java.lang.String result, which reaches C# as a string.
		/// </summary>
		string CurPlayUrl {
			[Register ("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// CurrIndex maps to getCurrIndex with descriptor ()I, a no-argument call returning a
		/// 32-bit int.
		/// </summary>
		int CurrIndex {
			[Register ("getCurrIndex", "()I", "GetGetCurrIndexHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// The getter and setter are registered separately: reading calls isDLNAState with ()Z, and
		/// assigning calls setDLNAState with (Z)V, passing one boolean and getting nothing back.
		/// Each accessor needs its own Register, or that direction has no Java counterpart.
		/// </summary>
		bool DLNAState {
			[Register ("isDLNAState", "()Z", "GetIsDLNAStateHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
			[Register ("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			set;
		}

		/// <summary>
		/// The Java name is carried verbatim in the attribute string, so it must match the Java
		/// method exactly, spelling included. The C# property name does not decide which Java
		/// method is called.
		/// </summary>
		int DefultPageSize {
			[Register ("getDefultPageSize", "()I", "GetGetDefultPageSizeHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		int Duration {
			[Register ("getDuration", "()I", "GetGetDurationHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// HasNextSound and HasPreSound below are both no-argument ()Z calls. Each returns a Java
		/// boolean as a C# bool.
		/// </summary>
		bool HasNextSound {
			[Register ("hasNextSound", "()Z", "GetHasNextSoundHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		bool HasPreSound {
			[Register ("hasPreSound", "()Z", "GetHasPreSoundHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		bool IsAdsActive {
			[Register ("isAdsActive", "()Z", "GetIsAdsActiveHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		bool IsOnlineSource {
			[Register ("isOnlineSource", "()Z", "GetIsOnlineSourceHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		bool IsPlaying {
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// Param returns a java.util.Map, which appears here as the non-generic IDictionary. Keys
		/// and values therefore arrive typed as object, and callers must cast them.
		/// </summary>
		System.Collections.IDictionary Param {
			[Register ("getParam", "()Ljava/util/Map;", "GetGetParamHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		int PlayCurrPosition {
			[Register ("getPlayCurrPosition", "()I", "GetGetPlayCurrPositionHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		int PlayListSize {
			[Register ("getPlayListSize", "()I", "GetGetPlayListSizeHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// PlayMode is a readable and writable string property. Assigning it calls setPlayMode with
		/// descriptor (Ljava/lang/String;)V.
		/// </summary>
		string PlayMode {
			[Register ("getPlayMode", "()Ljava/lang/String;", "GetGetPlayModeHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
			[Register ("setPlayMode", "(Ljava/lang/String;)V", "GetSetPlayMode_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			set;
		}

		/// <summary>
		/// PlaySourceType and PlayerStatus return bare ints. What the individual values mean is not
		/// defined in this interface.
		/// </summary>
		int PlaySourceType {
			[Register ("getPlaySourceType", "()I", "GetGetPlaySourceTypeHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		int PlayerStatus {
			[Register ("getPlayerStatus", "()I", "GetGetPlayerStatusHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// The descriptor says PositiveSeq returns a Java boolean, even though the Java method uses
		/// a get prefix rather than is.
		/// </summary>
		bool PositiveSeq {
			[Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// Returns the managed peer of the Java Radio class. The L...; descriptor names
		/// com/rennerio/ting/android/opensdk/model/live/radio/Radio as the exact return type.
		/// </summary>
		Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio {
			[Register ("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
			get;
		}

		/// <summary>
		/// The descriptor (Ljava/util/List;)V carries no element type, because Java generics are
		/// erased. The Track element type of the IList therefore exists only on the C# side.
		/// </summary>
		[Register ("addPlayList", "(Ljava/util/List;)V", "GetAddPlayList_Ljava_util_List_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void AddPlayList (System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0);

		[Register ("browseAlbums", "(JIIJ)V", "GetBrowseAlbums_JIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void BrowseAlbums (long p0, int p1, int p2, long p3);

		[Register ("clearPlayCache", "()V", "GetClearPlayCacheHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void ClearPlayCache ();

		/// <summary>
		/// GetAlbumByCategoryId has the same (JIIJ)V shape as BrowseAlbums: long, int, int, long,
		/// returning nothing.
		/// </summary>
		[Register ("getAlbumByCategoryId", "(JIIJ)V", "GetGetAlbumByCategoryId_JIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetAlbumByCategoryId (long p0, int p1, int p2, long p3);

		/// <summary>
		/// (JIIIJ)V adds a third int: long p0, ints p1 to p3, long p4, and no result.
		/// </summary>
		[Register ("getAlbumByCategoryIdAndTag", "(JIIIJ)V", "GetGetAlbumByCategoryIdAndTag_JIIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetAlbumByCategoryIdAndTag (long p0, int p1, int p2, int p3, long p4);

		/// <summary>
		/// An object argument appears in the descriptor as L followed by its class path and a
		/// semicolon. In (JIILjava/lang/String;J)V that gives long, int, int, string, long.
		/// </summary>
		[Register ("getAlbumInfo", "(JIILjava/lang/String;J)V", "GetGetAlbumInfo_JIILjava_lang_String_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetAlbumInfo (long p0, int p1, int p2, string p3, long p4);

		/// <summary>
		/// (ILjava/lang/String;J)V decodes to int p0, string p1 and long p2, with a void result.
		/// </summary>
		[Register ("getAttentionAlbum", "(ILjava/lang/String;J)V", "GetGetAttentionAlbum_ILjava_lang_String_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetAttentionAlbum (int p0, string p1, long p2);

		/// <summary>
		/// GetCategoriesList takes int, int, long per (IIJ)V and returns nothing.
		/// </summary>
		[Register ("getCategoriesList", "(IIJ)V", "GetGetCategoriesList_IIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetCategoriesList (int p0, int p1, long p2);

		[Register ("getCategoryModelList", "(J)V", "GetGetCategoryModelList_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetCategoryModelList (long p0);

		/// <summary>
		/// GetHistoryPos is one of the few data calls that returns a value: it maps a string
		/// argument to a string result, per (Ljava/lang/String;)Ljava/lang/String;.
		/// </summary>
		[Register ("getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetHistoryPos_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		string GetHistoryPos (string p0);

		/// <summary>
		/// Z in the first position means p0 is a boolean. The descriptor (ZIIJ)V continues with
		/// int, int, long.
		/// </summary>
		[Register ("getHotContent", "(ZIIJ)V", "GetGetHotContent_ZIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetHotContent (bool p0, int p1, int p2, long p3);

		/// <summary>
		/// GetLastPlayTrackInAlbum has the same string-in, string-out shape as GetHistoryPos.
		/// </summary>
		[Register ("getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		string GetLastPlayTrackInAlbum (string p0);

		/// <summary>
		/// GetMainHotContent, and GetNewRank and GetSpecialListenList below, all share (IIIJ)V:
		/// three ints, then a long.
		/// </summary>
		[Register ("getMainHotContent", "(IIIJ)V", "GetGetMainHotContent_IIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetMainHotContent (int p0, int p1, int p2, long p3);

		[Register ("getMyCollect", "(IIJ)V", "GetGetMyCollect_IIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetMyCollect (int p0, int p1, long p2);

		[Register ("getNewRank", "(IIIJ)V", "GetGetNewRank_IIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetNewRank (int p0, int p1, int p2, long p3);

		/// <summary>
		/// GetNextPlayList and GetPrePlayList take no arguments and return nothing, per ()V.
		/// </summary>
		[Register ("getNextPlayList", "()V", "GetGetNextPlayListHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetNextPlayList ();

		[Register ("getParseDeviceInfo", "(J)V", "GetGetParseDeviceInfo_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetParseDeviceInfo (long p0);

		/// <summary>
		/// GetPlayList takes one int and returns a java.util.List. As with AddPlayList, only the C#
		/// side knows the elements are Track.
		/// </summary>
		[Register ("getPlayList", "(I)Ljava/util/List;", "GetGetPlayList_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList (int p0);

		[Register ("getPrePlayList", "()V", "GetGetPrePlayListHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetPrePlayList ();

		[Register ("getProvinces", "(J)V", "GetGetProvinces_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetProvinces (long p0);

		/// <summary>
		/// (IJIIJ)V fixes the order int, long, int, int, long. Swapping p0 and p1 in a call would
		/// not compile, because the two types differ.
		/// </summary>
		[Register ("getRadioList", "(IJIIJ)V", "GetGetRadioList_IJIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetRadioList (int p0, long p1, int p2, int p3, long p4);

		[Register ("getRadioSchedules", "(Ljava/lang/String;J)V", "GetGetRadioSchedules_Ljava_lang_String_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetRadioSchedules (string p0, long p1);

		/// <summary>
		/// GetRank takes two strings, then an int and a long, per
		/// (Ljava/lang/String;Ljava/lang/String;IJ)V.
		/// </summary>
		[Register ("getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V", "GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetRank (string p0, string p1, int p2, long p3);

		/// <summary>
		/// GetRecommendAlbumListByAlbumId and GetRecommendAlbumListByTrackId both take two longs,
		/// per (JJ)V, and return nothing.
		/// </summary>
		[Register ("getRecommendAlbumListByAlbumId", "(JJ)V", "GetGetRecommendAlbumListByAlbumId_JJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetRecommendAlbumListByAlbumId (long p0, long p1);

		[Register ("getRecommendAlbumListByTrackId", "(JJ)V", "GetGetRecommendAlbumListByTrackId_JJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetRecommendAlbumListByTrackId (long p0, long p1);

		/// <summary>
		/// (Ljava/lang/String;IIIIJ)V decodes to six parameters: string p0, four ints p1 to p4, and
		/// long p5.
		/// </summary>
		[Register ("getSourseLists", "(Ljava/lang/String;IIIIJ)V", "GetGetSourseLists_Ljava_lang_String_IIIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetSourseLists (string p0, int p1, int p2, int p3, int p4, long p5);

		[Register ("getSpecialListenList", "(IIIJ)V", "GetGetSpecialListenList_IIIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetSpecialListenList (int p0, int p1, int p2, long p3);

		/// <summary>
		/// (IIJJ)V puts the two ints first and the two longs after them.
		/// </summary>
		[Register ("getSubjectDetail", "(IIJJ)V", "GetGetSubjectDetail_IIJJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetSubjectDetail (int p0, int p1, long p2, long p3);

		/// <summary>
		/// (IIZJ)V has the boolean in the third position: int, int, bool, long.
		/// </summary>
		[Register ("getSuggestAlbums", "(IIZJ)V", "GetGetSuggestAlbums_IIZJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetSuggestAlbums (int p0, int p1, bool p2, long p3);

		[Register ("getTags", "(JJ)V", "GetGetTags_JJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetTags (long p0, long p1);

		/// <summary>
		/// GetTrack takes an int and returns a Track peer whose class path is given in the
		/// descriptor.
		/// </summary>
		[Register ("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack (int p0);

		[Register ("getTrackDetailInfo", "(JJ)V", "GetGetTrackDetailInfo_JJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetTrackDetailInfo (long p0, long p1);

		/// <summary>
		/// GetTrackInfoSync returns a Track directly from one long. GetTrackDetailInfo above takes
		/// two longs and returns void.
		/// </summary>
		[Register ("getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrackInfoSync_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync (long p0);

		[Register ("getTrackListByLastTrack", "(JJIJ)V", "GetGetTrackListByLastTrack_JJIJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetTrackListByLastTrack (long p0, long p1, int p2, long p3);

		/// <summary>
		/// (JJZJ)V decodes to long, long, boolean, long.
		/// </summary>
		[Register ("getTrackListByTrackIdAtAlbum", "(JJZJ)V", "GetGetTrackListByTrackIdAtAlbum_JJZJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetTrackListByTrackIdAtAlbum (long p0, long p1, bool p2, long p3);

		[Register ("getUserInfo", "(J)V", "GetGetUserInfo_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void GetUserInfo (long p0);

		/// <summary>
		/// Init takes three strings and returns nothing. This declaration sets no call order
		/// relative to the other members.
		/// </summary>
		[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void Init (string p0, string p1, string p2);

		[Register ("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void NeedContinuePlay (bool p0);

		/// <summary>
		/// PausePlay, and the play, seek, start and stop calls below, return a Java boolean per
		/// their Z result. The void-returning methods give no such result.
		/// </summary>
		[Register ("pausePlay", "()Z", "GetPausePlayHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool PausePlay ();

		/// <summary>
		/// PausePlayInMillis takes a single long, per (J)V, and returns nothing.
		/// </summary>
		[Register ("pausePlayInMillis", "(J)V", "GetPausePlayInMillis_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void PausePlayInMillis (long p0);

		[Register ("permutePlayList", "()Z", "GetPermutePlayListHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool PermutePlayList ();

		/// <summary>
		/// Play takes one int, per (I)Z, and reports a boolean.
		/// </summary>
		[Register ("play", "(I)Z", "GetPlay_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool Play (int p0);

		[Register ("playNext", "()Z", "GetPlayNextHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool PlayNext ();

		[Register ("playPre", "()Z", "GetPlayPreHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool PlayPre ();

		/// <summary>
		/// PlayRadio takes the same Radio type that the Radio property returns, and reports a
		/// boolean.
		/// </summary>
		[Register ("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool PlayRadio (Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0);

		/// <summary>
		/// The argument is another managed interface peer, named by its full Java path in the
		/// descriptor. UnregisteAdsListener, further down, takes the same type.
		/// </summary>
		[Register ("registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void RegisteAdsListener (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0);

		/// <summary>
		/// RegisteCustomDataCallBack pairs with UnregisteCustomDataCallBack, which takes the same
		/// IXmCustomDataCallBack type.
		/// </summary>
		[Register ("registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void RegisteCustomDataCallBack (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0);

		/// <summary>
		/// RegisteMainDataSupportCallBack pairs with UnregisteMainDataSupportCallBack, which takes
		/// the same callback type.
		/// </summary>
		[Register ("registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void RegisteMainDataSupportCallBack (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0);

		/// <summary>
		/// RegistePlayerListener pairs with UnregistePlayerListener. Both take an
		/// IXmPlayerEventDispatcher.
		/// </summary>
		[Register ("registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void RegistePlayerListener (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0);

		/// <summary>
		/// RemoveListByIndex takes one int and returns nothing, per (I)V.
		/// </summary>
		[Register ("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void RemoveListByIndex (int p0);

		[Register ("requestSoundAd", "()V", "GetRequestSoundAdHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void RequestSoundAd ();

		[Register ("resetPlayList", "()V", "GetResetPlayListHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void ResetPlayList ();

		/// <summary>
		/// SeekTo takes an int and returns a boolean, per (I)Z.
		/// </summary>
		[Register ("seekTo", "(I)Z", "GetSeekTo_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool SeekTo (int p0);

		[Register ("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetAdsDataHandlerClassName (string p0);

		[Register ("setAppSecret", "(Ljava/lang/String;)V", "GetSetAppSecret_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetAppSecret (string p0);

		/// <summary>
		/// (IJ)V puts the int before the long, so p0 is an int and p1 a long.
		/// </summary>
		[Register ("setCategoryId", "(IJ)V", "GetSetCategoryId_IJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetCategoryId (int p0, long p1);

		/// <summary>
		/// SetDownloadPlayPathCallback takes an IXmGetDownloadPlayPathCallback peer and returns
		/// nothing.
		/// </summary>
		[Register ("setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V", "GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetDownloadPlayPathCallback (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0);

		/// <summary>
		/// (JI)V reverses that order: long p0, then int p1.
		/// </summary>
		[Register ("setHistoryPosById", "(JI)V", "GetSetHistoryPosById_JIHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetHistoryPosById (long p0, int p1);

		/// <summary>
		/// The descriptor pairs an int with android/app/Notification, which reaches C# as
		/// Android.App.Notification.
		/// </summary>
		[Register ("setNotification", "(ILandroid/app/Notification;)V", "GetSetNotification_ILandroid_app_Notification_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetNotification (int p0, global::Android.App.Notification p1);

		[Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPageSize (int p0);

		/// <summary>
		/// SetPlayByAlbumTracks and SetPlayModel below share (Ljava/lang/String;IJ)V: string, int,
		/// long.
		/// </summary>
		[Register ("setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V", "GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayByAlbumTracks (string p0, int p1, long p2);

		[Register ("setPlayByTrack", "(Ljava/lang/String;J)V", "GetSetPlayByTrack_Ljava_lang_String_JHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayByTrack (string p0, long p1);

		[Register ("setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V", "GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayCdnConfigureModel (Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0);

		/// <summary>
		/// SetPlayIndex takes an int and, unlike the void setters around it, returns a boolean.
		/// </summary>
		[Register ("setPlayIndex", "(I)Z", "GetSetPlayIndex_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool SetPlayIndex (int p0);

		/// <summary>
		/// SetPlayList takes a java.util.Map, surfacing as IDictionary, followed by a
		/// java.util.List of Track. The order is fixed by the descriptor.
		/// </summary>
		[Register ("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayList (System.Collections.IDictionary p0, System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1);

		/// <summary>
		/// SetPlayListChangeListener takes an IXmDataCallback peer and has no paired remove method
		/// in this interface.
		/// </summary>
		[Register ("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayListChangeListener (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0);

		[Register ("setPlayModel", "(Ljava/lang/String;IJ)V", "GetSetPlayModel_Ljava_lang_String_IJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayModel (string p0, int p1, long p2);

		[Register ("setPlayStatisticClassName", "(Ljava/lang/String;)V", "GetSetPlayStatisticClassName_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayStatisticClassName (string p0);

		[Register ("setPlayerProcessRequestEnvironment", "(I)V", "GetSetPlayerProcessRequestEnvironment_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetPlayerProcessRequestEnvironment (int p0);

		/// <summary>
		/// (Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V decodes to string, int, string,
		/// then a map passed as IDictionary.
		/// </summary>
		[Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetProxy (string p0, int p1, string p2, System.Collections.IDictionary p3);

		/// <summary>
		/// SetRecordModel takes a RecordModel peer from the statistic model package.
		/// </summary>
		[Register ("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetRecordModel (Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0);

		/// <summary>
		/// F denotes a 32-bit float, so (FFF)V means three floats in and nothing out.
		/// </summary>
		[Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetSoundTouchAllParams (float p0, float p1, float p2);

		/// <summary>
		/// SetVolume takes two floats, per (FF)V.
		/// </summary>
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SetVolume (float p0, float p1);

		[Register ("startPlay", "()Z", "GetStartPlayHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool StartPlay ();

		[Register ("stopPlay", "()Z", "GetStopPlayHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool StopPlay ();

		/// <summary>
		/// (Ljava/lang/String;ZJ)V decodes to string, boolean, long.
		/// </summary>
		[Register ("subscribeAlbum", "(Ljava/lang/String;ZJ)V", "GetSubscribeAlbum_Ljava_lang_String_ZJHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void SubscribeAlbum (string p0, bool p1, long p2);

		[Register ("unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UnregisteAdsListener (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0);

		[Register ("unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UnregisteCustomDataCallBack (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0);

		[Register ("unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UnregisteMainDataSupportCallBack (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0);

		[Register ("unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UnregistePlayerListener (Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0);

		/// <summary>
		/// UpdateLoginInfoOnChange takes a single boolean and returns nothing.
		/// </summary>
		[Register ("updateLoginInfoOnChange", "(Z)V", "GetUpdateLoginInfoOnChange_ZHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UpdateLoginInfoOnChange (bool p0);

		/// <summary>
		/// UpdateTrackDownloadUrlInPlayList returns void. UpdateTrackInPlayList below takes the
		/// same Track argument but returns a boolean.
		/// </summary>
		[Register ("updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UpdateTrackDownloadUrlInPlayList (Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0);

		[Register ("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		bool UpdateTrackInPlayList (Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0);

		/// <summary>
		/// UpdateXmPlayResource takes one string, per (Ljava/lang/String;)V.
		/// </summary>
		[Register ("updateXmPlayResource", "(Ljava/lang/String;)V", "GetUpdateXmPlayResource_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UpdateXmPlayResource (string p0);

		/// <summary>
		/// The java.util.Map argument appears as non-generic IDictionary, so entries passed from C#
		/// are untyped objects on this side.
		/// </summary>
		[Register ("updateXmResourceParams", "(Ljava/util/Map;)V", "GetUpdateXmResourceParams_Ljava_util_Map_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerInvoker, JaltaNia")]
		void UpdateXmResourceParams (System.Collections.IDictionary p0);

	}
}
