/*
 * Wraps a single static Java method, doBlur, which takes a Bitmap, an int and a bool and returns a
 * Bitmap. It uses the same pattern as FileUtils: a class lookup cached in java_class_handle, a
 * method ID cached on first call, and a two-step constructor.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils
{
    [Register("com/prisalin/camera/utils/PhotoUtils", DoNotGenerateAcw = true)]
    public class PhotoUtils : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_doBlur_Landroid_graphics_Bitmap_IZ;

        /// <summary>
        /// The first access resolves the class and stores it in java_class_handle; later accesses
        /// reuse it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/prisalin/camera/utils/PhotoUtils", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PhotoUtils); }
        }

        protected PhotoUtils(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public PhotoUtils()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A subclass gets a Java object of its own type, built from GetType(); PhotoUtils
            // itself uses the cached no-argument constructor ID.
            if (GetType() != typeof(PhotoUtils))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// p1 and p2 are passed as a JNI int and boolean, so no local references are created. The
        /// returned Bitmap wrapper owns its local reference through TransferLocalRef.
        /// </summary>
        [Register("doBlur", "(Landroid/graphics/Bitmap;IZ)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap DoBlur(Bitmap p0, int p1, bool p2)
        {
            if (id_doBlur_Landroid_graphics_Bitmap_IZ == IntPtr.Zero)
                id_doBlur_Landroid_graphics_Bitmap_IZ = JNIEnv.GetStaticMethodID(class_ref, "doBlur", "(Landroid/graphics/Bitmap;IZ)Landroid/graphics/Bitmap;");
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            return Java.Lang.Object.GetObject<Bitmap>(
                JNIEnv.CallStaticObjectMethod(class_ref, id_doBlur_Landroid_graphics_Bitmap_IZ, args),
                JniHandleOwnership.TransferLocalRef);
        }
    }
}
