/*
 * Exposes a Java response object holding cold-boot genre, sub-genre, tag list, device id, device
 * type and kind to managed code. Each property get and set is forwarded across JNI to the matching
 * Java getter or setter. The class reference and method IDs are looked up on first use and cached
 * in static fields, so only the first access of each member pays for the lookup. The static
 * handler and n_ callback pairs carry calls the other way: when Java calls an accessor on an
 * object whose managed subclass overrides it, the runtime reaches the callback through the handler
 * named in the Register attribute and routes the call into the managed property. Every accessor
 * picks a virtual or a nonvirtual JNI call by comparing the runtime type with ThresholdType.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Coldboot
{
    /// <summary>
    /// Maps this managed type to the Java class of the same path. DoNotGenerateAcw is true because
    /// that Java class already exists, so no Android callable wrapper is produced for this exact
    /// type.
    /// </summary>
    [Register("com/rennerio/ting/android/opensdk/model/coldboot/ColdBootDetail", DoNotGenerateAcw = true)]
    public class ColdBootDetail : RennerioResponse
    {
        /// <summary>
        /// Cached Java class reference, filled by the first read of class_ref and reused
        /// afterwards. It is internal so other types in the assembly can reach it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up the first time an exact
        /// ColdBootDetail is constructed from managed code.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// Each property owns four static fields. The cb_ field holds the delegate its handler
        /// builds once and then reuses, and the id_ field holds the method ID found on first use. A
        /// null delegate or an IntPtr.Zero ID means the value is not resolved yet.
        /// </summary>
        private static Delegate cb_getColdBootGenre;
        private static Delegate cb_setColdBootGenre_Ljava_lang_String_;
        private static IntPtr id_getColdBootGenre;
        private static IntPtr id_setColdBootGenre_Ljava_lang_String_;

        private static Delegate cb_getColdBootSubGenre;
        private static Delegate cb_setColdBootSubGenre_Ljava_lang_String_;
        private static IntPtr id_getColdBootSubGenre;
        private static IntPtr id_setColdBootSubGenre_Ljava_lang_String_;

        private static Delegate cb_getColdBootTagList;
        private static Delegate cb_setColdBootTagList_Ljava_util_List_;
        private static IntPtr id_getColdBootTagList;
        private static IntPtr id_setColdBootTagList_Ljava_util_List_;

        private static Delegate cb_getDeviceId;
        private static Delegate cb_setDeviceId_Ljava_lang_String_;
        private static IntPtr id_getDeviceId;
        private static IntPtr id_setDeviceId_Ljava_lang_String_;

        private static Delegate cb_getDeviceType;
        private static Delegate cb_setDeviceType_Ljava_lang_String_;
        private static IntPtr id_getDeviceType;
        private static IntPtr id_setDeviceType_Ljava_lang_String_;

        private static Delegate cb_getKind;
        private static Delegate cb_setKind_Ljava_lang_String_;
        private static IntPtr id_getKind;
        private static IntPtr id_setKind_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass store the reference on the first
            // lookup and return the cached handle on later reads.
            get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/model/coldboot/ColdBootDetail", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, this marks where the bound Java class ends. The accessors
        /// compare GetType() against ThresholdType to detect a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ColdBootDetail); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, and transfer states
        /// how the wrapper treats ownership of javaReference.
        /// </summary>
        protected ColdBootDetail(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Registers the JNI name and signature of the no-argument Java constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public ColdBootDetail() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returning here keeps a Java peer that is already bound, so a second Java object is
            // not created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the Java type registered for
            // GetType(). Java calls into overridden members can then reach the managed code.
            // TransferLocalRef makes the wrapper owner of the new local reference.
            if (GetType() != typeof(ColdBootDetail))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // Only an exact ColdBootDetail reaches this point, and it uses the Java class's own
            // constructor, with the ID fetched once.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // StartCreateInstance only allocates the object; FinishCreateInstance runs the
            // constructor. Because SetHandle runs between the two, the managed wrapper is bound
            // before any Java constructor code can call back into it.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Handler named in the getter's Register attribute, which the runtime asks for when a
        /// managed subclass overrides ColdBootGenre. The delegate is built once and held in a
        /// static field, which keeps it reachable for as long as the class is loaded.
        /// </summary>
        private static Delegate GetGetColdBootGenreHandler()
        {
            if (cb_getColdBootGenre == null)
                cb_getColdBootGenre = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetColdBootGenre));
            return cb_getColdBootGenre;
        }

        /// <summary>
        /// Java calls this when getColdBootGenre runs on a subclassed object. It looks up the
        /// managed wrapper for the Java this reference without taking ownership, since that
        /// reference is only borrowed. It then reads the managed property, which runs any override,
        /// and returns a new Java string as a local reference for Java to receive.
        /// </summary>
        private static IntPtr n_GetColdBootGenre(IntPtr jnienv, IntPtr native__this)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(detail.ColdBootGenre);
        }

        /// <summary>
        /// Setter handler, built and cached the same way as the getter handler.
        /// </summary>
        private static Delegate GetSetColdBootGenre_Ljava_lang_String_Handler()
        {
            if (cb_setColdBootGenre_Ljava_lang_String_ == null)
                cb_setColdBootGenre_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetColdBootGenre_Ljava_lang_String_));
            return cb_setColdBootGenre_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string argument is read with DoNotTransfer because its reference belongs to the
        /// calling Java frame. The value is then assigned through the managed property so an
        /// override runs.
        /// </summary>
        private static void n_SetColdBootGenre_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string genre = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            detail.ColdBootGenre = genre;
        }

        /// <summary>
        /// Wraps the Java getColdBootGenre and setColdBootGenre pair. The property is marked unsafe
        /// only because the setter uses stackalloc.
        /// </summary>
        public virtual unsafe string ColdBootGenre
        {
            [Register("getColdBootGenre", "()Ljava/lang/String;", "GetGetColdBootGenreHandler")]
            get
            {
                // Resolved against class_ref once, then reused by every later read.
                if (id_getColdBootGenre == IntPtr.Zero)
                    id_getColdBootGenre = JNIEnv.GetMethodID(class_ref, "getColdBootGenre", "()Ljava/lang/String;");

                // When the runtime type is exactly ColdBootDetail, a normal virtual call is
                // enough. TransferLocalRef lets GetString release the returned local reference
                // after converting it.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getColdBootGenre), JniHandleOwnership.TransferLocalRef);

                // A managed subclass needs a nonvirtual call to the Java implementation in
                // ThresholdClass. A virtual call could reach a Java override that calls back into
                // the managed override, and a base call from there would loop without end. This
                // method ID is looked up again on every call rather than cached.
                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColdBootGenre", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setColdBootGenre", "(Ljava/lang/String;)V", "GetSetColdBootGenre_Ljava_lang_String_Handler")]
            set
            {
                // The setter's method ID is likewise resolved once and kept.
                if (id_setColdBootGenre_Ljava_lang_String_ == IntPtr.Zero)
                    id_setColdBootGenre_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setColdBootGenre", "(Ljava/lang/String;)V");

                // The Java string is a local reference created here. The finally block deletes it
                // whether the call returns or throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // A one-element argument array on the stack, matching the single String
                    // parameter in the signature.
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    // Same dispatch rule as the getter: a virtual call for the exact type, and a
                    // nonvirtual call through ThresholdClass for subclasses so overrides cannot
                    // recurse.
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setColdBootGenre_Ljava_lang_String_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColdBootGenre", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // Freeing the reference at once keeps repeated sets from filling the local
                    // reference table while the current native frame lives.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Sub-genre getter handler, built once and cached like the genre handler.
        /// </summary>
        private static Delegate GetGetColdBootSubGenreHandler()
        {
            if (cb_getColdBootSubGenre == null)
                cb_getColdBootSubGenre = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetColdBootSubGenre));
            return cb_getColdBootSubGenre;
        }

        /// <summary>
        /// Callback for a Java call to getColdBootSubGenre. It borrows the this reference, reads
        /// the managed property and returns a new local Java string.
        /// </summary>
        private static IntPtr n_GetColdBootSubGenre(IntPtr jnienv, IntPtr native__this)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(detail.ColdBootSubGenre);
        }

        /// <summary>
        /// Sub-genre setter handler, with the same lazy caching.
        /// </summary>
        private static Delegate GetSetColdBootSubGenre_Ljava_lang_String_Handler()
        {
            if (cb_setColdBootSubGenre_Ljava_lang_String_ == null)
                cb_setColdBootSubGenre_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetColdBootSubGenre_Ljava_lang_String_));
            return cb_setColdBootSubGenre_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed string argument without taking ownership and assigns it through the
        /// managed property.
        /// </summary>
        private static void n_SetColdBootSubGenre_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string subGenre = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            detail.ColdBootSubGenre = subGenre;
        }

        /// <summary>
        /// Mirrors ColdBootGenre, but binds getColdBootSubGenre and setColdBootSubGenre.
        /// </summary>
        public virtual unsafe string ColdBootSubGenre
        {
            [Register("getColdBootSubGenre", "()Ljava/lang/String;", "GetGetColdBootSubGenreHandler")]
            get
            {
                if (id_getColdBootSubGenre == IntPtr.Zero)
                    id_getColdBootSubGenre = JNIEnv.GetMethodID(class_ref, "getColdBootSubGenre", "()Ljava/lang/String;");

                // Virtual call for the exact type; otherwise a nonvirtual call on ThresholdClass
                // whose method ID is fetched per call.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getColdBootSubGenre), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColdBootSubGenre", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setColdBootSubGenre", "(Ljava/lang/String;)V", "GetSetColdBootSubGenre_Ljava_lang_String_Handler")]
            set
            {
                if (id_setColdBootSubGenre_Ljava_lang_String_ == IntPtr.Zero)
                    id_setColdBootSubGenre_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setColdBootSubGenre", "(Ljava/lang/String;)V");

                // Local reference created for the argument and released in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setColdBootSubGenre_Ljava_lang_String_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColdBootSubGenre", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Tag list getter handler, cached after first creation.
        /// </summary>
        private static Delegate GetGetColdBootTagListHandler()
        {
            if (cb_getColdBootTagList == null)
                cb_getColdBootTagList = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetColdBootTagList));
            return cb_getColdBootTagList;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed list into a local Java list reference, which becomes
        /// the value returned to Java.
        /// </summary>
        private static IntPtr n_GetColdBootTagList(IntPtr jnienv, IntPtr native__this)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<string>.ToLocalJniHandle(detail.ColdBootTagList);
        }

        /// <summary>
        /// Tag list setter handler, cached after first creation.
        /// </summary>
        private static Delegate GetSetColdBootTagList_Ljava_util_List_Handler()
        {
            if (cb_setColdBootTagList_Ljava_util_List_ == null)
                cb_setColdBootTagList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetColdBootTagList_Ljava_util_List_));
            return cb_setColdBootTagList_Ljava_util_List_;
        }

        private static void n_SetColdBootTagList_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list argument as a managed IList<string> without taking ownership of
            // the caller's reference.
            IList<string> tagList = JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            detail.ColdBootTagList = tagList;
        }

        /// <summary>
        /// Tag list property, bound through java.util.List in both JNI signatures.
        /// </summary>
        public virtual unsafe IList<string> ColdBootTagList
        {
            [Register("getColdBootTagList", "()Ljava/util/List;", "GetGetColdBootTagListHandler")]
            get
            {
                if (id_getColdBootTagList == IntPtr.Zero)
                    id_getColdBootTagList = JNIEnv.GetMethodID(class_ref, "getColdBootTagList", "()Ljava/util/List;");

                // TransferLocalRef hands the returned reference to the JavaList wrapper, which
                // owns it from then on.
                if (GetType() == ThresholdType)
                    return JavaList<string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getColdBootTagList), JniHandleOwnership.TransferLocalRef);

                // Subclass path: a nonvirtual call on ThresholdClass, for the same recursion
                // reason as the genre getter.
                return JavaList<string>.FromJniHandle(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColdBootTagList", "()Ljava/util/List;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setColdBootTagList", "(Ljava/util/List;)V", "GetSetColdBootTagList_Ljava_util_List_Handler")]
            set
            {
                if (id_setColdBootTagList_Ljava_util_List_ == IntPtr.Zero)
                    id_setColdBootTagList_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setColdBootTagList", "(Ljava/util/List;)V");

                // ToLocalJniHandle yields a local reference to a Java list for value. The finally
                // block deletes it after setColdBootTagList returns or throws.
                IntPtr native_value = JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    // Virtual call for the exact type; a nonvirtual call through ThresholdClass
                    // for subclasses.
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setColdBootTagList_Ljava_util_List_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColdBootTagList", "(Ljava/util/List;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Device id getter handler, built once and cached.
        /// </summary>
        private static Delegate GetGetDeviceIdHandler()
        {
            if (cb_getDeviceId == null)
                cb_getDeviceId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDeviceId));
            return cb_getDeviceId;
        }

        /// <summary>
        /// Callback for a Java call to getDeviceId. It borrows the this reference and returns the
        /// managed value as a new local Java string.
        /// </summary>
        private static IntPtr n_GetDeviceId(IntPtr jnienv, IntPtr native__this)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(detail.DeviceId);
        }

        /// <summary>
        /// Device id setter handler, built once and cached.
        /// </summary>
        private static Delegate GetSetDeviceId_Ljava_lang_String_Handler()
        {
            if (cb_setDeviceId_Ljava_lang_String_ == null)
                cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDeviceId_Ljava_lang_String_));
            return cb_setDeviceId_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed argument and assigns it through the managed DeviceId property.
        /// </summary>
        private static void n_SetDeviceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string deviceId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            detail.DeviceId = deviceId;
        }

        /// <summary>
        /// Binds getDeviceId and setDeviceId using the same caching and dispatch as ColdBootGenre.
        /// </summary>
        public virtual unsafe string DeviceId
        {
            [Register("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
            get
            {
                if (id_getDeviceId == IntPtr.Zero)
                    id_getDeviceId = JNIEnv.GetMethodID(class_ref, "getDeviceId", "()Ljava/lang/String;");

                // Virtual call for the exact type; the converted local reference is released by
                // GetString.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceId", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
            set
            {
                if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDeviceId", "(Ljava/lang/String;)V");

                // Local string reference for the argument, always deleted in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setDeviceId_Ljava_lang_String_, args);
                        return;
                    }
                    // Subclass path, which avoids re-entering a managed override.
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDeviceId", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Device type getter handler, built once and cached.
        /// </summary>
        private static Delegate GetGetDeviceTypeHandler()
        {
            if (cb_getDeviceType == null)
                cb_getDeviceType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDeviceType));
            return cb_getDeviceType;
        }

        /// <summary>
        /// Callback for a Java call to getDeviceType. It returns a new local Java string from the
        /// managed property.
        /// </summary>
        private static IntPtr n_GetDeviceType(IntPtr jnienv, IntPtr native__this)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(detail.DeviceType);
        }

        /// <summary>
        /// Device type setter handler, built once and cached.
        /// </summary>
        private static Delegate GetSetDeviceType_Ljava_lang_String_Handler()
        {
            if (cb_setDeviceType_Ljava_lang_String_ == null)
                cb_setDeviceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDeviceType_Ljava_lang_String_));
            return cb_setDeviceType_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed string without taking ownership and assigns it through the managed
        /// property.
        /// </summary>
        private static void n_SetDeviceType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string deviceType = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            detail.DeviceType = deviceType;
        }

        /// <summary>
        /// Binds getDeviceType and setDeviceType using the same pattern as the other string
        /// properties.
        /// </summary>
        public virtual unsafe string DeviceType
        {
            [Register("getDeviceType", "()Ljava/lang/String;", "GetGetDeviceTypeHandler")]
            get
            {
                if (id_getDeviceType == IntPtr.Zero)
                    id_getDeviceType = JNIEnv.GetMethodID(class_ref, "getDeviceType", "()Ljava/lang/String;");

                // Exact type uses a virtual call; subclasses fall through to the nonvirtual call
                // below.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDeviceType), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceType", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDeviceType", "(Ljava/lang/String;)V", "GetSetDeviceType_Ljava_lang_String_Handler")]
            set
            {
                if (id_setDeviceType_Ljava_lang_String_ == IntPtr.Zero)
                    id_setDeviceType_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDeviceType", "(Ljava/lang/String;)V");

                // Local string reference released in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setDeviceType_Ljava_lang_String_, args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDeviceType", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Kind getter handler, built once and cached.
        /// </summary>
        private static Delegate GetGetKindHandler()
        {
            if (cb_getKind == null)
                cb_getKind = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetKind));
            return cb_getKind;
        }

        /// <summary>
        /// Callback for a Java call to getKind. It returns the managed value as a new local Java
        /// string.
        /// </summary>
        private static IntPtr n_GetKind(IntPtr jnienv, IntPtr native__this)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(detail.Kind);
        }

        /// <summary>
        /// Kind setter handler, built once and cached.
        /// </summary>
        private static Delegate GetSetKind_Ljava_lang_String_Handler()
        {
            if (cb_setKind_Ljava_lang_String_ == null)
                cb_setKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetKind_Ljava_lang_String_));
            return cb_setKind_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the borrowed string argument and assigns it through the managed Kind property.
        /// </summary>
        private static void n_SetKind_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var detail = Java.Lang.Object.GetObject<ColdBootDetail>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string kind = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            detail.Kind = kind;
        }

        /// <summary>
        /// Binds getKind and setKind with the same ID caching and threshold dispatch.
        /// </summary>
        public virtual unsafe string Kind
        {
            [Register("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
            get
            {
                if (id_getKind == IntPtr.Zero)
                    id_getKind = JNIEnv.GetMethodID(class_ref, "getKind", "()Ljava/lang/String;");

                // Virtual call for the exact type, converting and releasing the returned local
                // reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKind), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getKind", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
            set
            {
                if (id_setKind_Ljava_lang_String_ == IntPtr.Zero)
                    id_setKind_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setKind", "(Ljava/lang/String;)V");

                // Local string reference created for the argument and deleted in the finally block
                // even on failure.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setKind_Ljava_lang_String_, args);
                        return;
                    }
                    // Nonvirtual call through ThresholdClass for subclasses, looked up per call.
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setKind", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
