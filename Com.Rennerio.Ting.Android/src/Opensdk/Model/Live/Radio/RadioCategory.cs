/*
 * Exposes a Java radio-category object to C# as a managed wrapper with four properties: a long Id,
 * a string Kind, an int OrderNum and a string RadioCategoryName. Each getter and setter resolves
 * its JNI method ID on first use, caches it in a static field, and calls the matching Java
 * accessor on the object's Handle. The static Get…Handler and n_… pairs carry calls the other way:
 * when Java invokes an accessor on a managed subclass, the call goes through a cached delegate
 * into the C# property. Strings cross the boundary as Java strings whose local references are
 * released after each call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio {
    [Register("com/rennerio/ting/android/opensdk/model/live/radio/RadioCategory", DoNotGenerateAcw = true)]
    public class RadioCategory : Java.Lang.Object {
        /// <summary>
        /// Global reference to the Java class, filled by JNIEnv.FindClass on the first class_ref
        /// read and reused afterwards; it is shared by every instance.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Constructor method ID, resolved lazily by the public constructor; zero until then.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Each accessor has one cb_ field and one id_ field. The cb_ field holds the
        /// native-callback delegate that its Get…Handler method creates and then reuses. The id_
        /// field holds the JNI method ID resolved on first property access. Null or zero means the
        /// value has not been resolved yet.
        /// </summary>
        static Delegate cb_getId;
        static Delegate cb_setId_J;
        static IntPtr id_getId;
        static IntPtr id_setId_J;
        static Delegate cb_getKind;
        static Delegate cb_setKind_Ljava_lang_String_;
        static IntPtr id_getKind;
        static IntPtr id_setKind_Ljava_lang_String_;
        static Delegate cb_getOrderNum;
        static Delegate cb_setOrderNum_I;
        static IntPtr id_getOrderNum;
        static IntPtr id_setOrderNum_I;
        static Delegate cb_getRadioCategoryName;
        static Delegate cb_setRadioCategoryName_Ljava_lang_String_;
        static IntPtr id_getRadioCategoryName;
        static IntPtr id_setRadioCategoryName_Ljava_lang_String_;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/model/live/radio/RadioCategory", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type this binding
        /// stands for. The accessors compare them with GetType() to choose between a virtual call
        /// and a non-virtual call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(RadioCategory); }
        }

        /// <summary>
        /// Wraps an existing Java object reference. The transfer argument states whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected RadioCategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public RadioCategory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A handle that is already set means the Java peer already exists, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java instance of its own peer class rather than plain
            // RadioCategory, so creation goes by GetType() with the no-argument signature.
            if (GetType() != typeof(RadioCategory)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // For the exact type, the constructor ID is looked up once and cached.
            // TransferLocalRef lets the wrapper take over the local reference returned by
            // StartCreateInstance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// Supplies the delegate that lets a Java getId call on a managed subclass reach n_GetId.
        /// The delegate is built on first request and kept in cb_getId.
        /// </summary>
        static Delegate GetGetIdHandler() {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetId));
            return cb_getId;
        }

        /// <summary>
        /// Native entry point. It finds the managed wrapper for the Java this without taking
        /// ownership of the reference, then returns its Id, which may be a subclass override.
        /// </summary>
        static long n_GetId(IntPtr jnienv, IntPtr native__this) {
            return Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id;
        }

        static Delegate GetSetId_JHandler() {
            if (cb_setId_J == null)
                cb_setId_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetId_J));
            return cb_setId_J;
        }

        /// <summary>
        /// Setter entry point. It forwards the Java long unchanged to the managed Id property.
        /// </summary>
        static void n_SetId_J(IntPtr jnienv, IntPtr native__this, long p0) {
            Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id = p0;
        }

        public virtual unsafe long Id {
            [Register("getId", "()J", "GetGetIdHandler")]
            get {
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()J");
                // For the exact type, the getter makes an ordinary virtual JNI call. For a
                // subclass, it calls the RadioCategory Java method non-virtually, so an override
                // that calls base.Id does not loop back into itself through Java dispatch. That
                // non-virtual path looks up its method ID on every call instead of using id_getId.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallLongMethod(Handle, id_getId);
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getId", "()J"));
            }
            [Register("setId", "(J)V", "GetSetId_JHandler")]
            set {
                if (id_setId_J == IntPtr.Zero)
                    id_setId_J = JNIEnv.GetMethodID(class_ref, "setId", "(J)V");
                // A single stack-allocated JValue carries the long argument for the duration of
                // this call only.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_setId_J, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setId", "(J)V"), __args);
            }
        }

        static Delegate GetGetKindHandler() {
            if (cb_getKind == null)
                cb_getKind = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetKind));
            return cb_getKind;
        }

        /// <summary>
        /// Converts the managed Kind into a new Java string reference, which is returned to the
        /// Java caller.
        /// </summary>
        static IntPtr n_GetKind(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Kind);
        }

        static Delegate GetSetKind_Ljava_lang_String_Handler() {
            if (cb_setKind_Ljava_lang_String_ == null)
                cb_setKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetKind_Ljava_lang_String_));
            return cb_setKind_Ljava_lang_String_;
        }

        static void n_SetKind_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            RadioCategory __this = Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a managed string without releasing native_p0, which still
            // belongs to the caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Kind = p0;
        }

        public virtual unsafe string Kind {
            [Register("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
            get {
                if (id_getKind == IntPtr.Zero)
                    id_getKind = JNIEnv.GetMethodID(class_ref, "getKind", "()Ljava/lang/String;");
                // TransferLocalRef makes GetString release the local reference returned by getKind
                // once the string has been converted.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getKind", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
            set {
                if (id_setKind_Ljava_lang_String_ == IntPtr.Zero)
                    id_setKind_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setKind", "(Ljava/lang/String;)V");
                // A temporary Java copy of value is created before the call. Its local reference
                // is deleted in finally, whether the call returns early, finishes normally or
                // throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType) {
                        JNIEnv.CallVoidMethod(Handle, id_setKind_Ljava_lang_String_, __args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setKind", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetOrderNumHandler() {
            if (cb_getOrderNum == null)
                cb_getOrderNum = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetOrderNum));
            return cb_getOrderNum;
        }

        /// <summary>
        /// Native entry point that returns the managed OrderNum as a Java int.
        /// </summary>
        static int n_GetOrderNum(IntPtr jnienv, IntPtr native__this) {
            return Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OrderNum;
        }

        static Delegate GetSetOrderNum_IHandler() {
            if (cb_setOrderNum_I == null)
                cb_setOrderNum_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetOrderNum_I));
            return cb_setOrderNum_I;
        }

        static void n_SetOrderNum_I(IntPtr jnienv, IntPtr native__this, int p0) {
            Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OrderNum = p0;
        }

        /// <summary>
        /// Follows the same pattern as Id, but with a 32-bit int and the (I) signature instead of a
        /// long.
        /// </summary>
        public virtual unsafe int OrderNum {
            [Register("getOrderNum", "()I", "GetGetOrderNumHandler")]
            get {
                if (id_getOrderNum == IntPtr.Zero)
                    id_getOrderNum = JNIEnv.GetMethodID(class_ref, "getOrderNum", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getOrderNum);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getOrderNum", "()I"));
            }
            [Register("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
            set {
                if (id_setOrderNum_I == IntPtr.Zero)
                    id_setOrderNum_I = JNIEnv.GetMethodID(class_ref, "setOrderNum", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                // Uses the same exact-type versus subclass split as the Id setter.
                if (GetType() == ThresholdType) {
                    JNIEnv.CallVoidMethod(Handle, id_setOrderNum_I, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOrderNum", "(I)V"), __args);
            }
        }

        static Delegate GetGetRadioCategoryNameHandler() {
            if (cb_getRadioCategoryName == null)
                cb_getRadioCategoryName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRadioCategoryName));
            return cb_getRadioCategoryName;
        }

        /// <summary>
        /// Returns a new Java string built from the managed RadioCategoryName to the Java caller.
        /// </summary>
        static IntPtr n_GetRadioCategoryName(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RadioCategoryName);
        }

        static Delegate GetSetRadioCategoryName_Ljava_lang_String_Handler() {
            if (cb_setRadioCategoryName_Ljava_lang_String_ == null)
                cb_setRadioCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRadioCategoryName_Ljava_lang_String_));
            return cb_setRadioCategoryName_Ljava_lang_String_;
        }

        /// <summary>
        /// Setter entry point. It reads the Java string without taking its reference and assigns it
        /// to the managed property.
        /// </summary>
        static void n_SetRadioCategoryName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            RadioCategory __this = Java.Lang.Object.GetObject<RadioCategory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RadioCategoryName = p0;
        }

        /// <summary>
        /// Uses the same string marshalling as Kind: the getter takes over and releases the
        /// returned local reference, and the setter creates and then deletes a temporary Java
        /// string.
        /// </summary>
        public virtual unsafe string RadioCategoryName {
            [Register("getRadioCategoryName", "()Ljava/lang/String;", "GetGetRadioCategoryNameHandler")]
            get {
                if (id_getRadioCategoryName == IntPtr.Zero)
                    id_getRadioCategoryName = JNIEnv.GetMethodID(class_ref, "getRadioCategoryName", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getRadioCategoryName), JniHandleOwnership.TransferLocalRef);
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRadioCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRadioCategoryName", "(Ljava/lang/String;)V", "GetSetRadioCategoryName_Ljava_lang_String_Handler")]
            set {
                if (id_setRadioCategoryName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setRadioCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setRadioCategoryName", "(Ljava/lang/String;)V");
                // The temporary Java string must stay alive until the JNI call completes, which is
                // why it is deleted only in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_value);
                    if (GetType() == ThresholdType) {
                        JNIEnv.CallVoidMethod(Handle, id_setRadioCategoryName_Ljava_lang_String_, __args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRadioCategoryName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
