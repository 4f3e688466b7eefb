/*
 * Exposes fields of a Java Track object to C# as properties, and lets Java call back into C#
 * subclasses that override them. Each property getter or setter looks up the Java method ID once
 * and caches it in a static id_ field. It then calls the Java method on the object behind Handle,
 * either virtually or nonvirtually depending on ThresholdType. For the other direction, each
 * Get…Handler builds and caches a delegate around an n_ method. The RegisterAttribute on an
 * accessor names that handler, so a Java call to getX or setX can reach the n_ method, which finds
 * the managed instance and reads or writes the same property.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
    public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {
        /// <summary>
        /// No managed field stores this value. Every read and write crosses JNI to the Java
        /// getCoverUrlMiddle and setCoverUrlMiddle methods on the peer object, so the Java object
        /// is the single source of truth.
        /// </summary>
        public unsafe virtual global::System.String CoverUrlMiddle
        {
            // Binds this getter to the Java method getCoverUrlMiddle with descriptor
            // "()Ljava/lang/String;", meaning no arguments and a String result. It also names the
            // connector used when a managed subclass overrides the getter.
            [global::Android.Runtime.RegisterAttribute("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
            get {
                // The method ID is resolved lazily against class_ref on first use and reused
                // afterwards. Two threads racing here would only repeat the same lookup.
                if (id_getCoverUrlMiddle == IntPtr.Zero)
                    id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
                // When the runtime type is exactly ThresholdType, a virtual JNI call lets Java
                // dispatch normally. For a managed subclass, the nonvirtual call on ThresholdClass
                // runs the Java base implementation directly. This keeps an override that calls
                // base from being routed back into itself through Java dispatch.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Descriptor "(Ljava/lang/String;)V" means one String argument and no result. That is
            // why the setter builds exactly one JValue below.
            [global::Android.Runtime.RegisterAttribute("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
            set {
                // Uses the same lazy caching as the getter, but in a separate static field keyed
                // by the setter's name and signature.
                if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
            // The managed string is copied into a new Java string held as a JNI local reference.
            // This method owns that reference and must release it.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                // A one-element argument array on the stack matches the single parameter in the
                // signature. It needs no heap allocation and is valid only until this accessor
                // returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_value);
                // The virtual or nonvirtual choice matches the getter's. The nonvirtual branch
                // looks up the method ID on ThresholdClass on every call instead of using the
                // cached id_ field.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Runs in finally so the local reference is freed even if the Java setter throws.
                // Without it, repeated setter calls on one thread would keep filling the JNI local
                // reference table.
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector named by the CoverUrlSmall getter's RegisterAttribute. The delegate is created
        /// once and kept in a static field, so the same instance is returned each time and stays
        /// reachable while native code may call it.
        /// </summary>
        static Delegate GetGetCoverUrlSmallHandler ()
        {
            // The Func<IntPtr, IntPtr, IntPtr> shape matches the JNI call: environment pointer,
            // Java this reference, and a returned jstring reference.
            if (cb_getCoverUrlSmall == null)
                cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
            // Later calls skip CreateDelegate and return the cached wrapper.
            return cb_getCoverUrlSmall;
        }

        /// <summary>
        /// Native entry point for Java's getCoverUrlSmall. It resolves the managed wrapper for the
        /// Java object and reads CoverUrlSmall, which may be a managed override. The result is
        /// handed back as a Java string.
        /// </summary>
        static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the JNI caller, and the
            // managed lookup must not delete it.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string becomes a new Java string reference returned as the method's
            // result to the Java caller.
            return JNIEnv.NewString (__this.CoverUrlSmall);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Same one-time creation and caching as the getter connector, for the setter's
        /// Action&lt;IntPtr, IntPtr, IntPtr&gt; shape: environment, this, and the String argument.
        /// </summary>
        static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
                cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
            return cb_setCoverUrlSmall_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry point for Java's setCoverUrlSmall. It converts the Java String argument to
        /// a managed string and assigns the property.
        /// </summary>
        static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer applies here too: the argument reference is owned by the Java caller
            // and stays valid after this conversion.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assignment runs the virtual CoverUrlSmall setter. If a subclass does not override
            // it, the base setter runs. Because the runtime type then differs from ThresholdType,
            // it calls Java nonvirtually, so control does not loop back into this method.
            __this.CoverUrlSmall = p0;
        }
#pragma warning restore 0169

       /// <summary>
       /// Same shape as CoverUrlMiddle, bound to Java getCoverUrlSmall and setCoverUrlSmall. These
       /// accessors are what the n_ connectors above read and write.
       /// </summary>
       public unsafe virtual global::System.String CoverUrlSmall
        {
            // Descriptor "()Ljava/lang/String;" means no arguments and a String result. The getter
            // result is converted with TransferLocalRef, so the returned Java reference is
            // released after conversion.
            [global::Android.Runtime.RegisterAttribute("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
            get {
                // The ID is resolved once against class_ref and then reused by the virtual branch
                // below.
                if (id_getCoverUrlSmall == IntPtr.Zero)
                    id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
                // A virtual call is used for the exact binding type and a nonvirtual call on
                // ThresholdClass for managed subclasses, as in CoverUrlMiddle.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Binds the setter to setCoverUrlSmall "(Ljava/lang/String;)V" with connector
            // GetSetCoverUrlSmall_Ljava_lang_String_Handler.
            [global::Android.Runtime.RegisterAttribute("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
            set {
                if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
            // Creates a local reference that the finally block below must delete.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                // A single stack slot holds the String reference as the only JNI argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_value);
                // Dispatch here matches the getter. Only the virtual path uses the cached setter
                // ID.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Releasing in finally keeps the reference count balanced whether or not the Java
                // call throws.
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the CreatedAt getter. Its Func&lt;IntPtr, IntPtr, long&gt; result matches
        /// the JNI "J" (long) return type in "()J".
        /// </summary>
        static Delegate GetGetCreatedAtHandler ()
        {
            // The wrapper is created once. A null check on the static field is the only guard.
            if (cb_getCreatedAt == null)
                cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
            return cb_getCreatedAt;
        }

        /// <summary>
        /// The value is a primitive, so it passes back to Java by value. No reference is created or
        /// freed.
        /// </summary>
        static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed wrapper without taking ownership of the caller's reference.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreatedAt;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(J)V". The _J suffix in its name and in cb_setCreatedAt_J mirrors
        /// that single long parameter.
        /// </summary>
        static Delegate GetSetCreatedAt_JHandler ()
        {
            if (cb_setCreatedAt_J == null)
                cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
            return cb_setCreatedAt_J;
        }

        /// <summary>
        /// Java's setCreatedAt arrives here with the raw long and is forwarded to the managed
        /// property setter, which may be overridden.
        /// </summary>
        static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CreatedAt = p0;
        }
#pragma warning restore 0169

       /// <summary>
       /// A long value read and written through Java getCreatedAt and setCreatedAt. No string
       /// conversion or reference cleanup is involved.
       /// </summary>
       public unsafe virtual long CreatedAt
        {
            [global::Android.Runtime.RegisterAttribute("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
            get {
                // The ID for "()J" is cached after the first lookup.
                if (id_getCreatedAt == IntPtr.Zero)
                    id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
                // CallLongMethod returns the jlong directly. The nonvirtual branch again resolves
                // the ID on ThresholdClass each time.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getCreatedAt);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
            }
            [global::Android.Runtime.RegisterAttribute("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
            set {
                // Lazily resolves setCreatedAt "(J)V".
                if (id_setCreatedAt_J == IntPtr.Zero)
                    id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
                // A primitive argument needs no try/finally, because the JValue holds the 64-bit
                // value itself rather than a reference.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same virtual or nonvirtual choice as the getter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCreatedAt_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDiscountedPrice. Its double result matches the JNI "D" return type.
        /// </summary>
        static Delegate GetGetDiscountedPriceHandler ()
        {
            if (cb_getDiscountedPrice == null)
                cb_getDiscountedPrice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDiscountedPrice);
            return cb_getDiscountedPrice;
        }

        /// <summary>
        /// Returns the managed property's double straight to Java. No conversion or rounding
        /// happens here.
        /// </summary>
        static double n_GetDiscountedPrice (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DiscountedPrice;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(D)V", cached like the others.
        /// </summary>
        static Delegate GetSetDiscountedPrice_DHandler ()
        {
            if (cb_setDiscountedPrice_D == null)
                cb_setDiscountedPrice_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDiscountedPrice_D);
            return cb_setDiscountedPrice_D;
        }

        /// <summary>
        /// Forwards Java's double argument to the managed DiscountedPrice setter.
        /// </summary>
        static void n_SetDiscountedPrice_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DiscountedPrice = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// A double passed unchanged between C# and Java getDiscountedPrice and setDiscountedPrice.
        /// </summary>
        public unsafe virtual double DiscountedPrice
        {
            [global::Android.Runtime.RegisterAttribute("getDiscountedPrice", "()D", "GetGetDiscountedPriceHandler")]
            get {
                // The ID for "()D" is looked up once against class_ref.
                if (id_getDiscountedPrice == IntPtr.Zero)
                    id_getDiscountedPrice = JNIEnv.GetMethodID (class_ref, "getDiscountedPrice", "()D");
                // CallDoubleMethod or CallNonvirtualDoubleMethod is chosen by the same
                // ThresholdType test.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallDoubleMethod  (Handle, id_getDiscountedPrice);
                else
                    return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscountedPrice", "()D"));
            }
            [global::Android.Runtime.RegisterAttribute("setDiscountedPrice", "(D)V", "GetSetDiscountedPrice_DHandler")]
            set {
                // Lazily resolves setDiscountedPrice "(D)V".
                if (id_setDiscountedPrice_D == IntPtr.Zero)
                    id_setDiscountedPrice_D = JNIEnv.GetMethodID (class_ref, "setDiscountedPrice", "(D)V");
                JValue* __args = stackalloc JValue [1];
                // The JValue double overload stores the value for the JNI "D" slot. Passing a
                // value of a different numeric type would select a different overload.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDiscountedPrice_D, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiscountedPrice", "(D)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadCount. The int result matches the JNI "I" return type.
        /// </summary>
        static Delegate GetGetDownloadCountHandler ()
        {
            if (cb_getDownloadCount == null)
                cb_getDownloadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDownloadCount);
            return cb_getDownloadCount;
        }

        /// <summary>
        /// Reads DownloadCount, possibly a managed override, and returns it to Java by value.
        /// </summary>
        static int n_GetDownloadCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DownloadCount;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(I)V".
        /// </summary>
        static Delegate GetSetDownloadCount_IHandler ()
        {
            if (cb_setDownloadCount_I == null)
                cb_setDownloadCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDownloadCount_I);
            return cb_setDownloadCount_I;
        }

        /// <summary>
        /// Forwards Java's int argument to the managed DownloadCount setter.
        /// </summary>
        static void n_SetDownloadCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DownloadCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// An int with no range checks on either side. Whatever Java stores is returned, including
        /// zero or negative values.
        /// </summary>
        public unsafe virtual int DownloadCount
        {
            [global::Android.Runtime.RegisterAttribute("getDownloadCount", "()I", "GetGetDownloadCountHandler")]
            get {
                // The ID for "()I" is cached on first use.
                if (id_getDownloadCount == IntPtr.Zero)
                    id_getDownloadCount = JNIEnv.GetMethodID (class_ref, "getDownloadCount", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getDownloadCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadCount", "()I"));
            }
            [global::Android.Runtime.RegisterAttribute("setDownloadCount", "(I)V", "GetSetDownloadCount_IHandler")]
            set {
                // Lazily resolves setDownloadCount "(I)V".
                if (id_setDownloadCount_I == IntPtr.Zero)
                    id_setDownloadCount_I = JNIEnv.GetMethodID (class_ref, "setDownloadCount", "(I)V");
                JValue* __args = stackalloc JValue [1];
                // One int JValue, since the descriptor declares a single int parameter.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDownloadCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadCount", "(I)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadCreated, with a long result for "()J".
        /// </summary>
        static Delegate GetGetDownloadCreatedHandler ()
        {
            if (cb_getDownloadCreated == null)
                cb_getDownloadCreated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDownloadCreated);
            return cb_getDownloadCreated;
        }

        /// <summary>
        /// Returns the managed DownloadCreated value to Java as a jlong.
        /// </summary>
        static long n_GetDownloadCreated (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DownloadCreated;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(J)V".
        /// </summary>
        static Delegate GetSetDownloadCreated_JHandler ()
        {
            if (cb_setDownloadCreated_J == null)
                cb_setDownloadCreated_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadCreated_J);
            return cb_setDownloadCreated_J;
        }

        /// <summary>
        /// Forwards Java's long argument to the managed setter.
        /// </summary>
        static void n_SetDownloadCreated_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DownloadCreated = p0;
        }
#pragma warning restore 0169

       /// <summary>
       /// A long held on the Java object. This code gives no meaning to its value.
       /// </summary>
       public unsafe virtual long DownloadCreated
        {
            [global::Android.Runtime.RegisterAttribute("getDownloadCreated", "()J", "GetGetDownloadCreatedHandler")]
            get {
                // The ID for "()J" is cached after the first call.
                if (id_getDownloadCreated == IntPtr.Zero)
                    id_getDownloadCreated = JNIEnv.GetMethodID (class_ref, "getDownloadCreated", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getDownloadCreated);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadCreated", "()J"));
            }
            [global::Android.Runtime.RegisterAttribute("setDownloadCreated", "(J)V", "GetSetDownloadCreated_JHandler")]
            set {
                // Lazily resolves setDownloadCreated "(J)V".
                if (id_setDownloadCreated_J == IntPtr.Zero)
                    id_setDownloadCreated_J = JNIEnv.GetMethodID (class_ref, "setDownloadCreated", "(J)V");
                // The long travels in a single JValue with no reference to release.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDownloadCreated_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadCreated", "(J)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadSize, with a long result. A size above int range, for example
        /// 3,000,000,000, still fits because both sides use 64 bits.
        /// </summary>
        static Delegate GetGetDownloadSizeHandler ()
        {
            if (cb_getDownloadSize == null)
                cb_getDownloadSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDownloadSize);
            return cb_getDownloadSize;
        }

        /// <summary>
        /// Returns DownloadSize to Java by value.
        /// </summary>
        static long n_GetDownloadSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DownloadSize;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(J)V".
        /// </summary>
        static Delegate GetSetDownloadSize_JHandler ()
        {
            if (cb_setDownloadSize_J == null)
                cb_setDownloadSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadSize_J);
            return cb_setDownloadSize_J;
        }

        /// <summary>
        /// Forwards Java's long to the managed DownloadSize setter.
        /// </summary>
        static void n_SetDownloadSize_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DownloadSize = p0;
        }
#pragma warning restore 0169

       /// <summary>
       /// A 64-bit value read via CallLongMethod and written via a one-argument JValue array.
       /// </summary>
       public unsafe virtual long DownloadSize
        {
            [global::Android.Runtime.RegisterAttribute("getDownloadSize", "()J", "GetGetDownloadSizeHandler")]
            get {
                // The ID for "()J" is cached on first use.
                if (id_getDownloadSize == IntPtr.Zero)
                    id_getDownloadSize = JNIEnv.GetMethodID (class_ref, "getDownloadSize", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getDownloadSize);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadSize", "()J"));
            }
            [global::Android.Runtime.RegisterAttribute("setDownloadSize", "(J)V", "GetSetDownloadSize_JHandler")]
            set {
                // Lazily resolves setDownloadSize "(J)V".
                if (id_setDownloadSize_J == IntPtr.Zero)
                    id_setDownloadSize_J = JNIEnv.GetMethodID (class_ref, "setDownloadSize", "(J)V");
                JValue* __args = stackalloc JValue [1];
                // For example, setting 1048576 places that long in __args[0], the only argument
                // slot.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDownloadSize_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadSize", "(J)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadStatus, with an int result for "()I".
        /// </summary>
        static Delegate GetGetDownloadStatusHandler ()
        {
            if (cb_getDownloadStatus == null)
                cb_getDownloadStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDownloadStatus);
            return cb_getDownloadStatus;
        }

        /// <summary>
        /// Returns DownloadStatus to Java unchanged.
        /// </summary>
        static int n_GetDownloadStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DownloadStatus;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(I)V".
        /// </summary>
        static Delegate GetSetDownloadStatus_IHandler ()
        {
            if (cb_setDownloadStatus_I == null)
                cb_setDownloadStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDownloadStatus_I);
            return cb_setDownloadStatus_I;
        }

        /// <summary>
        /// Forwards Java's int argument to the managed setter.
        /// </summary>
        static void n_SetDownloadStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DownloadStatus = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The int passes through unchanged. No mapping to named states happens in this code.
        /// </summary>
        public unsafe virtual int DownloadStatus
        {
            [global::Android.Runtime.RegisterAttribute("getDownloadStatus", "()I", "GetGetDownloadStatusHandler")]
            get {
                // The ID for "()I" is cached on first use.
                if (id_getDownloadStatus == IntPtr.Zero)
                    id_getDownloadStatus = JNIEnv.GetMethodID (class_ref, "getDownloadStatus", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getDownloadStatus);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadStatus", "()I"));
            }
            [global::Android.Runtime.RegisterAttribute("setDownloadStatus", "(I)V", "GetSetDownloadStatus_IHandler")]
            set {
                // Lazily resolves setDownloadStatus "(I)V".
                if (id_setDownloadStatus_I == IntPtr.Zero)
                    id_setDownloadStatus_I = JNIEnv.GetMethodID (class_ref, "setDownloadStatus", "(I)V");
                JValue* __args = stackalloc JValue [1];
                // A single int JValue matches the descriptor.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDownloadStatus_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadStatus", "(I)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadTime, with a long result for "()J".
        /// </summary>
        static Delegate GetGetDownloadTimeHandler ()
        {
            if (cb_getDownloadTime == null)
                cb_getDownloadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDownloadTime);
            return cb_getDownloadTime;
        }

        /// <summary>
        /// Returns DownloadTime to Java by value.
        /// </summary>
        static long n_GetDownloadTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DownloadTime;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(J)V".
        /// </summary>
        static Delegate GetSetDownloadTime_JHandler ()
        {
            if (cb_setDownloadTime_J == null)
                cb_setDownloadTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDownloadTime_J);
            return cb_setDownloadTime_J;
        }

        /// <summary>
        /// Forwards Java's long to the managed setter.
        /// </summary>
        static void n_SetDownloadTime_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DownloadTime = p0;
        }
#pragma warning restore 0169

       /// <summary>
       /// A long read and written through Java getDownloadTime and setDownloadTime, following the
       /// same dispatch rules as the other long properties.
       /// </summary>
       public unsafe virtual long DownloadTime
        {
            [global::Android.Runtime.RegisterAttribute("getDownloadTime", "()J", "GetGetDownloadTimeHandler")]
            get {
                // The ID for "()J" is cached on first use.
                if (id_getDownloadTime == IntPtr.Zero)
                    id_getDownloadTime = JNIEnv.GetMethodID (class_ref, "getDownloadTime", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getDownloadTime);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadTime", "()J"));
            }
            [global::Android.Runtime.RegisterAttribute("setDownloadTime", "(J)V", "GetSetDownloadTime_JHandler")]
            set {
                // Lazily resolves setDownloadTime "(J)V".
                if (id_setDownloadTime_J == IntPtr.Zero)
                    id_setDownloadTime_J = JNIEnv.GetMethodID (class_ref, "setDownloadTime", "(J)V");
                JValue* __args = stackalloc JValue [1];
                // A primitive argument, so no local reference is created and no finally block is
                // needed.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDownloadTime_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadTime", "(J)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadUrl, returning a jstring reference through Func&lt;IntPtr,
        /// IntPtr, IntPtr&gt;.
        /// </summary>
        static Delegate GetGetDownloadUrlHandler ()
        {
            if (cb_getDownloadUrl == null)
                cb_getDownloadUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadUrl);
            return cb_getDownloadUrl;
        }

        /// <summary>
        /// Reads DownloadUrl, possibly overridden, and converts it into a new Java string for the
        /// caller.
        /// </summary>
        static IntPtr n_GetDownloadUrl (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DownloadUrl);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector for "(Ljava/lang/String;)V".
        /// </summary>
        static Delegate GetSetDownloadUrl_Ljava_lang_String_Handler ()
        {
            if (cb_setDownloadUrl_Ljava_lang_String_ == null)
                cb_setDownloadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadUrl_Ljava_lang_String_);
            return cb_setDownloadUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's String argument without taking ownership, then assigns the managed
        /// DownloadUrl.
        /// </summary>
        static void n_SetDownloadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DownloadUrl = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// A string stored on the Java object. The getter copies it into a new managed string on
        /// each read.
        /// </summary>
        public unsafe virtual global::System.String DownloadUrl
        {
            [global::Android.Runtime.RegisterAttribute("getDownloadUrl", "()Ljava/lang/String;", "GetGetDownloadUrlHandler")]
            get {
                // The ID for "()Ljava/lang/String;" is cached on first use.
                if (id_getDownloadUrl == IntPtr.Zero)
                    id_getDownloadUrl = JNIEnv.GetMethodID (class_ref, "getDownloadUrl", "()Ljava/lang/String;");
                // TransferLocalRef hands the returned local reference to GetString, which releases
                // it after copying the characters.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadUrl), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute("setDownloadUrl", "(Ljava/lang/String;)V", "GetSetDownloadUrl_Ljava_lang_String_Handler")]
            set {
                // Lazily resolves setDownloadUrl "(Ljava/lang/String;)V".
                if (id_setDownloadUrl_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDownloadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadUrl", "(Ljava/lang/String;)V");
            // Creates the Java string argument as a local reference owned by this setter.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                // One stack-allocated slot carries the String reference.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_value);
                // The ThresholdType test chooses between virtual and nonvirtual dispatch, as in
                // the other setters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDownloadUrl_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadUrl", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Deleted in finally so each set releases exactly the reference it created,
                // including when the Java call throws.
                JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getDownloadedSaveFilePath. It returns a jstring reference and is created
        /// once, then cached.
        /// </summary>
        static Delegate GetGetDownloadedSaveFilePathHandler ()
        {
            if (cb_getDownloadedSaveFilePath == null)
                cb_getDownloadedSaveFilePath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadedSaveFilePath);
            return cb_getDownloadedSaveFilePath;
        }

        /// <summary>
        /// Native entry point for Java's getDownloadedSaveFilePath. It resolves the managed wrapper
        /// without owning native__this.
        /// </summary>
        static IntPtr n_GetDownloadedSaveFilePath (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed DownloadedSaveFilePath value is returned to Java as a newly created Java
            // string reference.
            return JNIEnv.NewString (__this.DownloadedSaveFilePath);
        }
#pragma warning restore 0169
    }
}
