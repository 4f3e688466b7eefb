/*
 * Managed binding of a Java renderer class, exposing snap and the nested PhotoSnapCallback
 * interface. Snap calls into Java with a callback object. When Java calls onSnap on a managed
 * implementation, the handler in IPhotoSnapCallbackInvoker turns the native pointers back into
 * managed objects and forwards the Bitmap. OnSnap on the invoker forwards in the other direction,
 * for callbacks implemented in Java. Class and method ids are looked up once and cached in static
 * fields.
 */
namespace Com.Openglplayer
{
    using System;
    using Android.Graphics;
    using Android.Runtime;

    /// <summary>
    /// Binds com.openglplayer.GLFrameRenderer, the renderer held in LMSurfaceView.Renderer; only
    /// the snapshot call is bound.
    /// </summary>
    [Register("com/openglplayer/GLFrameRenderer", DoNotGenerateAcw = true)]
    public class GLFrameRenderer : Java.Lang.Object
    {
        private const string SnapSignature = "(Lcom/openglplayer/GLFrameRenderer$PhotoSnapCallback;)V";

        /// <summary>
        /// Filled by FindClass on the first use of ClassRef and reused after that.
        /// </summary>
        internal static IntPtr javaClassHandle;
        private static IntPtr snapId;

        internal static IntPtr ClassRef
        {
            get { return JNIEnv.FindClass("com/openglplayer/GLFrameRenderer", ref javaClassHandle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return ClassRef; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(GLFrameRenderer); }
        }

        protected GLFrameRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Asks the renderer for the next frame as a Bitmap, handed to the callback's OnSnap.
        /// </summary>
        [Register("snap", SnapSignature, "")]
        public virtual void Snap(IPhotoSnapCallback p0)
        {
            if (snapId == IntPtr.Zero)
                snapId = JNIEnv.GetMethodID(ClassRef, "snap", SnapSignature);
            JValue[] args = { new JValue(p0) };
            // A managed subclass calls Java's snap nonvirtually, so the call does not dispatch
            // back into its own override and recurse.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, snapId, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "snap", SnapSignature), args);
        }

        /// <summary>
        /// Carries Java's onSnap calls to a managed IPhotoSnapCallback.
        /// </summary>
        [Register("com/openglplayer/GLFrameRenderer$PhotoSnapCallback", DoNotGenerateAcw = true)]
        internal class IPhotoSnapCallbackInvoker : Java.Lang.Object, IPhotoSnapCallback
        {
            private static Delegate onSnapDelegate;
            private IntPtr onSnapId;

            public IPhotoSnapCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
            {
            }

            /// <summary>
            /// The runtime finds this method through the name in the OnSnap Register attribute; the
            /// delegate is built once and reused.
            /// </summary>
            private static Delegate GetOnSnap_Landroid_graphics_Bitmap_Handler()
            {
                if (onSnapDelegate == null)
                    onSnapDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnSnap));
                return onSnapDelegate;
            }

            /// <summary>
            /// Entry point for Java's onSnap; both handles stay owned by the Java caller, hence
            /// DoNotTransfer.
            /// </summary>
            private static void n_OnSnap(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeBitmap)
            {
                IPhotoSnapCallback callback = Java.Lang.Object.GetObject<IPhotoSnapCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                callback.OnSnap(Java.Lang.Object.GetObject<Bitmap>(nativeBitmap, JniHandleOwnership.DoNotTransfer));
            }

            public void OnSnap(Bitmap p0)
            {
                // Looked up on the object's own class, since the Java implementation can be any
                // class.
                if (onSnapId == IntPtr.Zero)
                    onSnapId = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "onSnap", "(Landroid/graphics/Bitmap;)V");
                JNIEnv.CallVoidMethod(Handle, onSnapId, new JValue(p0));
            }
        }

        [Register("com/openglplayer/GLFrameRenderer$PhotoSnapCallback", "", "Com.Openglplayer.GLFrameRenderer/IPhotoSnapCallbackInvoker")]
        public interface IPhotoSnapCallback : IJavaObject, IDisposable
        {
            [Register("onSnap", "(Landroid/graphics/Bitmap;)V", "GetOnSnap_Landroid_graphics_Bitmap_Handler:Com.Openglplayer.GLFrameRenderer/IPhotoSnapCallbackInvoker, Com.Prisalin.Camera")]
            void OnSnap(Bitmap p0);
        }
    }
}
