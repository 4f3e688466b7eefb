/*
 * Lets managed code drive a Java view, a LinearLayout subclass, over JNI. Each public method or
 * property looks up and caches a Java method or field ID on class_ref, packs its arguments into
 * JValue slots and calls into Java. Each static n_ method, handed out by its Get...Handler, goes
 * the other way so that Java can reach a managed override. In every member, comparing GetType with
 * ThresholdType chooses between a virtual Java call for this exact type and a nonvirtual one for
 * managed subclasses. The two nested listener interfaces each have an invoker that wraps a Java
 * object implementing them. The connect listener also has an implementor whose four handler fields
 * back the BlurReady, Fail, Success and StartPlayEvent events; these share one implementor held
 * through a weak reference and register it with the view through SetConnectResultListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisalin.Camera {
    /// <summary>
    /// Ties this managed type to the Java class named in the attribute. DoNotGenerateAcw stops the
    /// build from producing a Java wrapper class for it, because instances are made of the Java
    /// class it names.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/prisalin/camera/CameraVideoView", DoNotGenerateAcw=true)]
    public class CameraVideoView : global::Android.Widget.LinearLayout {
        /// <summary>
        /// Cached delegate for n_IsPlay; it is null until GetIsPlayHandler first runs and is reused
        /// for every later request.
        /// </summary>
        static Delegate cb_IsPlay;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on IsPlay, so the runtime can ask for it when a managed
        /// subclass overrides IsPlay and Java must call back into managed code. The wrapper from
        /// JNINativeWrapper.CreateDelegate is built once and cached in cb_IsPlay.
        /// </summary>
        static Delegate GetIsPlayHandler ()
        {
            if (cb_IsPlay == null)
                cb_IsPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlay);
            return cb_IsPlay;
        }

        /// <summary>
        /// Entry point Java reaches for isPlay on a managed subclass. jnienv is the JNI environment
        /// and native__this is the Java object; the result of the managed IsPlay getter is returned
        /// as the Java boolean.
        /// </summary>
        static bool n_IsPlay (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer finds or creates the managed peer without taking ownership of the
            // incoming reference, which stays with the JNI caller.
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPlay;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isPlay on class_ref; it is zero until the first read of IsPlay, which
        /// looks it up once for all instances.
        /// </summary>
        static IntPtr id_isPlay;
        /// <summary>
        /// Reads the Java isPlay() value; the signature ()Z means no arguments and a boolean
        /// result.
        /// </summary>
        public virtual unsafe bool IsPlay {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='isPlay' and count(parameter)=0]"
            [Register ("isPlay", "()Z", "GetIsPlayHandler")]
            get {
                // Lazy lookup: a method ID stays valid while its class is loaded, and class_ref
                // holds the class, so one lookup serves every later call.
                if (id_isPlay == IntPtr.Zero)
                    id_isPlay = JNIEnv.GetMethodID (class_ref, "isPlay", "()Z");
                try {

                    // When the runtime type is exactly CameraVideoView, the call goes through
                    // normal Java dispatch. A managed subclass gets a nonvirtual call to this
                    // class's Java isPlay instead. Virtual dispatch would reach the subclass's
                    // Java side, call n_IsPlay and run the managed override again, so an override
                    // that calls base.IsPlay would loop without end. The else branch looks the
                    // method ID up on each call rather than caching it.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (Handle, id_isPlay);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPlay", "()Z"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback delegate for changeTalkImg, filled on first use by
        /// GetChangeTalkImgHandler.
        /// </summary>
        static Delegate cb_changeTalkImg;
#pragma warning disable 0169
        /// <summary>
        /// Returns the single delegate Java uses to reach a managed override of ChangeTalkImg; it
        /// is created lazily.
        /// </summary>
        static Delegate GetChangeTalkImgHandler ()
        {
            if (cb_changeTalkImg == null)
                cb_changeTalkImg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ChangeTalkImg);
            return cb_changeTalkImg;
        }

        /// <summary>
        /// Runs when Java calls changeTalkImg on a managed subclass and forwards the call, with no
        /// arguments, to the virtual ChangeTalkImg.
        /// </summary>
        static void n_ChangeTalkImg (IntPtr jnienv, IntPtr native__this)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ChangeTalkImg ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for changeTalkImg with signature ()V, cached across all instances after the
        /// first call.
        /// </summary>
        static IntPtr id_changeTalkImg;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='changeTalkImg' and count(parameter)=0]"
        [Register ("changeTalkImg", "()V", "GetChangeTalkImgHandler")]
        public virtual void ChangeTalkImg ()
        {
            // Looked up once against class_ref. ThresholdClass, as defined in this class, returns
            // the same class_ref, so both branches below target the same Java class.
            if (id_changeTalkImg == IntPtr.Zero)
                id_changeTalkImg = JNIEnv.GetMethodID (class_ref, "changeTalkImg", "()V");
            try {

                // Uses the same dispatch rule as IsPlay: a virtual call for this exact type and a
                // nonvirtual call for a managed subclass, so a base call from an override does not
                // recurse. The try/finally is empty because a call without arguments creates no
                // local references to release.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_changeTalkImg);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeTalkImg", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for correctionScreen(boolean), built on first demand.
        /// </summary>
        static Delegate cb_correctionScreen_Z;
#pragma warning disable 0169
        /// <summary>
        /// Hands the runtime a wrapper of n_CorrectionScreen_Z. Its shape, Action&lt;IntPtr,
        /// IntPtr, bool&gt;, matches the JNI environment, the Java object and one boolean.
        /// </summary>
        static Delegate GetCorrectionScreen_ZHandler ()
        {
            if (cb_correctionScreen_Z == null)
                cb_correctionScreen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_CorrectionScreen_Z);
            return cb_correctionScreen_Z;
        }

        /// <summary>
        /// Java passes the boolean straight through as p0. A primitive needs no conversion, unlike
        /// the object arguments of Init or SetActivity.
        /// </summary>
        static void n_CorrectionScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CorrectionScreen (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for correctionScreen with signature (Z)V: one boolean and no result.
        /// </summary>
        static IntPtr id_correctionScreen_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='correctionScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("correctionScreen", "(Z)V", "GetCorrectionScreen_ZHandler")]
        public virtual unsafe void CorrectionScreen (bool p0)
        {
            if (id_correctionScreen_Z == IntPtr.Zero)
                id_correctionScreen_Z = JNIEnv.GetMethodID (class_ref, "correctionScreen", "(Z)V");
            try {
                // JNI takes arguments as an array of JValue. stackalloc puts the one slot on the
                // stack, so it needs no freeing and lives only until the method returns. That is
                // long enough, because the Java call completes before control comes back.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                // Chooses virtual or nonvirtual dispatch as described for IsPlay and passes the
                // same argument array either way.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_correctionScreen_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "correctionScreen", "(Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for init(Context), created on first request.
        /// </summary>
        static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the runtime with the delegate for n_Init_Landroid_content_Context_. Its three
        /// IntPtr parameters are the environment, the Java object and the Context reference.
        /// </summary>
        static Delegate GetInit_Landroid_content_Context_Handler ()
        {
            if (cb_init_Landroid_content_Context_ == null)
                cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
            return cb_init_Landroid_content_Context_;
        }

        /// <summary>
        /// Java entry for init on a managed subclass. The view and the Context both arrive as raw
        /// references and are turned into managed objects before the virtual Init runs.
        /// </summary>
        static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Context is also looked up with DoNotTransfer, since the calling Java frame owns
            // that reference.
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Init (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for init with one Context argument, cached after the first call.
        /// </summary>
        static IntPtr id_init_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
        public virtual unsafe void Init (global::Android.Content.Context p0)
        {
            if (id_init_Landroid_content_Context_ == IntPtr.Zero)
                id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // new JValue(p0) stores the handle of the Context's Java object, so the Java
                // method receives the object the caller passed.
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for onConfigurationChanged(Configuration), set on first use.
        /// </summary>
        static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
        /// <summary>
        /// Exposes n_OnConfigurationChanged_... so that Java can deliver onConfigurationChanged to
        /// a managed override.
        /// </summary>
        static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
        {
            if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
                cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
            return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
        }

        /// <summary>
        /// Turns the view and Configuration references into managed objects and calls the virtual
        /// OnConfigurationChanged, which reaches any managed override.
        /// </summary>
        static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnConfigurationChanged (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onConfigurationChanged with one Configuration argument.
        /// </summary>
        static IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
        [Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
        public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
        {
            if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
                id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The Configuration travels as its Java handle in the single argument slot.
                __args [0] = new JValue (p0);

                // For a managed subclass this takes the nonvirtual path, so an override that calls
                // base.OnConfigurationChanged runs the Java implementation rather than itself.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for recover, which takes a CameraWrapper and three strings.
        /// </summary>
        static Delegate cb_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Creates, once, the wrapper of n_Recover_.... Its six IntPtr parameters are the
        /// environment, the Java object and the four argument references.
        /// </summary>
        static Delegate GetRecover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for recover on a managed subclass; each argument is converted before the
        /// virtual Recover is called.
        /// </summary>
        static void n_Recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The CameraWrapper is mapped to its managed peer, while the strings below are copied
            // into managed strings.
            Com.Prisalin.Camera.Codecs.CameraWrapper p0 = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.Codecs.CameraWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString reads each Java string into a new managed string. DoNotTransfer
            // leaves the Java references for the caller to release.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.Recover (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for recover, signature (CameraWrapper, String, String, String) returning void.
        /// </summary>
        static IntPtr id_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='recover' and count(parameter)=4 and parameter[1][@type='com.prisalin.camera.codecs.CameraWrapper'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("recover", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRecover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Recover (global::Com.Prisalin.Camera.Codecs.CameraWrapper p0, string p1, string p2, string p3)
        {
            if (id_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recover", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Each managed string is copied into a new Java string reached through a JNI local
            // reference, which this method owns and must release.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // Four slots in argument order: first the CameraWrapper by its own handle, then
                // the three new string references.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (native_p3);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_recover_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recover", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // The three local references are deleted in finally, so they are released whether
                // the Java call returns or throws. Each native frame can hold only a limited
                // number of local references.
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// Callback delegate for setActivity(Activity), built on first request.
        /// </summary>
        static Delegate cb_setActivity_Landroid_app_Activity_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate that lets Java reach a managed override of SetActivity.
        /// </summary>
        static Delegate GetSetActivity_Landroid_app_Activity_Handler ()
        {
            if (cb_setActivity_Landroid_app_Activity_ == null)
                cb_setActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivity_Landroid_app_Activity_);
            return cb_setActivity_Landroid_app_Activity_;
        }

        /// <summary>
        /// Maps the view and Activity references to managed objects and forwards the call to
        /// SetActivity.
        /// </summary>
        static void n_SetActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetActivity (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setActivity taking one Activity.
        /// </summary>
        static IntPtr id_setActivity_Landroid_app_Activity_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='setActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("setActivity", "(Landroid/app/Activity;)V", "GetSetActivity_Landroid_app_Activity_Handler")]
        public virtual unsafe void SetActivity (global::Android.App.Activity p0)
        {
            if (id_setActivity_Landroid_app_Activity_ == IntPtr.Zero)
                id_setActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setActivity", "(Landroid/app/Activity;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The Activity is passed by its Java handle.
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setActivity_Landroid_app_Activity_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivity", "(Landroid/app/Activity;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for setConnectResultListener, created on first use.
        /// </summary>
        static Delegate cb_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Delivers the delegate through which Java can call a managed override of
        /// SetConnectResultListener.
        /// </summary>
        static Delegate GetSetConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_Handler ()
        {
            if (cb_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_ == null)
                cb_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_);
            return cb_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_;
        }

        /// <summary>
        /// Java entry for setConnectResultListener on a managed subclass.
        /// </summary>
        static void n_SetConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject for the listener interface yields a managed implementation or, for a plain
            // Java object, the IConnectResultListenerInvoker named in the interface's Register
            // attribute.
            Com.Prisalin.Camera.CameraVideoView.IConnectResultListener p0 = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView.IConnectResultListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetConnectResultListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setConnectResultListener with one ConnectResultListener argument.
        /// </summary>
        static IntPtr id_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='setConnectResultListener' and count(parameter)=1 and parameter[1][@type='com.prisalin.camera.CameraVideoView.ConnectResultListener']]"
        [Register ("setConnectResultListener", "(Lcom/prisalin/camera/CameraVideoView$ConnectResultListener;)V", "GetSetConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_Handler")]
        public virtual unsafe void SetConnectResultListener (global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener p0)
        {
            if (id_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_ == IntPtr.Zero)
                id_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_ = JNIEnv.GetMethodID (class_ref, "setConnectResultListener", "(Lcom/prisalin/camera/CameraVideoView$ConnectResultListener;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The listener goes over as its Java handle. The events further down call this
                // method with their shared implementor, and their remove path calls it with null.
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setConnectResultListener_Lcom_prisalin_camera_CameraVideoView_ConnectResultListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectResultListener", "(Lcom/prisalin/camera/CameraVideoView$ConnectResultListener;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for setFlip(boolean), made on first request.
        /// </summary>
        static Delegate cb_setFlip_Z;
#pragma warning disable 0169
        /// <summary>
        /// Hands out the cached wrapper of n_SetFlip_Z.
        /// </summary>
        static Delegate GetSetFlip_ZHandler ()
        {
            if (cb_setFlip_Z == null)
                cb_setFlip_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFlip_Z);
            return cb_setFlip_Z;
        }

        /// <summary>
        /// Forwards a Java setFlip call on a managed subclass to SetFlip, with the boolean
        /// unchanged.
        /// </summary>
        static void n_SetFlip_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFlip (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setFlip with signature (Z)V.
        /// </summary>
        static IntPtr id_setFlip_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='setFlip' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setFlip", "(Z)V", "GetSetFlip_ZHandler")]
        public virtual unsafe void SetFlip (bool p0)
        {
            if (id_setFlip_Z == IntPtr.Zero)
                id_setFlip_Z = JNIEnv.GetMethodID (class_ref, "setFlip", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // new JValue(bool) fills the slot as a JNI boolean.
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setFlip_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlip", "(Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for setLandscape, created lazily.
        /// </summary>
        static Delegate cb_setLandscape;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate for n_SetLandscape to the runtime.
        /// </summary>
        static Delegate GetSetLandscapeHandler ()
        {
            if (cb_setLandscape == null)
                cb_setLandscape = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetLandscape);
            return cb_setLandscape;
        }

        /// <summary>
        /// Java entry for setLandscape on a managed subclass; there are no arguments to convert.
        /// </summary>
        static void n_SetLandscape (IntPtr jnienv, IntPtr native__this)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLandscape ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setLandscape, signature ()V.
        /// </summary>
        static IntPtr id_setLandscape;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='setLandscape' and count(parameter)=0]"
        [Register ("setLandscape", "()V", "GetSetLandscapeHandler")]
        public virtual void SetLandscape ()
        {
            if (id_setLandscape == IntPtr.Zero)
                id_setLandscape = JNIEnv.GetMethodID (class_ref, "setLandscape", "()V");
            try {

                // No argument array is built because setLandscape takes no arguments.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setLandscape);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLandscape", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for setOnFullClickListener, built on first use.
        /// </summary>
        static Delegate cb_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached wrapper that lets Java call a managed override of
        /// SetOnFullClickListener.
        /// </summary>
        static Delegate GetSetOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_Handler ()
        {
            if (cb_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_ == null)
                cb_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_);
            return cb_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_;
        }

        /// <summary>
        /// Converts the view and OnClickCallback references and calls SetOnFullClickListener.
        /// </summary>
        static void n_SetOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java callback object that is not a managed implementation is wrapped in
            // IOnClickCallbackInvoker, the invoker named in the interface's Register attribute.
            Com.Prisalin.Camera.CameraVideoView.IOnClickCallback p0 = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView.IOnClickCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnFullClickListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setOnFullClickListener with one OnClickCallback argument.
        /// </summary>
        static IntPtr id_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='setOnFullClickListener' and count(parameter)=1 and parameter[1][@type='com.prisalin.camera.CameraVideoView.OnClickCallback']]"
        [Register ("setOnFullClickListener", "(Lcom/prisalin/camera/CameraVideoView$OnClickCallback;)V", "GetSetOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_Handler")]
        public virtual unsafe void SetOnFullClickListener (global::Com.Prisalin.Camera.CameraVideoView.IOnClickCallback p0)
        {
            if (id_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_ == IntPtr.Zero)
                id_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_ = JNIEnv.GetMethodID (class_ref, "setOnFullClickListener", "(Lcom/prisalin/camera/CameraVideoView$OnClickCallback;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // This class has no event wrapper for this callback, so callers pass their own
                // IOnClickCallback, which travels as its Java handle.
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setOnFullClickListener_Lcom_prisalin_camera_CameraVideoView_OnClickCallback_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnFullClickListener", "(Lcom/prisalin/camera/CameraVideoView$OnClickCallback;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for setSleep(boolean, int, int), made on first request.
        /// </summary>
        static Delegate cb_setSleep_ZII;
#pragma warning disable 0169
        /// <summary>
        /// Provides the wrapper of n_SetSleep_ZII, typed Action&lt;IntPtr, IntPtr, bool, int,
        /// int&gt; to match the three primitive arguments.
        /// </summary>
        static Delegate GetSetSleep_ZIIHandler ()
        {
            if (cb_setSleep_ZII == null)
                cb_setSleep_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_SetSleep_ZII);
            return cb_setSleep_ZII;
        }

        /// <summary>
        /// Passes the boolean and the two ints from Java to SetSleep in the same order, without
        /// conversion.
        /// </summary>
        static void n_SetSleep_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSleep (p0, p1, p2);
        }
#pragma warning restore 0169

        static IntPtr id_setSleep_ZII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='setSleep' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("setSleep", "(ZII)V", "GetSetSleep_ZIIHandler")]
        public virtual unsafe void SetSleep (bool p0, int p1, int p2)
        {
            if (id_setSleep_ZII == IntPtr.Zero)
                id_setSleep_ZII = JNIEnv.GetMethodID (class_ref, "setSleep", "(ZII)V");
            try {
                // Three slots filled in parameter order; Java reads slot 0 as the boolean and
                // slots 1 and 2 as ints. For example, SetSleep(true, 5, 10) puts true, 5 and 10
                // into slots 0, 1 and 2, and swapping the last two would send 10 and 5.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setSleep_ZII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSleep", "(ZII)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for showDefaultTopBar(boolean), created on first use.
        /// </summary>
        static Delegate cb_showDefaultTopBar_Z;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached wrapper of n_ShowDefaultTopBar_Z.
        /// </summary>
        static Delegate GetShowDefaultTopBar_ZHandler ()
        {
            if (cb_showDefaultTopBar_Z == null)
                cb_showDefaultTopBar_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowDefaultTopBar_Z);
            return cb_showDefaultTopBar_Z;
        }

        /// <summary>
        /// Forwards Java's showDefaultTopBar on a managed subclass to ShowDefaultTopBar.
        /// </summary>
        static void n_ShowDefaultTopBar_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowDefaultTopBar (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for showDefaultTopBar, signature (Z)V.
        /// </summary>
        static IntPtr id_showDefaultTopBar_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='showDefaultTopBar' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("showDefaultTopBar", "(Z)V", "GetShowDefaultTopBar_ZHandler")]
        public virtual unsafe void ShowDefaultTopBar (bool p0)
        {
            if (id_showDefaultTopBar_Z == IntPtr.Zero)
                id_showDefaultTopBar_Z = JNIEnv.GetMethodID (class_ref, "showDefaultTopBar", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_showDefaultTopBar_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showDefaultTopBar", "(Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for startPlay with three strings, built on first demand.
        /// </summary>
        static Delegate cb_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Hands the runtime the wrapper of n_StartPlay_...; three of its five IntPtr parameters
        /// are string references.
        /// </summary>
        static Delegate GetStartPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry for startPlay(String, String, String) on a managed subclass; the strings are
        /// copied to managed strings first.
        /// </summary>
        static void n_StartPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.StartPlay (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the three-string startPlay. It is a different method from the
        /// parameterless startPlay of ConnectResultListener, which belongs to another Java type.
        /// </summary>
        static IntPtr id_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='startPlay' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("startPlay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetStartPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void StartPlay (string p0, string p1, string p2)
        {
            if (id_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startPlay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Each string is copied into a new Java string through a local reference that this
            // method owns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // The slots hold the three string references in argument order.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (native_p2);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_startPlay_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPlay", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Deleted in finally so that the three local references are released on both
                // return and exception.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Callback delegate for startPlayEmptyUI, made on first request.
        /// </summary>
        static Delegate cb_startPlayEmptyUI;
#pragma warning disable 0169
        /// <summary>
        /// Provides the cached wrapper of n_StartPlayEmptyUI.
        /// </summary>
        static Delegate GetStartPlayEmptyUIHandler ()
        {
            if (cb_startPlayEmptyUI == null)
                cb_startPlayEmptyUI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPlayEmptyUI);
            return cb_startPlayEmptyUI;
        }

        /// <summary>
        /// Java entry for startPlayEmptyUI on a managed subclass.
        /// </summary>
        static void n_StartPlayEmptyUI (IntPtr jnienv, IntPtr native__this)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartPlayEmptyUI ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for startPlayEmptyUI, signature ()V.
        /// </summary>
        static IntPtr id_startPlayEmptyUI;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='startPlayEmptyUI' and count(parameter)=0]"
        [Register ("startPlayEmptyUI", "()V", "GetStartPlayEmptyUIHandler")]
        public virtual void StartPlayEmptyUI ()
        {
            if (id_startPlayEmptyUI == IntPtr.Zero)
                id_startPlayEmptyUI = JNIEnv.GetMethodID (class_ref, "startPlayEmptyUI", "()V");
            try {

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_startPlayEmptyUI);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPlayEmptyUI", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for stopPlay, created lazily.
        /// </summary>
        static Delegate cb_stopPlay;
#pragma warning disable 0169
        /// <summary>
        /// Returns the wrapper Java uses to reach a managed StopPlay override.
        /// </summary>
        static Delegate GetStopPlayHandler ()
        {
            if (cb_stopPlay == null)
                cb_stopPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPlay);
            return cb_stopPlay;
        }

        /// <summary>
        /// Forwards a Java stopPlay call to the virtual StopPlay.
        /// </summary>
        static void n_StopPlay (IntPtr jnienv, IntPtr native__this)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopPlay ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for stopPlay, cached after first use.
        /// </summary>
        static IntPtr id_stopPlay;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='stopPlay' and count(parameter)=0]"
        [Register ("stopPlay", "()V", "GetStopPlayHandler")]
        public virtual void StopPlay ()
        {
            if (id_stopPlay == IntPtr.Zero)
                id_stopPlay = JNIEnv.GetMethodID (class_ref, "stopPlay", "()V");
            try {

                // Chooses a virtual or nonvirtual Java call in the same way as IsPlay.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_stopPlay);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPlay", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for getNetSpeed, built on first request.
        /// </summary>
        static Delegate cb_getNetSpeed;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached wrapper of n_GetNetSpeed; its Func shape returns a double to match
        /// the Java result.
        /// </summary>
        static Delegate GetGetNetSpeedHandler ()
        {
            if (cb_getNetSpeed == null)
                cb_getNetSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetNetSpeed);
            return cb_getNetSpeed;
        }

        /// <summary>
        /// Lets Java read NetSpeed from a managed subclass that overrides the getter.
        /// </summary>
        static double n_GetNetSpeed (IntPtr jnienv, IntPtr native__this)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NetSpeed;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getNetSpeed; ()D means no arguments and a double result.
        /// </summary>
        static IntPtr id_getNetSpeed;
        /// <summary>
        /// Read-only. Each read makes a fresh JNI call, so the value is not cached on the managed
        /// side.
        /// </summary>
        public virtual unsafe double NetSpeed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='getNetSpeed' and count(parameter)=0]"
            [Register ("getNetSpeed", "()D", "GetGetNetSpeedHandler")]
            get {
                if (id_getNetSpeed == IntPtr.Zero)
                    id_getNetSpeed = JNIEnv.GetMethodID (class_ref, "getNetSpeed", "()D");
                try {

                    // CallDoubleMethod returns the Java double unchanged; the nonvirtual branch
                    // serves managed subclasses, as in IsPlay.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallDoubleMethod (Handle, id_getNetSpeed);
                    else
                        return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetSpeed", "()D"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for talking(boolean), made on first use.
        /// </summary>
        static Delegate cb_talking_Z;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the cached wrapper of n_Talking_Z.
        /// </summary>
        static Delegate GetTalking_ZHandler ()
        {
            if (cb_talking_Z == null)
                cb_talking_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Talking_Z);
            return cb_talking_Z;
        }

        /// <summary>
        /// Forwards Java's talking call to the virtual Talking, with the boolean unchanged.
        /// </summary>
        static void n_Talking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Com.Prisalin.Camera.CameraVideoView __this = global::Java.Lang.Object.GetObject<Com.Prisalin.Camera.CameraVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Talking (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for talking, signature (Z)V.
        /// </summary>
        static IntPtr id_talking_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/method[@name='talking' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("talking", "(Z)V", "GetTalking_ZHandler")]
        public virtual unsafe void Talking (bool p0)
        {
            if (id_talking_Z == IntPtr.Zero)
                id_talking_Z = JNIEnv.GetMethodID (class_ref, "talking", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_talking_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "talking", "(Z)V"), __args);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='blurView']"
        [Register ("blurView")]
        public global::Android.Widget.ImageView BlurView {
            // Each read fetches the current blurView field of the Java object. blurView_jfieldId
            // is looked up once, on first access by either accessor.
            get {
                if (blurView_jfieldId == IntPtr.Zero)
                    blurView_jfieldId = JNIEnv.GetFieldID (class_ref, "blurView", "Landroid/widget/ImageView;");
                // GetObjectField returns a new local reference. TransferLocalRef hands it to
                // GetObject, which takes ownership of it while mapping it to a managed ImageView.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, blurView_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Writing stores the given ImageView's Java object in the field.
            set {
                if (blurView_jfieldId == IntPtr.Zero)
                    blurView_jfieldId = JNIEnv.GetFieldID (class_ref, "blurView", "Landroid/widget/ImageView;");
                // ToLocalJniHandle creates a local reference that this setter owns. The Java field
                // keeps its own reference after SetField, so the local one is deleted in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, blurView_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID for blurView, shared by the getter and the setter.
        /// </summary>
        static IntPtr blurView_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='cameraHandler']"
        [Register ("cameraHandler")]
        public global::Android.OS.Handler CameraHandler {
            // Same field pattern for cameraHandler, an android.os.Handler stored on the Java
            // object.
            get {
                if (cameraHandler_jfieldId == IntPtr.Zero)
                    cameraHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "cameraHandler", "Landroid/os/Handler;");
                // GetObject owns the local reference returned here, through TransferLocalRef.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, cameraHandler_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (cameraHandler_jfieldId == IntPtr.Zero)
                    cameraHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "cameraHandler", "Landroid/os/Handler;");
                // The local reference lasts only for SetField and is released in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, cameraHandler_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr cameraHandler_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='cameraSmallscreen']"
        [Register ("cameraSmallscreen")]
        public global::Android.Widget.ImageView CameraSmallscreen {
            // Accessors for the cameraSmallscreen ImageView field; each read returns whatever the
            // Java object holds at that moment.
            get {
                if (cameraSmallscreen_jfieldId == IntPtr.Zero)
                    cameraSmallscreen_jfieldId = JNIEnv.GetFieldID (class_ref, "cameraSmallscreen", "Landroid/widget/ImageView;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, cameraSmallscreen_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (cameraSmallscreen_jfieldId == IntPtr.Zero)
                    cameraSmallscreen_jfieldId = JNIEnv.GetFieldID (class_ref, "cameraSmallscreen", "Landroid/widget/ImageView;");
                // A local reference made for the store and deleted in finally after it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, cameraSmallscreen_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr cameraSmallscreen_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='definition']"
        [Register ("definition")]
        public int Definition {
            // Reads and writes the int field definition directly. Primitives need no reference
            // handling, so the setter's finally has nothing to release.
            get {
                if (definition_jfieldId == IntPtr.Zero)
                    definition_jfieldId = JNIEnv.GetFieldID (class_ref, "definition", "I");
                return JNIEnv.GetIntField (Handle, definition_jfieldId);
            }
            set {
                if (definition_jfieldId == IntPtr.Zero)
                    definition_jfieldId = JNIEnv.GetFieldID (class_ref, "definition", "I");
                try {
                    JNIEnv.SetField (Handle, definition_jfieldId, value);
                } finally {
                }
            }
        }

        static IntPtr definition_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='lmSurfaceView']"
        [Register ("lmSurfaceView")]
        public global::Com.Openglplayer.LMSurfaceView LmSurfaceView {
            // Accessors for the lmSurfaceView field, whose Java type is LMSurfaceView.
            get {
                if (lmSurfaceView_jfieldId == IntPtr.Zero)
                    lmSurfaceView_jfieldId = JNIEnv.GetFieldID (class_ref, "lmSurfaceView", "Lcom/openglplayer/LMSurfaceView;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, lmSurfaceView_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Openglplayer.LMSurfaceView> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (lmSurfaceView_jfieldId == IntPtr.Zero)
                    lmSurfaceView_jfieldId = JNIEnv.GetFieldID (class_ref, "lmSurfaceView", "Lcom/openglplayer/LMSurfaceView;");
                // A local reference owned by the setter and released in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, lmSurfaceView_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr lmSurfaceView_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='mWrapper']"
        [Register ("mWrapper")]
        public global::Com.Prisalin.Camera.Codecs.CameraWrapper MWrapper {
            // Accessors for mWrapper, the CameraWrapper held by the Java object; Recover takes the
            // same type as its first argument.
            get {
                if (mWrapper_jfieldId == IntPtr.Zero)
                    mWrapper_jfieldId = JNIEnv.GetFieldID (class_ref, "mWrapper", "Lcom/prisalin/camera/codecs/CameraWrapper;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, mWrapper_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mWrapper_jfieldId == IntPtr.Zero)
                    mWrapper_jfieldId = JNIEnv.GetFieldID (class_ref, "mWrapper", "Lcom/prisalin/camera/codecs/CameraWrapper;");
                // The CameraWrapper's local reference is released after SetField whether or not
                // the store throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mWrapper_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr mWrapper_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/field[@name='mainViewLinear']"
        [Register ("mainViewLinear")]
        public global::Android.Widget.RelativeLayout MainViewLinear {
            // Accessors for mainViewLinear, typed as an android.widget.RelativeLayout on the Java
            // side.
            get {
                if (mainViewLinear_jfieldId == IntPtr.Zero)
                    mainViewLinear_jfieldId = JNIEnv.GetFieldID (class_ref, "mainViewLinear", "Landroid/widget/RelativeLayout;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, mainViewLinear_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.RelativeLayout> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (mainViewLinear_jfieldId == IntPtr.Zero)
                    mainViewLinear_jfieldId = JNIEnv.GetFieldID (class_ref, "mainViewLinear", "Landroid/widget/RelativeLayout;");
                // A local reference for the store only, deleted in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, mainViewLinear_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static IntPtr mainViewLinear_jfieldId;

        /// <summary>
        /// Global reference to the Java class, filled on first use of class_ref.
        /// </summary>
        static IntPtr java_class_handle;
        /// <summary>
        /// FindClass with a ref argument looks the class up once, stores the handle in
        /// java_class_handle and returns the cached value afterwards. Every method and field ID in
        /// this class is resolved against it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/prisalin/camera/CameraVideoView", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class used for the nonvirtual calls that managed subclasses make.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type compared with GetType() in each member to choose virtual or nonvirtual
        /// dispatch. A subclass instance never matches it, even if the subclass overrides nothing.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CameraVideoView); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. javaReference is that object, and
        /// transfer says whether this peer takes ownership of the reference.
        /// </summary>
        protected CameraVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID for &lt;init&gt;(Context), cached after the first construction of an
        /// exact CameraVideoView.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/constructor[@name='CameraVideoView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CameraVideoView (global::Android.Content.Context p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero. A nonzero Handle here means the peer is already
            // bound to a Java object, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                // The Context is passed by its Java handle in the single slot.
                __args [0] = new JValue (p0);
                // A managed subclass needs an instance of its own Java type. Creating by managed
                // type and signature lets the runtime find the subclass's Java class and its
                // matching constructor.
                if (GetType () != typeof (CameraVideoView)) {
                    // Creation is split in two. StartCreateInstance allocates the Java object and
                    // SetHandle binds it to this peer before FinishCreateInstance runs the Java
                    // constructor, so any callback into managed code during that constructor finds
                    // this object.
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                    return;
                }

                // For the exact type, creation uses this class and its cached constructor ID.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Constructor ID for &lt;init&gt;(Context, AttributeSet), the two-argument form that
        /// Android layout inflation uses.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/constructor[@name='CameraVideoView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CameraVideoView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Handle is already set, as in the one-argument constructor.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots: the Context handle, then the AttributeSet handle.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Subclasses are created by managed type and signature, as in the one-argument
                // constructor, so the Java object matches the subclass.
                if (GetType () != typeof (CameraVideoView)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                    return;
                }

                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                // Allocates and binds first, then runs the Java constructor, in that order for the
                // reason given for the one-argument constructor.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Weak reference to the IConnectResultListenerImplementor shared by BlurReady, Fail,
        /// Success and StartPlayEvent. Because it is weak, this field alone does not keep the
        /// implementor alive.
        /// </summary>
        WeakReference weak_implementor_SetConnectResultListener;

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.ConnectResultListener']"
        [Register ("com/prisalin/camera/CameraVideoView$ConnectResultListener", "", "Com.Prisalin.Camera.CameraVideoView/IConnectResultListenerInvoker")]
        public interface IConnectResultListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.ConnectResultListener']/method[@name='onBlurReady' and count(parameter)=0]"
            [Register ("onBlurReady", "()V", "GetOnBlurReadyHandler:Com.Prisalin.Camera.CameraVideoView/IConnectResultListenerInvoker, EvviZo")]
            void OnBlurReady ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.ConnectResultListener']/method[@name='onFail' and count(parameter)=0]"
            [Register ("onFail", "()V", "GetOnFailHandler:Com.Prisalin.Camera.CameraVideoView/IConnectResultListenerInvoker, EvviZo")]
            void OnFail ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.ConnectResultListener']/method[@name='onSuccess' and count(parameter)=0]"
            [Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Prisalin.Camera.CameraVideoView/IConnectResultListenerInvoker, EvviZo")]
            void OnSuccess ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.ConnectResultListener']/method[@name='startPlay' and count(parameter)=0]"
            [Register ("startPlay", "()V", "GetStartPlayHandler:Com.Prisalin.Camera.CameraVideoView/IConnectResultListenerInvoker, EvviZo")]
            void StartPlay ();
        }

        /// <summary>
        /// Wraps a Java object that implements ConnectResultListener so managed code can call its
        /// four methods. DoNotGenerateAcw is set because the Java interface already exists.
        /// </summary>
        [global::Android.Runtime.Register ("com/prisalin/camera/CameraVideoView$ConnectResultListener", DoNotGenerateAcw=true)]
        internal class IConnectResultListenerInvoker : Java.Lang.Object, IConnectResultListener {

            /// <summary>
            /// Per-instance global reference to the wrapped object's own Java class, so method IDs
            /// come from the concrete class; it is released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the per-instance class; ThresholdType below names the invoker itself.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IConnectResultListenerInvoker); }
            }

            /// <summary>
            /// Maps a handle to an IConnectResultListener through Java.Lang.Object.GetObject;
            /// transfer decides who owns the handle.
            /// </summary>
            public static IConnectResultListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IConnectResultListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor. If the handle's object is not an instance of the
            /// interface, it throws InvalidCastException naming both classes.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.prisalin.camera.CameraVideoView.ConnectResultListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference and zeroes the field so that a second Dispose
            /// does not delete it again, then lets the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate checks the handle before the base constructor stores it. The body turns the
            /// object's class, a local reference from GetObjectClass, into a global reference kept
            /// for the invoker's life and deletes the local one.
            /// </summary>
            public IConnectResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Callback delegate for onBlurReady, used when Java calls a managed implementation; it
            /// is built on first request.
            /// </summary>
            static Delegate cb_onBlurReady;
#pragma warning disable 0169
            /// <summary>
            /// Named in the interface's Register attribute for onBlurReady; returns the cached
            /// wrapper of n_OnBlurReady.
            /// </summary>
            static Delegate GetOnBlurReadyHandler ()
            {
                if (cb_onBlurReady == null)
                    cb_onBlurReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBlurReady);
                return cb_onBlurReady;
            }

            /// <summary>
            /// Finds the managed listener behind the Java object and calls its OnBlurReady.
            /// </summary>
            static void n_OnBlurReady (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnBlurReady ();
            }
#pragma warning restore 0169

            /// <summary>
            /// An instance field, not static, because the ID is looked up on this object's own
            /// class, which can differ between invokers.
            /// </summary>
            IntPtr id_onBlurReady;
            public void OnBlurReady ()
            {
                if (id_onBlurReady == IntPtr.Zero)
                    id_onBlurReady = JNIEnv.GetMethodID (class_ref, "onBlurReady", "()V");
                // A plain virtual call: an invoker only wraps a Java object, so there is no
                // managed override to route around.
                JNIEnv.CallVoidMethod  (Handle, id_onBlurReady);
            }

            /// <summary>
            /// Callback delegate for onFail, created on first use.
            /// </summary>
            static Delegate cb_onFail;
#pragma warning disable 0169
            /// <summary>
            /// Returns the cached wrapper of n_OnFail.
            /// </summary>
            static Delegate GetOnFailHandler ()
            {
                if (cb_onFail == null)
                    cb_onFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFail);
                return cb_onFail;
            }

            /// <summary>
            /// Calls OnFail on the managed listener behind the Java object.
            /// </summary>
            static void n_OnFail (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnFail ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance onFail ID, resolved against this invoker's class_ref.
            /// </summary>
            IntPtr id_onFail;
            public void OnFail ()
            {
                if (id_onFail == IntPtr.Zero)
                    id_onFail = JNIEnv.GetMethodID (class_ref, "onFail", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onFail);
            }

            /// <summary>
            /// Callback delegate for onSuccess, made on first request.
            /// </summary>
            static Delegate cb_onSuccess;
#pragma warning disable 0169
            /// <summary>
            /// Returns the cached wrapper of n_OnSuccess.
            /// </summary>
            static Delegate GetOnSuccessHandler ()
            {
                if (cb_onSuccess == null)
                    cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
                return cb_onSuccess;
            }

            /// <summary>
            /// Calls OnSuccess on the managed listener behind the Java object.
            /// </summary>
            static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSuccess ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance onSuccess ID, looked up on the wrapped object's class.
            /// </summary>
            IntPtr id_onSuccess;
            public void OnSuccess ()
            {
                if (id_onSuccess == IntPtr.Zero)
                    id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onSuccess);
            }

            /// <summary>
            /// Callback delegate for the listener's parameterless startPlay.
            /// </summary>
            static Delegate cb_startPlay;
#pragma warning disable 0169
            /// <summary>
            /// Returns the cached wrapper of n_StartPlay.
            /// </summary>
            static Delegate GetStartPlayHandler ()
            {
                if (cb_startPlay == null)
                    cb_startPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartPlay);
                return cb_startPlay;
            }

            /// <summary>
            /// Calls StartPlay on the managed listener behind the Java object.
            /// </summary>
            static void n_StartPlay (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.StartPlay ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance ID for the listener's startPlay with signature ()V, not the view's
            /// three-string startPlay.
            /// </summary>
            IntPtr id_startPlay;
            public void StartPlay ()
            {
                if (id_startPlay == IntPtr.Zero)
                    id_startPlay = JNIEnv.GetMethodID (class_ref, "startPlay", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_startPlay);
            }

            /// <summary>
            /// The interface class, looked up once when the invoker type initializes; Validate
            /// checks handles against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/prisalin/camera/CameraVideoView$ConnectResultListener");
        }

        /// <summary>
        /// Managed implementation of ConnectResultListener, registered under its own Java class
        /// name. This gives the view a Java object it can hold as its listener, and that object's
        /// calls reach the handler fields below.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/prisalin/camera/CameraVideoView_ConnectResultListenerImplementor")]
        internal sealed class IConnectResultListenerImplementor : global::Java.Lang.Object, IConnectResultListener {

            /// <summary>
            /// The object passed as sender to every handler;
            /// __CreateIConnectResultListenerImplementor sets it to the view.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java object with the no-argument constructor in two steps, binding the
            /// handle first as the view's own constructors do.
            /// </summary>
            public IConnectResultListenerImplementor (object sender)
                : base (
                    JNIEnv.StartCreateInstance ("mono/com/prisalin/camera/CameraVideoView_ConnectResultListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

#pragma warning disable 0649
            /// <summary>
            /// Handlers for onBlurReady, combined and removed by the BlurReady event.
            /// </summary>
            public System.EventHandler OnBlurReadyHandler;
#pragma warning restore 0649

            public void OnBlurReady ()
            {
                // Copied to a local first, so a handler removed on another thread between the null
                // check and the call cannot lead to calling null.
                var __h = OnBlurReadyHandler;
                // With no handler attached, the Java callback does nothing.
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

#pragma warning disable 0649
            /// <summary>
            /// Handlers for onFail, managed by the Fail event.
            /// </summary>
            public System.EventHandler OnFailHandler;
#pragma warning restore 0649

            public void OnFail ()
            {
                // Takes a local copy for the same reason as OnBlurReady; each call gets a fresh
                // EventArgs.
                var __h = OnFailHandler;
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

#pragma warning disable 0649
            /// <summary>
            /// Handlers for onSuccess, managed by the Success event.
            /// </summary>
            public System.EventHandler OnSuccessHandler;
#pragma warning restore 0649

            public void OnSuccess ()
            {
                // Reads the field once into a local before checking and invoking it.
                var __h = OnSuccessHandler;
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

#pragma warning disable 0649
            /// <summary>
            /// Handlers for the listener's startPlay, managed by StartPlayEvent.
            /// </summary>
            public System.EventHandler StartPlayHandler;
#pragma warning restore 0649

            public void StartPlay ()
            {
                // Reads the field once so the check and the call see the same delegate.
                var __h = StartPlayHandler;
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

            /// <summary>
            /// Returns true only when all four handler fields are null; the events' remove path
            /// uses it to decide that the view's listener can be cleared. For example, with one
            /// BlurReady handler and one Fail handler, removing the Fail handler still leaves
            /// OnBlurReadyHandler set, so this returns false.
            /// </summary>
            internal static bool __IsEmpty (IConnectResultListenerImplementor value)
            {
                return value.OnBlurReadyHandler == null && value.OnFailHandler == null && value.OnSuccessHandler == null && value.StartPlayHandler == null;
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.OnClickCallback']"
        [Register ("com/prisalin/camera/CameraVideoView$OnClickCallback", "", "Com.Prisalin.Camera.CameraVideoView/IOnClickCallbackInvoker")]
        public interface IOnClickCallback : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera']/class[@name='CameraVideoView']/interface[@name='CameraVideoView.OnClickCallback']/method[@name='onClick' and count(parameter)=0]"
            [Register ("onClick", "()V", "GetOnClickHandler:Com.Prisalin.Camera.CameraVideoView/IOnClickCallbackInvoker, EvviZo")]
            void OnClick ();
        }

        /// <summary>
        /// Wraps a Java object implementing OnClickCallback so managed code can call its onClick.
        /// </summary>
        [global::Android.Runtime.Register ("com/prisalin/camera/CameraVideoView$OnClickCallback", DoNotGenerateAcw=true)]
        internal class IOnClickCallbackInvoker : Java.Lang.Object, IOnClickCallback {

            /// <summary>
            /// Global reference to the wrapped object's class, made in the constructor and deleted
            /// in Dispose.
            /// </summary>
            IntPtr class_ref;

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IOnClickCallbackInvoker); }
            }

            /// <summary>
            /// Maps a handle to an IOnClickCallback through GetObject.
            /// </summary>
            public static IOnClickCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnClickCallback> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException naming both classes when the handle's object does not
            /// implement OnClickCallback.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.prisalin.camera.CameraVideoView.OnClickCallback"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference only while it is nonzero and then zeroes it, so repeated
            /// disposal does not delete it twice; the base then releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates the handle before the base stores it, then keeps a global reference to the
            /// object's class and drops the local one.
            /// </summary>
            public IOnClickCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Callback delegate for onClick, created on first request.
            /// </summary>
            static Delegate cb_onClick;
#pragma warning disable 0169
            /// <summary>
            /// Named in the onClick Register attribute; returns the cached wrapper of n_OnClick.
            /// </summary>
            static Delegate GetOnClickHandler ()
            {
                if (cb_onClick == null)
                    cb_onClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClick);
                return cb_onClick;
            }

            /// <summary>
            /// Java entry for onClick when the callback is implemented in managed code.
            /// </summary>
            static void n_OnClick (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Prisalin.Camera.CameraVideoView.IOnClickCallback __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.CameraVideoView.IOnClickCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnClick ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance onClick ID, looked up on this object's class.
            /// </summary>
            IntPtr id_onClick;
            public void OnClick ()
            {
                if (id_onClick == IntPtr.Zero)
                    id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
                // A virtual call on the wrapped Java object.
                JNIEnv.CallVoidMethod  (Handle, id_onClick);
            }

            /// <summary>
            /// The OnClickCallback interface class, found once when the type initializes, for use
            /// by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/prisalin/camera/CameraVideoView$OnClickCallback");
        }

        /// <summary>
        /// BlurReady, Fail, Success and StartPlayEvent all keep their handlers on one
        /// IConnectResultListenerImplementor reached through
        /// weak_implementor_SetConnectResultListener, so changing one event leaves the handlers of
        /// the others in place.
        /// </summary>
        public event EventHandler BlurReady {
            // AddEventHandler receives the weak reference, the factory that creates the
            // implementor, SetConnectResultListener to register it with the view, and the lambda
            // that adds value to OnBlurReadyHandler.
            add     { Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor>(ref weak_implementor_SetConnectResultListener, __CreateIConnectResultListenerImplementor, SetConnectResultListener, (__h) => __h.OnBlurReadyHandler += value); }
            // RemoveEventHandler receives the lambda that removes value, __IsEmpty to test whether
            // any handler is left, and a callback that passes null to SetConnectResultListener for
            // when none is.
            remove  { Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor> (ref weak_implementor_SetConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor.__IsEmpty, __v => SetConnectResultListener (null), (__h) => __h.OnBlurReadyHandler -= value); }
        }

        /// <summary>
        /// Fail adds to and removes from OnFailHandler on the same shared implementor.
        /// </summary>
        public event EventHandler Fail {
            add     { Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor>(ref weak_implementor_SetConnectResultListener, __CreateIConnectResultListenerImplementor, SetConnectResultListener, (__h) => __h.OnFailHandler += value); }
            remove  { Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor> (ref weak_implementor_SetConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor.__IsEmpty, __v => SetConnectResultListener (null), (__h) => __h.OnFailHandler -= value); }
        }

        /// <summary>
        /// Success targets OnSuccessHandler in the same way.
        /// </summary>
        public event EventHandler Success {
            add     { Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor>(ref weak_implementor_SetConnectResultListener, __CreateIConnectResultListenerImplementor, SetConnectResultListener, (__h) => __h.OnSuccessHandler += value); }
            remove  { Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor> (ref weak_implementor_SetConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor.__IsEmpty, __v => SetConnectResultListener (null), (__h) => __h.OnSuccessHandler -= value); }
        }

        /// <summary>
        /// StartPlayEvent targets StartPlayHandler, which fires for the listener's parameterless
        /// startPlay.
        /// </summary>
        public event EventHandler StartPlayEvent {
            add     { Java.Interop.EventHelper.AddEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor>(ref weak_implementor_SetConnectResultListener, __CreateIConnectResultListenerImplementor, SetConnectResultListener, (__h) => __h.StartPlayHandler += value); }
            remove  { Java.Interop.EventHelper.RemoveEventHandler<global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor> (ref weak_implementor_SetConnectResultListener, global::Com.Prisalin.Camera.CameraVideoView.IConnectResultListenerImplementor.__IsEmpty, __v => SetConnectResultListener (null), (__h) => __h.StartPlayHandler -= value); }
        }

        /// <summary>
        /// Factory for the shared implementor; passing this makes the view the sender that every
        /// event handler receives.
        /// </summary>
        IConnectResultListenerImplementor __CreateIConnectResultListenerImplementor ()
        {
            return new IConnectResultListenerImplementor (this);
        }
    }
}
