/*
 * Wraps a Java object of class com/rennerio/ting/android/player/AudioFileRequestHandler so managed
 * code can construct it, read and write its int field normalReleaseCode, and call getCachePercent,
 * readData and release over JNI. Each member looks up its JNI field or method ID once, caches it
 * in a static field, and resolves the Java class through class_ref. Each virtual member is paired
 * with a static n_ callback and a Get...Handler method, named in its Register attribute, so that
 * calls made from Java reach a managed override. Calls go out virtually when the object's type is
 * exactly this class, and non-virtually on the Java class otherwise.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Player;
using Com.Rennerio.Ting.Android.Player.Model;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='AudioFileRequestHandler']"
    [global::Android.Runtime.Register("com/rennerio/ting/android/player/AudioFileRequestHandler", DoNotGenerateAcw = true)]
    public class AudioFileRequestHandler : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI field ID for normalReleaseCode, where IntPtr.Zero means it has not been
        /// looked up yet; the getter and the setter share it.
        /// </summary>
        static IntPtr normalReleaseCode_jfieldId;

        [Register("normalReleaseCode")]
        public int NormalReleaseCode
        {
            get
            {
                // The descriptor "I" is JNI's code for int, so the Java field must be declared as
                // an int for this lookup to succeed.
                if (normalReleaseCode_jfieldId == IntPtr.Zero)
                    normalReleaseCode_jfieldId = JNIEnv.GetFieldID(class_ref, "normalReleaseCode", "I");
                return JNIEnv.GetIntField(Handle, normalReleaseCode_jfieldId);
            }
            set
            {
                if (normalReleaseCode_jfieldId == IntPtr.Zero)
                    normalReleaseCode_jfieldId = JNIEnv.GetFieldID(class_ref, "normalReleaseCode", "I");
                JNIEnv.SetField(Handle, normalReleaseCode_jfieldId, value);
            }
        }

        /// <summary>
        /// Holds the Java class reference, which JNIEnv.FindClass fills in on the first access to
        /// class_ref and reuses after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/rennerio/ting/android/player/AudioFileRequestHandler", ref java_class_handle);
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType set the dispatch boundary that the methods below use to
        /// choose between a virtual and a non-virtual Java call.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(AudioFileRequestHandler); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, and transfer decides whether this wrapper
        /// takes ownership of that reference.
        /// </summary>
        protected AudioFileRequestHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_;

        [Register(".ctor", "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V", "")]
        public unsafe AudioFileRequestHandler(XMediaplayerJNI p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, the Java object exists and this wrapper is only being
            // attached to it, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lcom/rennerio/ting/android/player/XMediaplayerJNI;)V";
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // For a managed subclass, the Java instance is created from the subclass's own type so
            // that its overrides are wired up, and the cached constructor ID of this class is not
            // used.
            if (GetType() != typeof(AudioFileRequestHandler))
            {
                // TransferLocalRef passes the local reference that StartCreateInstance returns
                // into this wrapper's ownership.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, signature, args);
                return;
            }

            if (id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ == IntPtr.Zero)
                id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_rennerio_ting_android_player_XMediaplayerJNI_, args);
        }

        static Delegate cb_getCachePercent;
#pragma warning disable 0169
        static Delegate GetGetCachePercentHandler()
        {
            if (cb_getCachePercent == null)
                cb_getCachePercent = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCachePercent));
            return cb_getCachePercent;
        }

        /// <summary>
        /// Java calls this when getCachePercent is invoked on an object with a managed override; it
        /// looks up the wrapper for native__this without taking ownership and returns its
        /// CachePercent.
        /// </summary>
        static int n_GetCachePercent(IntPtr jnienv, IntPtr native__this)
        {
            AudioFileRequestHandler __this = global::Java.Lang.Object.GetObject<AudioFileRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CachePercent;
        }
#pragma warning restore 0169

        static IntPtr id_getCachePercent;
        public virtual int CachePercent
        {
            [Register("getCachePercent", "()I", "GetGetCachePercentHandler")]
            get
            {
                if (id_getCachePercent == IntPtr.Zero)
                    id_getCachePercent = JNIEnv.GetMethodID(class_ref, "getCachePercent", "()I");

                // Only an exact instance of this class dispatches virtually; a subclass calls the
                // Java implementation non-virtually, so an override that calls base does not loop
                // back into itself.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getCachePercent);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCachePercent", "()I"));
            }
        }

        static Delegate cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI;
#pragma warning disable 0169
        static Delegate GetReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZIHandler()
        {
            if (cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI == null)
                cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, int, int>(n_ReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI));
            return cb_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI;
        }

        /// <summary>
        /// Java-to-managed entry for readData, where the handler and the JNIDataModel argument are
        /// both wrapped with DoNotTransfer, so the caller keeps the JNI references it passed in.
        /// </summary>
        static int n_ReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
        {
            AudioFileRequestHandler __this = global::Java.Lang.Object.GetObject<AudioFileRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JNIDataModel dataModel = global::Java.Lang.Object.GetObject<JNIDataModel>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.ReadData(dataModel, p1, p2);
        }
#pragma warning restore 0169

        static IntPtr id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI;

        [Register("readData", "(Lcom/rennerio/ting/android/player/model/JNIDataModel;ZI)I", "GetReadData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZIHandler")]
        public virtual unsafe int ReadData(JNIDataModel p0, bool p1, int p2)
        {
            // The descriptor reads as (JNIDataModel, boolean, int) returning int, and the three
            // JValue slots below must follow that same order.
            const string signature = "(Lcom/rennerio/ting/android/player/model/JNIDataModel;ZI)I";
            if (id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI == IntPtr.Zero)
                id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI = JNIEnv.GetMethodID(class_ref, "readData", signature);

            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            if (GetType() == ThresholdType)
                return JNIEnv.CallIntMethod(Handle, id_readData_Lcom_rennerio_ting_android_player_model_JNIDataModel_ZI, args);
            // The non-virtual path looks up the method ID on ThresholdClass on every call instead
            // of using the cached ID.
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "readData", signature), args);
        }

        static Delegate cb_release;
#pragma warning disable 0169
        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Release));
            return cb_release;
        }

        /// <summary>
        /// Java-to-managed entry for release, which resolves the wrapper without taking ownership
        /// and calls its Release.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            AudioFileRequestHandler __this = global::Java.Lang.Object.GetObject<AudioFileRequestHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release();
        }
#pragma warning restore 0169

        static IntPtr id_release;

        [Register("release", "()V", "GetReleaseHandler")]
        public virtual void Release()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");

            // Follows the same dispatch rule as CachePercent and ReadData, with a virtual call for
            // an exact instance and a non-virtual call on the Java class for a subclass.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_release);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "release", "()V"));
        }
    }
}
