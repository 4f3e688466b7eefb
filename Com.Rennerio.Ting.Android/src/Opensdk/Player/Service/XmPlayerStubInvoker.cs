/*
 * Lets managed code call a player service object that already lives on the Java side: each
 * property or method forwards to the Java method named in its Register attribute on the instance's
 * Handle. Each bound member works the same way. On first use it looks up a JNI method ID on
 * class_ref and stores it in a static field that all instances share. It then packs its arguments,
 * in JNI signature order, into a stack-allocated JValue array, invokes the Java method, and turns
 * the result back into a managed value. Strings, lists and maps passed in become temporary local
 * references, which are released in finally blocks. Returned objects are wrapped with
 * TransferLocalRef, so the wrapper takes over the local reference it receives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs;
using Com.Rennerio.Ting.Android.Opensdk.Model.Statistic;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
    /// <summary>
    ///Xm播放器远程服务调用接口
    /// </summary>
    /// <java-name>com/rennerio/ting/android/opensdk/player/service/IXmPlayer$Stub</java-name>
    [global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayer$Stub", DoNotGenerateAcw=true)]
    internal class XmPlayerStubInvoker : XmPlayerStub {
        /// <summary>
        /// Wraps a JNI reference that already exists. transfer tells the base wrapper how to treat
        /// that reference; for example, TransferLocalRef lets the wrapper take it over and release
        /// the original local reference.
        /// </summary>
        public XmPlayerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Reports the invoker type to the binding runtime, which uses it to decide how calls on
        /// this instance are dispatched. The Register attribute above sets DoNotGenerateAcw, so no
        /// Java callable wrapper is produced for this class and the Java side type is expected to
        /// exist already.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return typeof (XmPlayerStubInvoker);
            }
        }

        /// <summary>
        /// Cached method ID for getCurPlayUrl. It stays IntPtr.Zero until the first read. Because
        /// the field is static, one successful lookup serves every instance of this invoker.
        /// </summary>
        static IntPtr id_getCurPlayUrl;
        /// <summary>
        ///获取当前PlayUrl
        /// </summary>
        /// <java-name>getCurPlayUrl</java-name>
        public override unsafe string CurPlayUrl {
            [global::Android.Runtime.Register ("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
            get {
                // Lazy lookup. If two threads both see zero, each looks the ID up and stores it.
                // If GetMethodID throws because the signature does not match the Java class, the
                // field stays zero and the next read tries again.
                if (id_getCurPlayUrl == IntPtr.Zero)
                    id_getCurPlayUrl = JNIEnv.GetMethodID (class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
                // CallObjectMethod hands back a local reference to a java.lang.String. GetString
                // with TransferLocalRef converts it to a managed string and releases that
                // reference, and a null Java result comes back as null.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method ID for getCurrIndex, filled in on first read and then reused by every later read
        /// on any instance.
        /// </summary>
        static IntPtr id_getCurrIndex;
        /// <summary>
        ///取当前播放下标
        /// </summary>
        /// <java-name>getCurrIndex</java-name>
        public override int CurrIndex {
            [global::Android.Runtime.Register ("getCurrIndex", "()I", "GetGetCurrIndexHandler")]
            get {
                // The signature "()I" means no arguments and an int result, so the call below
                // needs no JValue array.
                if (id_getCurrIndex == IntPtr.Zero)
                    id_getCurrIndex = JNIEnv.GetMethodID (class_ref, "getCurrIndex", "()I");
                // The int comes back exactly as the Java method returns it. No range check or
                // conversion is done here, so any sentinel the Java side uses for "no current
                // item" reaches the caller unchanged.
                return JNIEnv.CallIntMethod (Handle, id_getCurrIndex);
            }
        }

        /// <summary>
        /// Getter and setter map to two different Java methods, isDLNAState and setDLNAState. That
        /// is why the property keeps two separate cached IDs instead of one.
        /// </summary>
        static IntPtr id_isDLNAState;
        /// <summary>
        /// ID for setDLNAState. It is looked up only the first time the setter runs, independently
        /// of the getter's ID.
        /// </summary>
        static IntPtr id_setDLNAState_Z;
        public override unsafe bool DLNAState {
            // "()Z" means no arguments and a boolean result. CallBooleanMethod returns it as a
            // managed bool.
            [global::Android.Runtime.Register ("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
            get {
                if (id_isDLNAState == IntPtr.Zero)
                    id_isDLNAState = JNIEnv.GetMethodID (class_ref, "isDLNAState", "()Z");
                // The value is read from the Java object on every access and is never held on the
                // managed side, so two reads can differ if the service changes state in between.
                return JNIEnv.CallBooleanMethod (Handle, id_isDLNAState);
            }
            // "(Z)V" takes one boolean and returns nothing, so the setter builds a one-slot
            // argument array.
            [global::Android.Runtime.Register ("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
            set {
                if (id_setDLNAState_Z == IntPtr.Zero)
                    id_setDLNAState_Z = JNIEnv.GetMethodID (class_ref, "setDLNAState", "(Z)V");
                // stackalloc puts the argument array on this call's stack frame. Nothing needs
                // freeing afterwards, and the array is only valid until the setter returns.
                JValue* __args = stackalloc JValue [1];
                // JValue(bool) fills the jboolean slot that setDLNAState expects. Slot 0 matches
                // the single Z in the signature.
                __args [0] = new JValue (value);
                // The setter has no result, and nothing is cached locally, so a later get asks the
                // Java side again.
                JNIEnv.CallVoidMethod (Handle, id_setDLNAState_Z, __args);
            }
        }

        /// <summary>
        /// Cached ID for getDefultPageSize; the spelling must match the Java method name, because
        /// GetMethodID looks it up by that exact string.
        /// </summary>
        static IntPtr id_getDefultPageSize;
        /// <summary>
        ///获取默认分页大小
        /// </summary>
        /// <java-name>getDefultPageSize</java-name>
        public override int DefultPageSize {
            // Read-only property: there is no setter, and the page size is changed through
            // SetPageSize instead.
            [global::Android.Runtime.Register ("getDefultPageSize", "()I", "GetGetDefultPageSizeHandler")]
            get {
                if (id_getDefultPageSize == IntPtr.Zero)
                    id_getDefultPageSize = JNIEnv.GetMethodID (class_ref, "getDefultPageSize", "()I");
                // Returns the Java int unchanged. No bounds are enforced on the managed side.
                return JNIEnv.CallIntMethod (Handle, id_getDefultPageSize);
            }
        }

        /// <summary>
        /// ID for getDuration, resolved once and shared across instances.
        /// </summary>
        static IntPtr id_getDuration;
        /// <summary>
        ///获取当前音频的播放时长
        /// </summary>
        /// <java-name>getDuration</java-name>
        public override int Duration {
            [global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
            get {
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
                // The duration comes straight from the Java int, so its unit is whatever the Java
                // method uses; no scaling happens here.
                return JNIEnv.CallIntMethod (Handle, id_getDuration);
            }
        }

        /// <summary>
        /// ID for hasNextSound, looked up on the first read.
        /// </summary>
        static IntPtr id_hasNextSound;
        /// <summary>
        /// 是否有下一个音频可以播放
        /// </summary>
        /// <java-name>hasNextSound</java-name>
        public override bool HasNextSound {
            [global::Android.Runtime.Register ("hasNextSound", "()Z", "GetHasNextSoundHandler")]
            get {
                if (id_hasNextSound == IntPtr.Zero)
                    id_hasNextSound = JNIEnv.GetMethodID (class_ref, "hasNextSound", "()Z");
                // Returns the Java boolean directly. Calling PlayNext when this is false is not
                // guarded on the managed side.
                return JNIEnv.CallBooleanMethod (Handle, id_hasNextSound);
            }
        }

        /// <summary>
        /// ID for hasPreSound; it mirrors hasNextSound but for the previous item.
        /// </summary>
        static IntPtr id_hasPreSound;
        /// <summary>
        /// 是否有上一个音频可以播放
        /// </summary>
        /// <java-name>hasPreSound</java-name>
        public override bool HasPreSound {
            [global::Android.Runtime.Register ("hasPreSound", "()Z", "GetHasPreSoundHandler")]
            get {
                if (id_hasPreSound == IntPtr.Zero)
                    id_hasPreSound = JNIEnv.GetMethodID (class_ref, "hasPreSound", "()Z");
                // Direct boolean pass-through. Like HasNextSound, it is not checked before
                // PlayPre.
                return JNIEnv.CallBooleanMethod (Handle, id_hasPreSound);
            }
        }

        /// <summary>
        /// ID for isAdsActive, cached after the first read.
        /// </summary>
        static IntPtr id_isAdsActive;
        /// <summary>
        ///当前是否处在播放广告状态
        /// </summary>
        /// <java-name>isAdsActive</java-name>
        public override bool IsAdsActive {
            [global::Android.Runtime.Register ("isAdsActive", "()Z", "GetIsAdsActiveHandler")]
            get {
                if (id_isAdsActive == IntPtr.Zero)
                    id_isAdsActive = JNIEnv.GetMethodID (class_ref, "isAdsActive", "()Z");
                // Asked again on every read, since ad state can change between calls.
                return JNIEnv.CallBooleanMethod (Handle, id_isAdsActive);
            }
        }

        /// <summary>
        /// ID for isOnlineSource.
        /// </summary>
        static IntPtr id_isOnlineSource;
        /// <summary>
        /// 判断当前是本地还是网络播放源
        /// </summary>
        /// <java-name>isOnlineSource</java-name>
        public override bool IsOnlineSource {
            [global::Android.Runtime.Register ("isOnlineSource", "()Z", "GetIsOnlineSourceHandler")]
            get {
                if (id_isOnlineSource == IntPtr.Zero)
                    id_isOnlineSource = JNIEnv.GetMethodID (class_ref, "isOnlineSource", "()Z");
                // A true result comes straight from the Java boolean. This wrapper draws no
                // further meaning from it.
                return JNIEnv.CallBooleanMethod (Handle, id_isOnlineSource);
            }
        }

        /// <summary>
        /// ID for isPlaying, cached after the first read.
        /// </summary>
        static IntPtr id_isPlaying;
        /// <summary>
        ///判断是否正在播放
        /// </summary>
        /// <java-name>isPlaying</java-name>
        public override bool IsPlaying {
            [global::Android.Runtime.Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
            get {
                if (id_isPlaying == IntPtr.Zero)
                    id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
                // Live query. Because state is not mirrored here, a caller that reads this right
                // after StartPlay sees whatever the Java side reports at that moment.
                return JNIEnv.CallBooleanMethod (Handle, id_isPlaying);
            }
        }

        /// <summary>
        /// ID for getParam, whose signature returns a java.util.Map.
        /// </summary>
        static IntPtr id_getParam;
        /// <summary>
        ///得到参数列表
        /// </summary>
        /// <java-name>getParam</java-name>
        public override global::System.Collections.IDictionary Param {
            [global::Android.Runtime.Register ("getParam", "()Ljava/util/Map;", "GetGetParamHandler")]
            get {
                if (id_getParam == IntPtr.Zero)
                    id_getParam = JNIEnv.GetMethodID (class_ref, "getParam", "()Ljava/util/Map;");
                // JavaDictionary.FromJniHandle wraps the returned Map as a non-generic IDictionary
                // and takes over the local reference. Keys and values therefore come back typed as
                // object, and callers must cast them.
                return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getParam), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ID for getPlayCurrPosition.
        /// </summary>
        static IntPtr id_getPlayCurrPosition;
        /// <summary>
        ///获取当前播放位置
        /// </summary>
        /// <java-name>getPlayCurrPosition</java-name>
        public override int PlayCurrPosition {
            [global::Android.Runtime.Register ("getPlayCurrPosition", "()I", "GetGetPlayCurrPositionHandler")]
            get {
                if (id_getPlayCurrPosition == IntPtr.Zero)
                    id_getPlayCurrPosition = JNIEnv.GetMethodID (class_ref, "getPlayCurrPosition", "()I");
                // The position comes back as an int, the same integer type that SeekTo accepts.
                // Values larger than int.MaxValue cannot be expressed through this property.
                return JNIEnv.CallIntMethod (Handle, id_getPlayCurrPosition);
            }
        }

        /// <summary>
        /// ID for getPlayListSize.
        /// </summary>
        static IntPtr id_getPlayListSize;
        /// <summary>
        ///获取列表长度
        /// </summary>
        /// <java-name>getPlayListSize</java-name>
        public override int PlayListSize {
            [global::Android.Runtime.Register ("getPlayListSize", "()I", "GetGetPlayListSizeHandler")]
            get {
                if (id_getPlayListSize == IntPtr.Zero)
                    id_getPlayListSize = JNIEnv.GetMethodID (class_ref, "getPlayListSize", "()I");
                // The size is read from the Java side on each access. If it is 0, any index-based
                // call such as Play, GetTrack or SetPlayIndex has no valid index, and this wrapper
                // does not guard that.
                return JNIEnv.CallIntMethod (Handle, id_getPlayListSize);
            }
        }

        /// <summary>
        /// Getter ID for getPlayMode. The setter uses a separate method, so it has its own field on
        /// the next line.
        /// </summary>
        static IntPtr id_getPlayMode;
        /// <summary>
        /// Setter ID; the suffix in the field name mirrors the "(Ljava/lang/String;)V" parameter
        /// list.
        /// </summary>
        static IntPtr id_setPlayMode_Ljava_lang_String_;
        public override unsafe string PlayMode {
            // The mode travels as a string in both directions, so any mapping to an enum must
            // happen in the caller.
            [global::Android.Runtime.Register ("getPlayMode", "()Ljava/lang/String;", "GetGetPlayModeHandler")]
            get {
                if (id_getPlayMode == IntPtr.Zero)
                    id_getPlayMode = JNIEnv.GetMethodID (class_ref, "getPlayMode", "()Ljava/lang/String;");
                // Returned as a managed string after the local reference is released; a null Java
                // string becomes null.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
            }
            // "(Ljava/lang/String;)V" takes one string and returns nothing.
            [global::Android.Runtime.Register ("setPlayMode", "(Ljava/lang/String;)V", "GetSetPlayMode_Ljava_lang_String_Handler")]
            set {
                if (id_setPlayMode_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPlayMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayMode", "(Ljava/lang/String;)V");
                // NewString creates a local JNI reference to a fresh Java string copy of value. It
                // must be deleted, which the finally block below does.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try starts after NewString, so the reference exists before cleanup can run.
                // If the Java call throws, finally still releases it.
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Slot 0 holds the string reference. The Java method receives that string
                    // object, not the managed string.
                    JNIEnv.CallVoidMethod (Handle, id_setPlayMode_Ljava_lang_String_, __args);
                } finally {
                    // Deleting the local reference matters when many calls run in one native
                    // frame, because local reference slots are limited and are not released until
                    // the frame returns.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// ID for getPlaySourceType. The property has no XML summary, so the int returned is
        /// whatever code the Java side defines.
        /// </summary>
        static IntPtr id_getPlaySourceType;
        public override int PlaySourceType {
            [global::Android.Runtime.Register ("getPlaySourceType", "()I", "GetGetPlaySourceTypeHandler")]
            get {
                if (id_getPlaySourceType == IntPtr.Zero)
                    id_getPlaySourceType = JNIEnv.GetMethodID (class_ref, "getPlaySourceType", "()I");
                // The int is returned without any mapping. Callers compare it against constants
                // defined elsewhere.
                return JNIEnv.CallIntMethod (Handle, id_getPlaySourceType);
            }
        }

        /// <summary>
        /// ID for getPlayerStatus.
        /// </summary>
        static IntPtr id_getPlayerStatus;
        /// <summary>
        ///获取播放器当前状态
        /// </summary>
        /// <java-name>getPlayerStatus</java-name>
        public override int PlayerStatus {
            [global::Android.Runtime.Register ("getPlayerStatus", "()I", "GetGetPlayerStatusHandler")]
            get {
                if (id_getPlayerStatus == IntPtr.Zero)
                    id_getPlayerStatus = JNIEnv.GetMethodID (class_ref, "getPlayerStatus", "()I");
                // The status comes back as a raw int code, and no enum conversion is done in this
                // wrapper.
                return JNIEnv.CallIntMethod (Handle, id_getPlayerStatus);
            }
        }

        /// <summary>
        /// ID for getPositiveSeq. Its getter name is used as is, with the "()Z" signature.
        /// </summary>
        static IntPtr id_getPositiveSeq;
        /// <summary>
        /// 是否正序播放
        /// </summary>
        /// <java-name>getPositiveSeq</java-name>
        public override bool PositiveSeq {
            [global::Android.Runtime.Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler")]
            get {
                if (id_getPositiveSeq == IntPtr.Zero)
                    id_getPositiveSeq = JNIEnv.GetMethodID (class_ref, "getPositiveSeq", "()Z");
                // Boolean pass-through. There is no managed setter, so the order can only change
                // through Java-side calls.
                return JNIEnv.CallBooleanMethod (Handle, id_getPositiveSeq);
            }
        }

        /// <summary>
        /// ID for getRadio, whose signature returns the Radio model class.
        /// </summary>
        static IntPtr id_getRadio;
        /// <summary>
        ///获取当前的Radio 节目
        /// </summary>
        /// <java-name>getRadio</java-name>
        public override global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio {
            [global::Android.Runtime.Register ("getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;", "GetGetRadioHandler")]
            get {
                if (id_getRadio == IntPtr.Zero)
                    id_getRadio = JNIEnv.GetMethodID (class_ref, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;");
                // GetObject with TransferLocalRef returns a managed Radio wrapper for the returned
                // reference and takes over that local reference. A null Java result yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (JNIEnv.CallObjectMethod (Handle, id_getRadio), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// ID for addPlayList. The signature takes a java.util.List and returns nothing.
        /// </summary>
        static IntPtr id_addPlayList_Ljava_util_List_;
        /// <summary>
        ///添加一个数组到列表中只会添加Track 类型的
        /// </summary>
        /// <java-name>addPlayList</java-name>
        [global::Android.Runtime.Register ("addPlayList", "(Ljava/util/List;)V", "GetAddPlayList_Ljava_util_List_Handler")]
        public override unsafe void AddPlayList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0)
        {
            if (id_addPlayList_Ljava_util_List_ == IntPtr.Zero)
                id_addPlayList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addPlayList", "(Ljava/util/List;)V");
            // ToLocalJniHandle turns the managed IList<Track> into a local reference to a
            // java.util.List. That reference must be deleted after the call, which the finally
            // block does.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p0);
            // The try starts only after the conversion succeeds. If the conversion throws, there
            // is no reference yet to delete.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The list is handed over as a Java List. Per the XML summary, the Java side keeps
                // only Track entries, and this wrapper does no filtering.
                JNIEnv.CallVoidMethod (Handle, id_addPlayList_Ljava_util_List_, __args);
            } finally {
                // Releases the local list reference whether the Java call returned normally or
                // threw. The managed IList the caller passed in is left untouched.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_browseAlbums_JIIJ;
        /// <summary>
        ///浏览专辑
        /// </summary>
        /// <java-name>browseAlbums</java-name>
        [global::Android.Runtime.Register ("browseAlbums", "(JIIJ)V", "GetBrowseAlbums_JIIJHandler")]
        public override unsafe void BrowseAlbums (long p0, int p1, int p2, long p3)
        {
            if (id_browseAlbums_JIIJ == IntPtr.Zero)
                id_browseAlbums_JIIJ = JNIEnv.GetMethodID (class_ref, "browseAlbums", "(JIIJ)V");
            // Four JValue slots, one for each letter in JIIJ. Adding or removing a parameter means
            // changing this count, the signature string and the assignments together.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            // Slot 0 is p0 as a jlong, matching the first J.
            __args [0] = new JValue (p0);
            // Slots 1 and 2 carry the two ints. Swapping them would still match the types, so the
            // JNI layer would not catch the mistake.
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Slot 3 is the trailing long, matching the final J.
            __args [3] = new JValue (p3);
            // Returns void. Any result must reach the caller through a channel other than this
            // return value.
            JNIEnv.CallVoidMethod (Handle, id_browseAlbums_JIIJ, __args);
        }

        /// <summary>
        /// ID for clearPlayCache. The signature "()V" takes no arguments and returns nothing.
        /// </summary>
        static IntPtr id_clearPlayCache;
        /// <summary>
        ///清除播放缓冲区
        /// </summary>
        /// <java-name>clearPlayCache</java-name>
        [global::Android.Runtime.Register ("clearPlayCache", "()V", "GetClearPlayCacheHandler")]
        public override void ClearPlayCache ()
        {
            if (id_clearPlayCache == IntPtr.Zero)
                id_clearPlayCache = JNIEnv.GetMethodID (class_ref, "clearPlayCache", "()V");
            // The call carries no arguments, so the overload without an argument array is used.
            JNIEnv.CallVoidMethod (Handle, id_clearPlayCache);
        }

        /// <summary>
        /// ID for getAlbumByCategoryId. It has the same "(JIIJ)V" shape as browseAlbums but is a
        /// different Java method, so it needs its own cached ID.
        /// </summary>
        static IntPtr id_getAlbumByCategoryId_JIIJ;
        /// <summary>
        ///根据分类Id 获取专辑列表
        /// </summary>
        /// <java-name>getAlbumByCategoryId</java-name>
        [global::Android.Runtime.Register ("getAlbumByCategoryId", "(JIIJ)V", "GetGetAlbumByCategoryId_JIIJHandler")]
        public override unsafe void GetAlbumByCategoryId (long p0, int p1, int p2, long p3)
        {
            if (id_getAlbumByCategoryId_JIIJ == IntPtr.Zero)
                id_getAlbumByCategoryId_JIIJ = JNIEnv.GetMethodID (class_ref, "getAlbumByCategoryId", "(JIIJ)V");
            // Four slots for long, int, int, long. For example, a call GetAlbumByCategoryId(5, 1,
            // 20, 7) fills slots 0 to 3 with 5L, 1, 20 and 7L in that order.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Fire-and-forget from the caller's view: the method returns void, so nothing comes
            // back here.
            JNIEnv.CallVoidMethod (Handle, id_getAlbumByCategoryId_JIIJ, __args);
        }

        /// <summary>
        /// ID for getAlbumByCategoryIdAndTag. In "(JIIIJ)V", a long, three ints and a long make
        /// five parameters.
        /// </summary>
        static IntPtr id_getAlbumByCategoryIdAndTag_JIIIJ;
        /// <summary>
        ///通过分类名称id 和tag名称id 获取专辑
        /// </summary>
        /// <java-name>getAlbumByCategoryIdAndTag</java-name>
        [global::Android.Runtime.Register ("getAlbumByCategoryIdAndTag", "(JIIIJ)V", "GetGetAlbumByCategoryIdAndTag_JIIIJHandler")]
        public override unsafe void GetAlbumByCategoryIdAndTag (long p0, int p1, int p2, int p3, long p4)
        {
            if (id_getAlbumByCategoryIdAndTag_JIIIJ == IntPtr.Zero)
                id_getAlbumByCategoryIdAndTag_JIIIJ = JNIEnv.GetMethodID (class_ref, "getAlbumByCategoryIdAndTag", "(JIIIJ)V");
            // Five slots to match the five letters J, I, I, I, J between the parentheses.
            JValue* __args = stackalloc global::Android.Runtime.JValue [5];
            __args [0] = new JValue (p0);
            // Slots 1 to 3 are the three ints in declaration order. Because they share a type, a
            // misordered call still passes JNI type checks.
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // The final long goes in slot 4.
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod (Handle, id_getAlbumByCategoryIdAndTag_JIIIJ, __args);
        }

        /// <summary>
        /// ID for getAlbumInfo. In "(JIILjava/lang/String;J)V", the string sits between the ints
        /// and the final long.
        /// </summary>
        static IntPtr id_getAlbumInfo_JIILjava_lang_String_J;
        /// <summary>
        ///获取专辑信息
        /// </summary>
        /// <java-name>getAlbumInfo</java-name>
        [global::Android.Runtime.Register ("getAlbumInfo", "(JIILjava/lang/String;J)V", "GetGetAlbumInfo_JIILjava_lang_String_JHandler")]
        public override unsafe void GetAlbumInfo (long p0, int p1, int p2, string p3, long p4)
        {
            if (id_getAlbumInfo_JIILjava_lang_String_J == IntPtr.Zero)
                id_getAlbumInfo_JIILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getAlbumInfo", "(JIILjava/lang/String;J)V");
            // Only p3 is a reference type, so it is the only argument that needs a local Java
            // string and cleanup.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // Five slots: long, int, int, String, long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // Slot 3 gets the native string reference rather than the managed string, matching
                // the Ljava/lang/String; position in the signature.
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (p4);
                JNIEnv.CallVoidMethod (Handle, id_getAlbumInfo_JIILjava_lang_String_J, __args);
            } finally {
                // Deletes the Java string after the call. p0, p1, p2 and p4 are primitives copied
                // into JValues and need no cleanup.
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// ID for getAttentionAlbum, with signature "(ILjava/lang/String;J)V": an int, a string,
        /// then a long.
        /// </summary>
        static IntPtr id_getAttentionAlbum_ILjava_lang_String_J;
        /// <summary>
        ///获取关注的专辑列表
        /// </summary>
        /// <java-name>getAttentionAlbum</java-name>
        [global::Android.Runtime.Register ("getAttentionAlbum", "(ILjava/lang/String;J)V", "GetGetAttentionAlbum_ILjava_lang_String_JHandler")]
        public override unsafe void GetAttentionAlbum (int p0, string p1, long p2)
        {
            if (id_getAttentionAlbum_ILjava_lang_String_J == IntPtr.Zero)
                id_getAttentionAlbum_ILjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getAttentionAlbum", "(ILjava/lang/String;J)V");
            // Converts p1 to a Java string before the try block, so that the finally block only
            // ever deletes a reference that was created.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Three slots in the order int, String, long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new JValue (p0);
                // The middle slot is the string reference, matching its position in the signature.
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_getAttentionAlbum_ILjava_lang_String_J, __args);
            } finally {
                // Releases the temporary string reference once the call finishes or throws.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// ID for getCategoriesList. In "(IIJ)V", two ints are followed by a long.
        /// </summary>
        static IntPtr id_getCategoriesList_IIJ;
        /// <summary>
        ///获取分类列表
        /// </summary>
        /// <java-name>getCategoriesList</java-name>
        [global::Android.Runtime.Register ("getCategoriesList", "(IIJ)V", "GetGetCategoriesList_IIJHandler")]
        public override unsafe void GetCategoriesList (int p0, int p1, long p2)
        {
            if (id_getCategoriesList_IIJ == IntPtr.Zero)
                id_getCategoriesList_IIJ = JNIEnv.GetMethodID (class_ref, "getCategoriesList", "(IIJ)V");
            // Three slots for int, int, long. Only primitives are passed, so no cleanup block is
            // needed.
            JValue* __args = stackalloc global::Android.Runtime.JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // The void call returns nothing, and the method has nothing to release afterwards.
            JNIEnv.CallVoidMethod (Handle, id_getCategoriesList_IIJ, __args);
        }

        /// <summary>
        /// ID for getCategoryModelList, which takes a single long ("(J)V").
        /// </summary>
        static IntPtr id_getCategoryModelList_J;
        /// <summary>
        ///获取分类数据
        /// </summary>
        /// <java-name>getCategoryModelList</java-name>
        [global::Android.Runtime.Register ("getCategoryModelList", "(J)V", "GetGetCategoryModelList_JHandler")]
        public override unsafe void GetCategoryModelList (long p0)
        {
            if (id_getCategoryModelList_J == IntPtr.Zero)
                id_getCategoryModelList_J = JNIEnv.GetMethodID (class_ref, "getCategoryModelList", "(J)V");
            // One slot holding a jlong.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // The result, if any, is not returned here, because the Java method is void.
            JNIEnv.CallVoidMethod (Handle, id_getCategoryModelList_J, __args);
        }

        /// <summary>
        /// ID for getHistoryPos. Its signature takes a string and returns a string, so the method
        /// converts in both directions.
        /// </summary>
        static IntPtr id_getHistoryPos_Ljava_lang_String_;
        /// <summary>
        ///获取历史播放位置
        /// </summary>
        /// <java-name>getHistoryPos</java-name>
        [global::Android.Runtime.Register ("getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetHistoryPos_Ljava_lang_String_Handler")]
        public override unsafe string GetHistoryPos (string p0)
        {
            if (id_getHistoryPos_Ljava_lang_String_ == IntPtr.Zero)
                id_getHistoryPos_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;");
            // Local Java string for the argument. It is released in the finally block even though
            // the method returns from inside the try.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                // The return runs first: the result string is converted and its own local
                // reference is released by GetString with TransferLocalRef. Only then does finally
                // delete the argument's reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHistoryPos_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block runs after the return value has been computed, so it cannot
                // affect the string handed back to the caller.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for getHotContent. In "(ZIIJ)V", a boolean leads the parameter list, followed by two
        /// ints and a long.
        /// </summary>
        static IntPtr id_getHotContent_ZIIJ;
        /// <summary>
        /// 获取热门内容
        /// </summary>
        /// <java-name>getHotContent</java-name>
        [global::Android.Runtime.Register ("getHotContent", "(ZIIJ)V", "GetGetHotContent_ZIIJHandler")]
        public override unsafe void GetHotContent (bool p0, int p1, int p2, long p3)
        {
            if (id_getHotContent_ZIIJ == IntPtr.Zero)
                id_getHotContent_ZIIJ = JNIEnv.GetMethodID (class_ref, "getHotContent", "(ZIIJ)V");
            // Four slots: bool, int, int, long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            // JValue(bool) fills the jboolean for the leading Z.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Void call. The trailing long goes in slot 3, as in the other request-style methods
            // of this class.
            JNIEnv.CallVoidMethod (Handle, id_getHotContent_ZIIJ, __args);
        }

        /// <summary>
        /// ID for getLastPlayTrackInAlbum. Like getHistoryPos, it maps a string argument to a
        /// string result.
        /// </summary>
        static IntPtr id_getLastPlayTrackInAlbum_Ljava_lang_String_;
        /// <summary>
        ///获取专辑内最后播放的一集
        /// </summary>
        /// <java-name>getLastPlayTrackInAlbum</java-name>
        [global::Android.Runtime.Register ("getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler")]
        public override unsafe string GetLastPlayTrackInAlbum (string p0)
        {
            if (id_getLastPlayTrackInAlbum_Ljava_lang_String_ == IntPtr.Zero)
                id_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;");
            // Temporary Java string for p0; the finally block releases it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                // The result string's local reference is taken over and released by GetString. A
                // null Java result becomes null.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLastPlayTrackInAlbum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases only the argument reference; the result reference was already handled
                // by TransferLocalRef.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for getMainHotContent, with signature "(IIIJ)V": three ints and a long.
        /// </summary>
        static IntPtr id_getMainHotContent_IIIJ;
        /// <summary>
        ///获取最热推荐数据
        /// </summary>
        /// <java-name>getMainHotContent</java-name>
        [global::Android.Runtime.Register ("getMainHotContent", "(IIIJ)V", "GetGetMainHotContent_IIIJHandler")]
        public override unsafe void GetMainHotContent (int p0, int p1, int p2, long p3)
        {
            if (id_getMainHotContent_IIIJ == IntPtr.Zero)
                id_getMainHotContent_IIIJ = JNIEnv.GetMethodID (class_ref, "getMainHotContent", "(IIIJ)V");
            // Four slots: three ints, then a long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Nothing comes back from this void call.
            JNIEnv.CallVoidMethod (Handle, id_getMainHotContent_IIIJ, __args);
        }

        /// <summary>
        /// ID for getMyCollect. In "(IIJ)V", two ints are followed by a long.
        /// </summary>
        static IntPtr id_getMyCollect_IIJ;
        /// <summary>
        ///获取用户已收藏的专辑列表
        /// </summary>
        /// <java-name>getMyCollect</java-name>
        [global::Android.Runtime.Register ("getMyCollect", "(IIJ)V", "GetGetMyCollect_IIJHandler")]
        public override unsafe void GetMyCollect (int p0, int p1, long p2)
        {
            if (id_getMyCollect_IIJ == IntPtr.Zero)
                id_getMyCollect_IIJ = JNIEnv.GetMethodID (class_ref, "getMyCollect", "(IIJ)V");
            // Three primitive slots; with no reference arguments, no try/finally is needed.
            JValue* __args = stackalloc global::Android.Runtime.JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_getMyCollect_IIJ, __args);
        }

        /// <summary>
        /// ID for getNewRank. It has the same (IIIJ)V shape as getMainHotContent but is a separate
        /// Java method, with its own cached ID.
        /// </summary>
        static IntPtr id_getNewRank_IIIJ;
        /// <summary>
        ///获取排行榜
        /// </summary>
        /// <java-name>getNewRank</java-name>
        [global::Android.Runtime.Register ("getNewRank", "(IIIJ)V", "GetGetNewRank_IIIJHandler")]
        public override unsafe void GetNewRank (int p0, int p1, int p2, long p3)
        {
            if (id_getNewRank_IIIJ == IntPtr.Zero)
                id_getNewRank_IIIJ = JNIEnv.GetMethodID (class_ref, "getNewRank", "(IIIJ)V");
            // Four slots in int, int, int, long order.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_getNewRank_IIIJ, __args);
        }

        /// <summary>
        /// ID for getNextPlayList. It takes no arguments and returns void.
        /// </summary>
        static IntPtr id_getNextPlayList;
        /// <summary>
        ///获取下一页数据
        /// </summary>
        /// <java-name>getNextPlayList</java-name>
        [global::Android.Runtime.Register ("getNextPlayList", "()V", "GetGetNextPlayListHandler")]
        public override void GetNextPlayList ()
        {
            if (id_getNextPlayList == IntPtr.Zero)
                id_getNextPlayList = JNIEnv.GetMethodID (class_ref, "getNextPlayList", "()V");
            // The method returns void, so whatever the next page contains is not returned through
            // this wrapper.
            JNIEnv.CallVoidMethod (Handle, id_getNextPlayList);
        }

        /// <summary>
        /// ID for getParseDeviceInfo, which takes one long.
        /// </summary>
        static IntPtr id_getParseDeviceInfo_J;
        /// <summary>
        ///获取解析设备信息
        /// </summary>
        /// <java-name>getParseDeviceInfo</java-name>
        [global::Android.Runtime.Register ("getParseDeviceInfo", "(J)V", "GetGetParseDeviceInfo_JHandler")]
        public override unsafe void GetParseDeviceInfo (long p0)
        {
            if (id_getParseDeviceInfo_J == IntPtr.Zero)
                id_getParseDeviceInfo_J = JNIEnv.GetMethodID (class_ref, "getParseDeviceInfo", "(J)V");
            // A single jlong slot.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_getParseDeviceInfo_J, __args);
        }

        /// <summary>
        /// ID for getPlayList. Its signature takes an int and returns a java.util.List.
        /// </summary>
        static IntPtr id_getPlayList_I;
        /// <summary>
        ///得到当前列表
        /// </summary>
        /// <java-name>getPlayList</java-name>
        [global::Android.Runtime.Register ("getPlayList", "(I)Ljava/util/List;", "GetGetPlayList_IHandler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList (int p0)
        {
            if (id_getPlayList_I == IntPtr.Zero)
                id_getPlayList_I = JNIEnv.GetMethodID (class_ref, "getPlayList", "(I)Ljava/util/List;");
            // One int slot for p0.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // JavaList<Track>.FromJniHandle wraps the returned List as IList<Track> and takes over
            // the local reference. Elements are turned into Track wrappers as they are read
            // through the list, and a null Java list gives null.
            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPlayList_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// ID for getPrePlayList; it is the counterpart of getNextPlayList, with no arguments and a
        /// void result.
        /// </summary>
        static IntPtr id_getPrePlayList;
        /// <summary>
        ///获取上一页数据
        /// </summary>
        /// <java-name>getPrePlayList</java-name>
        [global::Android.Runtime.Register ("getPrePlayList", "()V", "GetGetPrePlayListHandler")]
        public override void GetPrePlayList ()
        {
            if (id_getPrePlayList == IntPtr.Zero)
                id_getPrePlayList = JNIEnv.GetMethodID (class_ref, "getPrePlayList", "()V");
            // Void call without arguments.
            JNIEnv.CallVoidMethod (Handle, id_getPrePlayList);
        }

        /// <summary>
        /// ID for getProvinces, with "(J)V" taking one long.
        /// </summary>
        static IntPtr id_getProvinces_J;
        /// <summary>
        ///获取省市列表
        /// </summary>
        /// <java-name>getProvinces</java-name>
        [global::Android.Runtime.Register ("getProvinces", "(J)V", "GetGetProvinces_JHandler")]
        public override unsafe void GetProvinces (long p0)
        {
            if (id_getProvinces_J == IntPtr.Zero)
                id_getProvinces_J = JNIEnv.GetMethodID (class_ref, "getProvinces", "(J)V");
            // One jlong slot.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_getProvinces_J, __args);
        }

        /// <summary>
        /// ID for getRadioList. In "(IJIIJ)V", the parameters are an int, a long, two ints and a
        /// long.
        /// </summary>
        static IntPtr id_getRadioList_IJIIJ;
        /// <summary>
        ///获取Radio列表
        /// </summary>
        /// <java-name>getRadioList</java-name>
        [global::Android.Runtime.Register ("getRadioList", "(IJIIJ)V", "GetGetRadioList_IJIIJHandler")]
        public override unsafe void GetRadioList (int p0, long p1, int p2, int p3, long p4)
        {
            if (id_getRadioList_IJIIJ == IntPtr.Zero)
                id_getRadioList_IJIIJ = JNIEnv.GetMethodID (class_ref, "getRadioList", "(IJIIJ)V");
            // Five slots. The mix of int and long positions must line up exactly with IJIIJ, or
            // the Java side reads the wrong widths.
            JValue* __args = stackalloc global::Android.Runtime.JValue [5];
            __args [0] = new JValue (p0);
            // Slot 1 is a long even though it sits between ints. JValue(long) sets the jlong
            // member, matching the J in the signature.
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            // The final long goes in slot 4.
            JNIEnv.CallVoidMethod (Handle, id_getRadioList_IJIIJ, __args);
        }

        /// <summary>
        /// ID for getRadioSchedules, which takes a string and a long.
        /// </summary>
        static IntPtr id_getRadioSchedules_Ljava_lang_String_J;
        /// <summary>
        ///获取Radio节目单
        /// </summary>
        /// <java-name>getRadioSchedules</java-name>
        [global::Android.Runtime.Register ("getRadioSchedules", "(Ljava/lang/String;J)V", "GetGetRadioSchedules_Ljava_lang_String_JHandler")]
        public override unsafe void GetRadioSchedules (string p0, long p1)
        {
            if (id_getRadioSchedules_Ljava_lang_String_J == IntPtr.Zero)
                id_getRadioSchedules_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getRadioSchedules", "(Ljava/lang/String;J)V");
            // Java string for p0, created before the try block so that cleanup only deletes a
            // reference that exists.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots: string reference, then long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (Handle, id_getRadioSchedules_Ljava_lang_String_J, __args);
            } finally {
                // Releases the temporary string once the void call completes.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for getRank, with "(Ljava/lang/String;Ljava/lang/String;IJ)V": two strings, an int
        /// and a long.
        /// </summary>
        static IntPtr id_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
        /// <summary>
        ///获取排行榜
        /// </summary>
        /// <java-name>getRank</java-name>
        [global::Android.Runtime.Register ("getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V", "GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler")]
        public override unsafe void GetRank (string p0, string p1, int p2, long p3)
        {
            if (id_getRank_Ljava_lang_String_Ljava_lang_String_IJ == IntPtr.Zero)
                id_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V");
            // Two Java strings are created before the try block. If the second NewString throws,
            // the first is not deleted by the finally block, because the try has not started yet.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Four slots: the two string references first, then the int and the long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                JNIEnv.CallVoidMethod (Handle, id_getRank_Ljava_lang_String_Ljava_lang_String_IJ, __args);
            } finally {
                // Both temporary strings are released after the call. Deletion order does not
                // matter for local references.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// ID for getRecommendAlbumListByAlbumId, which takes two longs ("(JJ)V").
        /// </summary>
        static IntPtr id_getRecommendAlbumListByAlbumId_JJ;
        /// <summary>
        ///获取相关推荐
        /// </summary>
        /// <java-name>getRecommendAlbumListByAlbumId</java-name>
        [global::Android.Runtime.Register ("getRecommendAlbumListByAlbumId", "(JJ)V", "GetGetRecommendAlbumListByAlbumId_JJHandler")]
        public override unsafe void GetRecommendAlbumListByAlbumId (long p0, long p1)
        {
            if (id_getRecommendAlbumListByAlbumId_JJ == IntPtr.Zero)
                id_getRecommendAlbumListByAlbumId_JJ = JNIEnv.GetMethodID (class_ref, "getRecommendAlbumListByAlbumId", "(JJ)V");
            // Two jlong slots. Swapping p0 and p1 would go unnoticed by JNI because both are
            // longs.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_getRecommendAlbumListByAlbumId_JJ, __args);
        }

        /// <summary>
        /// ID for getRecommendAlbumListByTrackId. It has the same (JJ)V shape as the album-based
        /// variant but is a different Java method.
        /// </summary>
        static IntPtr id_getRecommendAlbumListByTrackId_JJ;
        /// <summary>
        ///获取相关推荐
        /// </summary>
        /// <java-name>getRecommendAlbumListByTrackId</java-name>
        [global::Android.Runtime.Register ("getRecommendAlbumListByTrackId", "(JJ)V", "GetGetRecommendAlbumListByTrackId_JJHandler")]
        public override unsafe void GetRecommendAlbumListByTrackId (long p0, long p1)
        {
            if (id_getRecommendAlbumListByTrackId_JJ == IntPtr.Zero)
                id_getRecommendAlbumListByTrackId_JJ = JNIEnv.GetMethodID (class_ref, "getRecommendAlbumListByTrackId", "(JJ)V");
            // Two jlong slots in declaration order.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_getRecommendAlbumListByTrackId_JJ, __args);
        }

        /// <summary>
        /// ID for getSourseLists; the spelling is kept because the lookup is by exact name. The
        /// signature has a string, four ints and a long.
        /// </summary>
        static IntPtr id_getSourseLists_Ljava_lang_String_IIIIJ;
        /// <summary>
        ///获取来源列表
        /// </summary>
        /// <java-name>getSourseLists</java-name>
        [global::Android.Runtime.Register ("getSourseLists", "(Ljava/lang/String;IIIIJ)V", "GetGetSourseLists_Ljava_lang_String_IIIIJHandler")]
        public override unsafe void GetSourseLists (string p0, int p1, int p2, int p3, int p4, long p5)
        {
            if (id_getSourseLists_Ljava_lang_String_IIIIJ == IntPtr.Zero)
                id_getSourseLists_Ljava_lang_String_IIIIJ = JNIEnv.GetMethodID (class_ref, "getSourseLists", "(Ljava/lang/String;IIIIJ)V");
            // Only p0 needs a Java string; the other five arguments are primitives.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [6];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                // The long goes in the last slot, 5.
                __args [5] = new JValue (p5);
                JNIEnv.CallVoidMethod (Handle, id_getSourseLists_Ljava_lang_String_IIIIJ, __args);
            } finally {
                // Releases the p0 string reference after the call.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for getSpecialListenList, with "(IIIJ)V".
        /// </summary>
        static IntPtr id_getSpecialListenList_IIIJ;
        /// <summary>
        ///获取专题听单数据
        /// </summary>
        /// <java-name>getSpecialListenList</java-name>
        [global::Android.Runtime.Register ("getSpecialListenList", "(IIIJ)V", "GetGetSpecialListenList_IIIJHandler")]
        public override unsafe void GetSpecialListenList (int p0, int p1, int p2, long p3)
        {
            if (id_getSpecialListenList_IIIJ == IntPtr.Zero)
                id_getSpecialListenList_IIIJ = JNIEnv.GetMethodID (class_ref, "getSpecialListenList", "(IIIJ)V");
            // Four slots: three ints, then a long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_getSpecialListenList_IIIJ, __args);
        }

        /// <summary>
        /// ID for getSubjectDetail. In "(IIJJ)V", two ints are followed by two longs.
        /// </summary>
        static IntPtr id_getSubjectDetail_IIJJ;
        /// <summary>
        ///获取专题信息
        /// </summary>
        /// <java-name>getSubjectDetail</java-name>
        [global::Android.Runtime.Register ("getSubjectDetail", "(IIJJ)V", "GetGetSubjectDetail_IIJJHandler")]
        public override unsafe void GetSubjectDetail (int p0, int p1, long p2, long p3)
        {
            if (id_getSubjectDetail_IIJJ == IntPtr.Zero)
                id_getSubjectDetail_IIJJ = JNIEnv.GetMethodID (class_ref, "getSubjectDetail", "(IIJJ)V");
            // Four slots. Slots 2 and 3 are longs, unlike the int-int-int-long pattern of nearby
            // methods.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_getSubjectDetail_IIJJ, __args);
        }

        /// <summary>
        /// ID for getSuggestAlbums. In "(IIZJ)V", the boolean is the third parameter.
        /// </summary>
        static IntPtr id_getSuggestAlbums_IIZJ;
        /// <summary>
        ///获取推荐专辑
        /// </summary>
        /// <java-name>getSuggestAlbums</java-name>
        [global::Android.Runtime.Register ("getSuggestAlbums", "(IIZJ)V", "GetGetSuggestAlbums_IIZJHandler")]
        public override unsafe void GetSuggestAlbums (int p0, int p1, bool p2, long p3)
        {
            if (id_getSuggestAlbums_IIZJ == IntPtr.Zero)
                id_getSuggestAlbums_IIZJ = JNIEnv.GetMethodID (class_ref, "getSuggestAlbums", "(IIZJ)V");
            // Four slots: int, int, bool, long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Slot 2 is the jboolean for Z. Passing an int there would still compile, because
            // JValue has an int overload, but it would not match the signature.
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_getSuggestAlbums_IIZJ, __args);
        }

        /// <summary>
        /// ID for getTags, which takes two longs.
        /// </summary>
        static IntPtr id_getTags_JJ;
        /// <summary>
        ///获取某个分类下的小分类列表
        /// </summary>
        /// <java-name>getTags</java-name>
        [global::Android.Runtime.Register ("getTags", "(JJ)V", "GetGetTags_JJHandler")]
        public override unsafe void GetTags (long p0, long p1)
        {
            if (id_getTags_JJ == IntPtr.Zero)
                id_getTags_JJ = JNIEnv.GetMethodID (class_ref, "getTags", "(JJ)V");
            // Two jlong slots.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_getTags_JJ, __args);
        }

        /// <summary>
        /// ID for getTrack. Its signature takes an int and returns a Track.
        /// </summary>
        static IntPtr id_getTrack_I;
        /// <summary>
        ///根据播放下标得到音频信息
        /// </summary>
        /// <java-name>getTrack</java-name>
        [global::Android.Runtime.Register ("getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrack_IHandler")]
        public override unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack (int p0)
        {
            if (id_getTrack_I == IntPtr.Zero)
                id_getTrack_I = JNIEnv.GetMethodID (class_ref, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
            // One int slot for the index.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // Wraps the returned Track and takes over the local reference. If the Java side
            // returns null, for example for an index it does not accept, the caller gets null.
            return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod (Handle, id_getTrack_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// ID for getTrackDetailInfo, with "(JJ)V".
        /// </summary>
        static IntPtr id_getTrackDetailInfo_JJ;
        /// <summary>
        ///音频详情
        /// </summary>
        /// <java-name>getTrackDetailInfo</java-name>
        [global::Android.Runtime.Register ("getTrackDetailInfo", "(JJ)V", "GetGetTrackDetailInfo_JJHandler")]
        public override unsafe void GetTrackDetailInfo (long p0, long p1)
        {
            if (id_getTrackDetailInfo_JJ == IntPtr.Zero)
                id_getTrackDetailInfo_JJ = JNIEnv.GetMethodID (class_ref, "getTrackDetailInfo", "(JJ)V");
            // Two jlong slots.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_getTrackDetailInfo_JJ, __args);
        }

        /// <summary>
        /// ID for getTrackInfoSync. It takes a long and returns a Track directly, unlike the void
        /// request methods around it.
        /// </summary>
        static IntPtr id_getTrackInfoSync_J;
        /// <summary>
        ///同步获取音频信息
        /// </summary>
        /// <java-name>getTrackInfoSync</java-name>
        [global::Android.Runtime.Register ("getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "GetGetTrackInfoSync_JHandler")]
        public override unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync (long p0)
        {
            if (id_getTrackInfoSync_J == IntPtr.Zero)
                id_getTrackInfoSync_J = JNIEnv.GetMethodID (class_ref, "getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
            // One jlong slot.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // The Track comes back from this call as its return value. A null Java result yields
            // null, and the wrapper takes over the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallObjectMethod (Handle, id_getTrackInfoSync_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// ID for getTrackListByLastTrack. In "(JJIJ)V", two longs are followed by an int and a
        /// long.
        /// </summary>
        static IntPtr id_getTrackListByLastTrack_JJIJ;
        /// <summary>
        ///根据最后一个音频获取一页音频数据
        /// </summary>
        /// <java-name>getTrackListByLastTrack</java-name>
        [global::Android.Runtime.Register ("getTrackListByLastTrack", "(JJIJ)V", "GetGetTrackListByLastTrack_JJIJHandler")]
        public override unsafe void GetTrackListByLastTrack (long p0, long p1, int p2, long p3)
        {
            if (id_getTrackListByLastTrack_JJIJ == IntPtr.Zero)
                id_getTrackListByLastTrack_JJIJ = JNIEnv.GetMethodID (class_ref, "getTrackListByLastTrack", "(JJIJ)V");
            // Four slots: long, long, int, long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Slot 2 is the only int. The other three slots carry jlong values.
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_getTrackListByLastTrack_JJIJ, __args);
        }

        /// <summary>
        /// ID for getTrackListByTrackIdAtAlbum. In "(JJZJ)V", the boolean is the third parameter.
        /// </summary>
        static IntPtr id_getTrackListByTrackIdAtAlbum_JJZJ;
        /// <summary>
        ///通过trackId获取专辑内的播放队列
        /// </summary>
        /// <java-name>getTrackListByTrackIdAtAlbum</java-name>
        [global::Android.Runtime.Register ("getTrackListByTrackIdAtAlbum", "(JJZJ)V", "GetGetTrackListByTrackIdAtAlbum_JJZJHandler")]
        public override unsafe void GetTrackListByTrackIdAtAlbum (long p0, long p1, bool p2, long p3)
        {
            if (id_getTrackListByTrackIdAtAlbum_JJZJ == IntPtr.Zero)
                id_getTrackListByTrackIdAtAlbum_JJZJ = JNIEnv.GetMethodID (class_ref, "getTrackListByTrackIdAtAlbum", "(JJZJ)V");
            // Four slots: long, long, bool, long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // The boolean travels as jboolean in slot 2.
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_getTrackListByTrackIdAtAlbum_JJZJ, __args);
        }

        /// <summary>
        /// ID for getUserInfo, which takes one long.
        /// </summary>
        static IntPtr id_getUserInfo_J;
        /// <summary>
        ///获取用户信息
        /// </summary>
        /// <java-name>getUserInfo</java-name>
        [global::Android.Runtime.Register ("getUserInfo", "(J)V", "GetGetUserInfo_JHandler")]
        public override unsafe void GetUserInfo (long p0)
        {
            if (id_getUserInfo_J == IntPtr.Zero)
                id_getUserInfo_J = JNIEnv.GetMethodID (class_ref, "getUserInfo", "(J)V");
            // One jlong slot.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_getUserInfo_J, __args);
        }

        /// <summary>
        /// ID for init, with three string parameters and a void result.
        /// </summary>
        static IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        ///初始化
        /// </summary>
        /// <java-name>init</java-name>
        [global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe void Init (string p0, string p1, string p2)
        {
            if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Three Java strings are created before the try block. If a later NewString throws,
            // the strings already created are not covered by the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // Three slots, each holding a string reference in p0, p1, p2 order.
                JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                JNIEnv.CallVoidMethod (Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // Releases all three temporary strings after the call, whether it returned or
                // threw.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// ID for needContinuePlay, which takes one boolean.
        /// </summary>
        static IntPtr id_needContinuePlay_Z;
        /// <summary>
        ///设置是否需要继续播放
        /// </summary>
        /// <java-name>needContinuePlay</java-name>
        [global::Android.Runtime.Register ("needContinuePlay", "(Z)V", "GetNeedContinuePlay_ZHandler")]
        public override unsafe void NeedContinuePlay (bool p0)
        {
            if (id_needContinuePlay_Z == IntPtr.Zero)
                id_needContinuePlay_Z = JNIEnv.GetMethodID (class_ref, "needContinuePlay", "(Z)V");
            // One jboolean slot.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_needContinuePlay_Z, __args);
        }

        /// <summary>
        /// ID for pausePlay. "()Z" means no arguments and a boolean result.
        /// </summary>
        static IntPtr id_pausePlay;
        /// <summary>
        ///暂停播放
        /// </summary>
        /// <java-name>pausePlay</java-name>
        [global::Android.Runtime.Register ("pausePlay", "()Z", "GetPausePlayHandler")]
        public override bool PausePlay ()
        {
            if (id_pausePlay == IntPtr.Zero)
                id_pausePlay = JNIEnv.GetMethodID (class_ref, "pausePlay", "()Z");
            // Returns the Java boolean as is. Its meaning as success or failure is defined on the
            // Java side.
            return JNIEnv.CallBooleanMethod (Handle, id_pausePlay);
        }

        /// <summary>
        /// ID for pausePlayInMillis, which takes one long.
        /// </summary>
        static IntPtr id_pausePlayInMillis_J;
        /// <summary>
        ///暂停并在一定时间后停止播放
        /// </summary>
        /// <java-name>pausePlayInMillis</java-name>
        [global::Android.Runtime.Register ("pausePlayInMillis", "(J)V", "GetPausePlayInMillis_JHandler")]
        public override unsafe void PausePlayInMillis (long p0)
        {
            if (id_pausePlayInMillis_J == IntPtr.Zero)
                id_pausePlayInMillis_J = JNIEnv.GetMethodID (class_ref, "pausePlayInMillis", "(J)V");
            // One jlong slot. Per the XML summary the value is a delay in milliseconds, so 30000
            // would mean 30 seconds, and no range check is done here.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_pausePlayInMillis_J, __args);
        }

        /// <summary>
        /// ID for permutePlayList, which returns a boolean.
        /// </summary>
        static IntPtr id_permutePlayList;
        /// <summary>
        ///重新洗牌
        /// </summary>
        /// <java-name>permutePlayList</java-name>
        [global::Android.Runtime.Register ("permutePlayList", "()Z", "GetPermutePlayListHandler")]
        public override bool PermutePlayList ()
        {
            if (id_permutePlayList == IntPtr.Zero)
                id_permutePlayList = JNIEnv.GetMethodID (class_ref, "permutePlayList", "()Z");
            // Boolean pass-through from the Java call.
            return JNIEnv.CallBooleanMethod (Handle, id_permutePlayList);
        }

        /// <summary>
        /// ID for play. In "(I)Z", one int goes in and a boolean comes back.
        /// </summary>
        static IntPtr id_play_I;
        /// <summary>
        ///根据下表开始播放播放列表
        /// </summary>
        /// <java-name>play</java-name>
        [global::Android.Runtime.Register ("play", "(I)Z", "GetPlay_IHandler")]
        public override unsafe bool Play (int p0)
        {
            if (id_play_I == IntPtr.Zero)
                id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)Z");
            // One int slot for the list index. Whether it falls within PlayListSize is not checked
            // here.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // Returns the Java boolean. Index validation is left entirely to the Java method.
            return JNIEnv.CallBooleanMethod (Handle, id_play_I, __args);
        }

        /// <summary>
        /// ID for playNext.
        /// </summary>
        static IntPtr id_playNext;
        /// <summary>
        ///播放下一个
        /// </summary>
        /// <java-name>playNext</java-name>
        [global::Android.Runtime.Register ("playNext", "()Z", "GetPlayNextHandler")]
        public override bool PlayNext ()
        {
            if (id_playNext == IntPtr.Zero)
                id_playNext = JNIEnv.GetMethodID (class_ref, "playNext", "()Z");
            // Boolean pass-through. HasNextSound is not consulted first.
            return JNIEnv.CallBooleanMethod (Handle, id_playNext);
        }

        /// <summary>
        /// ID for playPre.
        /// </summary>
        static IntPtr id_playPre;
        /// <summary>
        ///播放上一个
        /// </summary>
        /// <java-name>playPre</java-name>
        [global::Android.Runtime.Register ("playPre", "()Z", "GetPlayPreHandler")]
        public override bool PlayPre ()
        {
            if (id_playPre == IntPtr.Zero)
                id_playPre = JNIEnv.GetMethodID (class_ref, "playPre", "()Z");
            // Boolean pass-through. HasPreSound is not consulted first.
            return JNIEnv.CallBooleanMethod (Handle, id_playPre);
        }

        /// <summary>
        /// ID for playRadio, which takes a Radio object and returns a boolean.
        /// </summary>
        static IntPtr id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        /// <summary>
        ///播放Radio
        /// </summary>
        /// <java-name>playRadio</java-name>
        [global::Android.Runtime.Register ("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
        public override unsafe bool PlayRadio (global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0)
        {
            if (id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
                id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID (class_ref, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");
            // One slot for the object reference.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // The cast picks the JValue overload for Java objects, so the slot holds the Radio
            // wrapper's underlying Java reference. The caller keeps ownership of that wrapper.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            // Returns the Java boolean for the radio call.
            return JNIEnv.CallBooleanMethod (Handle, id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
        }

        /// <summary>
        /// ID for registeAdsListener; the spelling is as in the Java method. It takes an
        /// IXmAdsEventDispatcher.
        /// </summary>
        static IntPtr id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
        /// <summary>
        ///注册广告播放事件监听
        /// </summary>
        /// <java-name>registeAdsListener</java-name>
        [global::Android.Runtime.Register ("registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
        public override unsafe void RegisteAdsListener (IXmAdsEventDispatcher p0)
        {
            if (id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
                id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
            // One slot for the listener's Java reference.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the listener's Java reference, not a copy. The Java side can hold on to it
            // after this call returns, so the same wrapper should later go to
            // UnregisteAdsListener.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
        }

        /// <summary>
        /// ID for registeCustomDataCallBack, which takes an IXmCustomDataCallBack.
        /// </summary>
        static IntPtr id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
        /// <summary>
        ///注册自定义的数据回调
        /// </summary>
        /// <java-name>registeCustomDataCallBack</java-name>
        [global::Android.Runtime.Register ("registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
        public override unsafe void RegisteCustomDataCallBack (IXmCustomDataCallBack p0)
        {
            if (id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
                id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID (class_ref, "registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // The callback is passed by its Java reference. Its counterpart is
            // UnregisteCustomDataCallBack.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
        }

        /// <summary>
        /// ID for registeMainDataSupportCallBack.
        /// </summary>
        static IntPtr id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
        /// <summary>
        ///注册播放器列表数据的回调
        /// </summary>
        /// <java-name>registeMainDataSupportCallBack</java-name>
        [global::Android.Runtime.Register ("registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
        public override unsafe void RegisteMainDataSupportCallBack (IXmMainDataSupportDataCallback p0)
        {
            if (id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
                id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID (class_ref, "registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the callback's Java reference. UnregisteMainDataSupportCallBack undoes the
            // registration.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
        }

        /// <summary>
        /// ID for registePlayerListener, which takes an IXmPlayerEventDispatcher.
        /// </summary>
        static IntPtr id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
        /// <summary>
        ///注册播放器事件监听
        /// </summary>
        /// <java-name>registePlayerListener</java-name>
        [global::Android.Runtime.Register ("registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
        public override unsafe void RegistePlayerListener (IXmPlayerEventDispatcher p0)
        {
            if (id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
                id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the dispatcher's Java reference. Pair each call with UnregistePlayerListener
            // using the same object.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
        }

        /// <summary>
        /// ID for removeListByIndex, with "(I)V".
        /// </summary>
        static IntPtr id_removeListByIndex_I;
        /// <summary>
        ///移除播放列表中的某一音频
        /// </summary>
        /// <java-name>removeListByIndex</java-name>
        [global::Android.Runtime.Register ("removeListByIndex", "(I)V", "GetRemoveListByIndex_IHandler")]
        public override unsafe void RemoveListByIndex (int p0)
        {
            if (id_removeListByIndex_I == IntPtr.Zero)
                id_removeListByIndex_I = JNIEnv.GetMethodID (class_ref, "removeListByIndex", "(I)V");
            // One int slot. The index is not checked against PlayListSize on the managed side.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_removeListByIndex_I, __args);
        }

        /// <summary>
        /// ID for requestSoundAd, with no arguments and a void result.
        /// </summary>
        static IntPtr id_requestSoundAd;
        /// <summary>
        ///请求声音广告
        /// </summary>
        /// <java-name>requestSoundAd</java-name>
        [global::Android.Runtime.Register ("requestSoundAd", "()V", "GetRequestSoundAdHandler")]
        public override void RequestSoundAd ()
        {
            if (id_requestSoundAd == IntPtr.Zero)
                id_requestSoundAd = JNIEnv.GetMethodID (class_ref, "requestSoundAd", "()V");
            // Void call without arguments.
            JNIEnv.CallVoidMethod (Handle, id_requestSoundAd);
        }

        /// <summary>
        /// ID for resetPlayList.
        /// </summary>
        static IntPtr id_resetPlayList;
        /// <summary>
        ///重置播放列表
        /// </summary>
        /// <java-name>resetPlayList</java-name>
        [global::Android.Runtime.Register ("resetPlayList", "()V", "GetResetPlayListHandler")]
        public override void ResetPlayList ()
        {
            if (id_resetPlayList == IntPtr.Zero)
                id_resetPlayList = JNIEnv.GetMethodID (class_ref, "resetPlayList", "()V");
            // Void call without arguments. Managed code holds no copy of the list, so nothing here
            // needs resetting.
            JNIEnv.CallVoidMethod (Handle, id_resetPlayList);
        }

        /// <summary>
        /// ID for seekTo. In "(I)Z", an int goes in and a boolean comes back.
        /// </summary>
        static IntPtr id_seekTo_I;
        /// <summary>
        ///跳转到具体的某个时间点播放
        /// </summary>
        /// <java-name>seekTo</java-name>
        [global::Android.Runtime.Register ("seekTo", "(I)Z", "GetSeekTo_IHandler")]
        public override unsafe bool SeekTo (int p0)
        {
            if (id_seekTo_I == IntPtr.Zero)
                id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)Z");
            // One int slot. The position is in the same integer form that PlayCurrPosition
            // returns.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // Returns the Java boolean for the seek request.
            return JNIEnv.CallBooleanMethod (Handle, id_seekTo_I, __args);
        }

        /// <summary>
        /// ID for setAdsDataHandlerClassName, which takes one string.
        /// </summary>
        static IntPtr id_setAdsDataHandlerClassName_Ljava_lang_String_;
        /// <summary>
        ///设置广告的数据处理类
        /// </summary>
        /// <java-name>setAdsDataHandlerClassName</java-name>
        [global::Android.Runtime.Register ("setAdsDataHandlerClassName", "(Ljava/lang/String;)V", "GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler")]
        public override unsafe void SetAdsDataHandlerClassName (string p0)
        {
            if (id_setAdsDataHandlerClassName_Ljava_lang_String_ == IntPtr.Zero)
                id_setAdsDataHandlerClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V");
            // The class name is sent as a Java string and released in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_setAdsDataHandlerClassName_Ljava_lang_String_, __args);
            } finally {
                // Releases the temporary string reference.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for setAppSecret, which takes one string.
        /// </summary>
        static IntPtr id_setAppSecret_Ljava_lang_String_;
        /// <summary>
        ///设置app密钥
        /// </summary>
        /// <java-name>setAppSecret</java-name>
        [global::Android.Runtime.Register ("setAppSecret", "(Ljava/lang/String;)V", "GetSetAppSecret_Ljava_lang_String_Handler")]
        public override unsafe void SetAppSecret (string p0)
        {
            if (id_setAppSecret_Ljava_lang_String_ == IntPtr.Zero)
                id_setAppSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppSecret", "(Ljava/lang/String;)V");
            // The value lives on the Java side only as a temporary local string, released after
            // the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_setAppSecret_Ljava_lang_String_, __args);
            } finally {
                // Deletes the local reference. Any copy the Java method keeps is outside this
                // wrapper's control.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for setCategoryId. In "(IJ)V", an int comes first and then a long.
        /// </summary>
        static IntPtr id_setCategoryId_IJ;
        /// <summary>
        ///设置当前的分类Id
        /// </summary>
        /// <java-name>setCategoryId</java-name>
        [global::Android.Runtime.Register ("setCategoryId", "(IJ)V", "GetSetCategoryId_IJHandler")]
        public override unsafe void SetCategoryId (int p0, long p1)
        {
            if (id_setCategoryId_IJ == IntPtr.Zero)
                id_setCategoryId_IJ = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(IJ)V");
            // Two slots: int, then long.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setCategoryId_IJ, __args);
        }

        /// <summary>
        /// ID for setDownloadPlayPathCallback, which takes an IXmGetDownloadPlayPathCallback.
        /// </summary>
        static IntPtr id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
        /// <summary>
        ///设置获取下载的专辑文件路径的回调
        /// </summary>
        /// <java-name>setDownloadPlayPathCallback</java-name>
        [global::Android.Runtime.Register ("setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V", "GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler")]
        public override unsafe void SetDownloadPlayPathCallback (IXmGetDownloadPlayPathCallback p0)
        {
            if (id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == IntPtr.Zero)
                id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNIEnv.GetMethodID (class_ref, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the callback's Java reference. There is no matching remove method in this
            // class.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_, __args);
        }

        /// <summary>
        /// ID for setHistoryPosById. In "(JI)V", a long comes first and then an int.
        /// </summary>
        static IntPtr id_setHistoryPosById_JI;
        /// <summary>
        ///设置历史播放位置
        /// </summary>
        /// <java-name>setHistoryPosById</java-name>
        [global::Android.Runtime.Register ("setHistoryPosById", "(JI)V", "GetSetHistoryPosById_JIHandler")]
        public override unsafe void SetHistoryPosById (long p0, int p1)
        {
            if (id_setHistoryPosById_JI == IntPtr.Zero)
                id_setHistoryPosById_JI = JNIEnv.GetMethodID (class_ref, "setHistoryPosById", "(JI)V");
            // Two slots: long, then int, the reverse order of setCategoryId's parameters.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setHistoryPosById_JI, __args);
        }

        /// <summary>
        /// ID for setNotification, which takes an int and an android.app.Notification.
        /// </summary>
        static IntPtr id_setNotification_ILandroid_app_Notification_;
        /// <summary>
        ///设置前台服务的Notification
        /// </summary>
        /// <java-name>setNotification</java-name>
        [global::Android.Runtime.Register ("setNotification", "(ILandroid/app/Notification;)V", "GetSetNotification_ILandroid_app_Notification_Handler")]
        public override unsafe void SetNotification (int p0, global::Android.App.Notification p1)
        {
            if (id_setNotification_ILandroid_app_Notification_ == IntPtr.Zero)
                id_setNotification_ILandroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "setNotification", "(ILandroid/app/Notification;)V");
            // Two slots: the int, then the Notification reference.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            // The cast to IJavaObject makes the slot carry the Notification's Java reference.
            __args [1] = new JValue ((global::Android.Runtime.IJavaObject) p1);
            JNIEnv.CallVoidMethod (Handle, id_setNotification_ILandroid_app_Notification_, __args);
        }

        /// <summary>
        /// ID for setPageSize, which takes one int.
        /// </summary>
        static IntPtr id_setPageSize_I;
        /// <summary>
        ///设置分页大小
        /// </summary>
        /// <java-name>setPageSize</java-name>
        [global::Android.Runtime.Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
        public override unsafe void SetPageSize (int p0)
        {
            if (id_setPageSize_I == IntPtr.Zero)
                id_setPageSize_I = JNIEnv.GetMethodID (class_ref, "setPageSize", "(I)V");
            // One int slot. The value is not checked against DefultPageSize or any range.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setPageSize_I, __args);
        }

        /// <summary>
        /// ID for setPlayByAlbumTracks, with a string, an int and a long.
        /// </summary>
        static IntPtr id_setPlayByAlbumTracks_Ljava_lang_String_IJ;
        /// <summary>
        ///根据专辑列表播放
        /// </summary>
        /// <java-name>setPlayByAlbumTracks</java-name>
        [global::Android.Runtime.Register ("setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V", "GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler")]
        public override unsafe void SetPlayByAlbumTracks (string p0, int p1, long p2)
        {
            if (id_setPlayByAlbumTracks_Ljava_lang_String_IJ == IntPtr.Zero)
                id_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V");
            // Java string for p0, released in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Three slots: string, int, long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_setPlayByAlbumTracks_Ljava_lang_String_IJ, __args);
            } finally {
                // Releases the temporary string.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for setPlayByTrack, which takes a string and a long.
        /// </summary>
        static IntPtr id_setPlayByTrack_Ljava_lang_String_J;
        /// <summary>
        ///通过单个音频播放
        /// </summary>
        /// <java-name>setPlayByTrack</java-name>
        [global::Android.Runtime.Register ("setPlayByTrack", "(Ljava/lang/String;J)V", "GetSetPlayByTrack_Ljava_lang_String_JHandler")]
        public override unsafe void SetPlayByTrack (string p0, long p1)
        {
            if (id_setPlayByTrack_Ljava_lang_String_J == IntPtr.Zero)
                id_setPlayByTrack_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "setPlayByTrack", "(Ljava/lang/String;J)V");
            // Java string for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots: string, then long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (Handle, id_setPlayByTrack_Ljava_lang_String_J, __args);
            } finally {
                // Releases the temporary string.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for setPlayCdnConfigureModel, which takes a CdnConfigModel object.
        /// </summary>
        static IntPtr id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
        /// <summary>
        ///设置播放Cdn
        /// </summary>
        /// <java-name>setPlayCdnConfigureModel</java-name>
        [global::Android.Runtime.Register ("setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V", "GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler")]
        public override unsafe void SetPlayCdnConfigureModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0)
        {
            if (id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == IntPtr.Zero)
                id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNIEnv.GetMethodID (class_ref, "setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the model's Java reference. The caller's managed wrapper stays valid after
            // the call.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_, __args);
        }

        /// <summary>
        /// ID for setPlayIndex. In "(I)Z", an int goes in and a boolean comes back.
        /// </summary>
        static IntPtr id_setPlayIndex_I;
        /// <summary>
        ///设置当前播放的下标
        /// </summary>
        /// <java-name>setPlayIndex</java-name>
        [global::Android.Runtime.Register ("setPlayIndex", "(I)Z", "GetSetPlayIndex_IHandler")]
        public override unsafe bool SetPlayIndex (int p0)
        {
            if (id_setPlayIndex_I == IntPtr.Zero)
                id_setPlayIndex_I = JNIEnv.GetMethodID (class_ref, "setPlayIndex", "(I)Z");
            // One int slot for the index.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            // Returns the Java boolean. An index outside the list is handled only on the Java
            // side.
            return JNIEnv.CallBooleanMethod (Handle, id_setPlayIndex_I, __args);
        }

        /// <summary>
        /// ID for setPlayList, which takes a java.util.Map and a java.util.List.
        /// </summary>
        static IntPtr id_setPlayList_Ljava_util_Map_Ljava_util_List_;
        /// <summary>
        ///设置播放列表
        /// </summary>
        /// <java-name>setPlayList</java-name>
        [global::Android.Runtime.Register ("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler")]
        public override unsafe void SetPlayList (global::System.Collections.IDictionary p0, global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1)
        {
            if (id_setPlayList_Ljava_util_Map_Ljava_util_List_ == IntPtr.Zero)
                id_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V");
            // The map is converted to a local Java Map reference before the try block.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
            // The list becomes a local Java List reference. If this conversion throws, the map
            // reference created just before is not covered by the finally block.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p1);
            try {
                // Two slots: the map reference, then the list reference, in signature order.
                JValue* __args = stackalloc global::Android.Runtime.JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                JNIEnv.CallVoidMethod (Handle, id_setPlayList_Ljava_util_Map_Ljava_util_List_, __args);
            } finally {
                // Both temporary references are released after the call.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// ID for setPlayListChangeListener, which takes an IXmDataCallback.
        /// </summary>
        static IntPtr id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
        /// <summary>
        ///设置播放列表的回调
        /// </summary>
        /// <java-name>setPlayListChangeListener</java-name>
        [global::Android.Runtime.Register ("setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V", "GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler")]
        public override unsafe void SetPlayListChangeListener (IXmDataCallback p0)
        {
            if (id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == IntPtr.Zero)
                id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNIEnv.GetMethodID (class_ref, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the callback's Java reference. This class has no explicit removal call for
            // it.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_, __args);
        }

        /// <summary>
        /// ID for setPlayModel, with a string, an int and a long.
        /// </summary>
        static IntPtr id_setPlayModel_Ljava_lang_String_IJ;
        /// <summary>
        ///设置播放源
        /// </summary>
        /// <java-name>setPlayModel</java-name>
        [global::Android.Runtime.Register ("setPlayModel", "(Ljava/lang/String;IJ)V", "GetSetPlayModel_Ljava_lang_String_IJHandler")]
        public override unsafe void SetPlayModel (string p0, int p1, long p2)
        {
            if (id_setPlayModel_Ljava_lang_String_IJ == IntPtr.Zero)
                id_setPlayModel_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "setPlayModel", "(Ljava/lang/String;IJ)V");
            // Java string for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Three slots: string, int, long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_setPlayModel_Ljava_lang_String_IJ, __args);
            } finally {
                // Releases the temporary string.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for setPlayStatisticClassName, which takes one string.
        /// </summary>
        static IntPtr id_setPlayStatisticClassName_Ljava_lang_String_;
        /// <summary>
        ///播放统计数据的统计类
        /// </summary>
        /// <java-name>setPlayStatisticClassName</java-name>
        [global::Android.Runtime.Register ("setPlayStatisticClassName", "(Ljava/lang/String;)V", "GetSetPlayStatisticClassName_Ljava_lang_String_Handler")]
        public override unsafe void SetPlayStatisticClassName (string p0)
        {
            if (id_setPlayStatisticClassName_Ljava_lang_String_ == IntPtr.Zero)
                id_setPlayStatisticClassName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayStatisticClassName", "(Ljava/lang/String;)V");
            // Java string for the class name, released after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_setPlayStatisticClassName_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for setPlayerProcessRequestEnvironment, which takes one int.
        /// </summary>
        static IntPtr id_setPlayerProcessRequestEnvironment_I;
        /// <summary>
        ///设置播放器处理资源请求的环境
        /// </summary>
        /// <java-name>setPlayerProcessRequestEnvironment</java-name>
        [global::Android.Runtime.Register ("setPlayerProcessRequestEnvironment", "(I)V", "GetSetPlayerProcessRequestEnvironment_IHandler")]
        public override unsafe void SetPlayerProcessRequestEnvironment (int p0)
        {
            if (id_setPlayerProcessRequestEnvironment_I == IntPtr.Zero)
                id_setPlayerProcessRequestEnvironment_I = JNIEnv.GetMethodID (class_ref, "setPlayerProcessRequestEnvironment", "(I)V");
            // One int slot. The value is passed through without mapping.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setPlayerProcessRequestEnvironment_I, __args);
        }

        /// <summary>
        /// ID for setProxy, with a string, an int, a string and a Map.
        /// </summary>
        static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
        /// <summary>
        /// 代理
        /// </summary>
        /// <java-name>setProxy</java-name>
        [global::Android.Runtime.Register ("setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
        public override unsafe void SetProxy (string p0, int p1, string p2, global::System.Collections.IDictionary p3)
        {
            if (id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
                id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V");
            // First temporary Java string, for p0.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // Second temporary string, for p2. p1 is an int and needs no conversion.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The map becomes a local Map reference. All three references are created before the
            // try block, so a failure while creating a later one leaves the earlier ones
            // unreleased here.
            IntPtr native_p3 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p3);
            try {
                // Four slots: string, int, string, map, matching the signature order.
                JValue* __args = stackalloc global::Android.Runtime.JValue [4];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (native_p3);
                JNIEnv.CallVoidMethod (Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args);
            } finally {
                // Releases the three references created above. The int needs no cleanup.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// ID for setRecordModel, which takes a RecordModel object.
        /// </summary>
        static IntPtr id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
        /// <summary>
        ///设置统计模式 
        /// </summary>
        /// <java-name>setRecordModel</java-name>
        [global::Android.Runtime.Register ("setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V", "GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler")]
        public override unsafe void SetRecordModel (global::Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0)
        {
            if (id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == IntPtr.Zero)
                id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNIEnv.GetMethodID (class_ref, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the RecordModel's Java reference through the IJavaObject overload.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_, __args);
        }

        /// <summary>
        /// ID for setSoundTouchAllParams. "(FFF)V" takes three floats.
        /// </summary>
        static IntPtr id_setSoundTouchAllParams_FFF;
        /// <summary>
        ///设置SoundTouch的全部参数
        /// </summary>
        /// <java-name>setSoundTouchAllParams</java-name>
        [global::Android.Runtime.Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
        public override unsafe void SetSoundTouchAllParams (float p0, float p1, float p2)
        {
            if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
                id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");
            // Three slots, each holding a jfloat.
            JValue* __args = stackalloc global::Android.Runtime.JValue [3];
            // JValue(float) fills the jfloat member for each F. Passing doubles here would need an
            // explicit cast.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_setSoundTouchAllParams_FFF, __args);
        }

        /// <summary>
        /// ID for setVolume. "(FF)V" takes two floats.
        /// </summary>
        static IntPtr id_setVolume_FF;
        /// <summary>
        ///设置播放器的音量
        /// </summary>
        /// <java-name>setVolume</java-name>
        [global::Android.Runtime.Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
        public override unsafe void SetVolume (float p0, float p1)
        {
            if (id_setVolume_FF == IntPtr.Zero)
                id_setVolume_FF = JNIEnv.GetMethodID (class_ref, "setVolume", "(FF)V");
            // Two jfloat slots in p0, p1 order. No clamping is done on the managed side.
            JValue* __args = stackalloc global::Android.Runtime.JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setVolume_FF, __args);
        }

        /// <summary>
        /// ID for startPlay, which returns a boolean.
        /// </summary>
        static IntPtr id_startPlay;
        /// <summary>
        ///开始播放
        /// </summary>
        /// <java-name>startPlay</java-name>
        [global::Android.Runtime.Register ("startPlay", "()Z", "GetStartPlayHandler")]
        public override bool StartPlay ()
        {
            if (id_startPlay == IntPtr.Zero)
                id_startPlay = JNIEnv.GetMethodID (class_ref, "startPlay", "()Z");
            // Returns the Java boolean. IsPlaying can be read afterwards to check the live state.
            return JNIEnv.CallBooleanMethod (Handle, id_startPlay);
        }

        /// <summary>
        /// ID for stopPlay, which returns a boolean.
        /// </summary>
        static IntPtr id_stopPlay;
        /// <summary>
        ///停止播放
        /// </summary>
        /// <java-name>stopPlay</java-name>
        [global::Android.Runtime.Register ("stopPlay", "()Z", "GetStopPlayHandler")]
        public override bool StopPlay ()
        {
            if (id_stopPlay == IntPtr.Zero)
                id_stopPlay = JNIEnv.GetMethodID (class_ref, "stopPlay", "()Z");
            // Boolean pass-through from the Java call.
            return JNIEnv.CallBooleanMethod (Handle, id_stopPlay);
        }

        /// <summary>
        /// ID for subscribeAlbum. In "(Ljava/lang/String;ZJ)V", a string comes first, then a
        /// boolean and a long.
        /// </summary>
        static IntPtr id_subscribeAlbum_Ljava_lang_String_ZJ;
        /// <summary>
        ///订阅专辑
        /// </summary>
        /// <java-name>subscribeAlbum</java-name>
        [global::Android.Runtime.Register ("subscribeAlbum", "(Ljava/lang/String;ZJ)V", "GetSubscribeAlbum_Ljava_lang_String_ZJHandler")]
        public override unsafe void SubscribeAlbum (string p0, bool p1, long p2)
        {
            if (id_subscribeAlbum_Ljava_lang_String_ZJ == IntPtr.Zero)
                id_subscribeAlbum_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "subscribeAlbum", "(Ljava/lang/String;ZJ)V");
            // Java string for p0, released in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Three slots: string, bool, long.
                JValue* __args = stackalloc global::Android.Runtime.JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                JNIEnv.CallVoidMethod (Handle, id_subscribeAlbum_Ljava_lang_String_ZJ, __args);
            } finally {
                // Releases the temporary string.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for unregisteAdsListener, the counterpart of registeAdsListener.
        /// </summary>
        static IntPtr id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
        /// <summary>
        ///解注册广告播放事件监听
        /// </summary>
        /// <java-name>unregisteAdsListener</java-name>
        [global::Android.Runtime.Register ("unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V", "GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler")]
        public override unsafe void UnregisteAdsListener (IXmAdsEventDispatcher p0)
        {
            if (id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
                id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the listener's Java reference. Which listener is removed depends on how the
            // Java side matches this reference against the registered ones.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
        }

        /// <summary>
        /// ID for unregisteCustomDataCallBack.
        /// </summary>
        static IntPtr id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
        /// <summary>
        ///解除注册自定义的数据回调
        /// </summary>
        /// <java-name>unregisteCustomDataCallBack</java-name>
        [global::Android.Runtime.Register ("unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V", "GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler")]
        public override unsafe void UnregisteCustomDataCallBack (IXmCustomDataCallBack p0)
        {
            if (id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
                id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID (class_ref, "unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the callback's Java reference for removal on the Java side.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
        }

        /// <summary>
        /// ID for unregisteMainDataSupportCallBack.
        /// </summary>
        static IntPtr id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
        /// <summary>
        ///解除播放器列表数据的回调
        /// </summary>
        /// <java-name>unregisteMainDataSupportCallBack</java-name>
        [global::Android.Runtime.Register ("unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V", "GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler")]
        public override unsafe void UnregisteMainDataSupportCallBack (IXmMainDataSupportDataCallback p0)
        {
            if (id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
                id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID (class_ref, "unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the callback reference to be removed.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
        }

        /// <summary>
        /// ID for unregistePlayerListener.
        /// </summary>
        static IntPtr id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
        /// <summary>
        ///解注册播放器事件监听
        /// </summary>
        /// <java-name>unregistePlayerListener</java-name>
        [global::Android.Runtime.Register ("unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V", "GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler")]
        public override unsafe void UnregistePlayerListener (IXmPlayerEventDispatcher p0)
        {
            if (id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
                id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID (class_ref, "unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the dispatcher reference. Use the same wrapper object that was given to
            // RegistePlayerListener.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
        }

        /// <summary>
        /// ID for updateLoginInfoOnChange, which takes one boolean.
        /// </summary>
        static IntPtr id_updateLoginInfoOnChange_Z;
        /// <summary>
        ///手动更新登录状态
        /// </summary>
        /// <java-name>updateLoginInfoOnChange</java-name>
        [global::Android.Runtime.Register ("updateLoginInfoOnChange", "(Z)V", "GetUpdateLoginInfoOnChange_ZHandler")]
        public override unsafe void UpdateLoginInfoOnChange (bool p0)
        {
            if (id_updateLoginInfoOnChange_Z == IntPtr.Zero)
                id_updateLoginInfoOnChange_Z = JNIEnv.GetMethodID (class_ref, "updateLoginInfoOnChange", "(Z)V");
            // One jboolean slot.
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_updateLoginInfoOnChange_Z, __args);
        }

        /// <summary>
        /// ID for updateTrackDownloadUrlInPlayList. It takes a Track and returns void.
        /// </summary>
        static IntPtr id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        /// <summary>
        /// 更新播放列表中该Track的下载地址
        /// </summary>
        /// <java-name>updateTrackDownloadUrlInPlayList</java-name>
        [global::Android.Runtime.Register ("updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
        public override unsafe void UpdateTrackDownloadUrlInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
        {
            if (id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the Track's Java reference. Any change happens inside the Java play list.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            JNIEnv.CallVoidMethod (Handle, id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
        }

        /// <summary>
        /// ID for updateTrackInPlayList. It takes a Track and returns a boolean, unlike the void
        /// download-URL variant.
        /// </summary>
        static IntPtr id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        /// <summary>
        /// 更新播放列表中对应的Track
        /// </summary>
        /// <java-name>updateTrackInPlayList</java-name>
        [global::Android.Runtime.Register ("updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z", "GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
        public override unsafe bool UpdateTrackInPlayList (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
        {
            if (id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z");
            JValue* __args = stackalloc global::Android.Runtime.JValue [1];
            // Passes the Track's Java reference.
            __args [0] = new JValue ((global::Android.Runtime.IJavaObject) p0);
            // Returns the Java boolean. Its meaning, such as whether a matching entry was found,
            // is decided on the Java side.
            return JNIEnv.CallBooleanMethod (Handle, id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
        }

        /// <summary>
        /// ID for updateXmPlayResource, which takes one string.
        /// </summary>
        static IntPtr id_updateXmPlayResource_Ljava_lang_String_;
        /// <summary>
        ///更新播放资源
        /// </summary>
        /// <java-name>updateXmPlayResource</java-name>
        [global::Android.Runtime.Register ("updateXmPlayResource", "(Ljava/lang/String;)V", "GetUpdateXmPlayResource_Ljava_lang_String_Handler")]
        public override unsafe void UpdateXmPlayResource (string p0)
        {
            if (id_updateXmPlayResource_Ljava_lang_String_ == IntPtr.Zero)
                id_updateXmPlayResource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmPlayResource", "(Ljava/lang/String;)V");
            // Java string for p0, released in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_updateXmPlayResource_Ljava_lang_String_, __args);
            } finally {
                // Releases the temporary string.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// ID for updateXmResourceParams, which takes a java.util.Map.
        /// </summary>
        static IntPtr id_updateXmResourceParams_Ljava_util_Map_;
        /// <summary>
        ///更新播放的参数
        /// </summary>
        /// <java-name>updateXmResourceParams</java-name>
        [global::Android.Runtime.Register ("updateXmResourceParams", "(Ljava/util/Map;)V", "GetUpdateXmResourceParams_Ljava_util_Map_Handler")]
        public override unsafe void UpdateXmResourceParams (global::System.Collections.IDictionary p0)
        {
            if (id_updateXmResourceParams_Ljava_util_Map_ == IntPtr.Zero)
                id_updateXmResourceParams_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateXmResourceParams", "(Ljava/util/Map;)V");
            // Converts the non-generic IDictionary to a local Java Map reference. Its keys and
            // values must be convertible for the Java side.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc global::Android.Runtime.JValue [1];
                __args [0] = new JValue (native_p0);
                // Slot 0 holds the map reference; the call returns nothing.
                JNIEnv.CallVoidMethod (Handle, id_updateXmResourceParams_Ljava_util_Map_, __args);
            } finally {
                // Releases the temporary map reference. The caller's dictionary stays as it was.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
