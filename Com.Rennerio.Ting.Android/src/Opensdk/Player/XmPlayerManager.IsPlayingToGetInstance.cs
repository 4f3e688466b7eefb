/*
 * Exposes a Java audio player manager to C# code through JNI, in three repeated pieces per member:
 * a cached method ID, a public property or method that calls into Java, and, for overridable
 * members, a static n_ callback with a lazily built delegate that Java uses to call back into a
 * managed override. Each instance call first resolves its method ID once, then chooses between a
 * virtual call and a non-virtual call on ThresholdClass depending on whether the object is a
 * managed subclass. Results come back as primitives or are wrapped as managed objects that take
 * over the returned local reference. The static members PlayCacheSize and GetInstance skip the
 * dispatch choice and call the class directly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']"
    public partial class XmPlayerManager : global::Java.Lang.Object
    {

#pragma warning disable 0169
        /// <summary>
        /// Entry point Java reaches when a managed subclass overrides IsPlaying: it turns the raw
        /// JNI receiver into the managed object and returns whatever that object's IsPlaying getter
        /// yields.
        /// </summary>
        static bool n_IsPlaying (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer makes the wrapper borrow the receiver reference, since JNI owns the
            // arguments of a native call and releasing them here would be wrong.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPlaying;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached JNI method ID for isPlaying, zero until the first get; it is shared by every
        /// instance because method IDs belong to the Java class rather than to an object.
        /// </summary>
        static IntPtr id_isPlaying;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='isPlaying' and count(parameter)=0]"
        public unsafe virtual bool IsPlaying {
            // In the descriptor, "()Z" means no parameters and a Java boolean result; the third
            // argument names the handler method that supplies the callback delegate when a
            // subclass overrides this member.
            [Register ("isPlaying", "()Z", "GetIsPlayingHandler")]
            get {
                // The lookup runs only while the cached ID is still zero, so the reflection-style
                // search against class_ref happens once and later calls reuse the stored ID.
                if (id_isPlaying == IntPtr.Zero)
                    id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
                // When the runtime type equals ThresholdType, the object is a plain wrapper and a
                // normal virtual JNI call is enough; otherwise the object is a managed subclass,
                // and a virtual call could land back in the managed override and recurse, so the
                // Java implementation is called non-virtually on ThresholdClass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isPlaying);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlaying", "()Z"));
            }
        }

        /// <summary>
        /// Cached static method ID for getPlayCacheSize, looked up on first access.
        /// </summary>
        static IntPtr id_getPlayCacheSize;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPlayCacheSize' and count(parameter)=0]"
        public static unsafe long PlayCacheSize {
            // "()J" is a no-argument method returning a Java long, which maps to a C# long; the
            // handler name is given, but the property is static and has no n_ callback of its own.
            [Register ("getPlayCacheSize", "()J", "GetGetPlayCacheSizeHandler")]
            get {
                // A static method needs GetStaticMethodID; an ID from GetMethodID would not be
                // valid for CallStaticLongMethod.
                if (id_getPlayCacheSize == IntPtr.Zero)
                    id_getPlayCacheSize = JNIEnv.GetStaticMethodID (class_ref, "getPlayCacheSize", "()J");
                try {
                    // Called on class_ref with no instance handle, and with no ThresholdType
                    // check, because a static Java method is never dispatched to a subclass.
                    return JNIEnv.CallStaticLongMethod  (class_ref, id_getPlayCacheSize);
                } finally {
                }
            }
        }

        /// <summary>
        /// Holds the delegate built for getPlayCurrPositon callbacks so it is created only once and
        /// stays referenced while Java may call it.
        /// </summary>
        static Delegate cb_getPlayCurrPositon;
#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate registered for the Java native method when a managed subclass
        /// overrides PlayCurrPositon; JNINativeWrapper.CreateDelegate wraps n_GetPlayCurrPositon so
        /// managed exceptions are handled at the JNI boundary instead of unwinding into Java
        /// frames.
        /// </summary>
        static Delegate GetGetPlayCurrPositonHandler() {
            if (cb_getPlayCurrPositon == null)
                cb_getPlayCurrPositon = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPlayCurrPositon));
            return cb_getPlayCurrPositon;
        }

        /// <summary>
        /// Invoked from Java with the environment pointer and the receiver; it forwards to the
        /// managed PlayCurrPositon getter, which is the subclass's override when one exists.
        /// </summary>
        static int n_GetPlayCurrPositon (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayCurrPositon;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getPlayCurrPositon; the Java spelling of the name is kept exactly,
        /// because lookup by name must match the Java method.
        /// </summary>
        static IntPtr id_getPlayCurrPositon;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPlayCurrPositon' and count(parameter)=0]"
        public unsafe virtual int PlayCurrPositon {
            // "()I" denotes a no-argument method returning a 32-bit Java int.
            [Register ("getPlayCurrPositon", "()I", "GetGetPlayCurrPositonHandler")]
            get {
                if (id_getPlayCurrPositon == IntPtr.Zero)
                    id_getPlayCurrPositon = JNIEnv.GetMethodID (class_ref, "getPlayCurrPositon", "()I");
                // Same dispatch rule as IsPlaying: a virtual call for the exact wrapper type, a
                // non-virtual call on ThresholdClass for subclasses. That non-virtual path looks
                // up its method ID on every call instead of caching it.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getPlayCurrPositon);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCurrPositon", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for getPlayList overrides.
        /// </summary>
        static Delegate cb_getPlayList;
#pragma warning disable 0169
        /// <summary>
        /// Built on first request from the registration machinery and reused for every later
        /// request.
        /// </summary>
        static Delegate GetGetPlayListHandler() {
            if (cb_getPlayList == null)
                cb_getPlayList = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPlayList));
            return cb_getPlayList;
        }

        /// <summary>
        /// Callback path for an overridden PlayList: the managed list is converted into a Java list
        /// handle before it is returned to Java.
        /// </summary>
        static IntPtr n_GetPlayList (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle gives back a new local reference that Java receives as the
            // method result, so the managed IList from the override becomes a java.util.List on
            // the Java side.
            return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.PlayList);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getPlayList.
        /// </summary>
        static IntPtr id_getPlayList;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPlayList' and count(parameter)=0]"
        public unsafe virtual global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> PlayList {
            // The descriptor returns a raw java.util.List; the Track element type comes only from
            // the C# side, through JavaList of Track.
            [Register ("getPlayList", "()Ljava/util/List;", "GetGetPlayListHandler")]
            get {
                if (id_getPlayList == IntPtr.Zero)
                    id_getPlayList = JNIEnv.GetMethodID (class_ref, "getPlayList", "()Ljava/util/List;");
                // TransferLocalRef hands the local reference from the call to the JavaList
                // wrapper, which takes ownership of it, so the caller must not release it
                // separately.
                if (GetType () == ThresholdType)
                    return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlayList), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getPlayListSize overrides.
        /// </summary>
        static Delegate cb_getPlayListSize;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate that routes Java calls to n_GetPlayListSize.
        /// </summary>
        static Delegate GetGetPlayListSizeHandler() {
            if (cb_getPlayListSize == null)
                cb_getPlayListSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPlayListSize));
            return cb_getPlayListSize;
        }

        /// <summary>
        /// Forwards a Java call to the managed PlayListSize getter and returns its int unchanged.
        /// </summary>
        static int n_GetPlayListSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayListSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getPlayListSize.
        /// </summary>
        static IntPtr id_getPlayListSize;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPlayListSize' and count(parameter)=0]"
        public unsafe virtual int PlayListSize {
            [Register ("getPlayListSize", "()I", "GetGetPlayListSizeHandler")]
            get {
                if (id_getPlayListSize == IntPtr.Zero)
                    id_getPlayListSize = JNIEnv.GetMethodID (class_ref, "getPlayListSize", "()I");
                // Returns the Java int directly; no wrapping is needed for a primitive result.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getPlayListSize);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayListSize", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for the getter side of PlayMode.
        /// </summary>
        static Delegate cb_getPlayMode;
#pragma warning disable 0169
        /// <summary>
        /// Getter-side handler; the setter side has its own delegate and handler further down,
        /// because Java registers getPlayMode and setPlayMode as separate methods.
        /// </summary>
        static Delegate GetGetPlayModeHandler() {
            if (cb_getPlayMode == null)
                cb_getPlayMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPlayMode));
            return cb_getPlayMode;
        }

        /// <summary>
        /// Returns the managed PlayMode to Java by converting it to a new local reference.
        /// </summary>
        static IntPtr n_GetPlayMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PlayMode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for the setter side of PlayMode.
        /// </summary>
        static Delegate cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that lets Java's setPlayMode reach a managed override of the
        /// PlayMode setter.
        /// </summary>
        static Delegate GetSetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_Handler() {
            if (cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ == null)
                cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_));
            return cb_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_;
        }

        /// <summary>
        /// Unlike the getters, this callback has an argument handle, native_p0, that must also be
        /// wrapped before the managed setter is called.
        /// </summary>
        static void n_SetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The PlayMode argument is wrapped with DoNotTransfer because JNI still owns the
            // argument reference for the length of the native call.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PlayMode = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the getter, cached separately from the setter's ID.
        /// </summary>
        static IntPtr id_getPlayMode;
        /// <summary>
        /// Method ID for setPlayMode, cached on the first assignment to PlayMode.
        /// </summary>
        static IntPtr id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPlayMode' and count(parameter)=0]"
        public unsafe virtual global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode PlayMode {
            // The return type is the nested Java class PlayMode inside XmPlayListControl, written
            // with a dollar sign as JNI requires for nested classes.
            [Register ("getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "GetGetPlayModeHandler")]
            get {
                if (id_getPlayMode == IntPtr.Zero)
                    id_getPlayMode = JNIEnv.GetMethodID (class_ref, "getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
                // The returned object reference is wrapped as a PlayMode with TransferLocalRef, so
                // the wrapper owns and later releases that local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallObjectMethod  (Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayListControl.PlayMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;")), JniHandleOwnership.TransferLocalRef);
            }
            // "(...)V" is a method that takes one PlayMode object and returns void.
            [Register ("setPlayMode", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;)V", "GetSetPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_Handler")]
            set {
                if (id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ == IntPtr.Zero)
                    id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_ = JNIEnv.GetMethodID (class_ref, "setPlayMode", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;)V");
                // A one-element argument array on the stack, released when the setter returns; JNI
                // reads it only during the call below.
                JValue* __args = stackalloc JValue [1];
                // JValue built from the PlayMode object passes its Java handle as the single
                // argument.
                __args [0] = new JValue (value);
                // The setter follows the same wrapper-or-subclass dispatch rule as the getters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPlayMode_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayListControl_PlayMode_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayMode", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;)V"), __args);
            }
        }

        /// <summary>
        /// Cached callback delegate for getPlayerStatus overrides.
        /// </summary>
        static Delegate cb_getPlayerStatus;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getPlayerStatus callback delegate on first request and returns the cached
        /// one afterwards.
        /// </summary>
        static Delegate GetGetPlayerStatusHandler() {
            if (cb_getPlayerStatus == null)
                cb_getPlayerStatus = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPlayerStatus));
            return cb_getPlayerStatus;
        }

        /// <summary>
        /// Forwards to the managed PlayerStatus getter; the int it returns goes back to Java as-is.
        /// </summary>
        static int n_GetPlayerStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayerStatus;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getPlayerStatus.
        /// </summary>
        static IntPtr id_getPlayerStatus;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPlayerStatus' and count(parameter)=0]"
        public unsafe virtual int PlayerStatus {
            // PlayerStatus is a plain Java int here; the code gives its values no meaning.
            [Register ("getPlayerStatus", "()I", "GetGetPlayerStatusHandler")]
            get {
                if (id_getPlayerStatus == IntPtr.Zero)
                    id_getPlayerStatus = JNIEnv.GetMethodID (class_ref, "getPlayerStatus", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getPlayerStatus);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayerStatus", "()I"));
            }
        }

        /// <summary>
        /// Cached callback delegate for getPositiveSeq overrides.
        /// </summary>
        static Delegate cb_getPositiveSeq;
#pragma warning disable 0169
        static Delegate GetGetPositiveSeqHandler() {
            if (cb_getPositiveSeq == null)
                cb_getPositiveSeq = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetPositiveSeq));
            return cb_getPositiveSeq;
        }

        /// <summary>
        /// Forwards a Java call to the managed PositiveSeq getter and returns its bool.
        /// </summary>
        static bool n_GetPositiveSeq (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PositiveSeq;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getPositiveSeq.
        /// </summary>
        static IntPtr id_getPositiveSeq;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getPositiveSeq' and count(parameter)=0]"
        public unsafe virtual bool PositiveSeq {
            // Another "()Z" boolean getter, exposed as a read-only property because Java has only
            // a get method for it.
            [Register ("getPositiveSeq", "()Z", "GetGetPositiveSeqHandler")]
            get {
                if (id_getPositiveSeq == IntPtr.Zero)
                    id_getPositiveSeq = JNIEnv.GetMethodID (class_ref, "getPositiveSeq", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_getPositiveSeq);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositiveSeq", "()Z"));
            }
        }

        /// <summary>
        /// Cached callback delegate for addAdsStatusListener overrides.
        /// </summary>
        static Delegate cb_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Action delegate for a void Java method that takes one object argument.
        /// </summary>
        static Delegate GetAddAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_Handler() {
            if (cb_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ == null)
                cb_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_));
            return cb_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
        }

        /// <summary>
        /// Wraps both the receiver and the listener argument without taking ownership, then calls
        /// the managed AddAdsStatusListener.
        /// </summary>
        static void n_AddAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If the Java object already has a managed peer, GetObject returns that same listener;
            // otherwise it creates an interface wrapper around the Java handle.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddAdsStatusListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for addAdsStatusListener.
        /// </summary>
        static IntPtr id_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='addAdsStatusListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.advertis.IXmAdsStatusListener']]"
        [Register ("addAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V", "GetAddAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_Handler")]
        public unsafe virtual void AddAdsStatusListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener p0)
        {
            if (id_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ == IntPtr.Zero)
                id_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_ = JNIEnv.GetMethodID (class_ref, "addAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V");
            // One JValue carries the listener's Java handle into the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Adding a listener goes through the same dispatch rule, so a subclass override of
            // AddAdsStatusListener that calls the base method reaches the Java implementation
            // rather than itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addAdsStatusListener_Lcom_rennerio_ting_android_opensdk_player_advertis_IXmAdsStatusListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAdsStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/advertis/IXmAdsStatusListener;)V"), __args);
        }

        /// <summary>
        /// Cached callback delegate for addPlayerStatusListener overrides.
        /// </summary>
        static Delegate cb_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the callback delegate for addPlayerStatusListener.
        /// </summary>
        static Delegate GetAddPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler() {
            if (cb_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == null)
                cb_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_));
            return cb_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
        }

        /// <summary>
        /// Bridges a Java addPlayerStatusListener call to the managed method, passing the wrapped
        /// listener.
        /// </summary>
        static void n_AddPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddPlayerStatusListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for addPlayerStatusListener.
        /// </summary>
        static IntPtr id_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='addPlayerStatusListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmPlayerStatusListener']]"
        [Register ("addPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V", "GetAddPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler")]
        public unsafe virtual void AddPlayerStatusListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener p0)
        {
            if (id_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == IntPtr.Zero)
                id_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNIEnv.GetMethodID (class_ref, "addPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V");
            // The argument array holds only the listener handle, matching the single parameter in
            // the descriptor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Chooses a virtual call for the plain wrapper type and a non-virtual call on
            // ThresholdClass for subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)V"), __args);
        }

        /// <summary>
        /// Cached callback delegate for clearPlayCache overrides.
        /// </summary>
        static Delegate cb_clearPlayCache;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type is Action of two pointers because clearPlayCache takes no arguments
        /// and returns void.
        /// </summary>
        static Delegate GetClearPlayCacheHandler() {
            if (cb_clearPlayCache == null)
                cb_clearPlayCache = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearPlayCache));
            return cb_clearPlayCache;
        }

        /// <summary>
        /// Forwards a Java call to the managed ClearPlayCache.
        /// </summary>
        static void n_ClearPlayCache (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearPlayCache ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for clearPlayCache.
        /// </summary>
        static IntPtr id_clearPlayCache;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='clearPlayCache' and count(parameter)=0]"
        [Register ("clearPlayCache", "()V", "GetClearPlayCacheHandler")]
        public unsafe virtual void ClearPlayCache ()
        {
            if (id_clearPlayCache == IntPtr.Zero)
                id_clearPlayCache = JNIEnv.GetMethodID (class_ref, "clearPlayCache", "()V");
            // No argument array is needed, so the call passes only the handle and the method ID.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_clearPlayCache);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearPlayCache", "()V"));
        }

        /// <summary>
        /// Cached callback delegate for containPlayerStatusListener overrides.
        /// </summary>
        static Delegate cb_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
#pragma warning disable 0169
        /// <summary>
        /// The Func signature ends in bool because the Java method returns a boolean for the
        /// listener it receives.
        /// </summary>
        static Delegate GetContainPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler() {
            if (cb_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == null)
                cb_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ContainPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_));
            return cb_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
        }

        /// <summary>
        /// Wraps the listener, asks the managed ContainPlayerStatusListener, and returns its answer
        /// to Java.
        /// </summary>
        static bool n_ContainPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ContainPlayerStatusListener (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for containPlayerStatusListener.
        /// </summary>
        static IntPtr id_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='containPlayerStatusListener' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.IXmPlayerStatusListener']]"
        [Register ("containPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)Z", "GetContainPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_Handler")]
        public unsafe virtual bool ContainPlayerStatusListener (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener p0)
        {
            if (id_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ == IntPtr.Zero)
                id_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_ = JNIEnv.GetMethodID (class_ref, "containPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)Z");
            // The listener is passed by handle, so the Java side compares Java objects, not
            // managed wrappers.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Returns the Java boolean from whichever dispatch path applies.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_containPlayerStatusListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerStatusListener_, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containPlayerStatusListener", "(Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener;)Z"), __args);
        }

        /// <summary>
        /// Cached callback delegate for getCurrSound; the _Z suffix matches the boolean parameter
        /// in its descriptor.
        /// </summary>
        static Delegate cb_getCurrSound_Z;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for a callback that takes a bool and returns an object handle.
        /// </summary>
        static Delegate GetGetCurrSound_ZHandler() {
            if (cb_getCurrSound_Z == null)
                cb_getCurrSound_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, IntPtr>(n_GetCurrSound_Z));
            return cb_getCurrSound_Z;
        }

        /// <summary>
        /// The bool argument arrives already converted from the JNI boolean, so only the receiver
        /// needs wrapping before GetCurrSound is called.
        /// </summary>
        static IntPtr n_GetCurrSound_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The PlayableModel from the managed method goes back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.GetCurrSound (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getCurrSound.
        /// </summary>
        static IntPtr id_getCurrSound_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getCurrSound' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("getCurrSound", "(Z)Lcom/rennerio/ting/android/opensdk/model/PlayableModel;", "GetGetCurrSound_ZHandler")]
        public unsafe virtual global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel GetCurrSound (bool p0)
        {
            if (id_getCurrSound_Z == IntPtr.Zero)
                id_getCurrSound_Z = JNIEnv.GetMethodID (class_ref, "getCurrSound", "(Z)Lcom/rennerio/ting/android/opensdk/model/PlayableModel;");
            try {
                JValue* __args = stackalloc JValue [1];
                // The bool parameter is packed into a JValue for the JNI call.
                __args [0] = new JValue (p0);
                // The result is wrapped as a PlayableModel with TransferLocalRef, so the returned
                // wrapper owns the Java reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallObjectMethod  (Handle, id_getCurrSound_Z, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrSound", "(Z)Lcom/rennerio/ting/android/opensdk/model/PlayableModel;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback delegate for getHistoryPos; the _J suffix marks its Java long parameter.
        /// </summary>
        static Delegate cb_getHistoryPos_J;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for a callback that takes a long and returns an int.
        /// </summary>
        static Delegate GetGetHistoryPos_JHandler() {
            if (cb_getHistoryPos_J == null)
                cb_getHistoryPos_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, int>(n_GetHistoryPos_J));
            return cb_getHistoryPos_J;
        }

        /// <summary>
        /// Forwards the long argument to the managed GetHistoryPos and returns its int result.
        /// </summary>
        static int n_GetHistoryPos_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetHistoryPos (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getHistoryPos.
        /// </summary>
        static IntPtr id_getHistoryPos_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getHistoryPos' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("getHistoryPos", "(J)I", "GetGetHistoryPos_JHandler")]
        public unsafe virtual int GetHistoryPos (long p0)
        {
            if (id_getHistoryPos_J == IntPtr.Zero)
                id_getHistoryPos_J = JNIEnv.GetMethodID (class_ref, "getHistoryPos", "(J)I");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getHistoryPos_J, __args);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHistoryPos", "(J)I"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached static method ID for getInstance.
        /// </summary>
        static IntPtr id_getInstance_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player']/class[@name='XmPlayerManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getInstance", "(Landroid/content/Context;)Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager;", "")]
        public unsafe static global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager GetInstance (global::Android.Content.Context p0)
        {
            // Looked up with GetStaticMethodID because getInstance is static on the Java class.
            if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
                id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/rennerio/ting/android/opensdk/player/XmPlayerManager;");
            try {
                JValue* __args = stackalloc JValue [1];
                // The Context is passed by its Java handle as the only argument.
                __args [0] = new JValue (p0);
                // Calls the static Java factory on class_ref and wraps the returned player manager
                // with TransferLocalRef; if Java already has a managed peer for that object,
                // GetObject returns it.
                return global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback delegate for getLastPlayTrackInAlbum, whose Java method takes a long and
        /// returns an object.
        /// </summary>
        static Delegate cb_getLastPlayTrackInAlbum_J;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first request; its Func type takes the JNI environment, the
        /// receiver and a long, and returns an object handle.
        /// </summary>
        static Delegate GetGetLastPlayTrackInAlbum_JHandler() {
            if (cb_getLastPlayTrackInAlbum_J == null)
                cb_getLastPlayTrackInAlbum_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long, IntPtr>(n_GetLastPlayTrackInAlbum_J));
            return cb_getLastPlayTrackInAlbum_J;
        }
#pragma warning restore 0169
    }
}
