/*
 * Wraps a Java response object that holds a list of RadioCategory items and exposes that list as
 * the RadioCategories property, an IList<RadioCategory>. Construction, method-ID caching and the
 * exact-type versus subclass call split work as they do in RadioCategory. The list is marshalled
 * through JavaList<RadioCategory>, which converts between a java.util.List reference and a managed
 * IList on every get and set.
 */
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio {
    /// <summary>
    /// Binds the Java response class that holds the category list. The base class RennerioResponse
    /// is the Java superclass mirrored here.
    /// </summary>
    [Register("com/rennerio/ting/android/opensdk/model/live/radio/RadioCategoryList", DoNotGenerateAcw = true)]
    public class RadioCategoryList : RennerioResponse {
        /// <summary>
        /// Global reference to this Java class, cached by the first class_ref read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Constructor method ID, resolved lazily in the public constructor.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Callback delegate and method ID fields for the single list accessor pair; null or zero
        /// until first use.
        /// </summary>
        static Delegate cb_getRadioCategories;
        static Delegate cb_setRadioCategories_Ljava_util_List_;
        static IntPtr id_getRadioCategories;
        static IntPtr id_setRadioCategories_Ljava_util_List_;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/model/live/radio/RadioCategoryList", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(RadioCategoryList); }
        }

        protected RadioCategoryList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "()V", "")]
        public RadioCategoryList() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // Creation is skipped when a Java peer already exists, such as when the object is
            // being built from the Java side.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is created through its own peer class; otherwise the cached
            // <init> ID builds a plain RadioCategoryList.
            if (GetType() != typeof(RadioCategoryList)) {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        static Delegate GetGetRadioCategoriesHandler() {
            if (cb_getRadioCategories == null)
                cb_getRadioCategories = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRadioCategories));
            return cb_getRadioCategories;
        }

        /// <summary>
        /// Called from Java for managed subclasses. It converts the managed RadioCategories list
        /// into a local java.util.List reference that is returned to the Java caller.
        /// </summary>
        static IntPtr n_GetRadioCategories(IntPtr jnienv, IntPtr native__this) {
            return JavaList<RadioCategory>.ToLocalJniHandle(Java.Lang.Object.GetObject<RadioCategoryList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RadioCategories);
        }

        static Delegate GetSetRadioCategories_Ljava_util_List_Handler() {
            if (cb_setRadioCategories_Ljava_util_List_ == null)
                cb_setRadioCategories_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRadioCategories_Ljava_util_List_));
            return cb_setRadioCategories_Ljava_util_List_;
        }

        static void n_SetRadioCategories_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            RadioCategoryList __this = Java.Lang.Object.GetObject<RadioCategoryList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java list reference without taking ownership of it, then assigns
            // the result to the managed property.
            IList<RadioCategory> p0 = JavaList<RadioCategory>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RadioCategories = p0;
        }

        public virtual unsafe IList<RadioCategory> RadioCategories {
            [Register("getRadioCategories", "()Ljava/util/List;", "GetGetRadioCategoriesHandler")]
            get {
                if (id_getRadioCategories == IntPtr.Zero)
                    id_getRadioCategories = JNIEnv.GetMethodID(class_ref, "getRadioCategories", "()Ljava/util/List;");
                // Each read calls the Java getter and wraps the result. TransferLocalRef hands the
                // returned local reference over to the JavaList wrapper.
                if (GetType() == ThresholdType)
                    return JavaList<RadioCategory>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getRadioCategories), JniHandleOwnership.TransferLocalRef);
                return JavaList<RadioCategory>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRadioCategories", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRadioCategories", "(Ljava/util/List;)V", "GetSetRadioCategories_Ljava_util_List_Handler")]
            set {
                if (id_setRadioCategories_Ljava_util_List_ == IntPtr.Zero)
                    id_setRadioCategories_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setRadioCategories", "(Ljava/util/List;)V");
                // ToLocalJniHandle produces a local java.util.List reference for value. It is
                // deleted in finally once setRadioCategories returns or throws.
                IntPtr native_value = JavaList<RadioCategory>.ToLocalJniHandle(value);
                try {
                    JValue* __args = stackalloc JValue[1];
                    __args[0] = new JValue(native_value);
                    // For a subclass, the setter calls the Java method non-virtually so that
                    // dispatch does not re-enter a C# override.
                    if (GetType() == ThresholdType) {
                        JNIEnv.CallVoidMethod(Handle, id_setRadioCategories_Ljava_util_List_, __args);
                        return;
                    }
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRadioCategories", "(Ljava/util/List;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
