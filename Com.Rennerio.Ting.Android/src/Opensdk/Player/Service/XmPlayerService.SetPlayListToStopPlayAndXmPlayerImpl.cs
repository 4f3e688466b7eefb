/*
 * Connects managed code to a Java player service and to the service's nested player implementation
 * through JNI, in both directions. When managed code calls a wrapper, it resolves and caches the
 * Java method ID, packs the arguments into a JValue array and invokes the Java method. When Java
 * calls into managed code, it goes through an n_ callback, whose delegate a static Get...Handler
 * creates once and caches. Both directions rely on static per-member caches, cb_ for delegates and
 * id_ for method IDs, which start as null or IntPtr.Zero and are filled on first use. Every
 * wrapper compares the runtime type with ThresholdType to choose virtual or nonvirtual JNI
 * dispatch.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    public partial class XmPlayerService : global::Android.App.Service
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setPlayList' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.util.List']]"
        [Register ("setPlayList", "(Ljava/util/Map;Ljava/util/List;)V", "GetSetPlayList_Ljava_util_Map_Ljava_util_List_Handler")]
        public virtual unsafe void SetPlayList (global::System.Collections.Generic.IDictionary<string, string> p0, global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p1)
        {
            // The method ID is looked up by name and JNI signature only on the first call, with
            // IntPtr.Zero meaning not yet resolved, and later calls reuse it. The signature string
            // (Map, List) returning void must match the Java declaration exactly, or GetMethodID
            // cannot find the method.
            if (id_setPlayList_Ljava_util_Map_Ljava_util_List_ == IntPtr.Zero)
                id_setPlayList_Ljava_util_Map_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V");
            // Converts the managed dictionary into a Java Map and returns a local JNI reference
            // that this method now owns and must release itself.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
            // Converts the managed list of Track objects into a Java List the same way, again
            // producing a local reference owned by this method.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (p1);
            // The finally block deletes both local references even when the Java call throws, so
            // repeated calls do not pile up entries in the JNI local reference table.
            try {
                // The arguments go in a stack-allocated JValue array, which stays valid until this
                // method returns and needs no pinning or freeing. Its length must equal the
                // parameter count in the signature, here two.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // If the object is exactly the bound type, a virtual JNI call lets Java pick the
                // implementation. If it is a managed subclass, the call is nonvirtual on
                // ThresholdClass, so the Java base body runs. Otherwise, a subclass override that
                // calls base.SetPlayList would be dispatched by Java back into that same override
                // and recurse without end.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPlayList_Ljava_util_Map_Ljava_util_List_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayList", "(Ljava/util/Map;Ljava/util/List;)V"), __args);
            } finally {
                // Deleting the local references drops only this frame's handles; the Java Map and
                // List objects themselves are left to the Java side.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

    #pragma warning disable 1591

        /// <summary>
        /// The Register attribute names this method as the handler, and the runtime calls it when
        /// wiring Java's setSoundTouchAllParams to managed code for a subclass that overrides
        /// SetSoundTouchAllParams.
        /// </summary>
        static Delegate GetSetSoundTouchAllParams_FFFHandler ()
        {
            // The delegate is created once and kept in a static field. This keeps it reachable for
            // as long as Java may call through it, and later registrations reuse the same
            // instance.
            if (cb_setSoundTouchAllParams_FFF == null)
                cb_setSoundTouchAllParams_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetSoundTouchAllParams_FFF);
            return cb_setSoundTouchAllParams_FFF;
        }

        /// <summary>
        /// Java calls this through the registered delegate, passing the JNI environment, the Java
        /// object handle and the three float arguments unchanged.
        /// </summary>
        static void n_SetSoundTouchAllParams_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
        {
            // The handle is borrowed from the calling JNI frame, so DoNotTransfer looks up or
            // creates a managed wrapper without taking ownership of the reference.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so a managed override of SetSoundTouchAllParams is the code
            // that runs for a Java-originated call.
            __this.SetSoundTouchAllParams (p0, p1, p2);
        }

    #pragma warning restore 1591

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setSoundTouchAllParams' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [Register ("setSoundTouchAllParams", "(FFF)V", "GetSetSoundTouchAllParams_FFFHandler")]
        public virtual unsafe void SetSoundTouchAllParams (float p0, float p1, float p2)
        {
            // Same lazy lookup as in SetPlayList, with the signature taking three floats and
            // returning void.
            if (id_setSoundTouchAllParams_FFF == IntPtr.Zero)
                id_setSoundTouchAllParams_FFF = JNIEnv.GetMethodID (class_ref, "setSoundTouchAllParams", "(FFF)V");
            // No reference-type arguments are passed here, so no local references are created and
            // no try/finally is needed.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Same threshold check as in SetPlayList: a managed subclass gets the Java base
            // implementation via a nonvirtual call.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSoundTouchAllParams_FFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundTouchAllParams", "(FFF)V"), __args);
        }

    #pragma warning disable 1591

        /// <summary>
        /// Supplies the callback delegate for Java's setVolume(float, float), building it on first
        /// request.
        /// </summary>
        static Delegate GetSetVolume_FFHandler ()
        {
            // Caching the delegate statically means the same delegate instance serves every
            // registration.
            if (cb_setVolume_FF == null)
                cb_setVolume_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetVolume_FF);
            return cb_setVolume_FF;
        }

        /// <summary>
        /// Two float arguments arrive from Java and are passed on as they are.
        /// </summary>
        static void n_SetVolume_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
        {
            // Borrowed handle; the managed wrapper does not take ownership of it.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual SetVolume, so a managed override takes effect.
            __this.SetVolume (p0, p1);
        }

    #pragma warning restore 1591

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='setVolume' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler")]
        public virtual unsafe void SetVolume (float p0, float p1)
        {
            // The "(FF)V" signature must match Java's setVolume with two float parameters and a
            // void return.
            if (id_setVolume_FF == IntPtr.Zero)
                id_setVolume_FF = JNIEnv.GetMethodID (class_ref, "setVolume", "(FF)V");
            // Two JValue slots, one for each float, in declaration order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // Virtual call for the bound type itself, nonvirtual call for managed subclasses, to
            // avoid re-entering an override.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVolume_FF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(FF)V"), __args);
        }

    #pragma warning disable 1591

        /// <summary>
        /// Supplies the delegate Java uses for startPlay. Its Func type returns bool because the
        /// Java method returns boolean.
        /// </summary>
        static Delegate GetStartPlayHandler ()
        {
            // Lazily created and cached like the other handlers.
            if (cb_startPlay == null)
                cb_startPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartPlay);
            return cb_startPlay;
        }

        /// <summary>
        /// The bool result is passed back to Java as the return value of startPlay.
        /// </summary>
        static bool n_StartPlay (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed reference, as in the other callbacks.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result comes from the virtual StartPlay, so it is whatever a managed override
            // returns.
            return __this.StartPlay ();
        }

    #pragma warning restore 1591

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='startPlay' and count(parameter)=0]"
        [Register ("startPlay", "()Z", "GetStartPlayHandler")]
        public virtual bool StartPlay ()
        {
            // Signature "()Z" means no parameters and a boolean return.
            if (id_startPlay == IntPtr.Zero)
                id_startPlay = JNIEnv.GetMethodID (class_ref, "startPlay", "()Z");
            // With no arguments, CallBooleanMethod is used without an argument array. The jboolean
            // result becomes the returned bool.
            if (((object) this).GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_startPlay);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startPlay", "()Z"));
        }

    #pragma warning disable 1591

        /// <summary>
        /// Supplies the delegate for Java's stopPlay, mirroring the startPlay handler.
        /// </summary>
        static Delegate GetStopPlayHandler ()
        {
            // The cached delegate stays referenced by this static field.
            if (cb_stopPlay == null)
                cb_stopPlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopPlay);
            return cb_stopPlay;
        }

        /// <summary>
        /// Returns Java's boolean result from the managed StopPlay.
        /// </summary>
        static bool n_StopPlay (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of the incoming handle with the JNI frame.
            global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call so managed overrides of StopPlay are reached from Java.
            return __this.StopPlay ();
        }

    #pragma warning restore 1591

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/method[@name='stopPlay' and count(parameter)=0]"
        [Register ("stopPlay", "()Z", "GetStopPlayHandler")]
        public virtual bool StopPlay ()
        {
            // Resolved once and cached; "()Z" pairs with Java's boolean stopPlay().
            if (id_stopPlay == IntPtr.Zero)
                id_stopPlay = JNIEnv.GetMethodID (class_ref, "stopPlay", "()Z");
            // Chooses virtual or nonvirtual dispatch on the same threshold rule as the other
            // members.
            if (((object) this).GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_stopPlay);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPlay", "()Z"));
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerService$XmPlayerImpl']"
        public partial class XmPlayerImpl : global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerStub
        {

            /// <summary>
            /// Declared with new so this nested type keeps its own class handle, separate from the
            /// one XmPlayerStub holds.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Hides the base class_ref so that method lookups in this type resolve against the
            /// nested Java class and not the stub's class.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    // The first access finds the class and stores its handle in java_class_handle,
                    // and later accesses return the stored handle. The '$' in the name is the JVM
                    // form for the nested class XmPlayerImpl inside XmPlayerService.
                    return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/XmPlayerService$XmPlayerImpl", ref java_class_handle);
                }
            }

            /// <summary>
            /// Names the Java class used for nonvirtual calls when the instance is a managed
            /// subclass of XmPlayerImpl.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Every wrapper in this type compares the runtime type with this value: an exact match
            /// means virtual dispatch, anything else means a subclass.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (XmPlayerImpl); }
            }

            /// <summary>
            /// Used to wrap an existing Java object. The transfer value tells the base constructor
            /// whether the wrapper takes over the given reference.
            /// </summary>
            protected XmPlayerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Caches the callback delegate for getCurPlayUrl; null until the handler first runs.
            /// </summary>
            static Delegate cb_getCurPlayUrl;
    #pragma warning disable 1591

            /// <summary>
            /// Builds the delegate for Java's getCurPlayUrl. Its Func returns IntPtr because Java
            /// expects a String reference.
            /// </summary>
            static Delegate GetGetCurPlayUrlHandler ()
            {
                if (cb_getCurPlayUrl == null)
                    cb_getCurPlayUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurPlayUrl);
                return cb_getCurPlayUrl;
            }

            /// <summary>
            /// Java calls this when it needs the current URL and receives a Java String handle in
            /// return.
            /// </summary>
            static IntPtr n_GetCurPlayUrl (IntPtr jnienv, IntPtr native__this)
            {
                // Looks up the managed wrapper for the calling Java object without taking
                // ownership of its handle.
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString creates a Java String from the managed property value. The returned
                // handle becomes the Java method's return value.
                return JNIEnv.NewString (__this.CurPlayUrl);
            }

    #pragma warning restore 1591

            /// <summary>
            /// Method ID cache for getCurPlayUrl; IntPtr.Zero means it has not been looked up yet.
            /// </summary>
            static IntPtr id_getCurPlayUrl;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerService$XmPlayerImpl']/method[@name='getCurPlayUrl' and count(parameter)=0]"
            public override string CurPlayUrl {
                // The Register attribute sits on the getter because Java exposes the property as
                // the method getCurPlayUrl.
                [Register ("getCurPlayUrl", "()Ljava/lang/String;", "GetGetCurPlayUrlHandler")]
                get {
                    // Resolved against this nested class's class_ref, not the outer service class.
                    if (id_getCurPlayUrl == IntPtr.Zero)
                        id_getCurPlayUrl = JNIEnv.GetMethodID (class_ref, "getCurPlayUrl", "()Ljava/lang/String;");
                    // The object call returns a local reference to a Java String. TransferLocalRef
                    // makes GetString convert it and then release that reference, so nothing is
                    // left to clean up here.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurPlayUrl), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurPlayUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Delegate cache for the getCurrIndex callback.
            /// </summary>
            static Delegate cb_getCurrIndex;
    #pragma warning disable 1591

            /// <summary>
            /// Creates the Func returning int that backs Java's getCurrIndex.
            /// </summary>
            static Delegate GetGetCurrIndexHandler ()
            {
                if (cb_getCurrIndex == null)
                    cb_getCurrIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrIndex);
                return cb_getCurrIndex;
            }

            /// <summary>
            /// Java receives the managed CurrIndex value as a jint.
            /// </summary>
            static int n_GetCurrIndex (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Reads the property virtually, so an override supplies the value.
                return __this.CurrIndex;
            }

    #pragma warning restore 1591

            /// <summary>
            /// Method ID cache for getCurrIndex.
            /// </summary>
            static IntPtr id_getCurrIndex;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerService$XmPlayerImpl']/method[@name='getCurrIndex' and count(parameter)=0]"
            public override int CurrIndex {
                // The "()I" signature means no parameters and an int return.
                [Register ("getCurrIndex", "()I", "GetGetCurrIndexHandler")]
                get {
                    // Looked up only on the first read of CurrIndex.
                    if (id_getCurrIndex == IntPtr.Zero)
                        id_getCurrIndex = JNIEnv.GetMethodID (class_ref, "getCurrIndex", "()I");
                    // An exact type match calls through Java's virtual dispatch, and a subclass
                    // reads the Java base value nonvirtually. The jint maps directly to int.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCurrIndex);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrIndex", "()I"));
                }
            }

            /// <summary>
            /// Delegate cache for the isDLNAState callback, paired with a separate cache for the
            /// setter.
            /// </summary>
            static Delegate cb_isDLNAState;
    #pragma warning disable 1591

            /// <summary>
            /// Builds the bool-returning delegate for Java's isDLNAState.
            /// </summary>
            static Delegate GetIsDLNAStateHandler ()
            {
                if (cb_isDLNAState == null)
                    cb_isDLNAState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDLNAState);
                return cb_isDLNAState;
            }

            /// <summary>
            /// Returns the managed DLNAState value to Java.
            /// </summary>
            static bool n_IsDLNAState (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Goes through the virtual property getter.
                return __this.DLNAState;
            }

    #pragma warning restore 1591

            /// <summary>
            /// Delegate cache for setDLNAState, kept apart from the getter's cache because Java
            /// sees the two as separate methods.
            /// </summary>
            static Delegate cb_setDLNAState_Z;
    #pragma warning disable 1591

            /// <summary>
            /// Builds an Action taking a bool for Java's setDLNAState.
            /// </summary>
            static Delegate GetSetDLNAState_ZHandler ()
            {
                if (cb_setDLNAState_Z == null)
                    cb_setDLNAState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDLNAState_Z);
                return cb_setDLNAState_Z;
            }

            /// <summary>
            /// Java passes the new state as p0.
            /// </summary>
            static void n_SetDLNAState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Assigns through the virtual setter, so an override receives the value.
                __this.DLNAState = p0;
            }

    #pragma warning restore 1591

            /// <summary>
            /// Getter method ID cache; each half of the property resolves its own ID.
            /// </summary>
            static IntPtr id_isDLNAState;
            /// <summary>
            /// Setter method ID cache, filled on the first assignment.
            /// </summary>
            static IntPtr id_setDLNAState_Z;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerService$XmPlayerImpl']/method[@name='isDLNAState' and count(parameter)=0]"
            public override unsafe bool DLNAState {
                // The getter maps to Java's isDLNAState with signature "()Z".
                [Register ("isDLNAState", "()Z", "GetIsDLNAStateHandler")]
                get {
                    // Looked up once, the first time the property is read.
                    if (id_isDLNAState == IntPtr.Zero)
                        id_isDLNAState = JNIEnv.GetMethodID (class_ref, "isDLNAState", "()Z");
                    // Same threshold rule as the other members: subclasses read the Java base
                    // value nonvirtually.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDLNAState);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDLNAState", "()Z"));
                }
                // The setter has its own Register attribute and handler because Java exposes it as
                // setDLNAState taking a boolean.
                [Register ("setDLNAState", "(Z)V", "GetSetDLNAState_ZHandler")]
                set {
                    // Resolved on the first assignment only.
                    if (id_setDLNAState_Z == IntPtr.Zero)
                        id_setDLNAState_Z = JNIEnv.GetMethodID (class_ref, "setDLNAState", "(Z)V");
                    // A single JValue slot holds the boolean argument.
                    JValue* __args = stackalloc JValue [1];
                    // The value keyword is the assigned bool, stored as a JNI boolean.
                    __args [0] = new JValue (value);
                    // Virtual call for the exact type, nonvirtual call on ThresholdClass for
                    // managed subclasses.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDLNAState_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDLNAState", "(Z)V"), __args);
                }
            }

            /// <summary>
            /// Delegate cache for getDefultPageSize.
            /// </summary>
            static Delegate cb_getDefultPageSize;
    #pragma warning disable 1591

            /// <summary>
            /// Builds the int-returning delegate for Java's getDefultPageSize.
            /// </summary>
            static Delegate GetGetDefultPageSizeHandler ()
            {
                if (cb_getDefultPageSize == null)
                    cb_getDefultPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefultPageSize);
                return cb_getDefultPageSize;
            }

            /// <summary>
            /// Java gets the managed DefultPageSize value as a jint.
            /// </summary>
            static int n_GetDefultPageSize (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerService.XmPlayerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Read through the virtual property so overrides apply.
                return __this.DefultPageSize;
            }

    #pragma warning restore 1591

            /// <summary>
            /// Method ID cache for getDefultPageSize.
            /// </summary>
            static IntPtr id_getDefultPageSize;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='XmPlayerService']/class[@name='XmPlayerService$XmPlayerImpl']/method[@name='getDefultPageSize' and count(parameter)=0]"
            public override int DefultPageSize {
                // Maps the getter to Java's getDefultPageSize with signature "()I".
                [Register ("getDefultPageSize", "()I", "GetGetDefultPageSizeHandler")]
                get {
                    // Lazily resolved against the nested class.
                    if (id_getDefultPageSize == IntPtr.Zero)
                        id_getDefultPageSize = JNIEnv.GetMethodID (class_ref, "getDefultPageSize", "()I");
                    // The dispatch choice follows the same exact-type comparison as the other
                    // members.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getDefultPageSize);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefultPageSize", "()I"));
                }
            }

            /// <summary>
            /// Delegate cache for getDuration, filled by the handler below.
            /// </summary>
            static Delegate cb_getDuration;
    #pragma warning disable 1591

            /// <summary>
            /// Builds a delegate around n_GetDuration, returning int to Java.
            /// </summary>
            static Delegate GetGetDurationHandler ()
            {
                if (cb_getDuration == null)
                    cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDuration);
                return cb_getDuration;
            }

    #pragma warning restore 1591

            /// <summary>
            /// Each cb_ field caches a callback delegate and each id_ field caches a method ID for
            /// one Java member, named after the member and its JNI parameter letters. Every one
            /// starts as null or IntPtr.Zero and is filled on first use.
            /// </summary>
            static IntPtr id_getDuration;
            static Delegate cb_hasNextSound;
            static IntPtr id_hasNextSound;
            static Delegate cb_hasPreSound;
            static IntPtr id_hasPreSound;
            static Delegate cb_isAdsActive;
            static IntPtr id_isAdsActive;
            static Delegate cb_isOnlineSource;
            static IntPtr id_isOnlineSource;
            static Delegate cb_isPlaying;
            static IntPtr id_isPlaying;
            static Delegate cb_getParam;
            static IntPtr id_getParam;
            static Delegate cb_getPlayCurrPosition;
            static IntPtr id_getPlayCurrPosition;
            static Delegate cb_getPlayListSize;
            static IntPtr id_getPlayListSize;
            static Delegate cb_getPlayMode;
            /// <summary>
            /// The play mode has separate getter and setter caches. The setter's suffix shows it
            /// takes a String.
            /// </summary>
            static Delegate cb_setPlayMode_Ljava_lang_String_;
            static IntPtr id_getPlayMode;
            static IntPtr id_setPlayMode_Ljava_lang_String_;
            static Delegate cb_getPlaySourceType;
            static IntPtr id_getPlaySourceType;
            static Delegate cb_getPlayerStatus;
            static IntPtr id_getPlayerStatus;
            static Delegate cb_getPositiveSeq;
            static IntPtr id_getPositiveSeq;
            static Delegate cb_getRadio;
            static IntPtr id_getRadio;
            static Delegate cb_addPlayList_Ljava_util_List_;
            static IntPtr id_addPlayList_Ljava_util_List_;
            static Delegate cb_browseAlbums_JIIJ;
            static IntPtr id_browseAlbums_JIIJ;
            static Delegate cb_clearPlayCache;
            static IntPtr id_clearPlayCache;
            static Delegate cb_getAlbumByCategoryId_JIIJ;
            static IntPtr id_getAlbumByCategoryId_JIIJ;
            static IntPtr id_getProvinces_J;
            static Delegate cb_getRadioList_IJIIJ;
            static IntPtr id_getRadioList_IJIIJ;
            static Delegate cb_getRadioSchedules_Ljava_lang_String_J;
            static IntPtr id_getRadioSchedules_Ljava_lang_String_J;
            static Delegate cb_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
            static IntPtr id_getRank_Ljava_lang_String_Ljava_lang_String_IJ;
            static Delegate cb_getRecommendAlbumListByAlbumId_JJ;
            static IntPtr id_getRecommendAlbumListByAlbumId_JJ;
            static Delegate cb_getRecommendAlbumListByTrackId_JJ;
            static IntPtr id_getRecommendAlbumListByTrackId_JJ;
            static Delegate cb_getSourseLists_Ljava_lang_String_IIIIJ;
            static IntPtr id_getSourseLists_Ljava_lang_String_IIIIJ;
            static Delegate cb_getSpecialListenList_IIIJ;
            static IntPtr id_getSpecialListenList_IIIJ;
            static Delegate cb_getSubjectDetail_IIJJ;
            static IntPtr id_getSubjectDetail_IIJJ;
            static Delegate cb_getSuggestAlbums_IIZJ;
            static IntPtr id_getSuggestAlbums_IIZJ;
            static Delegate cb_getTags_JJ;
            static IntPtr id_getTags_JJ;
            static Delegate cb_getTrack_I;
            static IntPtr id_getTrack_I;
            static Delegate cb_getTrackDetailInfo_JJ;
            static IntPtr id_getTrackDetailInfo_JJ;
            static Delegate cb_getTrackInfoSync_J;
            static IntPtr id_getTrackInfoSync_J;
            static Delegate cb_getTrackListByLastTrack_JJIJ;
            static IntPtr id_getTrackListByLastTrack_JJIJ;
            static Delegate cb_getTrackListByTrackIdAtAlbum_JJZJ;
            static IntPtr id_getTrackListByTrackIdAtAlbum_JJZJ;
            static Delegate cb_getUserInfo_J;
            static IntPtr id_getUserInfo_J;
            static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
            static IntPtr id_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
            static Delegate cb_needContinuePlay_Z;
            static IntPtr id_needContinuePlay_Z;
            static Delegate cb_pausePlay;
            static IntPtr id_pausePlay;
            static Delegate cb_pausePlayInMillis_J;
            static IntPtr id_pausePlayInMillis_J;
            static Delegate cb_permutePlayList;
            static IntPtr id_permutePlayList;
            static Delegate cb_play_I;
            static IntPtr id_play_I;
            static Delegate cb_playNext;
            static IntPtr id_playNext;
            static Delegate cb_playPre;
            static IntPtr id_playPre;
            static Delegate cb_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
            static IntPtr id_playRadio_Lcom_rennerio_ting_android_opensdk_model_live_radio_Radio_;
            static Delegate cb_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
            static IntPtr id_registeAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
            static Delegate cb_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
            static IntPtr id_registeCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
            static Delegate cb_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
            static IntPtr id_registeMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
            static Delegate cb_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
            static IntPtr id_registePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
            static Delegate cb_removeListByIndex_I;
            static IntPtr id_removeListByIndex_I;
            static Delegate cb_requestSoundAd;
            static IntPtr id_requestSoundAd;
            static Delegate cb_resetPlayList;
            static IntPtr id_resetPlayList;
            static Delegate cb_seekTo_I;
            static IntPtr id_seekTo_I;
            static Delegate cb_setAdsDataHandlerClassName_Ljava_lang_String_;
            static IntPtr id_setAdsDataHandlerClassName_Ljava_lang_String_;
            static Delegate cb_setAppSecret_Ljava_lang_String_;
            static IntPtr id_setAppSecret_Ljava_lang_String_;
            static Delegate cb_setCategoryId_IJ;
            static IntPtr id_setCategoryId_IJ;
            static Delegate cb_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
            static IntPtr id_setDownloadPlayPathCallback_Lcom_rennerio_ting_android_opensdk_player_service_IXmGetDownloadPlayPathCallback_;
            static Delegate cb_setHistoryPosById_JI;
            static IntPtr id_setHistoryPosById_JI;
            static Delegate cb_setNotification_ILandroid_app_Notification_;
            static IntPtr id_setNotification_ILandroid_app_Notification_;
            static Delegate cb_setPageSize_I;
            static IntPtr id_setPageSize_I;
            static IntPtr id_setPlayByAlbumTracks_Ljava_lang_String_IJ;
            static IntPtr id_setPlayByTrack_Ljava_lang_String_J;
            static Delegate cb_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
            static IntPtr id_setPlayCdnConfigureModel_Lcom_rennerio_ting_android_opensdk_model_xdcs_CdnConfigModel_;
            static Delegate cb_setPlayIndex_I;
            static IntPtr id_setPlayIndex_I;
            /// <summary>
            /// The suffix encodes a Map followed by a List, the same parameter shape as the
            /// setPlayList signature above.
            /// </summary>
            static Delegate cb_setPlayList_Ljava_util_Map_Ljava_util_List_;
            static IntPtr id_setPlayList_Ljava_util_Map_Ljava_util_List_;
            static Delegate cb_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
            static IntPtr id_setPlayListChangeListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmDataCallback_;
            static Delegate cb_setPlayModel_Ljava_lang_String_IJ;
            static IntPtr id_setPlayModel_Ljava_lang_String_IJ;
            static Delegate cb_setPlayStatisticClassName_Ljava_lang_String_;
            static IntPtr id_setPlayStatisticClassName_Ljava_lang_String_;
            static Delegate cb_setPlayerProcessRequestEnvironment_I;
            static IntPtr id_setPlayerProcessRequestEnvironment_I;
            static Delegate cb_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
            static IntPtr id_setProxy_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
            static Delegate cb_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
            static IntPtr id_setRecordModel_Lcom_rennerio_ting_android_opensdk_model_statistic_RecordModel_;
            /// <summary>
            /// These caches are named for the float-parameter members setSoundTouchAllParams and
            /// setVolume.
            /// </summary>
            static Delegate cb_setSoundTouchAllParams_FFF;
            static IntPtr id_setSoundTouchAllParams_FFF;
            static Delegate cb_setVolume_FF;
            static IntPtr id_setVolume_FF;
            /// <summary>
            /// The startPlay and stopPlay caches follow, and they use the "()Z" signature seen
            /// above.
            /// </summary>
            static Delegate cb_startPlay;
            static IntPtr id_startPlay;
            static Delegate cb_stopPlay;
            static IntPtr id_stopPlay;
            static Delegate cb_subscribeAlbum_Ljava_lang_String_ZJ;
            static IntPtr id_subscribeAlbum_Ljava_lang_String_ZJ;
            static Delegate cb_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
            static IntPtr id_unregisteAdsListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmAdsEventDispatcher_;
            static Delegate cb_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
            static IntPtr id_unregisteCustomDataCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmCustomDataCallBack_;
            static Delegate cb_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
            static IntPtr id_unregisteMainDataSupportCallBack_Lcom_rennerio_ting_android_opensdk_player_service_IXmMainDataSupportDataCallback_;
            static Delegate cb_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
            static IntPtr id_unregistePlayerListener_Lcom_rennerio_ting_android_opensdk_player_service_IXmPlayerEventDispatcher_;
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
        }
    }
}
