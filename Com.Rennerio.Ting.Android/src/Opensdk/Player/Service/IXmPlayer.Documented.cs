/*
 * Declares the managed .NET binding of a Java player-service interface, so C# code can drive a
 * Java player object through one typed contract. Read-only properties report player state, and a
 * few properties can also be set. Methods cover playlist editing, playback control, void-returning
 * data requests and registration of listeners and callbacks. The Java type already exists, so
 * DoNotGenerateAcw stops the build from generating a callable wrapper for it. Inheriting
 * IInterface, IJavaObject and IDisposable means any implementation is a Java-backed object that
 * can hand out a Binder and must be disposed to release its Java peer.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Com.Rennerio.Ting.Android.Opensdk.Model;
using Com.Rennerio.Ting.Android.Opensdk.Model.Advertis;
using Com.Rennerio.Ting.Android.Opensdk.Model.Album;
using Com.Rennerio.Ting.Android.Opensdk.Model.Ambum;
using Com.Rennerio.Ting.Android.Opensdk.Model.Baoyue;
using Com.Rennerio.Ting.Android.Opensdk.Model.Category;
using Com.Rennerio.Ting.Android.Opensdk.Model.Comment;
using Com.Rennerio.Ting.Android.Opensdk.Model.Common;
using Com.Rennerio.Ting.Android.Opensdk.Model.History;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Household;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Com.Rennerio.Ting.Android.Opensdk.Model.Play;
using Com.Rennerio.Ting.Android.Opensdk.Model.Rank;
using Com.Rennerio.Ting.Android.Opensdk.Model.Recommend;
using Com.Rennerio.Ting.Android.Opensdk.Model.Search;
using Com.Rennerio.Ting.Android.Opensdk.Model.Special;
using Com.Rennerio.Ting.Android.Opensdk.Model.Statistic;
using Com.Rennerio.Ting.Android.Opensdk.Model.Subject;
using Com.Rennerio.Ting.Android.Opensdk.Model.Tag;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Model.User;
using Com.Rennerio.Ting.Android.Opensdk.Model.Voicelist;
using Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs;
using Com.Rennerio.Ting.Android.Opensdk.Util;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    /// <summary>
    /// XmPlayer - 喜马拉雅播放器对外提供的接口。建议将此播放器放入独立进程中使用。<br>
    /// 
    /// 使用此播放器能快速接入喜马拉雅的节目资源。您在使用播放器之前，需要先调用 init 方法以完成初始化工作。<br>
    /// 
    /// 您可以把喜马拉雅上已上传的任意数量的节目放进同一个播放列表。目前支持以下几种方式给播放器设置要播放的节目：<br>
    /// </summary>
    [Register("com/rennerio/ting/android/opensdk/player/service/IXmPlayer", DoNotGenerateAcw = true)]
    public partial interface IXmPlayer : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, IDisposable
    {

        /// <summary>
        /// 获取当前播放url、如果播放路径是视频则返回视频的播放url<br>
        /// </summary>
        string CurPlayUrl
        {
            get;
        }

        /// <summary>
        /// 从 0 开始。当播放列表里的节目更新或者用户切换了分类下的节目后，播放器会重置到第 0 首节目。-1表示没有节目在播放
        /// </summary>
        int CurrIndex
        {
            get;
        }

        /// <summary>
        /// The getter is mapped to the Java method isDLNAState and the setter to setDLNAState. The
        /// JNI descriptor "()Z" takes no arguments and returns a Java boolean. "(Z)V" takes a
        /// boolean and returns void. So the property round-trips a single boolean in both
        /// directions.
        /// </summary>
        bool DLNAState
        {
            // The third Register argument names the connector method. When a managed class
            // implements this interface, the binding uses that method to build the native callback
            // Java invokes. Renaming the connector without matching generated code breaks
            // Java-to-managed calls.
            [Register("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
            get;
            [Register("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
            set;
        }

        int DefultPageSize
        {
            get;
        }

        int Duration
        {
            get;
        }

        bool HasNextSound
        {
            get;
        }

        bool HasPreSound
        {
            get;
        }

        bool IsAdsActive
        {
            get;
        }

        /// <summary>
        /// Return whether we are currently playing online sound.
        /// </summary>
        bool IsOnlineSource
        {
            get;
        }

        bool IsPlaying
        {
            get;
        }

        /// <summary>
        /// The dictionary is the non-generic IDictionary, so keys and values come back untyped and
        /// callers must cast each entry themselves.
        /// </summary>
        global::System.Collections.IDictionary Param
        {
            get;
        }

        int PlayCurrPosition
        {
            get;
        }

        int PlayListSize
        {
            get;
        }

        /// <summary>
        /// The string is marshalled between a .NET string and java.lang.String, as the descriptors
        /// "()Ljava/lang/String;" and "(Ljava/lang/String;)V" show. The text passes through as-is,
        /// and nothing on this side checks its content.
        /// </summary>
        string PlayMode
        {
            [Register("getPlayMode", "()Ljava/lang/String;", "GetGetPlayModeHandler")]
            get;
            [Register("setPlayMode", "(Ljava/lang/String;)V", "GetSetPlayMode_Ljava_lang_String_Handler")]
            set;
        }

        int PlaySourceType
        {
            get;
        }

        int PlayerStatus
        {
            get;
        }

        bool PositiveSeq
        {
            get;
        }

        /// <summary>
        /// The type is written fully qualified because a namespace ending in Radio and a class
        /// named Radio are both in scope. A property also named Radio would otherwise make the bare
        /// name ambiguous. Only a getter is declared, bound to getRadio and returning the Java
        /// Radio class.
        /// </summary>
        Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio
        {
            [Register("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler")]
            get;
        }

        /// <summary>
        /// 向播放器的播放列表里添加一组节目。如果列表里已经有节目，新添加的节目排在最后。
        /// </summary>
        void AddPlayList(global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0);

        /// <summary>
        /// 专辑浏览历史记录<br>
        /// </summary>
        void BrowseAlbums(long p0, int p1, int p2, long p3);

        /// <summary>
        /// 清除播放缓存数据
        /// </summary>
        void ClearPlayCache();

        /// <summary>
        /// This and the following fetch methods return void. Any result they produce cannot come
        /// back through the return value. A caller reading the outcome synchronously gets nothing
        /// from the call itself.
        /// </summary>
        void GetAlbumByCategoryId(long p0, int p1, int p2, long p3);

        void GetAlbumByCategoryIdAndTag(long p0, int p1, int p2, int p3, long p4);

        void GetAlbumInfo(long p0, int p1, int p2, string p3, long p4);

        void GetAttentionAlbum(int p0, string p1, long p2);

        /// <summary>
        /// 获取专辑分类列表数据<br>
        /// </summary>
        void GetCategoriesList(int p0, int p1, long p2);

        void GetCategoryModelList(long p0);

        /// <summary>
        /// Unlike the void fetch methods around it, this query hands back a string directly.
        /// GetLastPlayTrackInAlbum has the same string-in, string-out shape.
        /// </summary>
        string GetHistoryPos(string p0);

        void GetHotContent(bool p0, int p1, int p2, long p3);

        string GetLastPlayTrackInAlbum(string p0);

        void GetMainHotContent(int p0, int p1, int p2, long p3);

        void GetMyCollect(int p0, int p1, long p2);

        void GetNewRank(int p0, int p1, int p2, long p3);

        /// <summary>
        /// 获取下一页数据
        /// </summary>
        void GetNextPlayList();

        /// <summary>
        /// 获取终端设备信息:<br>
        /// 返回值:<br>
        /// 由于此方法是异步，所以未回调之前返回值为null,传入的MyCallback回调终端设备信息
        /// </summary>
        void GetParseDeviceInfo(long p0);

        /// <summary>
        /// 根据下标获取对应的节目信息
        /// </summary>
        global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList(int p0);

        /// <summary>
        /// 获取上一页数据
        /// </summary>
        void GetPrePlayList();

        /// <summary>
        /// 获取筛选条件列表信息接口,用于界面筛选条件的呈现。
        /// </summary>
        void GetProvinces(long p0);

        /// <summary>
        /// 获取所有电台列表,可根据筛选条件过滤电台列表
        /// </summary>
        void GetRadioList(int p0, long p1, int p2, int p3, long p4);

        /// <summary>
        /// 获取某一电台的节目
        /// </summary>
        void GetRadioSchedules(string p0, long p1);

        /// <summary>
        /// 获取榜单排行信息<br>
        /// </summary>
        void GetRank(string p0, string p1, int p2, long p3);

        /// <summary>
        /// 根据相应专辑的Id获取推荐内容<br>
        /// </summary>
        void GetRecommendAlbumListByAlbumId(long p0, long p1);

        /// <summary>
        /// 根据相应专辑中的节目的Id获取推荐内容<br>
        /// </summary>
        void GetRecommendAlbumListByTrackId(long p0, long p1);

        /// <summary>
        /// Six parameters are passed positionally with no names. Callers must match the Java
        /// argument order exactly, since the compiler accepts any swap between parameters of the
        /// same type (p1 through p4 are all int).
        /// </summary>
        void GetSourseLists(string p0, int p1, int p2, int p3, int p4, long p5);

        /// <summary>
        /// 获取精选听单列表数据：<br>
        /// [注]听单专辑和听单组合（听单组合暂未支持）<br>
        /// </summary>
        void GetSpecialListenList(int p0, int p1, int p2, long p3);

        /// <summary>
        /// 获取专题详情<br>
        /// </summary>
        void GetSubjectDetail(int p0, int p1, long p2, long p3);

        /// <summary>
        /// 获取定制专辑<br>
        /// </summary>
        void GetSuggestAlbums(int p0, int p1, bool p2, long p3);

        /// <summary>
        /// 获取标签信息：<br>
        /// [注]使用场景:在 v3 接口和 v1 专辑浏览接口中均支持传入标签;只有那些“存在于版块中的标签”或“与某个标签同处于一个标签组的标签”，才是专辑的浏览调用中所支持的标签。
        /// 否则，将无法获取对应的内容
        /// </summary>
        void GetTags(long p0, long p1);

        /// <summary>
        /// 根据下标获取对应的节目信息
        /// </summary>
        /// <returns>成功返回节目对象,失败返回null</returns>
        [Register("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler")]
        global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack(int p0);

        /// <summary>
        /// This method returns void, while GetTrackInfoSync below returns a Track for a single id.
        /// Code that needs the track immediately has to use the synchronous form.
        /// </summary>
        void GetTrackDetailInfo(long p0, long p1);

        /// <summary>
        /// The descriptor "(J)L...Track;" takes a Java long, which matches C# long. It returns the
        /// Java Track class, which the binding surfaces as the managed Track wrapper.
        /// </summary>
        [Register("getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrackInfoSync_JHandler")]
        global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync(long p0);

        /// <summary>
        /// 根据上一个节目的节目Id分页获取节目到"下一首节目"。<br>
        /// </summary>
        void GetTrackListByLastTrack(long p0, long p1, int p2, long p3);

        /// <summary>
        /// 根据节目Id获取同专辑的节目列表信息
        /// </summary>
        void GetTrackListByTrackIdAtAlbum(long p0, long p1, bool p2, long p3);

        void GetUserInfo(long p0);

        /// <summary>
        /// 初始化播放器 请调用此方法<br>
        /// appKey-喜马拉雅开放平台申请的appKey<br>
        /// appSecret-喜马拉雅开放平台申请的appSecret；如果设置为空，则默认使用喜马拉雅APP 的secret<br>
        /// packId-喜马拉雅开放平台申请的包名id；如果设置为空，则默认使用喜马拉雅APP 的packid
        /// </summary>
        void Init(string p0, string p1, string p2);

        /// <summary>
        /// The descriptor "(Z)V" means one boolean argument and no result, so the caller gets no
        /// confirmation that the setting took effect.
        /// </summary>
        [Register("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler")]
        void NeedContinuePlay(bool p0);

        /// <summary>
        /// 暂停节目播放
        /// </summary>
        [Register("pausePlay", "()Z", "GetPausePlayHandler")]
        bool PausePlay();

        /// <summary>
        /// Takes a long rather than the int used by SeekTo. A millisecond count above int.MaxValue
        /// (about 24.8 days) fits here but would overflow an int.
        /// </summary>
        void PausePlayInMillis(long p0);

        /// <summary>
        /// 随机打乱播放队列
        /// </summary>
        /// <returns>成功-返回true | 失败返回false</returns>
        [Register("permutePlayList", "()Z", "GetPermutePlayListHandler")]
        bool PermutePlayList();

        /// <summary>
        /// 根据下标播放节目
        /// </summary>
        /// <returns>成功-返回true | 失败返回false</returns>
        [Register("play", "(I)Z", "GetPlay_IHandler")]
        bool Play(int p0);

        /// <summary>
        /// 播放下一首节目。如果是播放列表中的最后一首节目则会失败，考虑使用 setPlayList() 方法追加播放列表。
        /// </summary>
        /// <returns>成功 - 返回 true | 失败 - 返回 false</returns>
        [Register("playNext", "()Z", "GetPlayNextHandler")]
        bool PlayNext();

        /// <summary>
        /// 播放上一首节目。如果是播放列表中的第一首节目则会失败，考虑使用 setPlayList() 方法追加播放列表。
        /// </summary>
        /// <returns>成功 - 返回 true | 失败 - 返回 false</returns>
        [Register("playPre", "()Z", "GetPlayPreHandler")]
        bool PlayPre();

        /// <summary>
        /// 播放直播节目
        /// </summary>
        [Register("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
        bool PlayRadio(Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0);

        /// <summary>
        /// The ads listener is added here and removed through UnregisteAdsListener, which takes the
        /// same IXmAdsEventDispatcher type. The custom-data and main-data callbacks follow the same
        /// pattern further down.
        /// </summary>
        void RegisteAdsListener(IXmAdsEventDispatcher p0);

        void RegisteCustomDataCallBack(IXmCustomDataCallBack p0);

        void RegisteMainDataSupportCallBack(IXmMainDataSupportDataCallback p0);

        /// <summary>
        /// 注册播放器状态事件监听器
        /// </summary>
        [Register("registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
        void RegistePlayerListener(IXmPlayerEventDispatcher p0);

        /// <summary>
        /// Takes a plain int position. Positions start at 0, as the CurrIndex documentation states.
        /// </summary>
        void RemoveListByIndex(int p0);

        void RequestSoundAd();

        /// <summary>
        /// * 清空播放器的播放列表。
        /// </summary>
        void ResetPlayList();

        /// <summary>
        /// 移动播放进度，单位：毫秒。
        /// </summary>
        [Register("seekTo", "(I)Z", "GetSeekTo_IHandler")]
        bool SeekTo(int p0);

        /// <summary>
        /// The handler is identified by a string class name rather than an object reference. The
        /// compiler therefore cannot check that the named class exists.
        /// </summary>
        void SetAdsDataHandlerClassName(string p0);

        void SetAppSecret(string p0);

        void SetCategoryId(int p0, long p1);

        void SetDownloadPlayPathCallback(IXmGetDownloadPlayPathCallback p0);

        void SetHistoryPosById(long p0, int p1);

        /// <summary>
        /// Uses the platform Android.App.Notification type, which is the reason Android.App is
        /// imported. The int comes first and is passed through unchanged.
        /// </summary>
        void SetNotification(int p0, global::Android.App.Notification p1);

        void SetPageSize(int p0);

        void SetPlayByAlbumTracks(string p0, int p1, long p2);

        void SetPlayByTrack(string p0, long p1);

        /// <summary>
        /// The model type comes from the Xdcs model namespace, and the object is passed as the
        /// bound Java wrapper.
        /// </summary>
        void SetPlayCdnConfigureModel(Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0);

        /// <summary>
        /// 根据下标播放节目
        /// </summary>
        /// <returns>成功-返回true | 失败返回false</returns>
        [Register("setPlayIndex", "(I)Z", "GetSetPlayIndex_IHandler")]
        bool SetPlayIndex(int p0);

        /// <summary>
        /// The first argument is an untyped IDictionary and the second a list of Track. The
        /// dictionary's keys and values are not checked at compile time.
        /// </summary>
        void SetPlayList(global::System.Collections.IDictionary p0, global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1);

        void SetPlayListChangeListener(IXmDataCallback p0);

        /// <summary>
        /// 设置播放模式
        /// </summary>
        void SetPlayModel(string p0, int p1, long p2);

        /// <summary>
        /// Like SetAdsDataHandlerClassName, this takes a class name as text rather than an
        /// instance.
        /// </summary>
        void SetPlayStatisticClassName(string p0);

        /// <summary>
        /// <b>PS</b><br>
        /// 当输入指定常量值为1的时候，播放器会请求一个视频地址；当输入指定常量为0的时候，播放器会请求一个音频地址
        /// </summary>
        [Register("setPlayerProcessRequestEnvironment", "(I)V", "GetSetPlayerProcessRequestEnvironment_IHandler")]
        void SetPlayerProcessRequestEnvironment(int p0);

        /// <summary>
        /// 设置代理IP
        /// </summary>
        void SetProxy(string p0, int p1, string p2, global::System.Collections.IDictionary p3);

        /// <summary>
        /// Accepts a RecordModel from the Statistic model namespace. The call returns void, so the
        /// caller gets no indication of acceptance.
        /// </summary>
        void SetRecordModel(Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0);

        /// <summary>
        /// 设置  sound 节目的音调、速度  参数
        /// </summary>
        void SetSoundTouchAllParams(float p0, float p1, float p2);

        /// <summary>
        /// Two float arguments are passed positionally. Nothing in the signature distinguishes
        /// their roles, so argument order must match the Java method.
        /// </summary>
        void SetVolume(float p0, float p1);

        /// <summary>
        /// 继续播放
        /// </summary>
        [Register("startPlay", "()Z", "GetStartPlayHandler")]
        bool StartPlay();

        /// <summary>
        /// 结束播放
        /// </summary>
        [Register("stopPlay", "()Z", "GetStopPlayHandler")]
        bool StopPlay();

        /// <summary>
        /// 订阅，退订专辑<br>
        /// </summary>
        void SubscribeAlbum(string p0, bool p1, long p2);

        /// <summary>
        /// This is the counterpart of RegisteAdsListener and takes the same dispatcher type.
        /// </summary>
        void UnregisteAdsListener(IXmAdsEventDispatcher p0);

        void UnregisteCustomDataCallBack(IXmCustomDataCallBack p0);

        void UnregisteMainDataSupportCallBack(IXmMainDataSupportDataCallback p0);

        /// <summary>
        /// 反注册播放器状态监听器
        /// </summary>
        [Register("unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
        void UnregistePlayerListener(IXmPlayerEventDispatcher p0);

        /// <summary>
        /// Takes one boolean and returns void.
        /// </summary>
        void UpdateLoginInfoOnChange(bool p0);

        /// <summary>
        /// Returns void. UpdateTrackInPlayList below returns a boolean, so only that variant tells
        /// the caller whether the update happened.
        /// </summary>
        void UpdateTrackDownloadUrlInPlayList(Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0);

        /// <summary>
        /// The descriptor "(L...Track;)Z" takes a Track and returns a Java boolean, surfaced here
        /// as the method's bool result.
        /// </summary>
        [Register("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
        bool UpdateTrackInPlayList(Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0);

        /// <summary>
        /// Takes a single string and returns void.
        /// </summary>
        void UpdateXmPlayResource(string p0);

        /// <summary>
        /// Passes an untyped IDictionary, so entry types are not checked on the managed side.
        /// </summary>
        void UpdateXmResourceParams(global::System.Collections.IDictionary p0);
    }
}
