/*
 * Binds the Java activity com/prisalin/camera/CameraMainActivity so C# code can create it, read
 * and write its instance field mainViewLinear and its static string field p2p_id, and pass
 * onCreate between Java and managed code. Field and method IDs are looked up on first use and
 * cached in static fields. Java calls to onCreate enter through n_OnCreate, which finds the
 * managed peer and calls the virtual OnCreate. OnCreate in turn calls the Java onCreate,
 * nonvirtually on ThresholdClass when the object is a managed subclass.
 */
namespace Com.Prisalin.Camera
{
    using System;
    using Android.App;
    using Android.OS;
    using Android.Runtime;
    using Android.Widget;

    [Register("com/prisalin/camera/CameraMainActivity", DoNotGenerateAcw = true)]
    public class CameraMainActivity : Activity
    {
        private const string OnCreateSignature = "(Landroid/os/Bundle;)V";

        /// <summary>
        /// Zero means the ID has not been looked up yet. Each ID is filled on first use and then
        /// shared by all instances.
        /// </summary>
        private static IntPtr mainViewLinearFieldId;
        private static IntPtr p2pIdFieldId;
        internal static IntPtr javaClassHandle;
        private static IntPtr defaultCtorId;
        private static Delegate onCreateDelegate;
        private static IntPtr onCreateId;

        /// <summary>
        /// Same get/set pattern as a bound object field. The getter's wrapper takes over the local
        /// reference, and the setter deletes its temporary reference in finally.
        /// </summary>
        [Register("mainViewLinear")]
        public LinearLayout MainViewLinear
        {
            get
            {
                if (mainViewLinearFieldId == IntPtr.Zero)
                    mainViewLinearFieldId = JNIEnv.GetFieldID(ClassRef, "mainViewLinear", "Landroid/widget/LinearLayout;");
                IntPtr value = JNIEnv.GetObjectField(Handle, mainViewLinearFieldId);
                return Java.Lang.Object.GetObject<LinearLayout>(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (mainViewLinearFieldId == IntPtr.Zero)
                    mainViewLinearFieldId = JNIEnv.GetFieldID(ClassRef, "mainViewLinear", "Landroid/widget/LinearLayout;");
                IntPtr localHandle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, mainViewLinearFieldId, localHandle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(localHandle);
                }
            }
        }

        /// <summary>
        /// A static Java field, so it is read through ClassRef rather than Handle. The getter
        /// converts the Java string to a .NET string and releases the local reference. The setter's
        /// NewString reference is deleted once the field holds the value.
        /// </summary>
        [Register("p2p_id")]
        public static string P2pId
        {
            get
            {
                if (p2pIdFieldId == IntPtr.Zero)
                    p2pIdFieldId = JNIEnv.GetStaticFieldID(ClassRef, "p2p_id", "Ljava/lang/String;");
                IntPtr value = JNIEnv.GetStaticObjectField(ClassRef, p2pIdFieldId);
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (p2pIdFieldId == IntPtr.Zero)
                    p2pIdFieldId = JNIEnv.GetStaticFieldID(ClassRef, "p2p_id", "Ljava/lang/String;");
                IntPtr localString = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetStaticField(ClassRef, p2pIdFieldId, localString);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(localString);
                }
            }
        }

        internal static IntPtr ClassRef
        {
            get { return JNIEnv.FindClass("com/prisalin/camera/CameraMainActivity", ref javaClassHandle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return ClassRef; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(CameraMainActivity); }
        }

        protected CameraMainActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public CameraMainActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java activity already exists, for example when Android
            // created it, so only the managed peer is attached.
            if (Handle != IntPtr.Zero)
                return;
            JValue[] args = new JValue[0];
            // A managed subclass uses its own Java class and the "()V" descriptor. The base class
            // uses the cached default constructor ID. In both cases SetHandle runs before the Java
            // constructor.
            if (GetType() != typeof(CameraMainActivity))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", args);
                return;
            }
            if (defaultCtorId == IntPtr.Zero)
                defaultCtorId = JNIEnv.GetMethodID(ClassRef, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(ClassRef, defaultCtorId, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, ClassRef, defaultCtorId, args);
        }

        private static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
        {
            if (onCreateDelegate == null)
                onCreateDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnCreate));
            return onCreateDelegate;
        }

        /// <summary>
        /// DoNotTransfer leaves both references with the JNI call. The bundle is whatever Java
        /// passed in and can be null when there is no saved state.
        /// </summary>
        private static void n_OnCreate(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeBundle)
        {
            CameraMainActivity activity = Java.Lang.Object.GetObject<CameraMainActivity>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            Bundle bundle = Java.Lang.Object.GetObject<Bundle>(nativeBundle, JniHandleOwnership.DoNotTransfer);
            activity.OnCreate(bundle);
        }

        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        public new virtual void OnCreate(Bundle bundle)
        {
            if (onCreateId == IntPtr.Zero)
                onCreateId = JNIEnv.GetMethodID(ClassRef, "onCreate", OnCreateSignature);
            JValue[] args = { new JValue(bundle) };
            // The exact type takes a virtual call through the cached ID. A managed subclass calls
            // this class's Java onCreate nonvirtually, so a base call from its override does not
            // come back into managed code.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, onCreateId, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCreate", OnCreateSignature), args);
        }
    }
}
