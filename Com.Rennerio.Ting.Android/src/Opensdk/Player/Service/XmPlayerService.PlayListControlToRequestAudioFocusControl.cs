/*
 * Exposes a Java player service's playlist, play mode, current item and playback commands to C#,
 * and lets Java call back into C# overrides of them. Each instance member looks up its JNI method
 * ID once, keeps it in a static field, and then calls the Java method on Handle. The call is
 * virtual when the object is exactly the bound type and non-virtual through ThresholdClass
 * otherwise. Each overridable member has a static handler that builds and caches a delegate around
 * an n_ callback. That callback wraps the raw JNI pointers as managed objects and forwards them to
 * the virtual member, so a C# override runs when Java calls the method. Static members call
 * through class_ref with static method IDs and never check the runtime type.
 */
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    public partial class XmPlayerService : global::Android.App.Service
    {
        /// <summary>
        /// Supplies the delegate the runtime registers as the native body of Java's
        /// getPlayListControl. It is created on first request and kept in a static field, so every
        /// registration reuses one instance and the delegate stays referenced while Java can still
        /// call it.
        /// </summary>
        static Delegate GetGetPlayListControlHandler()
        {
            if (cb_getPlayListControl == null)
                cb_getPlayListControl = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPlayListControl);
            return cb_getPlayListControl;
        }

        /// <summary>
        /// Runs when Java invokes getPlayListControl on an object whose class is a C# subclass. It
        /// finds the managed wrapper for the Java this pointer, reads the possibly overridden
        /// property, and returns the value to Java.
        /// </summary>
        static IntPtr n_GetPlayListControl(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this is borrowed from the calling JNI frame; the
            // wrapper must not delete a reference it does not own.
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference, so the returned object stays
            // valid after this managed frame returns.
            return JNIEnv.ToLocalJniHandle(__this.PlayListControl);
        }

        /// <summary>
        /// Returns the playlist controller held by the Java service.
        /// </summary>
        public virtual unsafe XmPlayListControl PlayListControl
        {
            [Register("getPlayListControl", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl;", "GetGetPlayListControlHandler")]
            get
            {
                const string __id = "getPlayListControl.()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl;";

                // IntPtr.Zero means the method ID has not been looked up yet. After the first
                // call, the ID resolved against class_ref is reused for the life of the process.
                if (id_getPlayListControl == IntPtr.Zero)
                    id_getPlayListControl = JNIEnv.GetMethodID(class_ref, "getPlayListControl", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl;");
                // If the runtime type is exactly the bound class, a virtual Java call is correct.
                // For a C# subclass, Java's virtual dispatch would reach the subclass's Java
                // override, then n_GetPlayListControl, then this override again, so a base call
                // would recurse forever. Calling non-virtually on ThresholdClass runs the Java
                // implementation itself; that ID is looked up on every call and is not cached.
                if (GetType() == ThresholdType)
                    return GetObject<XmPlayListControl>(JNIEnv.CallObjectMethod(Handle, id_getPlayListControl), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<XmPlayListControl>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlayListControl", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates and caches the delegate behind getPlayListSize, the same way as the
        /// playlist-controller handler.
        /// </summary>
        static Delegate GetGetPlayListSizeHandler()
        {
            if (cb_getPlayListSize == null)
                cb_getPlayListSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlayListSize);
            return cb_getPlayListSize;
        }

        /// <summary>
        /// A primitive int crosses JNI by value, so no handle conversion or ownership choice is
        /// needed, unlike the object-returning callbacks.
        /// </summary>
        static int n_GetPlayListSize(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayListSize;
        }

        public virtual unsafe int PlayListSize
        {
            [Register("getPlayListSize", "()I", "GetGetPlayListSizeHandler")]
            get
            {
                const string __id = "getPlayListSize.()I";

                if (id_getPlayListSize == IntPtr.Zero)
                    id_getPlayListSize = JNIEnv.GetMethodID(class_ref, "getPlayListSize", "()I");
                // Same dispatch split as the other getters; CallIntMethod returns the jint
                // unchanged.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getPlayListSize);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlayListSize", "()I"));
            }
        }

        /// <summary>
        /// Creates and caches the delegate behind getPlayMode.
        /// </summary>
        static Delegate GetGetPlayModeHandler()
        {
            if (cb_getPlayMode == null)
                cb_getPlayMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPlayMode);
            return cb_getPlayMode;
        }

        static IntPtr n_GetPlayMode(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The play mode is a Java object, so it goes back to Java as a new local reference,
            // like the playlist controller.
            return JNIEnv.ToLocalJniHandle(__this.PlayMode);
        }

        /// <summary>
        /// Current play mode as a wrapper of the nested Java type XmPlayListControl$PlayMode; the $
        /// in the signature is how JNI spells a nested class.
        /// </summary>
        public virtual unsafe XmPlayListControl.PlayMode PlayMode
        {
            [Register("getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;", "GetGetPlayModeHandler")]
            get
            {
                const string __id = "getPlayMode.()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;";

                if (id_getPlayMode == IntPtr.Zero)
                    id_getPlayMode = JNIEnv.GetMethodID(class_ref, "getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;");
                // The wrapper takes ownership of the returned reference.
                if (GetType() == ThresholdType)
                    return GetObject<XmPlayListControl.PlayMode>(JNIEnv.CallObjectMethod(Handle, id_getPlayMode), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<XmPlayListControl.PlayMode>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlayMode", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayListControl$PlayMode;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates and caches the delegate behind getPlayableModel.
        /// </summary>
        static Delegate GetGetPlayableModelHandler()
        {
            if (cb_getPlayableModel == null)
                cb_getPlayableModel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPlayableModel);
            return cb_getPlayableModel;
        }

        static IntPtr n_GetPlayableModel(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Whatever the property yields, including a C# override's result, is converted to a
            // local reference for Java.
            return JNIEnv.ToLocalJniHandle(__this.PlayableModel);
        }

        /// <summary>
        /// The item the Java service currently holds, typed as the base PlayableModel.
        /// </summary>
        public virtual unsafe Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel PlayableModel
        {
            [Register("getPlayableModel", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;", "GetGetPlayableModelHandler")]
            get
            {
                const string __id = "getPlayableModel.()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;";

                if (id_getPlayableModel == IntPtr.Zero)
                    id_getPlayableModel = JNIEnv.GetMethodID(class_ref, "getPlayableModel", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;");
                if (GetType() == ThresholdType)
                    return GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel>(JNIEnv.CallObjectMethod(Handle, id_getPlayableModel), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPlayableModel", "()Lcom/rennerio/ting/android/opensdk/model/PlayableModel;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static accessor for a service instance provided by the Java class. A static method
        /// cannot be overridden, so there is no ThresholdType branch: the call always goes through
        /// class_ref.
        /// </summary>
        public static unsafe XmPlayerService PlayerSrvice
        {
            [Register("getPlayerSrvice", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerService;", "GetGetPlayerSrviceHandler")]
            get
            {
                const string __id = "getPlayerSrvice.()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerService;";

                // Static methods need GetStaticMethodID; an ID from GetMethodID would not be valid
                // for CallStaticObjectMethod.
                if (id_getPlayerSrvice == IntPtr.Zero)
                    id_getPlayerSrvice = JNIEnv.GetStaticMethodID(class_ref, "getPlayerSrvice", "()Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerService;");
                // The result is wrapped with TransferLocalRef, so the wrapper owns the returned
                // local reference.
                return GetObject<XmPlayerService>(JNIEnv.CallStaticObjectMethod(class_ref, id_getPlayerSrvice), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A void Java method is bound as an Action, with only the JNI environment and this pointer
        /// as parameters.
        /// </summary>
        static Delegate GetCloseAppHandler()
        {
            if (cb_closeApp == null)
                cb_closeApp = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CloseApp);
            return cb_closeApp;
        }

        /// <summary>
        /// Forwards Java's closeApp into the managed virtual method so that a C# override is run.
        /// </summary>
        static void n_CloseApp(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseApp();
        }

        /// <summary>
        /// Calls Java closeApp with no arguments and no result; only the choice between virtual and
        /// non-virtual dispatch varies.
        /// </summary>
        [Register("closeApp", "()V", "GetCloseAppHandler")]
        public virtual unsafe void CloseApp()
        {
            const string __id = "closeApp.()V";

            if (id_closeApp == IntPtr.Zero)
                id_closeApp = JNIEnv.GetMethodID(class_ref, "closeApp", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_closeApp);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeApp", "()V"));
        }

        /// <summary>
        /// Creates and caches the delegate behind closeNotification, using the same void Action
        /// shape as closeApp.
        /// </summary>
        static Delegate GetCloseNotificationHandler()
        {
            if (cb_closeNotification == null)
                cb_closeNotification = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CloseNotification);
            return cb_closeNotification;
        }

        /// <summary>
        /// Wraps this without taking ownership and runs the managed CloseNotification.
        /// </summary>
        static void n_CloseNotification(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseNotification();
        }

        /// <summary>
        /// Calls Java closeNotification on this service; nothing is returned or converted.
        /// </summary>
        [Register("closeNotification", "()V", "GetCloseNotificationHandler")]
        public virtual unsafe void CloseNotification()
        {
            const string __id = "closeNotification.()V";

            if (id_closeNotification == IntPtr.Zero)
                id_closeNotification = JNIEnv.GetMethodID(class_ref, "closeNotification", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_closeNotification);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeNotification", "()V"));
        }

        /// <summary>
        /// Static call to a generic Java method; JavaTypeParameters records its type parameter T.
        /// The empty connector means no handler exists, so Java cannot route this method into C#.
        /// The string, map and array are turned into JNI references, the method is called, and
        /// those references are then freed.
        /// </summary>
        [Register("getDataWithXDCS", "(Ljava/lang/String;Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/httputil/IDataSupportCallBack;[Ljava/lang/Object;)V", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public static unsafe void GetDataWithXDCS(string p0, global::System.Collections.Generic.IDictionary<string, string> p1, Com.Rennerio.Ting.Android.Opensdk.Httputil.IDataSupportCallBack p2, params Java.Lang.Object[] p3)
        {
            const string __id = "getDataWithXDCS.(Ljava/lang/String;Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/httputil/IDataSupportCallBack;[Ljava/lang/Object;)V";

            if (id_getDataWithXDCS_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_httputil_IDataSupportCallBack_arrayLjava_lang_Object_ == IntPtr.Zero)
                id_getDataWithXDCS_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_httputil_IDataSupportCallBack_arrayLjava_lang_Object_ = JNIEnv.GetStaticMethodID(class_ref, "getDataWithXDCS", "(Ljava/lang/String;Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/httputil/IDataSupportCallBack;[Ljava/lang/Object;)V");
            // NewString creates a local Java string. Every local reference made here is deleted in
            // the finally block, so the JNI local reference table does not grow even if the Java
            // call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // Converts the dictionary into a java.util.Map local reference for the call.
            IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle(p1);
            // Copies the params array into a new Java Object[] local reference.
            IntPtr native_p3 = JNIEnv.NewArray(p3);
            try
            {
                // One JValue per parameter, in signature order: String, Map, callback, Object[].
                // stackalloc keeps the argument block on the stack for the duration of this call.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                // The callback goes in as its existing wrapper, not a newly made reference, which
                // is why the finally block deletes nothing for p2.
                __args[2] = new JValue(p2);
                __args[3] = new JValue(native_p3);
                JNIEnv.CallStaticVoidMethod(class_ref, id_getDataWithXDCS_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_httputil_IDataSupportCallBack_arrayLjava_lang_Object_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                // The array is copied back only when p3 is non-null. CopyArray writes the Java
                // array's elements into p3, so any element Java replaced shows up in the caller's
                // managed array before the local reference is dropped.
                if (p3 != null)
                {
                    JNIEnv.CopyArray(native_p3, p3);
                    JNIEnv.DeleteLocalRef(native_p3);
                }
            }
        }

        /// <summary>
        /// Asks the Java class to build an Intent for the given context. It is static with an empty
        /// connector, so it is not routed back into C#.
        /// </summary>
        [Register("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
        public static unsafe global::Android.Content.Intent GetIntent(global::Android.Content.Context p0)
        {
            const string __id = "getIntent.(Landroid/content/Context;)Landroid/content/Intent;";

            if (id_getIntent_Landroid_content_Context_ == IntPtr.Zero)
                id_getIntent_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getIntent", "(Landroid/content/Context;)Landroid/content/Intent;");
            // A single argument slot holds the context's Java handle.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The returned Intent wrapper owns the local reference from Java.
            return GetObject<global::Android.Content.Intent>(JNIEnv.CallStaticObjectMethod(class_ref, id_getIntent_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Creates and caches the delegate Java uses when onBind is called on a C# subclass.
        /// </summary>
        static Delegate GetOnBind_Landroid_content_Intent_Handler()
        {
            if (cb_onBind_Landroid_content_Intent_ == null)
                cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnBind_Landroid_content_Intent_);
            return cb_onBind_Landroid_content_Intent_;
        }

        /// <summary>
        /// Android calls onBind through Java with the service and the binding intent. Both pointers
        /// belong to the JNI caller, so both are wrapped with DoNotTransfer.
        /// </summary>
        static IntPtr n_OnBind_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Intent intent = GetObject<global::Android.Content.Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The binder from OnBind, whether a C# override's or Java's, goes back as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(__this.OnBind(intent));
        }

        /// <summary>
        /// Overrides Service.OnBind to reach Java's onBind. The result from either dispatch branch
        /// lands in __ret and is returned once.
        /// </summary>
        [Register("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
        public override unsafe global::Android.OS.IBinder OnBind(global::Android.Content.Intent p0)
        {
            const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";

            if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
                id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            global::Android.OS.IBinder __ret;
            if (GetType() == ThresholdType)
                __ret = GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_onBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = GetObject<global::Android.OS.IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// The delegate type ends in bool because pausePlay's signature ()Z returns a Java boolean.
        /// </summary>
        static Delegate GetPausePlayHandler()
        {
            if (cb_pausePlay == null)
                cb_pausePlay = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PausePlay);
            return cb_pausePlay;
        }

        /// <summary>
        /// Hands back the managed PausePlay result; JNI carries the boolean by value.
        /// </summary>
        static bool n_PausePlay(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PausePlay();
        }

        /// <summary>
        /// Returns Java's boolean from pausePlay. What true or false means is decided by the Java
        /// method.
        /// </summary>
        [Register("pausePlay", "()Z", "GetPausePlayHandler")]
        public virtual unsafe bool PausePlay()
        {
            const string __id = "pausePlay.()Z";

            if (id_pausePlay == IntPtr.Zero)
                id_pausePlay = JNIEnv.GetMethodID(class_ref, "pausePlay", "()Z");
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_pausePlay);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pausePlay", "()Z"));
        }

        /// <summary>
        /// Handler for the one-int play overload. Each overload has its own cached delegate, keyed
        /// by the JNI signature.
        /// </summary>
        static Delegate GetPlay_IHandler()
        {
            if (cb_play_I == null)
                cb_play_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>)n_Play_I);
            return cb_play_I;
        }

        /// <summary>
        /// Forwards the int argument unchanged to the managed Play(int).
        /// </summary>
        static bool n_Play_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Play(p0);
        }

        /// <summary>
        /// The signature (I)Z separates this overload from play(IZ)Z, and each keeps its own cached
        /// method ID.
        /// </summary>
        [Register("play", "(I)Z", "GetPlay_IHandler")]
        public virtual unsafe bool Play(int p0)
        {
            const string __id = "play.(I)Z";

            if (id_play_I == IntPtr.Zero)
                id_play_I = JNIEnv.GetMethodID(class_ref, "play", "(I)Z");
            // JNI takes arguments as a JValue array; one slot holds the int.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_play_I, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "play", "(I)Z"), __args);
        }

        /// <summary>
        /// Handler for the two-argument play overload (int, boolean).
        /// </summary>
        static Delegate GetPlay_IZHandler()
        {
            if (cb_play_IZ == null)
                cb_play_IZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool, bool>)n_Play_IZ);
            return cb_play_IZ;
        }

        /// <summary>
        /// Forwards both primitive arguments, in order, to the managed Play(int, bool).
        /// </summary>
        static bool n_Play_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Play(p0, p1);
        }

        /// <summary>
        /// Same Java method name as Play(int); only the added boolean in signature (IZ)Z selects
        /// this overload.
        /// </summary>
        [Register("play", "(IZ)Z", "GetPlay_IZHandler")]
        public virtual unsafe bool Play(int p0, bool p1)
        {
            const string __id = "play.(IZ)Z";

            if (id_play_IZ == IntPtr.Zero)
                id_play_IZ = JNIEnv.GetMethodID(class_ref, "play", "(IZ)Z");
            // Slot order must match (IZ): the int first, then the boolean. Swapping them would
            // pass the wrong values to Java.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_play_IZ, __args);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "play", "(IZ)Z"), __args);
        }

        /// <summary>
        /// Creates and caches the delegate behind playCurrent.
        /// </summary>
        static Delegate GetPlayCurrentHandler()
        {
            if (cb_playCurrent == null)
                cb_playCurrent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PlayCurrent);
            return cb_playCurrent;
        }

        static bool n_PlayCurrent(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayCurrent();
        }

        /// <summary>
        /// Calls Java playCurrent and returns its boolean result.
        /// </summary>
        [Register("playCurrent", "()Z", "GetPlayCurrentHandler")]
        public virtual unsafe bool PlayCurrent()
        {
            const string __id = "playCurrent.()Z";

            if (id_playCurrent == IntPtr.Zero)
                id_playCurrent = JNIEnv.GetMethodID(class_ref, "playCurrent", "()Z");
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_playCurrent);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "playCurrent", "()Z"));
        }

        /// <summary>
        /// Creates and caches the delegate behind playNext.
        /// </summary>
        static Delegate GetPlayNextHandler()
        {
            if (cb_playNext == null)
                cb_playNext = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PlayNext);
            return cb_playNext;
        }

        static bool n_PlayNext(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayNext();
        }

        /// <summary>
        /// Calls Java playNext and returns its boolean result.
        /// </summary>
        [Register("playNext", "()Z", "GetPlayNextHandler")]
        public virtual unsafe bool PlayNext()
        {
            const string __id = "playNext.()Z";

            if (id_playNext == IntPtr.Zero)
                id_playNext = JNIEnv.GetMethodID(class_ref, "playNext", "()Z");
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_playNext);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "playNext", "()Z"));
        }

        /// <summary>
        /// Creates and caches the delegate behind playPre.
        /// </summary>
        static Delegate GetPlayPreHandler()
        {
            if (cb_playPre == null)
                cb_playPre = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_PlayPre);
            return cb_playPre;
        }

        static bool n_PlayPre(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayPre();
        }

        /// <summary>
        /// Calls Java playPre and returns its boolean result.
        /// </summary>
        [Register("playPre", "()Z", "GetPlayPreHandler")]
        public virtual unsafe bool PlayPre()
        {
            const string __id = "playPre.()Z";

            if (id_playPre == IntPtr.Zero)
                id_playPre = JNIEnv.GetMethodID(class_ref, "playPre", "()Z");
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_playPre);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "playPre", "()Z"));
        }

        /// <summary>
        /// Creates and caches the delegate behind playRadio; its name includes the Radio parameter
        /// type.
        /// </summary>
        static Delegate GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler()
        {
            if (cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == null)
                cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_);
            return cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
        }

        static bool n_PlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Radio argument is wrapped without taking the caller's reference, like the this
            // pointer.
            Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio radio = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.PlayRadio(radio);
        }

        /// <summary>
        /// Marked obsolete so C# callers are warned. It still calls Java playRadio with the given
        /// radio.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z", "GetPlayRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_Handler")]
        public virtual unsafe bool PlayRadio(Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio p0)
        {
            const string __id = "playRadio.(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z";

            if (id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ == IntPtr.Zero)
                id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_ = JNIEnv.GetMethodID(class_ref, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z");
            JValue* __args = stackalloc JValue[1];
            // The radio's Java handle fills the only argument slot.
            __args[0] = new JValue(p0);
            bool __ret;
            if (GetType() == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod(Handle, id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "playRadio", "(Lcom/rennerio/ting/android/opensdk/model/live/radio/Radio;)Z"), __args);
            return __ret;
        }

        /// <summary>
        /// Creates and caches the delegate behind requestAudioFocusControl.
        /// </summary>
        static Delegate GetRequestAudioFocusControlHandler()
        {
            if (cb_requestAudioFocusControl == null)
                cb_requestAudioFocusControl = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RequestAudioFocusControl);
            return cb_requestAudioFocusControl;
        }

        static void n_RequestAudioFocusControl(IntPtr jnienv, IntPtr native__this)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RequestAudioFocusControl();
        }

        /// <summary>
        /// Calls Java requestAudioFocusControl on this service; nothing is returned.
        /// </summary>
        [Register("requestAudioFocusControl", "()V", "GetRequestAudioFocusControlHandler")]
        public virtual unsafe void RequestAudioFocusControl()
        {
            const string __id = "requestAudioFocusControl.()V";

            if (id_requestAudioFocusControl == IntPtr.Zero)
                id_requestAudioFocusControl = JNIEnv.GetMethodID(class_ref, "requestAudioFocusControl", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_requestAudioFocusControl);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "requestAudioFocusControl", "()V"));
        }

        /// <summary>
        /// The delegate takes four pointers: environment, this, the Java Map and the Java List.
        /// </summary>
        static Delegate GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler()
        {
            if (cb_setPlayList_Ljava_util_Map_Ljava_util_List_ == null)
                cb_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetPlayList_Ljava_util_Map_Ljava_util_List_);
            return cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
        }

        /// <summary>
        /// Runs when Java calls setPlayList on a C# subclass. It presents the Java map and list as
        /// managed collections and passes them to SetPlayList.
        /// </summary>
        static void n_SetPlayList_Ljava_util_Map_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            XmPlayerService __this = GetObject<XmPlayerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Map as a string dictionary without owning the reference, since the
            // JNI caller still owns it.
            IDictionary<string, string> parameters = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java List as a list of Track wrappers, also without taking ownership.
            IList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> tracks = JavaList<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetPlayList(parameters, tracks);
        }
    }
}
