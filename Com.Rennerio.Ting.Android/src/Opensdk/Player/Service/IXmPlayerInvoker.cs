/*
 * Lets managed code call a Java object that implements the player interface over JNI, and provides
 * the static callbacks through which Java can call a managed implementation of the same interface.
 * Construction checks the handle's Java type and keeps a global ref to the object's runtime class
 * in class_ref. Each bound member uses class_ref to look up its method ID on first use and caches
 * it in a per-instance field. Outgoing calls fill a stack JValue array in signature order, create
 * temporary local refs for strings, lists and maps, call through Handle, free those refs, and
 * convert results so the wrapper owns them. The n_ callbacks do the reverse: they wrap the Java
 * arguments without taking ownership, forward to the managed object, and return new local refs,
 * while Dispose releases class_ref.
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
using Com.Rennerio.Ting.Android.Opensdk.Model.Category;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Com.Rennerio.Ting.Android.Opensdk.Model.Statistic;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs;
using Com.Rennerio.Ting.Android.Opensdk.Util;
using System;
using System.Collections.Generic;
using System.Text;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    /// <summary>
    /// XmPlayer - 喜马拉雅播放器对外提供的接口。建议将此播放器放入独立进程中使用。<br>
    /// 
    /// 使用此播放器能快速接入喜马拉雅的节目资源。您在使用播放器之前，需要先调用 init 方法以完成初始化工作。<br>
    /// 
    /// 您可以把喜马拉雅上已上传的任意数量的节目放进同一个播放列表。目前支持以下几种方式给播放器设置要播放的节目：<br>
    /// </summary>
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/player/service/IXmPlayer", DoNotGenerateAcw = true)]
    internal class IXmPlayerInvoker : Java.Lang.Object, Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer
    {
        /// <summary>
        /// Global ref to the Java class of this instance; method IDs are looked up against it, and
        /// Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject so JNI handles are wrapped as IXmPlayer.
        /// </summary>
        public static new Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            // Handle and ownership pass through unchanged. With TransferLocalRef the caller's
            // local ref is consumed; with DoNotTransfer the caller still owns it. If a managed
            // peer already exists for the Java object, that peer comes back instead of a new
            // wrapper.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java type fails with
        /// InvalidCastException before any wrapper exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // IsInstanceOf also accepts any class that implements the interface, so every Java
            // implementor passes. java_class_ref is a static field that is set when the type
            // initializes, so it is filled in by the time this static method reads it.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.rennerio.ting.android.opensdk.player.service.IXmPlayer"));
            // The handle comes back unchanged so the check can run inline in the base-constructor
            // argument list; nothing is converted here.
            return handle;
        }

        /// <summary>
        /// Frees the class global ref before base disposal; zeroing it keeps a second Dispose from
        /// deleting it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            // Cleared even when disposing is false, so the finalizer path and the explicit Dispose
            // path end in the same state.
            this.class_ref = IntPtr.Zero;
            // The base class releases the peer handle only after this class has dropped its own
            // class ref.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The object class is promoted to a global ref because local refs die when the current JNI
        /// frame returns, while class_ref must outlive it.
        /// </summary>
        public IXmPlayerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // Handle is already set here because the base constructor has stored the validated
            // handle. GetObjectClass gives the concrete runtime class, which can be an
            // implementing class rather than the interface itself.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(this.Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            // Once the global ref exists the local one is no longer needed. Deleting it keeps the
            // JNI local-reference table from growing for the rest of the current frame.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// The static delegate is cached once so JNI can call back into managed code; keeping the
        /// reference stops the GC from collecting it.
        /// </summary>
        static Delegate cb_getCurPlayUrl;
        /// <summary>
        /// Per-instance method ID, looked up lazily on first use and then reused.
        /// </summary>
        IntPtr id_getCurPlayUrl;

        /// <summary>
        /// Named by the Register attribute on the interface; the runtime calls it when wiring Java
        /// overrides to managed code.
        /// </summary>
        static Delegate GetGetCurPlayUrlHandler()
        {
            // The first call wraps n_GetCurPlayUrl; later calls reuse that delegate. The
            // Func<IntPtr, IntPtr, IntPtr> shape is (env, this) returning an object ref, which
            // matches a no-argument Java method that returns a String.
            if (cb_getCurPlayUrl == null)
                cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCurPlayUrl);
            // The same delegate instance is returned every time, so the runtime registers a single
            // native entry point for getCurPlayUrl.
            return cb_getCurPlayUrl;
        }

        /// <summary>
        /// Java-to-managed callback; the returned string is a new local ref that becomes the JNI
        /// caller's to manage.
        /// </summary>
        static IntPtr n_GetCurPlayUrl(IntPtr jnienv, IntPtr native__this)
        {
            // A null managed string becomes a null Java reference, which Java sees as a null
            // String.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurPlayUrl);
        }

        /// <summary>
        /// 获取当前播放url、如果播放路径是视频则返回视频的播放url<br>
        /// </summary>
        public string CurPlayUrl
        {
            // The lookup runs against class_ref, the instance's own class, not java_class_ref.
            // That is why the IDs are per-instance fields: two instances can have different
            // runtime classes.
            get
            {
                // Looked up on first use only; IntPtr.Zero means not yet resolved.
                if (id_getCurPlayUrl == IntPtr.Zero)
                    id_getCurPlayUrl = JNIEnv.GetMethodID(class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString free the returned local ref after copying it.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static, because one delegate serves every instance; the target object is found again
        /// from native__this on each call.
        /// </summary>
        static Delegate cb_getCurrIndex;
        /// <summary>
        /// Method ID of getCurrIndex on this instance's class. It stays zero until the getter first
        /// runs.
        /// </summary>
        IntPtr id_getCurrIndex;

        static Delegate GetGetCurrIndexHandler()
        {
            if (cb_getCurrIndex == null)
                cb_getCurrIndex = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCurrIndex);
            return cb_getCurrIndex;
        }

        /// <summary>
        /// DoNotTransfer because native__this belongs to the Java caller and must not be freed
        /// here.
        /// </summary>
        static int n_GetCurrIndex(IntPtr jnienv, IntPtr native__this)
        {
            // A primitive result has no ref to create or free, so the managed value is returned as
            // it is.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrIndex;
        }

        /// <summary>
        /// 从 0 开始。当播放列表里的节目更新或者用户切换了分类下的节目后，播放器会重置到第 0 首节目。-1表示没有节目在播放
        /// </summary>
        public int CurrIndex
        {
            get
            {
                // "()I" means no arguments and an int result. If this string does not match the
                // Java method, the lookup throws instead of binding the wrong overload, and the
                // field stays zero so the next access tries again.
                if (id_getCurrIndex == IntPtr.Zero)
                    id_getCurrIndex = JNIEnv.GetMethodID(class_ref, "getCurrIndex", "()I");
                // Returns the raw int, with -1 meaning nothing is playing.
                return JNIEnv.CallIntMethod(Handle, id_getCurrIndex);
            }
        }

        /// <summary>
        /// The one DLNAState property uses two delegates: the getter maps to isDLNAState ()Z and
        /// the setter maps to setDLNAState (Z)V.
        /// </summary>
        static Delegate cb_isDLNAState;
        static Delegate cb_setDLNAState_Z;
        /// <summary>
        /// Getter and setter keep separate ID fields because they are distinct Java methods. Each
        /// is resolved only when its own accessor first runs.
        /// </summary>
        IntPtr id_isDLNAState;
        IntPtr id_setDLNAState_Z;

        static Delegate GetIsDLNAStateHandler()
        {
            // bool in the delegate shape stands for the JNI boolean type Z.
            if (cb_isDLNAState == null)
                cb_isDLNAState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsDLNAState);
            return cb_isDLNAState;
        }

        static bool n_IsDLNAState(IntPtr jnienv, IntPtr native__this)
        {
            // This runs when a Java caller invokes isDLNAState on a managed implementation; the
            // managed getter supplies the value.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DLNAState;
        }

        static Delegate GetSetDLNAState_ZHandler()
        {
            if (cb_setDLNAState_Z == null)
                cb_setDLNAState_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetDLNAState_Z);
            return cb_setDLNAState_Z;
        }

        static void n_SetDLNAState_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // The value goes through the managed setter, so any logic in the implementation's
            // setter also runs for Java callers.
            global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DLNAState = p0;
        }

        /// <summary>
        /// unsafe is needed because the setter builds its argument array with stackalloc.
        /// </summary>
        public unsafe bool DLNAState
        {
            get
            {
                if (id_isDLNAState == IntPtr.Zero)
                    id_isDLNAState = JNIEnv.GetMethodID(class_ref, "isDLNAState", "()Z");
                // isDLNAState takes no arguments, so the overload without a JValue array is used.
                return JNIEnv.CallBooleanMethod(Handle, id_isDLNAState);
            }

            set
            {
                // Using the setter first does not resolve the getter's ID, and the reverse also
                // holds.
                if (id_setDLNAState_Z == IntPtr.Zero)
                    id_setDLNAState_Z = JNIEnv.GetMethodID(class_ref, "setDLNAState", "(Z)V");
                // A stack array lasts only for this call, which is enough because JNI reads the
                // arguments synchronously.
                JValue* __args = stackalloc JValue[1];
                // JValue(bool) fills the boolean slot, which matches the single Z in the
                // signature.
                __args[0] = new JValue(value);
                // This blocks until the Java setter returns.
                JNIEnv.CallVoidMethod(Handle, id_setDLNAState_Z, __args);
            }
        }

        /// <summary>
        /// Static delegate and per-instance ID for getDefultPageSize.
        /// </summary>
        static Delegate cb_getDefultPageSize;
        IntPtr id_getDefultPageSize;

        static Delegate GetGetDefultPageSizeHandler()
        {
            // Func<IntPtr, IntPtr, int>: no Java arguments, int result.
            if (cb_getDefultPageSize == null)
                cb_getDefultPageSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDefultPageSize);
            return cb_getDefultPageSize;
        }

        static int n_GetDefultPageSize(IntPtr jnienv, IntPtr native__this)
        {
            // The managed property value is returned to the Java caller without change.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefultPageSize;
        }

        public int DefultPageSize
        {
            get
            {
                // The Java method name in the lookup string has to match letter for letter, so
                // renaming the C# property leaves this string untouched.
                if (id_getDefultPageSize == IntPtr.Zero)
                    id_getDefultPageSize = JNIEnv.GetMethodID(class_ref, "getDefultPageSize", "()I");
                // The wrapper applies no default and no range check; zero or negative values from
                // Java come through as they are.
                return JNIEnv.CallIntMethod(Handle, id_getDefultPageSize);
            }
        }

        static Delegate cb_getDuration;
        IntPtr id_getDuration;

        static Delegate GetGetDurationHandler()
        {
            // Created once and then reused for every instance.
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetDuration);
            return cb_getDuration;
        }

        static int n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the managed Duration and returns it as the Java int.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
        }

        public int Duration
        {
            get
            {
                // CallIntMethod returns a 32-bit value, so Duration can only report what fits in
                // an int.
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID(class_ref, "getDuration", "()I");
                // No unit conversion happens here; the number is exactly what the Java method
                // returned.
                return JNIEnv.CallIntMethod(Handle, id_getDuration);
            }
        }

        /// <summary>
        /// Delegate and ID for hasNextSound ()Z.
        /// </summary>
        static Delegate cb_hasNextSound;
        IntPtr id_hasNextSound;

        static Delegate GetHasNextSoundHandler()
        {
            if (cb_hasNextSound == null)
                cb_hasNextSound = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasNextSound);
            return cb_hasNextSound;
        }

        static bool n_HasNextSound(IntPtr jnienv, IntPtr native__this)
        {
            // Forwards the managed HasNextSound result to the Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasNextSound;
        }

        public bool HasNextSound
        {
            get
            {
                // Looked up with "()Z", which means no arguments and a boolean result.
                if (id_hasNextSound == IntPtr.Zero)
                    id_hasNextSound = JNIEnv.GetMethodID(class_ref, "hasNextSound", "()Z");
                // The value is fetched on every access; only the method ID is cached, so two reads
                // can differ if the playlist changes in between.
                return JNIEnv.CallBooleanMethod(Handle, id_hasNextSound);
            }
        }

        /// <summary>
        /// Delegate and ID for hasPreSound, kept apart from the hasNextSound fields.
        /// </summary>
        static Delegate cb_hasPreSound;
        IntPtr id_hasPreSound;

        static Delegate GetHasPreSoundHandler()
        {
            if (cb_hasPreSound == null)
                cb_hasPreSound = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasPreSound);
            return cb_hasPreSound;
        }

        static bool n_HasPreSound(IntPtr jnienv, IntPtr native__this)
        {
            // Forwards the managed HasPreSound result to the Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasPreSound;
        }

        public bool HasPreSound
        {
            get
            {
                if (id_hasPreSound == IntPtr.Zero)
                    id_hasPreSound = JNIEnv.GetMethodID(class_ref, "hasPreSound", "()Z");
                // This reads fresh on each access, like HasNextSound. Resolving one of these IDs
                // does not resolve the other.
                return JNIEnv.CallBooleanMethod(Handle, id_hasPreSound);
            }
        }

        /// <summary>
        /// Delegate and ID for isAdsActive ()Z.
        /// </summary>
        static Delegate cb_isAdsActive;
        IntPtr id_isAdsActive;

        static Delegate GetIsAdsActiveHandler()
        {
            if (cb_isAdsActive == null)
                cb_isAdsActive = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAdsActive);
            return cb_isAdsActive;
        }

        static bool n_IsAdsActive(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed IsAdsActive value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAdsActive;
        }

        public bool IsAdsActive
        {
            get
            {
                // Resolved against class_ref on first access; it is never resolved ahead of time.
                if (id_isAdsActive == IntPtr.Zero)
                    id_isAdsActive = JNIEnv.GetMethodID(class_ref, "isAdsActive", "()Z");
                // Live state from Java, not cached on the managed side.
                return JNIEnv.CallBooleanMethod(Handle, id_isAdsActive);
            }
        }

        /// <summary>
        /// Delegate and ID for isOnlineSource ()Z.
        /// </summary>
        static Delegate cb_isOnlineSource;
        IntPtr id_isOnlineSource;

        static Delegate GetIsOnlineSourceHandler()
        {
            if (cb_isOnlineSource == null)
                cb_isOnlineSource = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsOnlineSource);
            return cb_isOnlineSource;
        }

        static bool n_IsOnlineSource(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed IsOnlineSource value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOnlineSource;
        }

        /// <summary>
        /// Return whether we are currently playing online sound.
        /// </summary>
        public bool IsOnlineSource
        {
            get
            {
                // Resolved on the first read of the property.
                if (id_isOnlineSource == IntPtr.Zero)
                    id_isOnlineSource = JNIEnv.GetMethodID(class_ref, "isOnlineSource", "()Z");
                // Read live on every access; the wrapper stores no copy of the answer.
                return JNIEnv.CallBooleanMethod(Handle, id_isOnlineSource);
            }
        }

        /// <summary>
        /// Delegate and ID for isPlaying ()Z.
        /// </summary>
        static Delegate cb_isPlaying;
        IntPtr id_isPlaying;

        static Delegate GetIsPlayingHandler()
        {
            if (cb_isPlaying == null)
                cb_isPlaying = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsPlaying);
            return cb_isPlaying;
        }

        static bool n_IsPlaying(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed IsPlaying value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPlaying;
        }

        public bool IsPlaying
        {
            get
            {
                if (id_isPlaying == IntPtr.Zero)
                    id_isPlaying = JNIEnv.GetMethodID(class_ref, "isPlaying", "()Z");
                // This is a snapshot: playback state can change on the Java side right after it
                // returns.
                return JNIEnv.CallBooleanMethod(Handle, id_isPlaying);
            }
        }

        /// <summary>
        /// Delegate and ID for getParam, which returns a java.util.Map.
        /// </summary>
        static Delegate cb_getParam;
        IntPtr id_getParam;

        static Delegate GetGetParamHandler()
        {
            // Func<IntPtr, IntPtr, IntPtr>: the map crosses as an object ref.
            if (cb_getParam == null)
                cb_getParam = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetParam);
            return cb_getParam;
        }

        /// <summary>
        /// The map is turned into a fresh local Java map for the caller.
        /// </summary>
        static IntPtr n_GetParam(IntPtr jnienv, IntPtr native__this)
        {
            return JavaDictionary.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Param);
        }

        public global::System.Collections.IDictionary Param
        {
            get
            {
                // "()Ljava/util/Map;" names a reference type, so the result comes back through
                // CallObjectMethod rather than a primitive call.
                if (id_getParam == IntPtr.Zero)
                    id_getParam = JNIEnv.GetMethodID(class_ref, "getParam", "()Ljava/util/Map;");
                // The map is copied into a managed dictionary; later changes on either side do not
                // carry over.
                return JavaDictionary.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getParam), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate and ID for getPlayCurrPosition ()I.
        /// </summary>
        static Delegate cb_getPlayCurrPosition;
        IntPtr id_getPlayCurrPosition;

        static Delegate GetGetPlayCurrPositionHandler()
        {
            if (cb_getPlayCurrPosition == null)
                cb_getPlayCurrPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlayCurrPosition);
            return cb_getPlayCurrPosition;
        }

        static int n_GetPlayCurrPosition(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PlayCurrPosition value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayCurrPosition;
        }

        public int PlayCurrPosition
        {
            get
            {
                if (id_getPlayCurrPosition == IntPtr.Zero)
                    id_getPlayCurrPosition = JNIEnv.GetMethodID(class_ref, "getPlayCurrPosition", "()I");
                // Read live on each access; the position is not cached on the managed side.
                return JNIEnv.CallIntMethod(Handle, id_getPlayCurrPosition);
            }
        }

        /// <summary>
        /// Delegate and ID for getPlayListSize ()I.
        /// </summary>
        static Delegate cb_getPlayListSize;
        IntPtr id_getPlayListSize;

        static Delegate GetGetPlayListSizeHandler()
        {
            if (cb_getPlayListSize == null)
                cb_getPlayListSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlayListSize);
            return cb_getPlayListSize;
        }

        static int n_GetPlayListSize(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PlayListSize value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayListSize;
        }

        public int PlayListSize
        {
            get
            {
                if (id_getPlayListSize == IntPtr.Zero)
                    id_getPlayListSize = JNIEnv.GetMethodID(class_ref, "getPlayListSize", "()I");
                // This reflects the list at the moment of the call, so it can change between two
                // reads if tracks are added or removed.
                return JNIEnv.CallIntMethod(Handle, id_getPlayListSize);
            }
        }

        /// <summary>
        /// PlayMode is a string-typed property. Its getter ()Ljava/lang/String; and setter
        /// (Ljava/lang/String;)V each get a delegate here.
        /// </summary>
        static Delegate cb_getPlayMode;
        static Delegate cb_setPlayMode_Ljava_lang_String_;
        /// <summary>
        /// Two ID fields to go with the two delegates; each one is resolved only by its own
        /// accessor.
        /// </summary>
        IntPtr id_getPlayMode;
        IntPtr id_setPlayMode_Ljava_lang_String_;

        static Delegate GetGetPlayModeHandler()
        {
            if (cb_getPlayMode == null)
                cb_getPlayMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPlayMode);
            return cb_getPlayMode;
        }

        static IntPtr n_GetPlayMode(IntPtr jnienv, IntPtr native__this)
        {
            // NewString makes the Java string returned to the caller. A null managed mode becomes
            // a null Java reference.
            return JNIEnv.NewString(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayMode);
        }

        static Delegate GetSetPlayMode_Ljava_lang_String_Handler()
        {
            // Action<IntPtr, IntPtr, IntPtr>: a void Java method whose one argument is a String
            // ref.
            if (cb_setPlayMode_Ljava_lang_String_ == null)
                cb_setPlayMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayMode_Ljava_lang_String_);
            return cb_setPlayMode_Ljava_lang_String_;
        }

        /// <summary>
        /// DoNotTransfer: the string ref stays owned by the Java caller.
        /// </summary>
        static void n_SetPlayMode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The managed implementation is found from the Java this before the argument is
            // converted.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // p0 is a managed copy, so the setter may keep it after the Java ref goes away.
            __this.PlayMode = p0;
        }

        public unsafe string PlayMode
        {
            get
            {
                if (id_getPlayMode == IntPtr.Zero)
                    id_getPlayMode = JNIEnv.GetMethodID(class_ref, "getPlayMode", "()Ljava/lang/String;");
                // This uses the same string round-trip as CurPlayUrl. A null Java string reads
                // back as a null managed string.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // The setter's ID is separate from the getter's, so the first assignment does its
                // own lookup.
                if (id_setPlayMode_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPlayMode_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setPlayMode", "(Ljava/lang/String;)V");
                // NewString makes a local ref that must be freed after the call; a null value is
                // passed as a null reference.
                IntPtr native_value = JNIEnv.NewString(value);
                // One slot holds the string ref, which matches the single parameter of
                // setPlayMode.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_value);
                // The Java method runs while native_value is still a valid local ref.
                JNIEnv.CallVoidMethod(Handle, id_setPlayMode_Ljava_lang_String_, __args);
                // Freed only after the call returns, since Java reads the string during the call.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Delegate and ID for getPlaySourceType ()I.
        /// </summary>
        static Delegate cb_getPlaySourceType;
        IntPtr id_getPlaySourceType;

        static Delegate GetGetPlaySourceTypeHandler()
        {
            if (cb_getPlaySourceType == null)
                cb_getPlaySourceType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlaySourceType);
            return cb_getPlaySourceType;
        }

        static int n_GetPlaySourceType(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PlaySourceType value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaySourceType;
        }

        public int PlaySourceType
        {
            get
            {
                if (id_getPlaySourceType == IntPtr.Zero)
                    id_getPlaySourceType = JNIEnv.GetMethodID(class_ref, "getPlaySourceType", "()I");
                // The int is returned without interpretation; any meaning of the values belongs to
                // the Java side.
                return JNIEnv.CallIntMethod(Handle, id_getPlaySourceType);
            }
        }

        /// <summary>
        /// Delegate and ID for getPlayerStatus ()I.
        /// </summary>
        static Delegate cb_getPlayerStatus;
        IntPtr id_getPlayerStatus;

        static Delegate GetGetPlayerStatusHandler()
        {
            if (cb_getPlayerStatus == null)
                cb_getPlayerStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlayerStatus);
            return cb_getPlayerStatus;
        }

        static int n_GetPlayerStatus(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PlayerStatus value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayerStatus;
        }

        public int PlayerStatus
        {
            get
            {
                if (id_getPlayerStatus == IntPtr.Zero)
                    id_getPlayerStatus = JNIEnv.GetMethodID(class_ref, "getPlayerStatus", "()I");
                // The raw status int comes back as is; this wrapper maps no values.
                return JNIEnv.CallIntMethod(Handle, id_getPlayerStatus);
            }
        }

        /// <summary>
        /// Delegate and ID for getPositiveSeq ()Z.
        /// </summary>
        static Delegate cb_getPositiveSeq;
        IntPtr id_getPositiveSeq;

        static Delegate GetGetPositiveSeqHandler()
        {
            if (cb_getPositiveSeq == null)
                cb_getPositiveSeq = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetPositiveSeq);
            return cb_getPositiveSeq;
        }

        static bool n_GetPositiveSeq(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PositiveSeq value to a Java caller.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PositiveSeq;
        }

        public bool PositiveSeq
        {
            get
            {
                if (id_getPositiveSeq == IntPtr.Zero)
                    id_getPositiveSeq = JNIEnv.GetMethodID(class_ref, "getPositiveSeq", "()Z");
                // Read live on every access, with no caching of the result.
                return JNIEnv.CallBooleanMethod(Handle, id_getPositiveSeq);
            }
        }

        /// <summary>
        /// Delegate and ID for getRadio, which returns a Radio object.
        /// </summary>
        static Delegate cb_getRadio;
        IntPtr id_getRadio;

        static Delegate GetGetRadioHandler()
        {
            // The returned Radio crosses as an IntPtr object ref.
            if (cb_getRadio == null)
                cb_getRadio = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRadio);
            return cb_getRadio;
        }

        static IntPtr n_GetRadio(IntPtr jnienv, IntPtr native__this)
        {
            // Hands back a local ref for the Java caller; returns null if there is no radio.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Radio);
        }

        public Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio Radio
        {
            get
            {
                // The signature names the Radio class by its full slash-separated path. Moving
                // that Java class would make this lookup fail.
                if (id_getRadio == IntPtr.Zero)
                    id_getRadio = JNIEnv.GetMethodID(class_ref, "getRadio", "()Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;");
                // TransferLocalRef gives the returned ref to the wrapper, so it is not freed
                // twice.
                return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>(JNIEnv.CallObjectMethod(Handle, id_getRadio), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate and ID for addPlayList, whose single argument is a java.util.List of Track.
        /// </summary>
        static Delegate cb_addPlayList_Ljava_util_List_;
        IntPtr id_addPlayList_Ljava_util_List_;

        static Delegate GetAddPlayList_Ljava_util_List_Handler()
        {
            // Action<IntPtr, IntPtr, IntPtr>: a void method taking one list ref.
            if (cb_addPlayList_Ljava_util_List_ == null)
                cb_addPlayList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddPlayList_Ljava_util_List_);
            return cb_addPlayList_Ljava_util_List_;
        }

        static void n_AddPlayList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer, because native__this belongs to the Java caller.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list without copying, so changes to it write through to the Java
            // object.
            var p0 = global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed implementation receives a list view backed by Java rather than a managed
            // copy.
            __this.AddPlayList(p0);
        }

        /// <summary>
        /// 向播放器的播放列表里添加一组节目。如果列表里已经有节目，新添加的节目排在最后。
        /// </summary>
        public unsafe void AddPlayList(global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0)
        {
            // Looked up with "(Ljava/util/List;)V"; the element type is not part of a JNI
            // signature, so only List is named.
            if (id_addPlayList_Ljava_util_List_ == IntPtr.Zero)
                id_addPlayList_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "addPlayList", "(Ljava/util/List;)V");
            // Converts the managed list to a new local Java list; this ref is deleted after the
            // call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle(p0);
            // One slot for the single list argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // Java reads the new list during this call; afterwards only what Java kept from it
            // remains.
            JNIEnv.CallVoidMethod(Handle, id_addPlayList_Ljava_util_List_, __args);
            // Deleted only after Java has read the list during the call.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for browseAlbums, whose signature JIIJ means long, int, int, long.
        /// </summary>
        static Delegate cb_browseAlbums_JIIJ;
        IntPtr id_browseAlbums_JIIJ;

        static Delegate GetBrowseAlbums_JIIJHandler()
        {
            // The delegate's parameter types after the two IntPtrs follow the same order: long,
            // int, int, long.
            if (cb_browseAlbums_JIIJ == null)
                cb_browseAlbums_JIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, int, int, long>)n_BrowseAlbums_JIIJ);
            return cb_browseAlbums_JIIJ;
        }

        static void n_BrowseAlbums_JIIJ(IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
        {
            // Arguments arrive already unpacked as primitives, so no conversion is needed before
            // forwarding.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BrowseAlbums(p0, p1, p2, p3);
        }

        /// <summary>
        /// 专辑浏览历史记录<br>
        /// </summary>
        public unsafe void BrowseAlbums(long p0, int p1, int p2, long p3)
        {
            // Four primitive arguments and a void result; no local refs are created, so nothing
            // needs freeing afterwards.
            if (id_browseAlbums_JIIJ == IntPtr.Zero)
                id_browseAlbums_JIIJ = JNIEnv.GetMethodID(class_ref, "browseAlbums", "(JIIJ)V");
            // JValue order must match the JNI signature (JIIJ): long, int, int, long.
            JValue* __args = stackalloc JValue[4];
            // For example, BrowseAlbums(5, 1, 20, 7) fills the slots [0]=5L, [1]=1, [2]=20,
            // [3]=7L, so each JValue holds the kind its signature letter names.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            // Returns once Java returns; whatever work browseAlbums starts beyond that is up to
            // the Java side.
            JNIEnv.CallVoidMethod(Handle, id_browseAlbums_JIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for clearPlayCache ()V.
        /// </summary>
        static Delegate cb_clearPlayCache;
        IntPtr id_clearPlayCache;

        static Delegate GetClearPlayCacheHandler()
        {
            // Action<IntPtr, IntPtr>: no Java arguments and no result.
            if (cb_clearPlayCache == null)
                cb_clearPlayCache = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearPlayCache);
            return cb_clearPlayCache;
        }

        static void n_ClearPlayCache(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed implementation from the Java this and calls its ClearPlayCache.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearPlayCache();
        }

        /// <summary>
        /// 清除播放缓存数据
        /// </summary>
        public void ClearPlayCache()
        {
            // Looked up with "()V" on first use.
            if (id_clearPlayCache == IntPtr.Zero)
                id_clearPlayCache = JNIEnv.GetMethodID(class_ref, "clearPlayCache", "()V");
            // Overload without an argument array, for methods that take no parameters.
            JNIEnv.CallVoidMethod(Handle, id_clearPlayCache);
        }

        /// <summary>
        /// Delegate and ID for getAlbumByCategoryId, which has the same JIIJ shape as browseAlbums.
        /// </summary>
        static Delegate cb_getAlbumByCategoryId_JIIJ;
        IntPtr id_getAlbumByCategoryId_JIIJ;

        static Delegate GetGetAlbumByCategoryId_JIIJHandler()
        {
            if (cb_getAlbumByCategoryId_JIIJ == null)
                cb_getAlbumByCategoryId_JIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, int, int, long>)n_GetAlbumByCategoryId_JIIJ);
            return cb_getAlbumByCategoryId_JIIJ;
        }

        static void n_GetAlbumByCategoryId_JIIJ(IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the four primitives in the order they arrived.
            __this.GetAlbumByCategoryId(p0, p1, p2, p3);
        }

        public unsafe void GetAlbumByCategoryId(long p0, int p1, int p2, long p3)
        {
            // It shares the JIIJ shape with BrowseAlbums but has its own ID, because an ID is tied
            // to both the method name and the signature.
            if (id_getAlbumByCategoryId_JIIJ == IntPtr.Zero)
                id_getAlbumByCategoryId_JIIJ = JNIEnv.GetMethodID(class_ref, "getAlbumByCategoryId", "(JIIJ)V");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            // A void call: the method hands back no data here.
            JNIEnv.CallVoidMethod(Handle, id_getAlbumByCategoryId_JIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getAlbumByCategoryIdAndTag, whose signature is JIIIJ.
        /// </summary>
        static Delegate cb_getAlbumByCategoryIdAndTag_JIIIJ;
        IntPtr id_getAlbumByCategoryIdAndTag_JIIIJ;

        static Delegate GetGetAlbumByCategoryIdAndTag_JIIIJHandler()
        {
            // Five value parameters after env and this: long, int, int, int, long.
            if (cb_getAlbumByCategoryIdAndTag_JIIIJ == null)
                cb_getAlbumByCategoryIdAndTag_JIIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, int, int, int, long>)n_GetAlbumByCategoryIdAndTag_JIIIJ);
            return cb_getAlbumByCategoryIdAndTag_JIIIJ;
        }

        static void n_GetAlbumByCategoryIdAndTag_JIIIJ(IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, long p4)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The five primitives are forwarded in signature order.
            __this.GetAlbumByCategoryIdAndTag(p0, p1, p2, p3, p4);
        }

        public unsafe void GetAlbumByCategoryIdAndTag(long p0, int p1, int p2, int p3, long p4)
        {
            if (id_getAlbumByCategoryIdAndTag_JIIIJ == IntPtr.Zero)
                id_getAlbumByCategoryIdAndTag_JIIIJ = JNIEnv.GetMethodID(class_ref, "getAlbumByCategoryIdAndTag", "(JIIIJ)V");
            // Five slots to match (JIIIJ); a changed count or order misreads the arguments.
            JValue* __args = stackalloc JValue[5];
            // For example, a call with (8, 2, 3, 30, 9) fills [0]=8L, [1]=2, [2]=3, [3]=30,
            // [4]=9L.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            JNIEnv.CallVoidMethod(Handle, id_getAlbumByCategoryIdAndTag_JIIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getAlbumInfo (JIILjava/lang/String;J)V: a string in the fourth
        /// position among primitives.
        /// </summary>
        static Delegate cb_getAlbumInfo_JIILjava_lang_String_J;
        IntPtr id_getAlbumInfo_JIILjava_lang_String_J;

        static Delegate GetGetAlbumInfo_JIILjava_lang_String_JHandler()
        {
            // The string parameter appears as an IntPtr between the ints and the final long.
            if (cb_getAlbumInfo_JIILjava_lang_String_J == null)
                cb_getAlbumInfo_JIILjava_lang_String_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, int, int, IntPtr, long>)n_GetAlbumInfo_JIILjava_lang_String_J);
            return cb_getAlbumInfo_JIILjava_lang_String_J;
        }

        static void n_GetAlbumInfo_JIILjava_lang_String_J(IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, IntPtr native_p3, long p4)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string and leaves the caller's ref in place. A null ref
            // gives a null string.
            var p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            // Arguments are forwarded with the string now managed and the primitives unchanged.
            __this.GetAlbumInfo(p0, p1, p2, p3, p4);
        }

        public unsafe void GetAlbumInfo(long p0, int p1, int p2, string p3, long p4)
        {
            // Resolved on first use with the mixed primitive and object signature.
            if (id_getAlbumInfo_JIILjava_lang_String_J == IntPtr.Zero)
                id_getAlbumInfo_JIILjava_lang_String_J = JNIEnv.GetMethodID(class_ref, "getAlbumInfo", "(JIILjava/lang/String;J)V");
            // Local string ref, freed after the call.
            IntPtr native_p3 = JNIEnv.NewString(p3);
            // Position 3 holds the string ref, matching (JIILjava/lang/String;J).
            JValue* __args = stackalloc JValue[5];
            // Slots 0 to 2 hold the primitives ahead of the string ref.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(native_p3);
            __args[4] = new JValue(p4);
            JNIEnv.CallVoidMethod(Handle, id_getAlbumInfo_JIILjava_lang_String_J, __args);
            // Freed only after Java returns; the primitives in the other slots have nothing to
            // release.
            JNIEnv.DeleteLocalRef(native_p3);
        }

        /// <summary>
        /// Delegate and ID for getAttentionAlbum (ILjava/lang/String;J)V.
        /// </summary>
        static Delegate cb_getAttentionAlbum_ILjava_lang_String_J;
        IntPtr id_getAttentionAlbum_ILjava_lang_String_J;

        static Delegate GetGetAttentionAlbum_ILjava_lang_String_JHandler()
        {
            if (cb_getAttentionAlbum_ILjava_lang_String_J == null)
                cb_getAttentionAlbum_ILjava_lang_String_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, long>)n_GetAttentionAlbum_ILjava_lang_String_J);
            return cb_getAttentionAlbum_ILjava_lang_String_J;
        }

        static void n_GetAttentionAlbum_ILjava_lang_String_J(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is converted to a managed copy without taking ownership of the Java ref.
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.GetAttentionAlbum(p0, p1, p2);
        }

        public unsafe void GetAttentionAlbum(int p0, string p1, long p2)
        {
            if (id_getAttentionAlbum_ILjava_lang_String_J == IntPtr.Zero)
                id_getAttentionAlbum_ILjava_lang_String_J = JNIEnv.GetMethodID(class_ref, "getAttentionAlbum", "(ILjava/lang/String;J)V");
            // A null p1 becomes a null Java reference rather than an empty string.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            // The string ref goes in slot 1, between the int in slot 0 and the long in slot 2.
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_getAttentionAlbum_ILjava_lang_String_J, __args);
            // The only ref this method creates is released here.
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Delegate and ID for getCategoriesList (IIJ)V.
        /// </summary>
        static Delegate cb_getCategoriesList_IIJ;
        IntPtr id_getCategoriesList_IIJ;

        static Delegate GetGetCategoriesList_IIJHandler()
        {
            if (cb_getCategoriesList_IIJ == null)
                cb_getCategoriesList_IIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, long>)n_GetCategoriesList_IIJ);
            return cb_getCategoriesList_IIJ;
        }

        static void n_GetCategoriesList_IIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int, int, long triple unchanged.
            __this.GetCategoriesList(p0, p1, p2);
        }

        /// <summary>
        /// 获取专辑分类列表数据<br>
        /// </summary>
        public unsafe void GetCategoriesList(int p0, int p1, long p2)
        {
            // Three primitives and no refs, so there is no cleanup after the call.
            if (id_getCategoriesList_IIJ == IntPtr.Zero)
                id_getCategoriesList_IIJ = JNIEnv.GetMethodID(class_ref, "getCategoriesList", "(IIJ)V");
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // The long goes last, matching the trailing J in the signature.
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_getCategoriesList_IIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getCategoryModelList (J)V.
        /// </summary>
        static Delegate cb_getCategoryModelList_J;
        IntPtr id_getCategoryModelList_J;

        static Delegate GetGetCategoryModelList_JHandler()
        {
            if (cb_getCategoryModelList_J == null)
                cb_getCategoryModelList_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_GetCategoryModelList_J);
            return cb_getCategoryModelList_J;
        }

        static void n_GetCategoryModelList_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The single long is forwarded directly.
            __this.GetCategoryModelList(p0);
        }

        public unsafe void GetCategoryModelList(long p0)
        {
            if (id_getCategoryModelList_J == IntPtr.Zero)
                id_getCategoryModelList_J = JNIEnv.GetMethodID(class_ref, "getCategoryModelList", "(J)V");
            // One slot holding a long.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_getCategoryModelList_J, __args);
        }

        /// <summary>
        /// Delegate and ID for getHistoryPos, which takes and returns a String.
        /// </summary>
        static Delegate cb_getHistoryPos_Ljava_lang_String_;
        IntPtr id_getHistoryPos_Ljava_lang_String_;

        static Delegate GetGetHistoryPos_Ljava_lang_String_Handler()
        {
            // Func<IntPtr, IntPtr, IntPtr, IntPtr>: one string ref in, one string ref out.
            if (cb_getHistoryPos_Ljava_lang_String_ == null)
                cb_getHistoryPos_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetHistoryPos_Ljava_lang_String_);
            return cb_getHistoryPos_Ljava_lang_String_;
        }

        static IntPtr n_GetHistoryPos_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is copied into a managed string before the managed method runs.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Both directions convert: the Java argument becomes managed for the call, and the
            // managed result becomes a new Java string for the return.
            return JNIEnv.NewString(__this.GetHistoryPos(p0));
        }

        public unsafe string GetHistoryPos(string p0)
        {
            if (id_getHistoryPos_Ljava_lang_String_ == IntPtr.Zero)
                id_getHistoryPos_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getHistoryPos", "(Ljava/lang/String;)Ljava/lang/String;");
            // Made before the array is filled, because the slot stores the ref value.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // The result is copied before the argument ref is freed; both refs are released here.
            var __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getHistoryPos_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // The argument ref is released only after the result has been copied into __ret.
            JNIEnv.DeleteLocalRef(native_p0);
            // __ret is a managed string and stays valid after both refs are gone.
            return __ret;
        }

        /// <summary>
        /// Delegate and ID for getHotContent (ZIIJ)V.
        /// </summary>
        static Delegate cb_getHotContent_ZIIJ;
        IntPtr id_getHotContent_ZIIJ;

        static Delegate GetGetHotContent_ZIIJHandler()
        {
            // bool, int, int, long after env and this, matching Z, I, I, J.
            if (cb_getHotContent_ZIIJ == null)
                cb_getHotContent_ZIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, int, int, long>)n_GetHotContent_ZIIJ);
            return cb_getHotContent_ZIIJ;
        }

        static void n_GetHotContent_ZIIJ(IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the four primitives unchanged.
            __this.GetHotContent(p0, p1, p2, p3);
        }

        public unsafe void GetHotContent(bool p0, int p1, int p2, long p3)
        {
            if (id_getHotContent_ZIIJ == IntPtr.Zero)
                id_getHotContent_ZIIJ = JNIEnv.GetMethodID(class_ref, "getHotContent", "(ZIIJ)V");
            JValue* __args = stackalloc JValue[4];
            // The bool goes first, since Z leads the signature.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getHotContent_ZIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getLastPlayTrackInAlbum, a String to String call.
        /// </summary>
        static Delegate cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
        IntPtr id_getLastPlayTrackInAlbum_Ljava_lang_String_;

        static Delegate GetGetLastPlayTrackInAlbum_Ljava_lang_String_Handler()
        {
            if (cb_getLastPlayTrackInAlbum_Ljava_lang_String_ == null)
                cb_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLastPlayTrackInAlbum_Ljava_lang_String_);
            return cb_getLastPlayTrackInAlbum_Ljava_lang_String_;
        }

        static IntPtr n_GetLastPlayTrackInAlbum_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java argument is copied without taking ownership of the caller's ref.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back as a fresh Java string; null maps to a null reference.
            return JNIEnv.NewString(__this.GetLastPlayTrackInAlbum(p0));
        }

        public unsafe string GetLastPlayTrackInAlbum(string p0)
        {
            if (id_getLastPlayTrackInAlbum_Ljava_lang_String_ == IntPtr.Zero)
                id_getLastPlayTrackInAlbum_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getLastPlayTrackInAlbum", "(Ljava/lang/String;)Ljava/lang/String;");
            // Local ref for the argument, released after the result has been read.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // The result ref is handed to GetString, which copies it and frees it.
            var __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getLastPlayTrackInAlbum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            // The returned string no longer depends on either JNI ref.
            return __ret;
        }

        /// <summary>
        /// Delegate and ID for getMainHotContent (IIIJ)V.
        /// </summary>
        static Delegate cb_getMainHotContent_IIIJ;
        IntPtr id_getMainHotContent_IIIJ;

        static Delegate GetGetMainHotContent_IIIJHandler()
        {
            if (cb_getMainHotContent_IIIJ == null)
                cb_getMainHotContent_IIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, long>)n_GetMainHotContent_IIIJ);
            return cb_getMainHotContent_IIIJ;
        }

        static void n_GetMainHotContent_IIIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the three ints and the long in signature order.
            __this.GetMainHotContent(p0, p1, p2, p3);
        }

        public unsafe void GetMainHotContent(int p0, int p1, int p2, long p3)
        {
            if (id_getMainHotContent_IIIJ == IntPtr.Zero)
                id_getMainHotContent_IIIJ = JNIEnv.GetMethodID(class_ref, "getMainHotContent", "(IIIJ)V");
            // Four primitive slots; nothing to free afterwards.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getMainHotContent_IIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getMyCollect (IIJ)V.
        /// </summary>
        static Delegate cb_getMyCollect_IIJ;
        IntPtr id_getMyCollect_IIJ;

        static Delegate GetGetMyCollect_IIJHandler()
        {
            if (cb_getMyCollect_IIJ == null)
                cb_getMyCollect_IIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, long>)n_GetMyCollect_IIJ);
            return cb_getMyCollect_IIJ;
        }

        static void n_GetMyCollect_IIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int, int, long arguments unchanged.
            __this.GetMyCollect(p0, p1, p2);
        }

        public unsafe void GetMyCollect(int p0, int p1, long p2)
        {
            if (id_getMyCollect_IIJ == IntPtr.Zero)
                id_getMyCollect_IIJ = JNIEnv.GetMethodID(class_ref, "getMyCollect", "(IIJ)V");
            // Three primitive slots, no refs.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_getMyCollect_IIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getNewRank (IIIJ)V.
        /// </summary>
        static Delegate cb_getNewRank_IIIJ;
        IntPtr id_getNewRank_IIIJ;

        static Delegate GetGetNewRank_IIIJHandler()
        {
            if (cb_getNewRank_IIIJ == null)
                cb_getNewRank_IIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, long>)n_GetNewRank_IIIJ);
            return cb_getNewRank_IIIJ;
        }

        static void n_GetNewRank_IIIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the four primitives in the order they arrived.
            __this.GetNewRank(p0, p1, p2, p3);
        }

        public unsafe void GetNewRank(int p0, int p1, int p2, long p3)
        {
            if (id_getNewRank_IIIJ == IntPtr.Zero)
                id_getNewRank_IIIJ = JNIEnv.GetMethodID(class_ref, "getNewRank", "(IIIJ)V");
            // Same IIIJ layout as GetMainHotContent, but resolved under its own name.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getNewRank_IIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getNextPlayList ()V.
        /// </summary>
        static Delegate cb_getNextPlayList;
        IntPtr id_getNextPlayList;

        static Delegate GetGetNextPlayListHandler()
        {
            if (cb_getNextPlayList == null)
                cb_getNextPlayList = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_GetNextPlayList);
            return cb_getNextPlayList;
        }

        static void n_GetNextPlayList(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed GetNextPlayList with no arguments.
            __this.GetNextPlayList();
        }

        /// <summary>
        /// 获取下一页数据
        /// </summary>
        public void GetNextPlayList()
        {
            if (id_getNextPlayList == IntPtr.Zero)
                id_getNextPlayList = JNIEnv.GetMethodID(class_ref, "getNextPlayList", "()V");
            // This returns once the Java method returns; whatever data it loads reaches callers
            // through the Java side's own paths, not through this return value.
            JNIEnv.CallVoidMethod(Handle, id_getNextPlayList);
        }

        /// <summary>
        /// Delegate and ID for getParseDeviceInfo (J)V.
        /// </summary>
        static Delegate cb_getParseDeviceInfo_J;
        IntPtr id_getParseDeviceInfo_J;

        static Delegate GetGetParseDeviceInfo_JHandler()
        {
            if (cb_getParseDeviceInfo_J == null)
                cb_getParseDeviceInfo_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_GetParseDeviceInfo_J);
            return cb_getParseDeviceInfo_J;
        }

        static void n_GetParseDeviceInfo_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the long argument to the managed implementation.
            __this.GetParseDeviceInfo(p0);
        }

        /// <summary>
        /// 获取终端设备信息:<br>
        /// 返回值:<br>
        /// 由于此方法是异步，所以未回调之前返回值为null,传入的MyCallback回调终端设备信息
        /// </summary>
        public unsafe void GetParseDeviceInfo(long p0)
        {
            if (id_getParseDeviceInfo_J == IntPtr.Zero)
                id_getParseDeviceInfo_J = JNIEnv.GetMethodID(class_ref, "getParseDeviceInfo", "(J)V");
            // One long slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The Java method returns void, so this wrapper has nothing to hand back; any result
            // comes later through the Java side.
            JNIEnv.CallVoidMethod(Handle, id_getParseDeviceInfo_J, __args);
        }

        /// <summary>
        /// Delegate and ID for getPlayList (I)Ljava/util/List;.
        /// </summary>
        static Delegate cb_getPlayList_I;
        IntPtr id_getPlayList_I;

        static Delegate GetGetPlayList_IHandler()
        {
            // Func<IntPtr, IntPtr, int, IntPtr>: one int in, one list ref out.
            if (cb_getPlayList_I == null)
                cb_getPlayList_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetPlayList_I);
            return cb_getPlayList_I;
        }

        /// <summary>
        /// Returns a new local list ref built from the managed list.
        /// </summary>
        static IntPtr n_GetPlayList_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // The managed list is turned into a Java list for the caller;
            // JavaList.ToLocalJniHandle builds that ref from the managed IList.
            return global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPlayList(p0));
        }

        /// <summary>
        /// 根据下标获取对应的节目信息
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> GetPlayList(int p0)
        {
            // The result type in the signature is List, with no element type, so the Track typing
            // comes only from the JavaList wrapper.
            if (id_getPlayList_I == IntPtr.Zero)
                id_getPlayList_I = JNIEnv.GetMethodID(class_ref, "getPlayList", "(I)Ljava/util/List;");
            // One int slot holds the argument passed to the Java getPlayList.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The returned Java list is wrapped without copying, so it stays tied to the Java
            // object.
            return global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getPlayList_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate and ID for getPrePlayList ()V.
        /// </summary>
        static Delegate cb_getPrePlayList;
        IntPtr id_getPrePlayList;

        static Delegate GetGetPrePlayListHandler()
        {
            if (cb_getPrePlayList == null)
                cb_getPrePlayList = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_GetPrePlayList);
            return cb_getPrePlayList;
        }

        static void n_GetPrePlayList(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed GetPrePlayList.
            __this.GetPrePlayList();
        }

        /// <summary>
        /// 获取上一页数据
        /// </summary>
        public void GetPrePlayList()
        {
            if (id_getPrePlayList == IntPtr.Zero)
                id_getPrePlayList = JNIEnv.GetMethodID(class_ref, "getPrePlayList", "()V");
            // Mirrors GetNextPlayList: a void call with no arguments.
            JNIEnv.CallVoidMethod(Handle, id_getPrePlayList);
        }

        /// <summary>
        /// Delegate and ID for getProvinces (J)V.
        /// </summary>
        static Delegate cb_getProvinces_J;
        IntPtr id_getProvinces_J;

        static Delegate GetGetProvinces_JHandler()
        {
            if (cb_getProvinces_J == null)
                cb_getProvinces_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_GetProvinces_J);
            return cb_getProvinces_J;
        }

        static void n_GetProvinces_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The long is forwarded without change.
            __this.GetProvinces(p0);
        }

        /// <summary>
        /// 获取筛选条件列表信息接口,用于界面筛选条件的呈现。
        /// </summary>
        public unsafe void GetProvinces(long p0)
        {
            if (id_getProvinces_J == IntPtr.Zero)
                id_getProvinces_J = JNIEnv.GetMethodID(class_ref, "getProvinces", "(J)V");
            // One long slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_getProvinces_J, __args);
        }

        /// <summary>
        /// Delegate and ID for getRadioList (IJIIJ)V.
        /// </summary>
        static Delegate cb_getRadioList_IJIIJ;
        IntPtr id_getRadioList_IJIIJ;

        static Delegate GetGetRadioList_IJIIJHandler()
        {
            // int, long, int, int, long after env and this.
            if (cb_getRadioList_IJIIJ == null)
                cb_getRadioList_IJIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long, int, int, long>)n_GetRadioList_IJIIJ);
            return cb_getRadioList_IJIIJ;
        }

        static void n_GetRadioList_IJIIJ(IntPtr jnienv, IntPtr native__this, int p0, long p1, int p2, int p3, long p4)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The five primitives are forwarded in signature order.
            __this.GetRadioList(p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// 获取所有电台列表,可根据筛选条件过滤电台列表
        /// </summary>
        public unsafe void GetRadioList(int p0, long p1, int p2, int p3, long p4)
        {
            if (id_getRadioList_IJIIJ == IntPtr.Zero)
                id_getRadioList_IJIIJ = JNIEnv.GetMethodID(class_ref, "getRadioList", "(IJIIJ)V");
            // Five slots, where int and long alternate as the signature requires.
            JValue* __args = stackalloc JValue[5];
            // For example, (1, 10L, 2, 20, 30L) fills [0]=1, [1]=10L, [2]=2, [3]=20, [4]=30L;
            // putting a long where an int belongs would misread the argument.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            JNIEnv.CallVoidMethod(Handle, id_getRadioList_IJIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getRadioSchedules (Ljava/lang/String;J)V.
        /// </summary>
        static Delegate cb_getRadioSchedules_Ljava_lang_String_J;
        IntPtr id_getRadioSchedules_Ljava_lang_String_J;

        static Delegate GetGetRadioSchedules_Ljava_lang_String_JHandler()
        {
            if (cb_getRadioSchedules_Ljava_lang_String_J == null)
                cb_getRadioSchedules_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long>)n_GetRadioSchedules_Ljava_lang_String_J);
            return cb_getRadioSchedules_Ljava_lang_String_J;
        }

        static void n_GetRadioSchedules_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string becomes a managed copy; the caller keeps its ref.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetRadioSchedules(p0, p1);
        }

        /// <summary>
        /// 获取某一电台的节目
        /// </summary>
        public unsafe void GetRadioSchedules(string p0, long p1)
        {
            if (id_getRadioSchedules_Ljava_lang_String_J == IntPtr.Zero)
                id_getRadioSchedules_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "getRadioSchedules", "(Ljava/lang/String;J)V");
            // The string is converted first because its ref has to go into slot 0.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[2];
            // The string ref sits in slot 0 and the long in slot 1.
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_getRadioSchedules_Ljava_lang_String_J, __args);
            // Releases the only ref created here.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for getRank, which takes two Strings followed by an int and a long.
        /// </summary>
        static Delegate cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
        IntPtr id_getRank_Ljava_lang_String_Ljava_lang_String_IJ;

        static Delegate GetGetRank_Ljava_lang_String_Ljava_lang_String_IJHandler()
        {
            // IntPtr, IntPtr, int, long after env and this.
            if (cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ == null)
                cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>)n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ);
            return cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
        }

        static void n_GetRank_Ljava_lang_String_Ljava_lang_String_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both Java strings are copied without taking ownership.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the two strings and the two primitives in order.
            __this.GetRank(p0, p1, p2, p3);
        }

        /// <summary>
        /// 获取榜单排行信息<br>
        /// </summary>
        public unsafe void GetRank(string p0, string p1, int p2, long p3)
        {
            if (id_getRank_Ljava_lang_String_Ljava_lang_String_IJ == IntPtr.Zero)
                id_getRank_Ljava_lang_String_Ljava_lang_String_IJ = JNIEnv.GetMethodID(class_ref, "getRank", "(Ljava/lang/String;Ljava/lang/String;IJ)V");
            // Both strings are converted first; each local ref is freed after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // Each string gets its own local ref; either one can be null.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[4];
            // For GetRank("a", "b", 3, 4L) the slots are [0]=ref of "a", [1]=ref of "b", [2]=3,
            // [3]=4L.
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getRank_Ljava_lang_String_Ljava_lang_String_IJ, __args);
            // Both string refs are released after the call.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Delegate and ID for getRecommendAlbumListByAlbumId (JJ)V.
        /// </summary>
        static Delegate cb_getRecommendAlbumListByAlbumId_JJ;
        IntPtr id_getRecommendAlbumListByAlbumId_JJ;

        static Delegate GetGetRecommendAlbumListByAlbumId_JJHandler()
        {
            if (cb_getRecommendAlbumListByAlbumId_JJ == null)
                cb_getRecommendAlbumListByAlbumId_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long>)n_GetRecommendAlbumListByAlbumId_JJ);
            return cb_getRecommendAlbumListByAlbumId_JJ;
        }

        static void n_GetRecommendAlbumListByAlbumId_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the two longs unchanged.
            __this.GetRecommendAlbumListByAlbumId(p0, p1);
        }

        /// <summary>
        /// 根据相应专辑的Id获取推荐内容<br>
        /// </summary>
        public unsafe void GetRecommendAlbumListByAlbumId(long p0, long p1)
        {
            if (id_getRecommendAlbumListByAlbumId_JJ == IntPtr.Zero)
                id_getRecommendAlbumListByAlbumId_JJ = JNIEnv.GetMethodID(class_ref, "getRecommendAlbumListByAlbumId", "(JJ)V");
            // Two long slots in argument order.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_getRecommendAlbumListByAlbumId_JJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getRecommendAlbumListByTrackId (JJ)V.
        /// </summary>
        static Delegate cb_getRecommendAlbumListByTrackId_JJ;
        IntPtr id_getRecommendAlbumListByTrackId_JJ;

        static Delegate GetGetRecommendAlbumListByTrackId_JJHandler()
        {
            if (cb_getRecommendAlbumListByTrackId_JJ == null)
                cb_getRecommendAlbumListByTrackId_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long>)n_GetRecommendAlbumListByTrackId_JJ);
            return cb_getRecommendAlbumListByTrackId_JJ;
        }

        static void n_GetRecommendAlbumListByTrackId_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the two longs unchanged.
            __this.GetRecommendAlbumListByTrackId(p0, p1);
        }

        /// <summary>
        /// 根据相应专辑中的节目的Id获取推荐内容<br>
        /// </summary>
        public unsafe void GetRecommendAlbumListByTrackId(long p0, long p1)
        {
            if (id_getRecommendAlbumListByTrackId_JJ == IntPtr.Zero)
                id_getRecommendAlbumListByTrackId_JJ = JNIEnv.GetMethodID(class_ref, "getRecommendAlbumListByTrackId", "(JJ)V");
            // The same JJ shape as the album-ID variant, with its own ID field.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_getRecommendAlbumListByTrackId_JJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getSourseLists (Ljava/lang/String;IIIIJ)V.
        /// </summary>
        static Delegate cb_getSourseLists_Ljava_lang_String_IIIIJ;
        IntPtr id_getSourseLists_Ljava_lang_String_IIIIJ;

        static Delegate GetGetSourseLists_Ljava_lang_String_IIIIJHandler()
        {
            // One string ref, four ints and a long after env and this.
            if (cb_getSourseLists_Ljava_lang_String_IIIIJ == null)
                cb_getSourseLists_Ljava_lang_String_IIIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, long>)n_GetSourseLists_Ljava_lang_String_IIIIJ);
            return cb_getSourseLists_Ljava_lang_String_IIIIJ;
        }

        static void n_GetSourseLists_Ljava_lang_String_IIIIJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, long p5)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the first argument needs converting; the rest are primitives.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GetSourseLists(p0, p1, p2, p3, p4, p5);
        }

        public unsafe void GetSourseLists(string p0, int p1, int p2, int p3, int p4, long p5)
        {
            if (id_getSourseLists_Ljava_lang_String_IIIIJ == IntPtr.Zero)
                id_getSourseLists_Ljava_lang_String_IIIIJ = JNIEnv.GetMethodID(class_ref, "getSourseLists", "(Ljava/lang/String;IIIIJ)V");
            // Local ref for the leading string argument.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // Six slots, one per parameter in the signature.
            JValue* __args = stackalloc JValue[6];
            // The string ref comes first, then the four ints, then the long.
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            JNIEnv.CallVoidMethod(Handle, id_getSourseLists_Ljava_lang_String_IIIIJ, __args);
            // The string ref is the only one that needs freeing.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for getSpecialListenList (IIIJ)V.
        /// </summary>
        static Delegate cb_getSpecialListenList_IIIJ;
        IntPtr id_getSpecialListenList_IIIJ;

        static Delegate GetGetSpecialListenList_IIIJHandler()
        {
            if (cb_getSpecialListenList_IIIJ == null)
                cb_getSpecialListenList_IIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, long>)n_GetSpecialListenList_IIIJ);
            return cb_getSpecialListenList_IIIJ;
        }

        static void n_GetSpecialListenList_IIIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the four primitives in order.
            __this.GetSpecialListenList(p0, p1, p2, p3);
        }

        /// <summary>
        /// 获取精选听单列表数据：<br>
        /// [注]听单专辑和听单组合（听单组合暂未支持）<br>
        /// </summary>
        public unsafe void GetSpecialListenList(int p0, int p1, int p2, long p3)
        {
            if (id_getSpecialListenList_IIIJ == IntPtr.Zero)
                id_getSpecialListenList_IIIJ = JNIEnv.GetMethodID(class_ref, "getSpecialListenList", "(IIIJ)V");
            // Four primitive slots; no cleanup needed.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getSpecialListenList_IIIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getSubjectDetail (IIJJ)V.
        /// </summary>
        static Delegate cb_getSubjectDetail_IIJJ;
        IntPtr id_getSubjectDetail_IIJJ;

        static Delegate GetGetSubjectDetail_IIJJHandler()
        {
            if (cb_getSubjectDetail_IIJJ == null)
                cb_getSubjectDetail_IIJJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, long, long>)n_GetSubjectDetail_IIJJ);
            return cb_getSubjectDetail_IIJJ;
        }

        static void n_GetSubjectDetail_IIJJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards two ints and two longs in signature order.
            __this.GetSubjectDetail(p0, p1, p2, p3);
        }

        /// <summary>
        /// 获取专题详情<br>
        /// </summary>
        public unsafe void GetSubjectDetail(int p0, int p1, long p2, long p3)
        {
            if (id_getSubjectDetail_IIJJ == IntPtr.Zero)
                id_getSubjectDetail_IIJJ = JNIEnv.GetMethodID(class_ref, "getSubjectDetail", "(IIJJ)V");
            // Four slots: two ints followed by two longs.
            JValue* __args = stackalloc JValue[4];
            // For example, (1, 2, 3L, 4L) fills [0]=1, [1]=2, [2]=3L, [3]=4L.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getSubjectDetail_IIJJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getSuggestAlbums (IIZJ)V.
        /// </summary>
        static Delegate cb_getSuggestAlbums_IIZJ;
        IntPtr id_getSuggestAlbums_IIZJ;

        static Delegate GetGetSuggestAlbums_IIZJHandler()
        {
            // int, int, bool, long after env and this.
            if (cb_getSuggestAlbums_IIZJ == null)
                cb_getSuggestAlbums_IIZJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, bool, long>)n_GetSuggestAlbums_IIZJ);
            return cb_getSuggestAlbums_IIZJ;
        }

        static void n_GetSuggestAlbums_IIZJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the arguments unchanged, including the bool in third position.
            __this.GetSuggestAlbums(p0, p1, p2, p3);
        }

        /// <summary>
        /// 获取定制专辑<br>
        /// </summary>
        public unsafe void GetSuggestAlbums(int p0, int p1, bool p2, long p3)
        {
            if (id_getSuggestAlbums_IIZJ == IntPtr.Zero)
                id_getSuggestAlbums_IIZJ = JNIEnv.GetMethodID(class_ref, "getSuggestAlbums", "(IIZJ)V");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // The bool slot sits third, matching the Z between the two ints and the long.
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getSuggestAlbums_IIZJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getTags (JJ)V.
        /// </summary>
        static Delegate cb_getTags_JJ;
        IntPtr id_getTags_JJ;

        static Delegate GetGetTags_JJHandler()
        {
            if (cb_getTags_JJ == null)
                cb_getTags_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long>)n_GetTags_JJ);
            return cb_getTags_JJ;
        }

        static void n_GetTags_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the two longs unchanged.
            __this.GetTags(p0, p1);
        }

        /// <summary>
        /// 获取标签信息：<br>
        /// [注]使用场景:在 v3 接口和 v1 专辑浏览接口中均支持传入标签;只有那些“存在于版块中的标签”或“与某个标签同处于一个标签组的标签”，才是专辑的浏览调用中所支持的标签。
        /// 否则，将无法获取对应的内容
        /// </summary>
        public unsafe void GetTags(long p0, long p1)
        {
            if (id_getTags_JJ == IntPtr.Zero)
                id_getTags_JJ = JNIEnv.GetMethodID(class_ref, "getTags", "(JJ)V");
            // Two long slots.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_getTags_JJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getTrack (I)L…Track;.
        /// </summary>
        static Delegate cb_getTrack_I;
        IntPtr id_getTrack_I;

        static Delegate GetGetTrack_IHandler()
        {
            // Func<IntPtr, IntPtr, int, IntPtr>: an index in, a Track ref out.
            if (cb_getTrack_I == null)
                cb_getTrack_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetTrack_I);
            return cb_getTrack_I;
        }

        /// <summary>
        /// Returns null to Java if the managed GetTrack returns null.
        /// </summary>
        static IntPtr n_GetTrack_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // ToLocalJniHandle gives the Java caller a new local ref to the Track's Java object.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTrack(p0));
        }

        /// <summary>
        /// 根据下标获取对应的节目信息
        /// </summary>
        /// <returns>成功返回节目对象,失败返回null</returns>
        public unsafe Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrack(int p0)
        {
            // The full class path of Track appears in the result part of the signature.
            if (id_getTrack_I == IntPtr.Zero)
                id_getTrack_I = JNIEnv.GetMethodID(class_ref, "getTrack", "(I)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
            // One int slot holds the index.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Null for an index outside the list, per the doc.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>(JNIEnv.CallObjectMethod(Handle, id_getTrack_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate and ID for getTrackDetailInfo (JJ)V.
        /// </summary>
        static Delegate cb_getTrackDetailInfo_JJ;
        IntPtr id_getTrackDetailInfo_JJ;

        static Delegate GetGetTrackDetailInfo_JJHandler()
        {
            if (cb_getTrackDetailInfo_JJ == null)
                cb_getTrackDetailInfo_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long>)n_GetTrackDetailInfo_JJ);
            return cb_getTrackDetailInfo_JJ;
        }

        static void n_GetTrackDetailInfo_JJ(IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the two longs unchanged.
            __this.GetTrackDetailInfo(p0, p1);
        }

        public unsafe void GetTrackDetailInfo(long p0, long p1)
        {
            if (id_getTrackDetailInfo_JJ == IntPtr.Zero)
                id_getTrackDetailInfo_JJ = JNIEnv.GetMethodID(class_ref, "getTrackDetailInfo", "(JJ)V");
            // Two long slots; the method returns nothing.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_getTrackDetailInfo_JJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getTrackInfoSync (J)L…Track;.
        /// </summary>
        static Delegate cb_getTrackInfoSync_J;
        IntPtr id_getTrackInfoSync_J;

        static Delegate GetGetTrackInfoSync_JHandler()
        {
            // Func<IntPtr, IntPtr, long, IntPtr>: a long in, a Track ref out.
            if (cb_getTrackInfoSync_J == null)
                cb_getTrackInfoSync_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_GetTrackInfoSync_J);
            return cb_getTrackInfoSync_J;
        }

        static IntPtr n_GetTrackInfoSync_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            // A null managed Track goes back to Java as a null reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTrackInfoSync(p0));
        }

        public unsafe Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track GetTrackInfoSync(long p0)
        {
            if (id_getTrackInfoSync_J == IntPtr.Zero)
                id_getTrackInfoSync_J = JNIEnv.GetMethodID(class_ref, "getTrackInfoSync", "(J)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
            // One long slot holds the argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Blocks until Java returns the track.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>(JNIEnv.CallObjectMethod(Handle, id_getTrackInfoSync_J, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate and ID for getTrackListByLastTrack (JJIJ)V.
        /// </summary>
        static Delegate cb_getTrackListByLastTrack_JJIJ;
        IntPtr id_getTrackListByLastTrack_JJIJ;

        static Delegate GetGetTrackListByLastTrack_JJIJHandler()
        {
            if (cb_getTrackListByLastTrack_JJIJ == null)
                cb_getTrackListByLastTrack_JJIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long, int, long>)n_GetTrackListByLastTrack_JJIJ);
            return cb_getTrackListByLastTrack_JJIJ;
        }

        static void n_GetTrackListByLastTrack_JJIJ(IntPtr jnienv, IntPtr native__this, long p0, long p1, int p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards long, long, int, long in order.
            __this.GetTrackListByLastTrack(p0, p1, p2, p3);
        }

        /// <summary>
        /// 根据上一个节目的节目Id分页获取节目到"下一首节目"。<br>
        /// </summary>
        public unsafe void GetTrackListByLastTrack(long p0, long p1, int p2, long p3)
        {
            if (id_getTrackListByLastTrack_JJIJ == IntPtr.Zero)
                id_getTrackListByLastTrack_JJIJ = JNIEnv.GetMethodID(class_ref, "getTrackListByLastTrack", "(JJIJ)V");
            // The int sits third, between the leading longs and the final long.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getTrackListByLastTrack_JJIJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getTrackListByTrackIdAtAlbum (JJZJ)V.
        /// </summary>
        static Delegate cb_getTrackListByTrackIdAtAlbum_JJZJ;
        IntPtr id_getTrackListByTrackIdAtAlbum_JJZJ;

        static Delegate GetGetTrackListByTrackIdAtAlbum_JJZJHandler()
        {
            if (cb_getTrackListByTrackIdAtAlbum_JJZJ == null)
                cb_getTrackListByTrackIdAtAlbum_JJZJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, long, bool, long>)n_GetTrackListByTrackIdAtAlbum_JJZJ);
            return cb_getTrackListByTrackIdAtAlbum_JJZJ;
        }

        static void n_GetTrackListByTrackIdAtAlbum_JJZJ(IntPtr jnienv, IntPtr native__this, long p0, long p1, bool p2, long p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the arguments unchanged, including the bool in third position.
            __this.GetTrackListByTrackIdAtAlbum(p0, p1, p2, p3);
        }

        /// <summary>
        /// 根据节目Id获取同专辑的节目列表信息
        /// </summary>
        public unsafe void GetTrackListByTrackIdAtAlbum(long p0, long p1, bool p2, long p3)
        {
            if (id_getTrackListByTrackIdAtAlbum_JJZJ == IntPtr.Zero)
                id_getTrackListByTrackIdAtAlbum_JJZJ = JNIEnv.GetMethodID(class_ref, "getTrackListByTrackIdAtAlbum", "(JJZJ)V");
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // Slot 2 holds the bool, matching the Z in JJZJ.
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            JNIEnv.CallVoidMethod(Handle, id_getTrackListByTrackIdAtAlbum_JJZJ, __args);
        }

        /// <summary>
        /// Delegate and ID for getUserInfo (J)V.
        /// </summary>
        static Delegate cb_getUserInfo_J;
        IntPtr id_getUserInfo_J;

        static Delegate GetGetUserInfo_JHandler()
        {
            if (cb_getUserInfo_J == null)
                cb_getUserInfo_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_GetUserInfo_J);
            return cb_getUserInfo_J;
        }

        static void n_GetUserInfo_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the long unchanged.
            __this.GetUserInfo(p0);
        }

        public unsafe void GetUserInfo(long p0)
        {
            if (id_getUserInfo_J == IntPtr.Zero)
                id_getUserInfo_J = JNIEnv.GetMethodID(class_ref, "getUserInfo", "(J)V");
            // One long slot.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_getUserInfo_J, __args);
        }

        /// <summary>
        /// Delegate and ID for init, which takes three Strings.
        /// </summary>
        static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // The three IntPtr parameters after env and this are the three string refs.
            if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each of the three Java strings is copied into a managed string, and none of the refs
            // is taken over.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            // Forwards the three strings; any of them may be null.
            __this.Init(p0, p1, p2);
        }

        /// <summary>
        /// 初始化播放器 请调用此方法<br>
        /// appKey-喜马拉雅开放平台申请的appKey<br>
        /// appSecret-喜马拉雅开放平台申请的appSecret；如果设置为空，则默认使用喜马拉雅APP 的secret<br>
        /// packId-喜马拉雅开放平台申请的包名id；如果设置为空，则默认使用喜马拉雅APP 的packid
        /// </summary>
        public unsafe void Init(string p0, string p1, string p2)
        {
            // "init" here is an ordinary Java method named init, not a constructor: JNI
            // constructors are named "<init>", so this is resolved like any other instance method.
            if (id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Three local string refs; none is freed until the call returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            // Three slots, one per string ref, in parameter order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(native_p2);
            // All three refs are still live while Java reads them.
            JNIEnv.CallVoidMethod(Handle, id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
            // Freed in creation order after the call; order does not matter once the call is done.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p2);
        }

        /// <summary>
        /// Delegate and ID for needContinuePlay (Z)V.
        /// </summary>
        static Delegate cb_needContinuePlay_Z;
        IntPtr id_needContinuePlay_Z;

        static Delegate GetNeedContinuePlay_ZHandler()
        {
            if (cb_needContinuePlay_Z == null)
                cb_needContinuePlay_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_NeedContinuePlay_Z);
            return cb_needContinuePlay_Z;
        }

        static void n_NeedContinuePlay_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the bool unchanged.
            __this.NeedContinuePlay(p0);
        }

        public unsafe void NeedContinuePlay(bool p0)
        {
            if (id_needContinuePlay_Z == IntPtr.Zero)
                id_needContinuePlay_Z = JNIEnv.GetMethodID(class_ref, "needContinuePlay", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            // One boolean slot.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_needContinuePlay_Z, __args);
        }

        /// <summary>
        /// Delegate and ID for pausePlay ()Z.
        /// </summary>
        static Delegate cb_pausePlay;
        IntPtr id_pausePlay;

        static Delegate GetPausePlayHandler()
        {
            // Func<IntPtr, IntPtr, bool>: no arguments, boolean result.
            if (cb_pausePlay == null)
                cb_pausePlay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PausePlay);
            return cb_pausePlay;
        }

        static bool n_PausePlay(IntPtr jnienv, IntPtr native__this)
        {
            // The managed result goes straight back as the Java boolean.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PausePlay();
        }

        /// <summary>
        /// 暂停节目播放
        /// </summary>
        public bool PausePlay()
        {
            if (id_pausePlay == IntPtr.Zero)
                id_pausePlay = JNIEnv.GetMethodID(class_ref, "pausePlay", "()Z");
            // The bool returned is whatever the Java method reports; the wrapper does not re-check
            // playback state.
            return JNIEnv.CallBooleanMethod(Handle, id_pausePlay);
        }

        /// <summary>
        /// Delegate and ID for pausePlayInMillis (J)V.
        /// </summary>
        static Delegate cb_pausePlayInMillis_J;
        IntPtr id_pausePlayInMillis_J;

        static Delegate GetPausePlayInMillis_JHandler()
        {
            if (cb_pausePlayInMillis_J == null)
                cb_pausePlayInMillis_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_PausePlayInMillis_J);
            return cb_pausePlayInMillis_J;
        }

        static void n_PausePlayInMillis_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the long unchanged.
            __this.PausePlayInMillis(p0);
        }

        public unsafe void PausePlayInMillis(long p0)
        {
            if (id_pausePlayInMillis_J == IntPtr.Zero)
                id_pausePlayInMillis_J = JNIEnv.GetMethodID(class_ref, "pausePlayInMillis", "(J)V");
            JValue* __args = stackalloc JValue[1];
            // The long slot carries the value exactly as passed; no conversion to other units
            // happens here.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_pausePlayInMillis_J, __args);
        }

        /// <summary>
        /// Delegate and ID for permutePlayList ()Z.
        /// </summary>
        static Delegate cb_permutePlayList;
        IntPtr id_permutePlayList;

        static Delegate GetPermutePlayListHandler()
        {
            if (cb_permutePlayList == null)
                cb_permutePlayList = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PermutePlayList);
            return cb_permutePlayList;
        }

        static bool n_PermutePlayList(IntPtr jnienv, IntPtr native__this)
        {
            // The managed boolean result is returned to Java.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PermutePlayList();
        }

        /// <summary>
        /// 随机打乱播放队列
        /// </summary>
        /// <returns>成功-返回true | 失败返回false</returns>
        public bool PermutePlayList()
        {
            if (id_permutePlayList == IntPtr.Zero)
                id_permutePlayList = JNIEnv.GetMethodID(class_ref, "permutePlayList", "()Z");
            // No arguments; the Java boolean comes back as is.
            return JNIEnv.CallBooleanMethod(Handle, id_permutePlayList);
        }

        /// <summary>
        /// Delegate and ID for play (I)Z.
        /// </summary>
        static Delegate cb_play_I;
        IntPtr id_play_I;

        static Delegate GetPlay_IHandler()
        {
            if (cb_play_I == null)
                cb_play_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_Play_I);
            return cb_play_I;
        }

        static bool n_Play_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // The index is forwarded and the managed boolean returned.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Play(p0);
        }

        /// <summary>
        /// 根据下标播放节目
        /// </summary>
        /// <returns>成功-返回true | 失败返回false</returns>
        public unsafe bool Play(int p0)
        {
            if (id_play_I == IntPtr.Zero)
                id_play_I = JNIEnv.GetMethodID(class_ref, "play", "(I)Z");
            // One int slot holds the index.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // CallBooleanMethod is used because the signature ends in Z; using the void form would
            // discard the result.
            return JNIEnv.CallBooleanMethod(Handle, id_play_I, __args);
        }

        /// <summary>
        /// Delegate and ID for playNext ()Z.
        /// </summary>
        static Delegate cb_playNext;
        IntPtr id_playNext;

        static Delegate GetPlayNextHandler()
        {
            if (cb_playNext == null)
                cb_playNext = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PlayNext);
            return cb_playNext;
        }

        static bool n_PlayNext(IntPtr jnienv, IntPtr native__this)
        {
            // The managed boolean result is returned to Java.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayNext();
        }

        /// <summary>
        /// 播放下一首节目。如果是播放列表中的最后一首节目则会失败，考虑使用 setPlayList() 方法追加播放列表。
        /// </summary>
        /// <returns>成功 - 返回 true | 失败 - 返回 false</returns>
        public bool PlayNext()
        {
            if (id_playNext == IntPtr.Zero)
                id_playNext = JNIEnv.GetMethodID(class_ref, "playNext", "()Z");
            // This reports what Java returns; it does not query HasNextSound first.
            return JNIEnv.CallBooleanMethod(Handle, id_playNext);
        }

        /// <summary>
        /// Delegate and ID for playPre ()Z.
        /// </summary>
        static Delegate cb_playPre;
        IntPtr id_playPre;

        static Delegate GetPlayPreHandler()
        {
            if (cb_playPre == null)
                cb_playPre = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PlayPre);
            return cb_playPre;
        }

        static bool n_PlayPre(IntPtr jnienv, IntPtr native__this)
        {
            // The managed boolean result is returned to Java.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayPre();
        }

        /// <summary>
        /// 播放上一首节目。如果是播放列表中的第一首节目则会失败，考虑使用 setPlayList() 方法追加播放列表。
        /// </summary>
        /// <returns>成功 - 返回 true | 失败 - 返回 false</returns>
        public bool PlayPre()
        {
            if (id_playPre == IntPtr.Zero)
                id_playPre = JNIEnv.GetMethodID(class_ref, "playPre", "()Z");
            // This reports what Java returns; it does not query HasPreSound first.
            return JNIEnv.CallBooleanMethod(Handle, id_playPre);
        }

        /// <summary>
        /// Delegate and ID for playRadio, which takes a Radio object and returns a boolean.
        /// </summary>
        static Delegate cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        IntPtr id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;

        static Delegate GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler()
        {
            // Func<IntPtr, IntPtr, IntPtr, bool>: one object ref in, boolean out.
            if (cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
                cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
            return cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        }

        static bool n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed player before wrapping the argument.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the radio ref belongs to the Java caller.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed boolean result is returned to the Java caller.
            return __this.PlayRadio(p0);
        }

        /// <summary>
        /// 播放直播节目
        /// </summary>
        public unsafe bool PlayRadio(Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0)
        {
            // The Radio class path is part of the parameter list in this signature.
            if (id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
                id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID(class_ref, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");
            JValue* __args = stackalloc JValue[1];
            // The radio is passed by its existing Java handle, with no local ref to free.
            __args[0] = new JValue(p0);
            // Boolean result, so CallBooleanMethod is used.
            return JNIEnv.CallBooleanMethod(Handle, id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
        }

        /// <summary>
        /// Delegate and ID for registeAdsListener, which takes an ads-event dispatcher object.
        /// </summary>
        static Delegate cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
        IntPtr id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;

        static Delegate GetRegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler()
        {
            if (cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
                cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
            return cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
        }

        static void n_RegisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener is wrapped as the managed interface type without taking ownership of
            // its ref.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisteAdsListener(p0);
        }

        public unsafe void RegisteAdsListener(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0)
        {
            // Resolved on first registration against the instance's class.
            if (id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
                id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID(class_ref, "registeAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
            JValue* __args = stackalloc JValue[1];
            // The listener goes across by its Java handle, so the same object must later be passed
            // to Unregiste.
            __args[0] = new JValue(p0);
            // The call is void; the wrapper reports no success or failure for the registration.
            JNIEnv.CallVoidMethod(Handle, id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
        }

        /// <summary>
        /// Delegate and ID for registeCustomDataCallBack.
        /// </summary>
        static Delegate cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
        IntPtr id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;

        static Delegate GetRegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler()
        {
            if (cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
                cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
            return cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
        }

        static void n_RegisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisteCustomDataCallBack(p0);
        }

        public unsafe void RegisteCustomDataCallBack(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0)
        {
            if (id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
                id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID(class_ref, "registeCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
            JValue* __args = stackalloc JValue[1];
            // The callback object crosses by its own Java handle; no temporary ref is made, so
            // none is freed.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
        }

        /// <summary>
        /// Delegate and ID for registeMainDataSupportCallBack.
        /// </summary>
        static Delegate cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
        IntPtr id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;

        static Delegate GetRegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler()
        {
            if (cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
                cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
            return cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
        }

        static void n_RegisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback ref is wrapped as the managed callback interface.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisteMainDataSupportCallBack(p0);
        }

        public unsafe void RegisteMainDataSupportCallBack(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0)
        {
            if (id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
                id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID(class_ref, "registeMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
            JValue* __args = stackalloc JValue[1];
            // It is passed by its existing handle, as with the other register methods.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
        }

        /// <summary>
        /// Delegate and ID for registePlayerListener.
        /// </summary>
        static Delegate cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
        IntPtr id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;

        static Delegate GetRegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler()
        {
            if (cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
                cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
            return cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
        }

        static void n_RegistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The player-event dispatcher is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegistePlayerListener(p0);
        }

        /// <summary>
        /// 注册播放器状态事件监听器
        /// </summary>
        public unsafe void RegistePlayerListener(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0)
        {
            if (id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
                id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID(class_ref, "registePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
            JValue* __args = stackalloc JValue[1];
            // The listener goes over by its existing handle; the matching unregister call needs
            // the same object.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
        }

        /// <summary>
        /// Delegate and ID for removeListByIndex (I)V.
        /// </summary>
        static Delegate cb_removeListByIndex_I;
        IntPtr id_removeListByIndex_I;

        static Delegate GetRemoveListByIndex_IHandler()
        {
            if (cb_removeListByIndex_I == null)
                cb_removeListByIndex_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_RemoveListByIndex_I);
            return cb_removeListByIndex_I;
        }

        static void n_RemoveListByIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the index unchanged.
            __this.RemoveListByIndex(p0);
        }

        public unsafe void RemoveListByIndex(int p0)
        {
            if (id_removeListByIndex_I == IntPtr.Zero)
                id_removeListByIndex_I = JNIEnv.GetMethodID(class_ref, "removeListByIndex", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Void result, so no status reaches the caller here.
            JNIEnv.CallVoidMethod(Handle, id_removeListByIndex_I, __args);
        }

        /// <summary>
        /// Delegate and ID for requestSoundAd ()V.
        /// </summary>
        static Delegate cb_requestSoundAd;
        IntPtr id_requestSoundAd;

        static Delegate GetRequestSoundAdHandler()
        {
            if (cb_requestSoundAd == null)
                cb_requestSoundAd = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RequestSoundAd);
            return cb_requestSoundAd;
        }

        static void n_RequestSoundAd(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed RequestSoundAd with no arguments.
            __this.RequestSoundAd();
        }

        public void RequestSoundAd()
        {
            if (id_requestSoundAd == IntPtr.Zero)
                id_requestSoundAd = JNIEnv.GetMethodID(class_ref, "requestSoundAd", "()V");
            // No arguments and no result.
            JNIEnv.CallVoidMethod(Handle, id_requestSoundAd);
        }

        /// <summary>
        /// Delegate and ID for resetPlayList ()V.
        /// </summary>
        static Delegate cb_resetPlayList;
        IntPtr id_resetPlayList;

        static Delegate GetResetPlayListHandler()
        {
            if (cb_resetPlayList == null)
                cb_resetPlayList = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ResetPlayList);
            return cb_resetPlayList;
        }

        static void n_ResetPlayList(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed ResetPlayList.
            __this.ResetPlayList();
        }

        /// <summary>
        /// * 清空播放器的播放列表。
        /// </summary>
        public void ResetPlayList()
        {
            if (id_resetPlayList == IntPtr.Zero)
                id_resetPlayList = JNIEnv.GetMethodID(class_ref, "resetPlayList", "()V");
            // No arguments and no result.
            JNIEnv.CallVoidMethod(Handle, id_resetPlayList);
        }

        /// <summary>
        /// Delegate and ID for seekTo (I)Z.
        /// </summary>
        static Delegate cb_seekTo_I;
        IntPtr id_seekTo_I;

        static Delegate GetSeekTo_IHandler()
        {
            if (cb_seekTo_I == null)
                cb_seekTo_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_SeekTo_I);
            return cb_seekTo_I;
        }

        static bool n_SeekTo_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Forwards the position and returns the managed boolean.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekTo(p0);
        }

        /// <summary>
        /// 移动播放进度，单位：毫秒。
        /// </summary>
        public unsafe bool SeekTo(int p0)
        {
            if (id_seekTo_I == IntPtr.Zero)
                id_seekTo_I = JNIEnv.GetMethodID(class_ref, "seekTo", "(I)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Because the position is an int, it is limited to the int range.
            return JNIEnv.CallBooleanMethod(Handle, id_seekTo_I, __args);
        }

        /// <summary>
        /// Delegate and ID for setAdsDataHandlerClassName (Ljava/lang/String;)V.
        /// </summary>
        static Delegate cb_setAdsDataHandlerClassName_Ljava_lang_String_;
        IntPtr id_setAdsDataHandlerClassName_Ljava_lang_String_;

        static Delegate GetSetAdsDataHandlerClassName_Ljava_lang_String_Handler()
        {
            if (cb_setAdsDataHandlerClassName_Ljava_lang_String_ == null)
                cb_setAdsDataHandlerClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAdsDataHandlerClassName_Ljava_lang_String_);
            return cb_setAdsDataHandlerClassName_Ljava_lang_String_;
        }

        static void n_SetAdsDataHandlerClassName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The class-name string is copied without ownership transfer.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdsDataHandlerClassName(p0);
        }

        public unsafe void SetAdsDataHandlerClassName(string p0)
        {
            if (id_setAdsDataHandlerClassName_Ljava_lang_String_ == IntPtr.Zero)
                id_setAdsDataHandlerClassName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAdsDataHandlerClassName", "(Ljava/lang/String;)V");
            // A null name becomes a null Java reference.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setAdsDataHandlerClassName_Ljava_lang_String_, __args);
            // The string ref is released once Java has returned.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for setAppSecret (Ljava/lang/String;)V.
        /// </summary>
        static Delegate cb_setAppSecret_Ljava_lang_String_;
        IntPtr id_setAppSecret_Ljava_lang_String_;

        static Delegate GetSetAppSecret_Ljava_lang_String_Handler()
        {
            if (cb_setAppSecret_Ljava_lang_String_ == null)
                cb_setAppSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAppSecret_Ljava_lang_String_);
            return cb_setAppSecret_Ljava_lang_String_;
        }

        static void n_SetAppSecret_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied into managed form before forwarding.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAppSecret(p0);
        }

        public unsafe void SetAppSecret(string p0)
        {
            if (id_setAppSecret_Ljava_lang_String_ == IntPtr.Zero)
                id_setAppSecret_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAppSecret", "(Ljava/lang/String;)V");
            // Local ref for the string argument.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setAppSecret_Ljava_lang_String_, __args);
            // Released right after the call, so the ref lives only for the duration of that call.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for setCategoryId (IJ)V.
        /// </summary>
        static Delegate cb_setCategoryId_IJ;
        IntPtr id_setCategoryId_IJ;

        static Delegate GetSetCategoryId_IJHandler()
        {
            if (cb_setCategoryId_IJ == null)
                cb_setCategoryId_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long>)n_SetCategoryId_IJ);
            return cb_setCategoryId_IJ;
        }

        static void n_SetCategoryId_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int and the long unchanged.
            __this.SetCategoryId(p0, p1);
        }

        public unsafe void SetCategoryId(int p0, long p1)
        {
            if (id_setCategoryId_IJ == IntPtr.Zero)
                id_setCategoryId_IJ = JNIEnv.GetMethodID(class_ref, "setCategoryId", "(IJ)V");
            JValue* __args = stackalloc JValue[2];
            // Slot 0 holds the int and slot 1 the long, matching IJ.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setCategoryId_IJ, __args);
        }

        /// <summary>
        /// Delegate and ID for setDownloadPlayPathCallback.
        /// </summary>
        static Delegate cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
        IntPtr id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;

        static Delegate GetSetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_Handler()
        {
            if (cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == null)
                cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_);
            return cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
        }

        static void n_SetDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback ref is wrapped as the managed callback interface.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDownloadPlayPathCallback(p0);
        }

        public unsafe void SetDownloadPlayPathCallback(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmGetDownloadPlayPathCallback p0)
        {
            if (id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ == IntPtr.Zero)
                id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_ = JNIEnv.GetMethodID(class_ref, "setDownloadPlayPathCallback", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmGetDownloadPlayPathCallback;)V");
            JValue* __args = stackalloc JValue[1];
            // Passed by its existing handle; nothing is freed afterwards.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_, __args);
        }

        /// <summary>
        /// Delegate and ID for setHistoryPosById (JI)V.
        /// </summary>
        static Delegate cb_setHistoryPosById_JI;
        IntPtr id_setHistoryPosById_JI;

        static Delegate GetSetHistoryPosById_JIHandler()
        {
            if (cb_setHistoryPosById_JI == null)
                cb_setHistoryPosById_JI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, int>)n_SetHistoryPosById_JI);
            return cb_setHistoryPosById_JI;
        }

        static void n_SetHistoryPosById_JI(IntPtr jnienv, IntPtr native__this, long p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the long and the int unchanged.
            __this.SetHistoryPosById(p0, p1);
        }

        public unsafe void SetHistoryPosById(long p0, int p1)
        {
            if (id_setHistoryPosById_JI == IntPtr.Zero)
                id_setHistoryPosById_JI = JNIEnv.GetMethodID(class_ref, "setHistoryPosById", "(JI)V");
            JValue* __args = stackalloc JValue[2];
            // The long comes first and the int second, which is the reverse of setCategoryId's IJ.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setHistoryPosById_JI, __args);
        }

        /// <summary>
        /// Delegate and ID for setNotification, which takes an int and an Android Notification.
        /// </summary>
        static Delegate cb_setNotification_ILandroid_app_Notification_;
        IntPtr id_setNotification_ILandroid_app_Notification_;

        static Delegate GetSetNotification_ILandroid_app_Notification_Handler()
        {
            if (cb_setNotification_ILandroid_app_Notification_ == null)
                cb_setNotification_ILandroid_app_Notification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_SetNotification_ILandroid_app_Notification_);
            return cb_setNotification_ILandroid_app_Notification_;
        }

        static void n_SetNotification_ILandroid_app_Notification_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Notification ref is wrapped as the platform type without ownership transfer.
            var p1 = global::Java.Lang.Object.GetObject<global::Android.App.Notification>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetNotification(p0, p1);
        }

        public unsafe void SetNotification(int p0, global::Android.App.Notification p1)
        {
            if (id_setNotification_ILandroid_app_Notification_ == IntPtr.Zero)
                id_setNotification_ILandroid_app_Notification_ = JNIEnv.GetMethodID(class_ref, "setNotification", "(ILandroid/app/Notification;)V");
            JValue* __args = stackalloc JValue[2];
            // The int goes in slot 0, ahead of the object in slot 1.
            __args[0] = new JValue(p0);
            // The notification goes across by its existing handle.
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setNotification_ILandroid_app_Notification_, __args);
        }

        /// <summary>
        /// Delegate and ID for setPageSize (I)V.
        /// </summary>
        static Delegate cb_setPageSize_I;
        IntPtr id_setPageSize_I;

        static Delegate GetSetPageSize_IHandler()
        {
            if (cb_setPageSize_I == null)
                cb_setPageSize_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPageSize_I);
            return cb_setPageSize_I;
        }

        static void n_SetPageSize_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int unchanged.
            __this.SetPageSize(p0);
        }

        public unsafe void SetPageSize(int p0)
        {
            if (id_setPageSize_I == IntPtr.Zero)
                id_setPageSize_I = JNIEnv.GetMethodID(class_ref, "setPageSize", "(I)V");
            JValue* __args = stackalloc JValue[1];
            // The value is passed as given; the wrapper does not check it against DefultPageSize
            // or any range.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setPageSize_I, __args);
        }

        /// <summary>
        /// Delegate and ID for setPlayByAlbumTracks (Ljava/lang/String;IJ)V.
        /// </summary>
        static Delegate cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
        IntPtr id_setPlayByAlbumTracks_Ljava_lang_String_IJ;

        static Delegate GetSetPlayByAlbumTracks_Ljava_lang_String_IJHandler()
        {
            if (cb_setPlayByAlbumTracks_Ljava_lang_String_IJ == null)
                cb_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, long>)n_SetPlayByAlbumTracks_Ljava_lang_String_IJ);
            return cb_setPlayByAlbumTracks_Ljava_lang_String_IJ;
        }

        static void n_SetPlayByAlbumTracks_Ljava_lang_String_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied; the int and long pass through.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayByAlbumTracks(p0, p1, p2);
        }

        public unsafe void SetPlayByAlbumTracks(string p0, int p1, long p2)
        {
            if (id_setPlayByAlbumTracks_Ljava_lang_String_IJ == IntPtr.Zero)
                id_setPlayByAlbumTracks_Ljava_lang_String_IJ = JNIEnv.GetMethodID(class_ref, "setPlayByAlbumTracks", "(Ljava/lang/String;IJ)V");
            // Local ref for the leading string, freed after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            // The int and the long follow the string in slots 1 and 2.
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_setPlayByAlbumTracks_Ljava_lang_String_IJ, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for setPlayByTrack (Ljava/lang/String;J)V.
        /// </summary>
        static Delegate cb_setPlayByTrack_Ljava_lang_String_J;
        IntPtr id_setPlayByTrack_Ljava_lang_String_J;

        static Delegate GetSetPlayByTrack_Ljava_lang_String_JHandler()
        {
            if (cb_setPlayByTrack_Ljava_lang_String_J == null)
                cb_setPlayByTrack_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long>)n_SetPlayByTrack_Ljava_lang_String_J);
            return cb_setPlayByTrack_Ljava_lang_String_J;
        }

        static void n_SetPlayByTrack_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied; the long passes through.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayByTrack(p0, p1);
        }

        public unsafe void SetPlayByTrack(string p0, long p1)
        {
            if (id_setPlayByTrack_Ljava_lang_String_J == IntPtr.Zero)
                id_setPlayByTrack_Ljava_lang_String_J = JNIEnv.GetMethodID(class_ref, "setPlayByTrack", "(Ljava/lang/String;J)V");
            // Local ref for the string, freed after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setPlayByTrack_Ljava_lang_String_J, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for setPlayCdnConfigureModel, which takes a CdnConfigModel object.
        /// </summary>
        static Delegate cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
        IntPtr id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;

        static Delegate GetSetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_Handler()
        {
            if (cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == null)
                cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_);
            return cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
        }

        static void n_SetPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The model ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayCdnConfigureModel(p0);
        }

        public unsafe void SetPlayCdnConfigureModel(Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs.CdnConfigModel p0)
        {
            if (id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ == IntPtr.Zero)
                id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_ = JNIEnv.GetMethodID(class_ref, "setPlayCdnConfigureModel", "(Lcom/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel;)V");
            JValue* __args = stackalloc JValue[1];
            // The model goes over by its existing handle, so no temporary ref is created.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_, __args);
        }

        /// <summary>
        /// Delegate and ID for setPlayIndex (I)Z.
        /// </summary>
        static Delegate cb_setPlayIndex_I;
        IntPtr id_setPlayIndex_I;

        static Delegate GetSetPlayIndex_IHandler()
        {
            if (cb_setPlayIndex_I == null)
                cb_setPlayIndex_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_SetPlayIndex_I);
            return cb_setPlayIndex_I;
        }

        static bool n_SetPlayIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Forwards the index and returns the managed boolean.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetPlayIndex(p0);
        }

        /// <summary>
        /// 根据下标播放节目
        /// </summary>
        /// <returns>成功-返回true | 失败返回false</returns>
        public unsafe bool SetPlayIndex(int p0)
        {
            if (id_setPlayIndex_I == IntPtr.Zero)
                id_setPlayIndex_I = JNIEnv.GetMethodID(class_ref, "setPlayIndex", "(I)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Boolean result via CallBooleanMethod.
            return JNIEnv.CallBooleanMethod(Handle, id_setPlayIndex_I, __args);
        }

        /// <summary>
        /// Delegate and ID for setPlayList, which takes a Map and a List.
        /// </summary>
        static Delegate cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
        IntPtr id_setPlayList_Ljava_util_Map_Ljava_util_List_;

        static Delegate GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler()
        {
            if (cb_setPlayList_Ljava_util_Map_Ljava_util_List_ == null)
                cb_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPlayList_Ljava_util_Map_Ljava_util_List_);
            return cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
        }

        static void n_SetPlayList_Ljava_util_Map_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map is wrapped as a managed IDictionary without ownership transfer.
            var p0 = JavaDictionary.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java list is wrapped as a managed IList of Track, also without ownership
            // transfer.
            var p1 = global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayList(p0, p1);
        }

        public unsafe void SetPlayList(global::System.Collections.IDictionary p0, global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1)
        {
            if (id_setPlayList_Ljava_util_Map_Ljava_util_List_ == IntPtr.Zero)
                id_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V");
            // The map and the list are each turned into a temporary local Java collection.
            IntPtr native_p0 = JavaDictionary.ToLocalJniHandle(p0);
            // Both temporary refs exist before the array is filled.
            IntPtr native_p1 = global::Android.Runtime.JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle(p1);
            JValue* __args = stackalloc JValue[2];
            // The map goes in slot 0 and the list in slot 1, matching
            // (Ljava/util/Map;Ljava/util/List;).
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_setPlayList_Ljava_util_Map_Ljava_util_List_, __args);
            // Both temporary refs are freed after the call; Java keeps only what it copied or
            // referenced itself.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Delegate and ID for setPlayListChangeListener.
        /// </summary>
        static Delegate cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
        IntPtr id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;

        static Delegate GetSetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_Handler()
        {
            if (cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == null)
                cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_);
            return cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
        }

        static void n_SetPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback ref is wrapped as the managed data-callback interface.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayListChangeListener(p0);
        }

        public unsafe void SetPlayListChangeListener(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmDataCallback p0)
        {
            if (id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ == IntPtr.Zero)
                id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_ = JNIEnv.GetMethodID(class_ref, "setPlayListChangeListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmDataCallback;)V");
            JValue* __args = stackalloc JValue[1];
            // The listener goes over by its existing handle.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_, __args);
        }

        /// <summary>
        /// Delegate and ID for setPlayModel (Ljava/lang/String;IJ)V.
        /// </summary>
        static Delegate cb_setPlayModel_Ljava_lang_String_IJ;
        IntPtr id_setPlayModel_Ljava_lang_String_IJ;

        static Delegate GetSetPlayModel_Ljava_lang_String_IJHandler()
        {
            if (cb_setPlayModel_Ljava_lang_String_IJ == null)
                cb_setPlayModel_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, long>)n_SetPlayModel_Ljava_lang_String_IJ);
            return cb_setPlayModel_Ljava_lang_String_IJ;
        }

        static void n_SetPlayModel_Ljava_lang_String_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied; the int and long pass through.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayModel(p0, p1, p2);
        }

        /// <summary>
        /// 设置播放模式
        /// </summary>
        public unsafe void SetPlayModel(string p0, int p1, long p2)
        {
            if (id_setPlayModel_Ljava_lang_String_IJ == IntPtr.Zero)
                id_setPlayModel_Ljava_lang_String_IJ = JNIEnv.GetMethodID(class_ref, "setPlayModel", "(Ljava/lang/String;IJ)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            // The string ref goes first, then the int, then the long.
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_setPlayModel_Ljava_lang_String_IJ, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for setPlayStatisticClassName (Ljava/lang/String;)V.
        /// </summary>
        static Delegate cb_setPlayStatisticClassName_Ljava_lang_String_;
        IntPtr id_setPlayStatisticClassName_Ljava_lang_String_;

        static Delegate GetSetPlayStatisticClassName_Ljava_lang_String_Handler()
        {
            if (cb_setPlayStatisticClassName_Ljava_lang_String_ == null)
                cb_setPlayStatisticClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPlayStatisticClassName_Ljava_lang_String_);
            return cb_setPlayStatisticClassName_Ljava_lang_String_;
        }

        static void n_SetPlayStatisticClassName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The class-name string is copied without ownership transfer.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayStatisticClassName(p0);
        }

        public unsafe void SetPlayStatisticClassName(string p0)
        {
            if (id_setPlayStatisticClassName_Ljava_lang_String_ == IntPtr.Zero)
                id_setPlayStatisticClassName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setPlayStatisticClassName", "(Ljava/lang/String;)V");
            // Local ref for the string, released after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_setPlayStatisticClassName_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for setPlayerProcessRequestEnvironment (I)V.
        /// </summary>
        static Delegate cb_setPlayerProcessRequestEnvironment_I;
        IntPtr id_setPlayerProcessRequestEnvironment_I;

        static Delegate GetSetPlayerProcessRequestEnvironment_IHandler()
        {
            if (cb_setPlayerProcessRequestEnvironment_I == null)
                cb_setPlayerProcessRequestEnvironment_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPlayerProcessRequestEnvironment_I);
            return cb_setPlayerProcessRequestEnvironment_I;
        }

        static void n_SetPlayerProcessRequestEnvironment_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int unchanged.
            __this.SetPlayerProcessRequestEnvironment(p0);
        }

        /// <summary>
        /// <b>PS</b><br>
        /// 当输入指定常量值为1的时候，播放器会请求一个视频地址；当输入指定常量为0的时候，播放器会请求一个音频地址
        /// </summary>
        public unsafe void SetPlayerProcessRequestEnvironment(int p0)
        {
            if (id_setPlayerProcessRequestEnvironment_I == IntPtr.Zero)
                id_setPlayerProcessRequestEnvironment_I = JNIEnv.GetMethodID(class_ref, "setPlayerProcessRequestEnvironment", "(I)V");
            JValue* __args = stackalloc JValue[1];
            // The int passes as given; the wrapper does not restrict it to particular values.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setPlayerProcessRequestEnvironment_I, __args);
        }

        /// <summary>
        /// Delegate and ID for setProxy, which takes a String, an int, a String and a Map.
        /// </summary>
        static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
        IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;

        static Delegate GetSetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler()
        {
            // IntPtr, int, IntPtr, IntPtr after env and this.
            if (cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
                cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>)n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
            return cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
        }

        static void n_SetProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The first string is copied without ownership transfer.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            // The map is wrapped as a managed IDictionary; p1 needs no conversion.
            var p3 = JavaDictionary.FromJniHandle(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.SetProxy(p0, p1, p2, p3);
        }

        /// <summary>
        /// 设置代理IP
        /// </summary>
        public unsafe void SetProxy(string p0, int p1, string p2, global::System.Collections.IDictionary p3)
        {
            if (id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
                id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "setProxy", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)V");
            // The two strings get separate local refs, and either may be null.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            // Converted into a temporary Java map that is freed after the call.
            IntPtr native_p3 = JavaDictionary.ToLocalJniHandle(p3);
            JValue* __args = stackalloc JValue[4];
            // The slots follow the signature: [0] string ref, [1] int, [2] string ref, [3] map
            // ref.
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(native_p2);
            __args[3] = new JValue(native_p3);
            JNIEnv.CallVoidMethod(Handle, id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args);
            // The refs are released one by one after Java has returned.
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p2);
            // The three refs are freed; p1 is a plain int and needs no freeing.
            JNIEnv.DeleteLocalRef(native_p3);
        }

        /// <summary>
        /// Delegate and ID for setRecordModel, which takes a RecordModel object.
        /// </summary>
        static Delegate cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
        IntPtr id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;

        static Delegate GetSetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_Handler()
        {
            if (cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == null)
                cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_);
            return cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
        }

        static void n_SetRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The model ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetRecordModel(p0);
        }

        public unsafe void SetRecordModel(Com.Rennerio.Ting.Android.Opensdk.Model.Statistic.RecordModel p0)
        {
            if (id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ == IntPtr.Zero)
                id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_ = JNIEnv.GetMethodID(class_ref, "setRecordModel", "(Lcom/rennerio/ting/android/opensdk/model/statistic/RecordModel;)V");
            JValue* __args = stackalloc JValue[1];
            // Passed by its existing handle, so nothing is freed afterwards.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_, __args);
        }

        /// <summary>
        /// Delegate and ID for setSoundTouchAllParams (FFF)V.
        /// </summary>
        static Delegate cb_setSoundTouchAllParams_FFF;
        IntPtr id_setSoundTouchAllParams_FFF;

        static Delegate GetSetSoundTouchAllParams_FFFHandler()
        {
            if (cb_setSoundTouchAllParams_FFF == null)
                cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float, float>)n_SetSoundTouchAllParams_FFF);
            return cb_setSoundTouchAllParams_FFF;
        }

        static void n_SetSoundTouchAllParams_FFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
        {
            // Forwards the three floats unchanged.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSoundTouchAllParams(p0, p1, p2);
        }

        /// <summary>
        /// 设置  sound 节目的音调、速度  参数
        /// </summary>
        public unsafe void SetSoundTouchAllParams(float p0, float p1, float p2)
        {
            if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
                id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID(class_ref, "setSoundTouchAllParams", "(FFF)V");
            // Three floats in signature order (FFF).
            JValue* __args = stackalloc JValue[3];
            // The three float slots are filled in parameter order, and no refs are involved.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_setSoundTouchAllParams_FFF, __args);
        }

        /// <summary>
        /// Delegate and ID for setVolume (FF)V.
        /// </summary>
        static Delegate cb_setVolume_FF;
        IntPtr id_setVolume_FF;

        static Delegate GetSetVolume_FFHandler()
        {
            if (cb_setVolume_FF == null)
                cb_setVolume_FF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float>)n_SetVolume_FF);
            return cb_setVolume_FF;
        }

        static void n_SetVolume_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            // Forwards the two floats in the order they arrived.
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetVolume(p0, p1);
        }

        public unsafe void SetVolume(float p0, float p1)
        {
            if (id_setVolume_FF == IntPtr.Zero)
                id_setVolume_FF = JNIEnv.GetMethodID(class_ref, "setVolume", "(FF)V");
            // For example, SetVolume(0.5f, 1.0f) fills [0]=0.5f and [1]=1.0f.
            JValue* __args = stackalloc JValue[2];
            // Order must match (FF); swapping the two lines swaps the two values.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_setVolume_FF, __args);
        }

        /// <summary>
        /// Delegate and ID for startPlay ()Z.
        /// </summary>
        static Delegate cb_startPlay;
        IntPtr id_startPlay;

        static Delegate GetStartPlayHandler()
        {
            if (cb_startPlay == null)
                cb_startPlay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StartPlay);
            return cb_startPlay;
        }

        static bool n_StartPlay(IntPtr jnienv, IntPtr native__this)
        {
            // The managed boolean result is returned to Java.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartPlay();
        }

        /// <summary>
        /// 继续播放
        /// </summary>
        public bool StartPlay()
        {
            if (id_startPlay == IntPtr.Zero)
                id_startPlay = JNIEnv.GetMethodID(class_ref, "startPlay", "()Z");
            // No arguments; the Java boolean comes back as is.
            return JNIEnv.CallBooleanMethod(Handle, id_startPlay);
        }

        /// <summary>
        /// Delegate and ID for stopPlay ()Z.
        /// </summary>
        static Delegate cb_stopPlay;
        IntPtr id_stopPlay;

        static Delegate GetStopPlayHandler()
        {
            if (cb_stopPlay == null)
                cb_stopPlay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StopPlay);
            return cb_stopPlay;
        }

        static bool n_StopPlay(IntPtr jnienv, IntPtr native__this)
        {
            // The managed boolean result is returned to Java.
            return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopPlay();
        }

        /// <summary>
        /// 结束播放
        /// </summary>
        public bool StopPlay()
        {
            if (id_stopPlay == IntPtr.Zero)
                id_stopPlay = JNIEnv.GetMethodID(class_ref, "stopPlay", "()Z");
            // No arguments; the Java boolean comes back as is.
            return JNIEnv.CallBooleanMethod(Handle, id_stopPlay);
        }

        /// <summary>
        /// Delegate and ID for subscribeAlbum (Ljava/lang/String;ZJ)V.
        /// </summary>
        static Delegate cb_subscribeAlbum_Ljava_lang_String_ZJ;
        IntPtr id_subscribeAlbum_Ljava_lang_String_ZJ;

        static Delegate GetSubscribeAlbum_Ljava_lang_String_ZJHandler()
        {
            if (cb_subscribeAlbum_Ljava_lang_String_ZJ == null)
                cb_subscribeAlbum_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, long>)n_SubscribeAlbum_Ljava_lang_String_ZJ);
            return cb_subscribeAlbum_Ljava_lang_String_ZJ;
        }

        static void n_SubscribeAlbum_Ljava_lang_String_ZJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied; the bool and long pass through.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SubscribeAlbum(p0, p1, p2);
        }

        /// <summary>
        /// 订阅，退订专辑<br>
        /// </summary>
        public unsafe void SubscribeAlbum(string p0, bool p1, long p2)
        {
            if (id_subscribeAlbum_Ljava_lang_String_ZJ == IntPtr.Zero)
                id_subscribeAlbum_Ljava_lang_String_ZJ = JNIEnv.GetMethodID(class_ref, "subscribeAlbum", "(Ljava/lang/String;ZJ)V");
            // Local ref for the string, released after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            // The bool sits in slot 1, matching the Z after the string.
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_subscribeAlbum_Ljava_lang_String_ZJ, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for unregisteAdsListener.
        /// </summary>
        static Delegate cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
        IntPtr id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;

        static Delegate GetUnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_Handler()
        {
            if (cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == null)
                cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_);
            return cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
        }

        static void n_UnregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisteAdsListener(p0);
        }

        public unsafe void UnregisteAdsListener(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher p0)
        {
            if (id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ == IntPtr.Zero)
                id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_ = JNIEnv.GetMethodID(class_ref, "unregisteAdsListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;)V");
            JValue* __args = stackalloc JValue[1];
            // Passed by its handle; it has to refer to the Java object that was registered
            // earlier.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_, __args);
        }

        /// <summary>
        /// Delegate and ID for unregisteCustomDataCallBack.
        /// </summary>
        static Delegate cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
        IntPtr id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;

        static Delegate GetUnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_Handler()
        {
            if (cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == null)
                cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_);
            return cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
        }

        static void n_UnregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisteCustomDataCallBack(p0);
        }

        public unsafe void UnregisteCustomDataCallBack(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmCustomDataCallBack p0)
        {
            if (id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ == IntPtr.Zero)
                id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_ = JNIEnv.GetMethodID(class_ref, "unregisteCustomDataCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmCustomDataCallBack;)V");
            JValue* __args = stackalloc JValue[1];
            // Passed by its existing handle.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_, __args);
        }

        /// <summary>
        /// Delegate and ID for unregisteMainDataSupportCallBack.
        /// </summary>
        static Delegate cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
        IntPtr id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;

        static Delegate GetUnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_Handler()
        {
            if (cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == null)
                cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_);
            return cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
        }

        static void n_UnregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisteMainDataSupportCallBack(p0);
        }

        public unsafe void UnregisteMainDataSupportCallBack(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmMainDataSupportDataCallback p0)
        {
            if (id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ == IntPtr.Zero)
                id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_ = JNIEnv.GetMethodID(class_ref, "unregisteMainDataSupportCallBack", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmMainDataSupportDataCallback;)V");
            JValue* __args = stackalloc JValue[1];
            // Passed by its existing handle.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_, __args);
        }

        /// <summary>
        /// Delegate and ID for unregistePlayerListener.
        /// </summary>
        static Delegate cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
        IntPtr id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;

        static Delegate GetUnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_Handler()
        {
            if (cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == null)
                cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_);
            return cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
        }

        static void n_UnregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The dispatcher ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregistePlayerListener(p0);
        }

        /// <summary>
        /// 反注册播放器状态监听器
        /// </summary>
        public unsafe void UnregistePlayerListener(Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher p0)
        {
            if (id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ == IntPtr.Zero)
                id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_ = JNIEnv.GetMethodID(class_ref, "unregistePlayerListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;)V");
            JValue* __args = stackalloc JValue[1];
            // Passed by its handle, matching the object given to RegistePlayerListener.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_, __args);
        }

        /// <summary>
        /// Delegate and ID for updateLoginInfoOnChange (Z)V.
        /// </summary>
        static Delegate cb_updateLoginInfoOnChange_Z;
        IntPtr id_updateLoginInfoOnChange_Z;

        static Delegate GetUpdateLoginInfoOnChange_ZHandler()
        {
            if (cb_updateLoginInfoOnChange_Z == null)
                cb_updateLoginInfoOnChange_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_UpdateLoginInfoOnChange_Z);
            return cb_updateLoginInfoOnChange_Z;
        }

        static void n_UpdateLoginInfoOnChange_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the bool unchanged.
            __this.UpdateLoginInfoOnChange(p0);
        }

        public unsafe void UpdateLoginInfoOnChange(bool p0)
        {
            if (id_updateLoginInfoOnChange_Z == IntPtr.Zero)
                id_updateLoginInfoOnChange_Z = JNIEnv.GetMethodID(class_ref, "updateLoginInfoOnChange", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            // One boolean slot.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_updateLoginInfoOnChange_Z, __args);
        }

        /// <summary>
        /// Delegate and ID for updateTrackDownloadUrlInPlayList, which takes a Track.
        /// </summary>
        static Delegate cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        IntPtr id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;

        static Delegate GetUpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler()
        {
            if (cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
                cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
            return cb_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        }

        static void n_UpdateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Track ref is wrapped without ownership transfer.
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTrackDownloadUrlInPlayList(p0);
        }

        public unsafe void UpdateTrackDownloadUrlInPlayList(Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
        {
            if (id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID(class_ref, "updateTrackDownloadUrlInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
            JValue* __args = stackalloc JValue[1];
            // The Track goes over by its existing handle; the call returns void.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_updateTrackDownloadUrlInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
        }

        /// <summary>
        /// Delegate and ID for updateTrackInPlayList, which takes a Track and returns a boolean.
        /// </summary>
        static Delegate cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        IntPtr id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;

        static Delegate GetUpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler()
        {
            if (cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
                cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
            return cb_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
        }

        static bool n_UpdateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed boolean result is returned to Java.
            return __this.UpdateTrackInPlayList(p0);
        }

        public unsafe bool UpdateTrackInPlayList(Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0)
        {
            // This signature ends in Z, unlike the void updateTrackDownloadUrlInPlayList.
            if (id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
                id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID(class_ref, "updateTrackInPlayList", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // False comes from Java when the update does not apply.
            return JNIEnv.CallBooleanMethod(Handle, id_updateTrackInPlayList_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
        }

        /// <summary>
        /// Delegate and ID for updateXmPlayResource (Ljava/lang/String;)V.
        /// </summary>
        static Delegate cb_updateXmPlayResource_Ljava_lang_String_;
        IntPtr id_updateXmPlayResource_Ljava_lang_String_;

        static Delegate GetUpdateXmPlayResource_Ljava_lang_String_Handler()
        {
            if (cb_updateXmPlayResource_Ljava_lang_String_ == null)
                cb_updateXmPlayResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateXmPlayResource_Ljava_lang_String_);
            return cb_updateXmPlayResource_Ljava_lang_String_;
        }

        static void n_UpdateXmPlayResource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied without ownership transfer.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmPlayResource(p0);
        }

        public unsafe void UpdateXmPlayResource(string p0)
        {
            if (id_updateXmPlayResource_Ljava_lang_String_ == IntPtr.Zero)
                id_updateXmPlayResource_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateXmPlayResource", "(Ljava/lang/String;)V");
            // Local ref for the string, freed after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_updateXmPlayResource_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for updateXmResourceParams (Ljava/util/Map;)V.
        /// </summary>
        static Delegate cb_updateXmResourceParams_Ljava_util_Map_;
        IntPtr id_updateXmResourceParams_Ljava_util_Map_;

        static Delegate GetUpdateXmResourceParams_Ljava_util_Map_Handler()
        {
            if (cb_updateXmResourceParams_Ljava_util_Map_ == null)
                cb_updateXmResourceParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateXmResourceParams_Ljava_util_Map_);
            return cb_updateXmResourceParams_Ljava_util_Map_;
        }

        static void n_UpdateXmResourceParams_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java map is wrapped as a managed IDictionary without ownership transfer.
            var p0 = JavaDictionary.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateXmResourceParams(p0);
        }

        public unsafe void UpdateXmResourceParams(global::System.Collections.IDictionary p0)
        {
            if (id_updateXmResourceParams_Ljava_util_Map_ == IntPtr.Zero)
                id_updateXmResourceParams_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "updateXmResourceParams", "(Ljava/util/Map;)V");
            // Temporary Java map, freed after the call.
            IntPtr native_p0 = JavaDictionary.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_updateXmResourceParams_Ljava_util_Map_, __args);
            // Released once Java has returned.
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Delegate and ID for asBinder, which comes from the Android IInterface contract.
        /// </summary>
        static Delegate cb_asBinder;
        IntPtr id_asBinder;

        static Delegate GetAsBinderHandler()
        {
            // Func<IntPtr, IntPtr, IntPtr>: no arguments, a binder ref out.
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // Casts to IInterface to reach AsBinder, since IXmPlayer inherits that member.
            return JNIEnv.ToLocalJniHandle(((global::Android.OS.IInterface)global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)).AsBinder());
        }

        public global::Android.OS.IBinder AsBinder()
        {
            // It is looked up like any other method, on the instance's class.
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            // Wraps the returned binder and takes over its local ref.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Resolved once when the type loads; Validate checks incoming handles against this class.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/service/IXmPlayer");
        /// <summary>
        /// Uses the runtime class of the instance, so lookups find methods declared on the actual
        /// class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // After Dispose this is zero, because Dispose clears class_ref.
            get { return this.class_ref; }
        }

        /// <summary>
        /// Managed type used by the runtime's threshold checks for this invoker.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            // Paired with ThresholdClass: the Java class comes from the instance, while the
            // managed type is fixed to this invoker.
            get { return typeof(IXmPlayerInvoker); }
        }
    }
}
