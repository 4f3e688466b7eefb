/*
 * Declares a managed media-player interface bound to a Java player class, together with part of
 * the invoker that carries out calls into the Java object behind Handle. Most methods resolve a
 * Java method ID on first use, cache it in an id_ field, build a JValue argument array on the
 * stack and call the Java method. String and Map arguments are turned into JNI local references
 * and deleted once the call returns. Two properties keep their first result, while the others read
 * Java on every access. The listener setters carry no Register attribute.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Player;

namespace Com.Rennerio.Ting.Android.Player
{
    [Register("com/rennerio/ting/android/player/XMediaplayerImpl", "", "Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker")]
    public partial interface IXMediaplayerImpl
    {
        /// <summary>
        /// In "XMediaplayerJNI$AudioType", the $ is the JNI form for a nested Java class. The
        /// getter must keep this exact descriptor to match the Java return type.
        /// </summary>
        XMediaplayerJNI.AudioType AudioType { [Register("getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;", "GetGetAudioTypeHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")] get; }
        int CurrentPosition { [Register("getCurrentPosition", "()I", "GetGetCurrentPositionHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")] get; }
        int Duration { [Register("getDuration", "()I", "GetGetDurationHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")] get; }
        bool IsPlaying { [Register("isPlaying", "()Z", "GetIsPlayingHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")] get; }
        bool IsUseSystemPlayer { [Register("isUseSystemPlayer", "()Z", "GetIsUseSystemPlayerHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")] get; }
        int PlayState { [Register("getPlayState", "()I", "GetGetPlayStateHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")] get; }

        [Register("pause", "()V", "GetPauseHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void Pause();
        [Register("prepareAsync", "()V", "GetPrepareAsyncHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void PrepareAsync();
        [Register("release", "()V", "GetReleaseHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void Release();
        [Register("removeProxy", "()V", "GetRemoveProxyHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void RemoveProxy();
        [Register("reset", "()V", "GetResetHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void Reset();
        [Register("seekTo", "(I)V", "GetSeekTo_IHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SeekTo(int p0);
        [Register("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetAudioStreamType(int p0);
        /// <summary>
        /// Java has two setDataSource overloads, and only their descriptors tell them apart. One
        /// takes a FileDescriptor plus a string, the other a single string.
        /// </summary>
        [Register("setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V", "GetSetDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetDataSource(Java.IO.FileDescriptor p0, string p1);
        [Register("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetDataSource(string p0);
        [Register("setDownloadBufferSize", "(J)V", "GetSetDownloadBufferSize_JHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetDownloadBufferSize(long p0);
        /// <summary>
        /// The Java parameter is a java.util.Map, which the invoker fills from this IDictionary of
        /// string keys and values.
        /// </summary>
        [Register("setHeadsOfReq", "(Ljava/util/Map;)V", "GetSetHeadsOfReq_Ljava_util_Map_Handler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetHeadsOfReq(System.Collections.Generic.IDictionary<string, string> p0);
        /// <summary>
        /// Unlike the members above, these listener setters have no Register attribute, so no Java
        /// name or handler getter is tied to them here.
        /// </summary>
        void SetOnBufferingUpdateListener(XMediaPlayer.IOnBufferingUpdateListener p0);
        void SetOnCompletionListener(XMediaPlayer.IOnCompletionListener p0);
        void SetOnErrorListener(XMediaPlayer.IOnErrorListener p0);
        void SetOnInfoListener(XMediaPlayer.IOnInfoListener p0);
        void SetOnPlayDataOutputListener(XMediaPlayer.IOnPlayDataOutputListener p0);
        void SetOnPositionChangeListener(XMediaPlayer.IOnPositionChangeListener p0);
        void SetOnPreparedListener(XMediaPlayer.IOnPreparedListener p0);
        void SetOnSeekCompleteListener(XMediaPlayer.IOnSeekCompleteListener p0);
        [Register("setProxy", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSetProxy_Ljava_lang_String_ILjava_lang_String_Handler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetProxy(string p0, int p1, string p2);
        [Register("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetSoundTouchAllParams(float p0, float p1, float p2);
        [Register("setTempo", "(F)V", "GetSetTempo_FHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetTempo(float p0);
        [Register("setVolume", "(FF)V", "GetSetVolume_FFHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetVolume(float p0, float p1);
        [Register("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void SetWakeMode(global::Android.Content.Context p0, int p1);
        [Register("start", "()V", "GetStartHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void Start();
        [Register("stop", "()V", "GetStopHandler:Com.Rennerio.Ting.Android.Player.IXMediaplayerImplInvoker, JaltaNia")]
        void Stop();
    }

    internal partial class IXMediaplayerImplInvoker
    {
        #region Members

        /// <summary>
        /// This cache stays null until a read yields an AudioType. Once set, it is returned without
        /// calling Java.
        /// </summary>
        private XMediaplayerJNI.AudioType? _AudioType;
        public XMediaplayerJNI.AudioType AudioType
        {
            get
            {
                // If Java returns null, or an object that is not an XMediaplayerJNI.AudioType, the
                // cast leaves the cache null. The next read then calls Java again.
                if (_AudioType == null)
                {
                    // The method ID is not stored in a field, so it is looked up again every time
                    // the cache is empty.
                    IntPtr __id = JNIEnv.GetMethodID(class_ref, "getAudioType", "()Lcom/rennerio/ting/android/player/XMediaplayerJNI$AudioType;");
                    IntPtr __r = JNIEnv.CallObjectMethod(Handle, __id);

                    // TransferLocalRef hands the local reference __r to GetObject. That is why
                    // there is no DeleteLocalRef for it in this getter.
                    var prop = global::Java.Lang.Object.GetObject<Java.Lang.Enum>(__r, JniHandleOwnership.TransferLocalRef);
                    _AudioType = prop as XMediaplayerJNI.AudioType;
                }
                // After the first successful read, changes on the Java side are not seen through
                // this property.
                return _AudioType;
            }   
        }

        public int CurrentPosition
        {
            get
            {
                // The position changes during playback, so it is read from Java on every access.
                // The method ID is resolved on each read as well.
                IntPtr jLocal = JNIEnv.GetMethodID(class_ref, "getCurrentPosition", "()I");
                return JNIEnv.CallIntMethod(Handle, jLocal);
            }
        }

        public int Duration
        {
            get
            {
                // Like CurrentPosition, the duration is fetched fresh on each read, with a fresh
                // method ID lookup.
                IntPtr __id = JNIEnv.GetMethodID(class_ref, "getDuration", "()I");
                return JNIEnv.CallIntMethod(Handle, __id);
            }
        }

        public bool IsPlaying
        {
            get
            {
                IntPtr jLocal = JNIEnv.GetMethodID(class_ref, "isPlaying", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, jLocal);
            }
        }

        /// <summary>
        /// The nullable type separates "not yet read" from a real false. Without it, a cached false
        /// would look like an empty cache.
        /// </summary>
        private bool? _IsUseSystemPlayer;
        public bool IsUseSystemPlayer
        {
            get
            {
                // Java is queried only on the first read. From then on, this invoker returns that
                // first answer for as long as it exists.
                if (!_IsUseSystemPlayer.HasValue)
                {
                    IntPtr __id = JNIEnv.GetMethodID(class_ref, "isUseSystemPlayer", "()Z");
                    _IsUseSystemPlayer = JNIEnv.CallBooleanMethod(Handle, __id);
                }
                return _IsUseSystemPlayer.Value;
            }
        }

        public int PlayState
        {
            get
            {
                // The play state is not cached, so each read reflects the Java player's current
                // int state.
                IntPtr __id = JNIEnv.GetMethodID(class_ref, "getPlayState", "()I");
                return JNIEnv.CallIntMethod(Handle, __id);
            }
        }

        #endregion

        public unsafe void Pause()
        {
            // This lazy ID cache is shared by every method below. An id_ field equal to
            // IntPtr.Zero means the method has not been looked up yet.
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetMethodID(class_ref, "pause", "()V");
            JNIEnv.CallVoidMethod(Handle, id_pause);
        }

        public unsafe void PrepareAsync()
        {
            if (id_prepareAsync == IntPtr.Zero)
                id_prepareAsync = JNIEnv.GetMethodID(class_ref, "prepareAsync", "()V");
            JNIEnv.CallVoidMethod(Handle, id_prepareAsync);
        }

        public unsafe void Release()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");
            JNIEnv.CallVoidMethod(Handle, id_release);
        }

        public unsafe void RemoveProxy()
        {
            if (id_removeProxy == IntPtr.Zero)
                id_removeProxy = JNIEnv.GetMethodID(class_ref, "removeProxy", "()V");
            JNIEnv.CallVoidMethod(Handle, id_removeProxy);
        }

        public unsafe void Reset()
        {
            if (id_reset == IntPtr.Zero)
                id_reset = JNIEnv.GetMethodID(class_ref, "reset", "()V");
            JNIEnv.CallVoidMethod(Handle, id_reset);
        }

        public unsafe void SeekTo(int p0)
        {
            if (id_seekTo_I == IntPtr.Zero)
                id_seekTo_I = JNIEnv.GetMethodID(class_ref, "seekTo", "(I)V");
            // The int goes to Java unchanged. No range check is made here, so what happens with a
            // negative or too-large position is up to the Java player.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_seekTo_I, __args);
        }

        public unsafe void SetAudioStreamType(int p0)
        {
            if (id_setAudioStreamType_I == IntPtr.Zero)
                id_setAudioStreamType_I = JNIEnv.GetMethodID(class_ref, "setAudioStreamType", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setAudioStreamType_I, __args);
        }

        public unsafe void SetDataSource(Java.IO.FileDescriptor p0, string p1)
        {
            if (id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ == IntPtr.Zero)
                id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDataSource", "(Ljava/io/FileDescriptor;Ljava/lang/String;)V");
            // NewString creates a Java String local reference that must be released after the
            // call. Otherwise local references build up in the current JNI frame.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[2];
            // The FileDescriptor is passed as an existing Java object, so no new local reference
            // is created for it and none is deleted.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_, __args);
            // Deleting only after CallVoidMethod returns keeps the string valid for the whole Java
            // call.
            JNIEnv.DeleteLocalRef(native_p1);
        }

        public unsafe void SetDataSource(string p0)
        {
            if (id_setDataSource_Ljava_lang_String_ == IntPtr.Zero)
                id_setDataSource_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDataSource", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setDataSource_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        public unsafe void SetDownloadBufferSize(long p0)
        {
            if (id_setDownloadBufferSize_J == IntPtr.Zero)
                id_setDownloadBufferSize_J = JNIEnv.GetMethodID(class_ref, "setDownloadBufferSize", "(J)V");
            JValue* __args = stackalloc JValue[1];
            // A C# long maps to the JNI "J" type, so the full 64-bit value reaches Java.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setDownloadBufferSize_J, __args);
        }

        public unsafe void SetHeadsOfReq(System.Collections.Generic.IDictionary<string, string> p0)
        {
            if (id_setHeadsOfReq_Ljava_util_Map_ == IntPtr.Zero)
                id_setHeadsOfReq_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "setHeadsOfReq", "(Ljava/util/Map;)V");
            // ToLocalJniHandle gives a local JNI reference to a java.util.Map built from the
            // dictionary. That reference is deleted once Java returns.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setHeadsOfReq_Ljava_util_Map_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        public void SetOnBufferingUpdateListener(XMediaPlayer.IOnBufferingUpdateListener listener)
        {
        }

        public void SetOnCompletionListener(XMediaPlayer.IOnCompletionListener listener)
        {
        }

        public void SetOnErrorListener(XMediaPlayer.IOnErrorListener listener)
        {
        }

        public void SetOnInfoListener(XMediaPlayer.IOnInfoListener listener)
        {
        }

        public void SetOnPlayDataOutputListener(XMediaPlayer.IOnPlayDataOutputListener listener)
        {
        }

        public void SetOnPositionChangeListener(XMediaPlayer.IOnPositionChangeListener listener)
        {
        }

        public void SetOnPreparedListener(XMediaPlayer.IOnPreparedListener listener)
        {
        }

        public void SetOnSeekCompleteListener(XMediaPlayer.IOnSeekCompleteListener listener)
        {
        }

        public unsafe void SetProxy(string p0, int p1, string p2)
        {
            if (id_setProxy_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
                id_setProxy_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;)V");
            // Both strings are created before the call and deleted after it. The slot order
            // follows "(Ljava/lang/String;ILjava/lang/String;)V": for SetProxy(a, 8080, b) the
            // slots hold string a, int 8080 and string b.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(native_p2);
            JNIEnv.CallVoidMethod(Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p2);
        }

        public unsafe void SetSoundTouchAllParams(float p0, float p1, float p2)
        {
            if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
                id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID(class_ref, "setSoundTouchAllParams", "(FFF)V");
            // Three floats are passed in order p0, p1, p2, matching "(FFF)V". How each one is used
            // is decided by the Java player.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_setSoundTouchAllParams_FFF, __args);
        }

        public unsafe void SetTempo(float p0)
        {
            if (id_setTempo_F == IntPtr.Zero)
                id_setTempo_F = JNIEnv.GetMethodID(class_ref, "setTempo", "(F)V");
            // The tempo float is passed as is. Any limits on its value are enforced only on the
            // Java side.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setTempo_F, __args);
        }

        public unsafe void SetVolume(float p0, float p1)
        {
            if (id_setVolume_FF == IntPtr.Zero)
                id_setVolume_FF = JNIEnv.GetMethodID(class_ref, "setVolume", "(FF)V");
            // The two floats keep their order p0, p1. Swapping them would change which value Java
            // receives first.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setVolume_FF, __args);
        }

        public unsafe void SetWakeMode(global::Android.Content.Context p0, int p1)
        {
            if (id_setWakeMode_Landroid_content_Context_I == IntPtr.Zero)
                id_setWakeMode_Landroid_content_Context_I = JNIEnv.GetMethodID(class_ref, "setWakeMode", "(Landroid/content/Context;I)V");
            JValue* __args = stackalloc JValue[2];
            // The Context goes to Java as an existing object handle, and the int p1 is passed
            // unchanged.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setWakeMode_Landroid_content_Context_I, __args);
        }

        public unsafe void Start()
        {
            // No state check is made here. Any rule such as preparing before Start, or Start
            // before Stop, is left to the Java player.
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetMethodID(class_ref, "start", "()V");
            JNIEnv.CallVoidMethod(Handle, id_start);
        }

        public unsafe void Stop()
        {
            if (id_stop == IntPtr.Zero)
                id_stop = JNIEnv.GetMethodID(class_ref, "stop", "()V");
            JNIEnv.CallVoidMethod(Handle, id_stop);
        }
    }
}
