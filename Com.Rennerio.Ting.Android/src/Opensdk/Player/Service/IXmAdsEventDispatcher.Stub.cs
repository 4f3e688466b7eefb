/*
 * Connects a Java Binder stub class for ads playback events to .NET, so that a managed subclass
 * can receive those events and a managed caller can fire them on a Java object. Events coming from
 * Java arrive through the static n_ methods. The runtime finds these methods via the handler names
 * in the Register attributes, and each one looks up the managed peer and calls the abstract On*
 * method that a subclass implements. Calls made from .NET go the other way through JNI. Each
 * wrapper lazily caches a method ID in a static field, marshals its arguments into a stackalloc
 * JValue array, and frees every local reference it made. The nested Proxy class follows the same
 * pattern for the Java Proxy class, but it forwards every event to Java instead of leaving it
 * abstract. Both classes resolve their Java class once through class_ref and keep the handle in
 * java_class_handle.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Advertis;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
    /// <summary>
    /// Binds the Java Stub class without generating a wrapper for this abstract type itself.
    /// Managed subclasses get their own Java wrapper class, and the Java side dispatches into
    /// those.
    /// </summary>
    [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher$Stub", DoNotGenerateAcw = true)]
    public abstract class XmAdsEventDispatcherStub : global::Android.OS.Binder, IXmAdsEventDispatcher
    {
        /// <summary>
        /// Cached JNI method ID for the Java no-argument constructor. It is used only when the
        /// object being built is exactly this type, and it is filled on first use.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Constructs a new Java peer for a managed instance. The base call starts with no handle,
        /// so this body decides which Java class to instantiate.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public XmAdsEventDispatcherStub() : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached, for example when Java
            // created the object first. Creating a second instance here would orphan it.
            if (Handle != System.IntPtr.Zero) return;

            // For a managed subclass, the Java object must be an instance of that subclass's own
            // wrapper class, not of the Stub. Only then are incoming onX calls routed to the
            // subclass's overrides.
            if (GetType() != typeof(XmAdsEventDispatcherStub))
            {
                // StartCreateInstance allocates the Java object for the runtime type's wrapper
                // class. TransferLocalRef lets the wrapper take ownership of the returned local
                // reference and release it.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above. It must come after
                // SetHandle so the peer is registered before any Java code runs.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                // The subclass path is complete. Falling through would create a second object of
                // the plain Stub class.
                return;
            }

            // The method ID is looked up once and reused. It stays valid as long as the class is
            // loaded.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Same two-step creation as above, but it uses the Stub class and the cached
            // constructor ID directly.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same class and constructor ID used to allocate the
            // object.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// The third Register argument names GetAsBinderHandler. That is how a Java call to
        /// asBinder is routed to n_AsBinder for overrides.
        /// </summary>
        [global::Android.Runtime.Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");

            // When the runtime type is exactly the bound type, a normal virtual JNI call is made.
            // For a managed subclass, the Stub's own Java implementation is called nonvirtually,
            // so an override that calls base does not bounce back into itself.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached method ID for asBinder, filled on first call to AsBinder.
        /// </summary>
        static IntPtr id_asBinder;
        /// <summary>
        /// Cached static method ID for asInterface, filled on the first AsInterface call.
        /// </summary>
        static IntPtr id_asInterface_Landroid_os_IBinder_;
        /// <summary>
        /// Converts a raw IBinder into the dispatcher interface by calling the Java static
        /// asInterface. What comes back depends on the Java implementation.
        /// </summary>
        [global::Android.Runtime.Register("asInterface", "(Landroid/os/IBinder;)Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;", "")]
        public static unsafe IXmAdsEventDispatcher AsInterface(global::Android.OS.IBinder p0)
        {
            if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
                id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID(class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher;");
            // Makes a fresh local reference for the argument. The finally block below deletes it
            // whether the call returns or throws.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            try
            {
                // One JValue slot, matching the single IBinder parameter in the JNI signature.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The returned local reference is handed to GetObject with TransferLocalRef. The
                // managed wrapper then owns and frees it.
                var __rm = global::Java.Lang.Object.GetObject<IXmAdsEventDispatcher>(JNIEnv.CallStaticObjectMethod(class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
                // Releases the argument reference. Without this, repeated calls would build up
                // local references in the current JNI frame.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Delegate for Java-to-managed asBinder calls, created once and kept in a static field so
        /// it is not collected while Java holds the native entry point.
        /// </summary>
        private static Delegate cb_asBinder;
#pragma warning disable 0169
        /// <summary>
        /// Called by the runtime through the name in the Register attribute. It builds the delegate
        /// on the first request and returns the same instance afterwards.
        /// </summary>
        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Entry point when Java calls asBinder on a managed subclass's object. jnienv is the
        /// calling thread's JNI environment and native__this is the Java object.
        /// </summary>
        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the Java caller's frame and must not
            // be freed here.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java expects a reference it may use. ToLocalJniHandle makes a new local reference
            // for the returned binder.
            return JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-to-managed onTransact calls, built once in the handler getter
        /// below.
        /// </summary>
        private static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        /// <summary>
        /// Delegate type: JNI environment, this, transaction code, two parcel handles and flags,
        /// returning the boolean result to Java.
        /// </summary>
        private static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>)n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Receives a Binder transaction from Java. It wraps both parcels without taking ownership,
        /// then calls the managed OnTransact.
        /// </summary>
        private static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // In Binder.onTransact, the first parcel carries the incoming data and the second
            // receives the reply. Both stay owned by the Java caller.
            global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a subclass override of OnTransact handles the transaction.
            // Otherwise the base wrapper below calls the Java implementation.
            bool __ret = __this.OnTransact(p0, p1, p2, p3);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for onTransact, filled on first managed call.
        /// </summary>
        static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        [global::Android.Runtime.Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact(int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
        {
            if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
            // Each parcel gets its own local reference. Both are deleted in the finally block,
            // even if the Java call throws.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            IntPtr native_p2 = JNIEnv.ToLocalJniHandle(p2);
            try
            {
                // Four JValue slots, in the same order as the signature
                // (ILandroid/os/Parcel;Landroid/os/Parcel;I)Z.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                __args[3] = new JValue(p3);
                bool __rm;
                // Same dispatch choice as AsBinder. A nonvirtual call on a subclass reaches the
                // Java Stub's own onTransact and avoids recursing into a managed override.
                if (GetType() == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod(Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
                return __rm;
            }
            finally
            {
                // Deletes both parcel references. The Parcel objects themselves are untouched.
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Cached delegate for the Java onAdsStartBuffering callback. It is set once and reused.
        /// </summary>
        private static Delegate cb_onAdsStartBuffering;
#pragma warning disable 0169
        private static Delegate GetOnAdsStartBufferingHandler()
        {
            if (cb_onAdsStartBuffering == null)
                cb_onAdsStartBuffering = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnAdsStartBuffering);
            return cb_onAdsStartBuffering;
        }

        /// <summary>
        /// Runs when Java fires onAdsStartBuffering on a managed subclass's object. It looks up the
        /// managed peer and calls the abstract method the subclass implements.
        /// </summary>
        private static void n_OnAdsStartBuffering(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdsStartBuffering();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the Java onAdsStopBuffering callback.
        /// </summary>
        private static Delegate cb_onAdsStopBuffering;
#pragma warning disable 0169
        private static Delegate GetOnAdsStopBufferingHandler()
        {
            if (cb_onAdsStopBuffering == null)
                cb_onAdsStopBuffering = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnAdsStopBuffering);
            return cb_onAdsStopBuffering;
        }

        /// <summary>
        /// Forwards Java's onAdsStopBuffering to the managed override. There are no arguments to
        /// convert.
        /// </summary>
        private static void n_OnAdsStopBuffering(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAdsStopBuffering();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the Java onCompletePlayAds callback.
        /// </summary>
        private static Delegate cb_onCompletePlayAds;
#pragma warning disable 0169
        private static Delegate GetOnCompletePlayAdsHandler()
        {
            if (cb_onCompletePlayAds == null)
                cb_onCompletePlayAds = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCompletePlayAds);
            return cb_onCompletePlayAds;
        }

        /// <summary>
        /// Forwards Java's onCompletePlayAds to the managed override of OnCompletePlayAds.
        /// </summary>
        private static void n_OnCompletePlayAds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnCompletePlayAds();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onError. Its signature carries two ints after the environment and
        /// this pointers.
        /// </summary>
        private static Delegate cb_onError_II;
#pragma warning disable 0169
        private static Delegate GetOnError_IIHandler()
        {
            if (cb_onError_II == null)
                cb_onError_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnError_II);
            return cb_onError_II;
        }

        /// <summary>
        /// The two ints arrive as plain values, so no references need to be wrapped or released.
        /// They are passed to OnError unchanged.
        /// </summary>
        private static void n_OnError_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnError(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onGetAdsInfo, whose only argument is an AdvertisList.
        /// </summary>
        private static Delegate cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
#pragma warning disable 0169
        private static Delegate GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler()
        {
            if (cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == null)
                cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_);
            return cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
        }

        /// <summary>
        /// Wraps the Java AdvertisList reference without taking ownership and hands it to the
        /// managed OnGetAdsInfo override.
        /// </summary>
        private static void n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the argument reference belongs to the Java caller. If that
            // reference is zero, GetObject yields null and the override receives null.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnGetAdsInfo(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the no-argument onStartGetAdsInfo callback.
        /// </summary>
        private static Delegate cb_onStartGetAdsInfo;
#pragma warning disable 0169
        private static Delegate GetOnStartGetAdsInfoHandler()
        {
            if (cb_onStartGetAdsInfo == null)
                cb_onStartGetAdsInfo = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnStartGetAdsInfo);
            return cb_onStartGetAdsInfo;
        }

        /// <summary>
        /// Forwards Java's onStartGetAdsInfo to the managed override.
        /// </summary>
        private static void n_OnStartGetAdsInfo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnStartGetAdsInfo();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onStartPlayAds, which takes an Advertis object and an int.
        /// </summary>
        private static Delegate cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
#pragma warning disable 0169
        private static Delegate GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler()
        {
            if (cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == null)
                cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I);
            return cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
        }

        /// <summary>
        /// Wraps the Advertis argument and passes it together with the int to the managed override.
        /// Nothing is freed here, since the Java caller owns the reference.
        /// </summary>
        private static void n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStartPlayAds(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds the Java Proxy class nested in the Stub. Unlike the Stub, every event method here
        /// is concrete and calls through to Java.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher$Stub$Proxy", DoNotGenerateAcw = true)]
        public class Proxy : global::Java.Lang.Object, IXmAdsEventDispatcher
        {
            /// <summary>
            /// Cached delegate for Java-to-managed getInterfaceDescriptor calls on subclasses of
            /// Proxy.
            /// </summary>
            private static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
            private static Delegate GetGetInterfaceDescriptorHandler()
            {
                if (cb_getInterfaceDescriptor == null)
                    cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInterfaceDescriptor);
                return cb_getInterfaceDescriptor;
            }

            /// <summary>
            /// Returns the managed InterfaceDescriptor to Java. NewString creates a new Java string
            /// local reference for the caller.
            /// </summary>
            private static IntPtr n_GetInterfaceDescriptor(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.InterfaceDescriptor);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for getInterfaceDescriptor on the Proxy class.
            /// </summary>
            static IntPtr id_getInterfaceDescriptor;
            /// <summary>
            /// The descriptor string reported by the Java Proxy. It is fetched on every read and
            /// not cached on the managed side.
            /// </summary>
            public virtual unsafe string InterfaceDescriptor
            {
                [global::Android.Runtime.Register("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
                get
                {
                    if (id_getInterfaceDescriptor == IntPtr.Zero)
                        id_getInterfaceDescriptor = JNIEnv.GetMethodID(class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");

                    // GetString converts the returned Java string and, with TransferLocalRef,
                    // frees its local reference. The virtual versus nonvirtual choice matches the
                    // other wrappers.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Proxy keeps its own delegate cache, separate from the Stub's field with the same
            /// name, because it binds a different Java class.
            /// </summary>
            private static Delegate cb_asBinder;
#pragma warning disable 0169
            private static Delegate GetAsBinderHandler()
            {
                if (cb_asBinder == null)
                    cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
                return cb_asBinder;
            }

            /// <summary>
            /// Entry point for Java asBinder calls on a managed Proxy subclass. It returns a new
            /// local reference to the managed result.
            /// </summary>
            private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AsBinder());
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for asBinder looked up on the Proxy class. It is distinct from the Stub's
            /// cached ID.
            /// </summary>
            static IntPtr id_asBinder;
            [global::Android.Runtime.Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
            public virtual unsafe global::Android.OS.IBinder AsBinder()
            {
                if (id_asBinder == IntPtr.Zero)
                    id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");

                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for onAdsStartBuffering on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onAdsStartBuffering;
#pragma warning disable 0169
            private static Delegate GetOnAdsStartBufferingHandler()
            {
                if (cb_onAdsStartBuffering == null)
                    cb_onAdsStartBuffering = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnAdsStartBuffering);
                return cb_onAdsStartBuffering;
            }

            /// <summary>
            /// Routes a Java onAdsStartBuffering call on a managed Proxy subclass to its
            /// OnAdsStartBuffering override.
            /// </summary>
            private static void n_OnAdsStartBuffering(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnAdsStartBuffering();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onAdsStartBuffering on the Proxy class.
            /// </summary>
            static IntPtr id_onAdsStartBuffering;
            [global::Android.Runtime.Register("onAdsStartBuffering", "()V", "GetOnAdsStartBufferingHandler")]
            public virtual unsafe void OnAdsStartBuffering()
            {
                if (id_onAdsStartBuffering == IntPtr.Zero)
                    id_onAdsStartBuffering = JNIEnv.GetMethodID(class_ref, "onAdsStartBuffering", "()V");

                // A nonvirtual call for subclasses reaches the Java Proxy's own method. This
                // avoids an endless loop when a managed override calls base.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onAdsStartBuffering);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onAdsStartBuffering", "()V"));
            }

            /// <summary>
            /// Cached delegate for onAdsStopBuffering on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onAdsStopBuffering;
#pragma warning disable 0169
            private static Delegate GetOnAdsStopBufferingHandler()
            {
                if (cb_onAdsStopBuffering == null)
                    cb_onAdsStopBuffering = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnAdsStopBuffering);
                return cb_onAdsStopBuffering;
            }

            /// <summary>
            /// Routes Java's onAdsStopBuffering to the managed Proxy override.
            /// </summary>
            private static void n_OnAdsStopBuffering(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnAdsStopBuffering();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onAdsStopBuffering on the Proxy class.
            /// </summary>
            static IntPtr id_onAdsStopBuffering;
            [global::Android.Runtime.Register("onAdsStopBuffering", "()V", "GetOnAdsStopBufferingHandler")]
            public virtual unsafe void OnAdsStopBuffering()
            {
                if (id_onAdsStopBuffering == IntPtr.Zero)
                    id_onAdsStopBuffering = JNIEnv.GetMethodID(class_ref, "onAdsStopBuffering", "()V");

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onAdsStopBuffering);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onAdsStopBuffering", "()V"));
            }

            /// <summary>
            /// Cached delegate for onCompletePlayAds on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onCompletePlayAds;
#pragma warning disable 0169
            private static Delegate GetOnCompletePlayAdsHandler()
            {
                if (cb_onCompletePlayAds == null)
                    cb_onCompletePlayAds = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnCompletePlayAds);
                return cb_onCompletePlayAds;
            }

            /// <summary>
            /// Routes Java's onCompletePlayAds to the managed Proxy override.
            /// </summary>
            private static void n_OnCompletePlayAds(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnCompletePlayAds();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onCompletePlayAds on the Proxy class.
            /// </summary>
            static IntPtr id_onCompletePlayAds;
            [global::Android.Runtime.Register("onCompletePlayAds", "()V", "GetOnCompletePlayAdsHandler")]
            public virtual unsafe void OnCompletePlayAds()
            {
                if (id_onCompletePlayAds == IntPtr.Zero)
                    id_onCompletePlayAds = JNIEnv.GetMethodID(class_ref, "onCompletePlayAds", "()V");

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onCompletePlayAds);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCompletePlayAds", "()V"));
            }

            /// <summary>
            /// Cached delegate for onError on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onError_II;
#pragma warning disable 0169
            private static Delegate GetOnError_IIHandler()
            {
                if (cb_onError_II == null)
                    cb_onError_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_OnError_II);
                return cb_onError_II;
            }

            /// <summary>
            /// Routes Java's onError and its two int values to the managed Proxy override.
            /// </summary>
            private static void n_OnError_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnError(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onError, signature (II)V.
            /// </summary>
            static IntPtr id_onError_II;
            [global::Android.Runtime.Register("onError", "(II)V", "GetOnError_IIHandler")]
            public virtual unsafe void OnError(int p0, int p1)
            {
                if (id_onError_II == IntPtr.Zero)
                    id_onError_II = JNIEnv.GetMethodID(class_ref, "onError", "(II)V");

                // Two JValue slots on the stack, in parameter order. They live only for the
                // duration of this call.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onError_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onError", "(II)V"), __args);
            }

            /// <summary>
            /// Cached delegate for onGetAdsInfo on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
#pragma warning disable 0169
            private static Delegate GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler()
            {
                if (cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == null)
                    cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_);
                return cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
            }

            /// <summary>
            /// Wraps the incoming AdvertisList without taking ownership and passes it to the
            /// managed Proxy override.
            /// </summary>
            private static void n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnGetAdsInfo(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onGetAdsInfo on the Proxy class.
            /// </summary>
            static IntPtr id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
            [global::Android.Runtime.Register("onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V", "GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler")]
            public virtual unsafe void OnGetAdsInfo(global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0)
            {
                if (id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == IntPtr.Zero)
                    id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNIEnv.GetMethodID(class_ref, "onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V");
                // A new local reference for the list. The finally block below deletes it even if
                // the JNI call throws.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                try
                {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_p0);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V"), __args);
                }
                finally
                {
                    // Frees the argument reference once the Java call has returned or failed.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for onStartGetAdsInfo on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onStartGetAdsInfo;
#pragma warning disable 0169
            private static Delegate GetOnStartGetAdsInfoHandler()
            {
                if (cb_onStartGetAdsInfo == null)
                    cb_onStartGetAdsInfo = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnStartGetAdsInfo);
                return cb_onStartGetAdsInfo;
            }

            /// <summary>
            /// Routes Java's onStartGetAdsInfo to the managed Proxy override.
            /// </summary>
            private static void n_OnStartGetAdsInfo(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStartGetAdsInfo();
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onStartGetAdsInfo on the Proxy class.
            /// </summary>
            static IntPtr id_onStartGetAdsInfo;
            [global::Android.Runtime.Register("onStartGetAdsInfo", "()V", "GetOnStartGetAdsInfoHandler")]
            public virtual unsafe void OnStartGetAdsInfo()
            {
                if (id_onStartGetAdsInfo == IntPtr.Zero)
                    id_onStartGetAdsInfo = JNIEnv.GetMethodID(class_ref, "onStartGetAdsInfo", "()V");

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onStartGetAdsInfo);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onStartGetAdsInfo", "()V"));
            }

            /// <summary>
            /// Cached delegate for onStartPlayAds on Proxy subclasses.
            /// </summary>
            private static Delegate cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
#pragma warning disable 0169
            private static Delegate GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler()
            {
                if (cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == null)
                    cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I);
                return cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
            }

            /// <summary>
            /// Wraps the Advertis argument without taking ownership and passes it and the int to
            /// the managed Proxy override.
            /// </summary>
            private static void n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmAdsEventDispatcherStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnStartPlayAds(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for onStartPlayAds, signature (Lcom/.../Advertis;I)V.
            /// </summary>
            static IntPtr id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
            [global::Android.Runtime.Register("onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V", "GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler")]
            public virtual unsafe void OnStartPlayAds(global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1)
            {
                if (id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == IntPtr.Zero)
                    id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNIEnv.GetMethodID(class_ref, "onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V");
                // Only the object argument needs a JNI reference. The int goes into the JValue
                // array directly.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
                try
                {
                    JValue* __args = stackalloc JValue[2];
                    __args[0] = new JValue(native_p0);
                    __args[1] = new JValue(p1);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V"), __args);
                }
                finally
                {
                    // Deletes the Advertis reference created above, whichever way the call ended.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Handle to the Java Proxy class. FindClass stores it in java_class_handle on first
            /// use and returns the stored handle afterwards.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher$Stub$Proxy", ref java_class_handle);
                }
            }

            /// <summary>
            /// Tells the dispatch checks which Java class to use for nonvirtual calls made on
            /// behalf of managed subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// The managed type that counts as bound directly. Any other runtime type takes the
            /// nonvirtual path in the wrappers above.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof(XmAdsEventDispatcherStub.Proxy); }
            }

            /// <summary>
            /// Used when an existing Java Proxy reference is wrapped. transfer decides whether this
            /// wrapper takes over the reference or leaves it with the caller.
            /// </summary>
            protected Proxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// Storage for the Proxy class handle. It is filled by class_ref and separate from the
            /// Stub's field below.
            /// </summary>
            internal static IntPtr java_class_handle;
        }
        /// <summary>
        /// Storage for the Stub class handle, filled by the Stub's class_ref on its first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The Java Stub class, used for nonvirtual calls when the runtime type is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Runtime types equal to this use plain virtual JNI calls. Subclasses go through
        /// ThresholdClass instead.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(XmAdsEventDispatcherStub); }
        }

        /// <summary>
        /// Looks up the Java Stub class once and reuses the handle. Constructors and method ID
        /// lookups in this class all go through it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher$Stub", ref java_class_handle);
            }
        }

        /// <summary>
        /// Wraps an existing Java Stub reference instead of creating a new Java object. The
        /// constructor above is the one that creates new objects.
        /// </summary>
        protected XmAdsEventDispatcherStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Called from n_OnStartPlayAds when Java fires onStartPlayAds. The subclass receives the
        /// Advertis object and the int exactly as Java sent them.
        /// </summary>
        [global::Android.Runtime.Register("onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V", "GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler")]
        public abstract void OnStartPlayAds(global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1);

        /// <summary>
        /// Called from the onGetAdsInfo handler with the list Java passed. The list may be null if
        /// Java passed null.
        /// </summary>
        [global::Android.Runtime.Register("onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V", "GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler")]
        public abstract void OnGetAdsInfo(global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0);

        /// <summary>
        /// Called when Java fires onStartGetAdsInfo. It carries no data.
        /// </summary>
        [global::Android.Runtime.Register("onStartGetAdsInfo", "()V", "GetOnStartGetAdsInfoHandler")]
        public abstract void OnStartGetAdsInfo();

        /// <summary>
        /// Called with the two ints from Java's onError, passed through unchanged.
        /// </summary>
        [global::Android.Runtime.Register("onError", "(II)V", "GetOnError_IIHandler")]
        public abstract void OnError(int p0, int p1);

        /// <summary>
        /// Called when Java fires onCompletePlayAds.
        /// </summary>
        [global::Android.Runtime.Register("onCompletePlayAds", "()V", "GetOnCompletePlayAdsHandler")]
        public abstract void OnCompletePlayAds();

        /// <summary>
        /// Called when Java fires onAdsStartBuffering.
        /// </summary>
        [global::Android.Runtime.Register("onAdsStartBuffering", "()V", "GetOnAdsStartBufferingHandler")]
        public abstract void OnAdsStartBuffering();

        /// <summary>
        /// Called when Java fires onAdsStopBuffering. Along with the methods above, it must be
        /// implemented by any concrete subclass.
        /// </summary>
        [global::Android.Runtime.Register("onAdsStopBuffering", "()V", "GetOnAdsStopBufferingHandler")]
        public abstract void OnAdsStopBuffering();
    }
}
