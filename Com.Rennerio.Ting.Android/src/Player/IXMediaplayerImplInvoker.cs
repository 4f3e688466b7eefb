using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
    // The Java interface com.rennerio.ting.android.player.XMediaplayerImpl is implemented by Java
    // objects, so its managed view is a Java peer too.
    public partial interface IXMediaplayerImpl : IJavaObject, IDisposable
    {
    }

    /// <summary>
    /// Wraps a Java object that implements XMediaplayerImpl; calls go to the object's own class,
    /// held as a global reference until Dispose.
    /// </summary>
    [Register("com/rennerio/ting/android/player/XMediaplayerImpl", DoNotGenerateAcw = true)]
    internal partial class IXMediaplayerImplInvoker : Java.Lang.Object, IXMediaplayerImpl
    {
        static IntPtr java_class_ref = JNIEnv.FindClass("com/rennerio/ting/android/player/XMediaplayerImpl");

        IntPtr class_ref;
        // Method ids of the wrapped object's class, looked up on first call.
        IntPtr id_pause, id_prepareAsync, id_release;
        IntPtr id_removeProxy, id_reset, id_seekTo_I;
        IntPtr id_setAudioStreamType_I, id_setDataSource_Ljava_io_FileDescriptor_Ljava_lang_String_, id_setDataSource_Ljava_lang_String_;
        IntPtr id_setDownloadBufferSize_J, id_setHeadsOfReq_Ljava_util_Map_, id_setProxy_Ljava_lang_String_ILjava_lang_String_;
        IntPtr id_setSoundTouchAllParams_FFF, id_setTempo_F, id_setVolume_FF;
        IntPtr id_setWakeMode_Landroid_content_Context_I, id_start, id_stop;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IXMediaplayerImplInvoker); }
        }

        public static IXMediaplayerImpl GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IXMediaplayerImpl>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.rennerio.ting.android.player.XMediaplayerImpl"));
            return handle;
        }

        public IXMediaplayerImplInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }
    }
}
