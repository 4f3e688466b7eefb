/*
 * Lets C# code build and drive a Java GLSurfaceView subclass and its nested types over JNI: it can
 * construct the view, read and write its renderer field, set a click callback, and exchange
 * scale-gesture calls. Java class handles, field IDs and method IDs are looked up on first use and
 * kept in static fields that every instance shares. Calls go both ways. The public C# methods call
 * the Java method through a cached ID. The static n_ methods are reached through the handler names
 * in the Register attributes; they turn raw JNI handles back into managed objects and call the
 * virtual C# member. When the object is a managed subclass, calls go nonvirtually to this class's
 * Java method, so a base call from a managed override does not dispatch back into that override.
 */
namespace Com.Openglplayer
{
    using System;
    using Android.Views;
    using Android.Content;
    using Android.Util;
    using Android.Opengl;
    using Android.Runtime;

    /// <summary>
    /// DoNotGenerateAcw = true binds this type to the existing Java class
    /// com/openglplayer/LMSurfaceView, so no Java callable wrapper is produced for this type
    /// itself.
    /// </summary>
    [Register("com/openglplayer/LMSurfaceView", DoNotGenerateAcw = true)]
    public class LMSurfaceView:GLSurfaceView
    {
        /// <summary>
        /// These JNI descriptors list argument types in the parentheses, and the trailing V means a
        /// void return. Each must match the Java declaration exactly, or GetMethodID fails to find
        /// the method.
        /// </summary>
        private const string ContextCtorSignature = "(Landroid/content/Context;)V";
        private const string ContextAttrsCtorSignature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
        private const string SetOnclickSignature = "(Lcom/openglplayer/LMSurfaceView$OnClickCallback;)V";

        /// <summary>
        /// Cached JNI IDs, where zero means the ID has not been looked up yet. IDs belong to the
        /// class rather than to an object, so one static copy serves every instance.
        /// </summary>
        private static IntPtr rendererFieldId;
        internal static IntPtr javaClassHandle;
        private static IntPtr contextCtorId;
        private static IntPtr contextAttrsCtorId;
        /// <summary>
        /// Built once, so each request for the setOnclick handler returns the same delegate and
        /// keeps it referenced.
        /// </summary>
        private static Delegate setOnclickDelegate;
        private static IntPtr setOnclickId;

        /// <summary>
        /// FindClass with a ref argument fills javaClassHandle on the first call and returns that
        /// cached handle afterwards.
        /// </summary>
        internal static IntPtr ClassRef
        {
            get { return JNIEnv.FindClass("com/openglplayer/LMSurfaceView", ref javaClassHandle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the bound class ends. SetOnclick compares
        /// GetType() with ThresholdType to choose a virtual or a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return ClassRef; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(LMSurfaceView); }
        }

        /// <summary>
        /// Maps the Java instance field renderer. The getter takes the local reference from
        /// GetObjectField under TransferLocalRef, so the returned wrapper owns that reference and
        /// it needs no separate delete.
        /// </summary>
        [Register("renderer")]
        public GLFrameRenderer Renderer
        {
            get
            {
                if (rendererFieldId == IntPtr.Zero)
                    rendererFieldId = JNIEnv.GetFieldID(ClassRef, "renderer", "Lcom/openglplayer/GLFrameRenderer;");
                IntPtr value = JNIEnv.GetObjectField(Handle, rendererFieldId);
                return Java.Lang.Object.GetObject<GLFrameRenderer>(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (rendererFieldId == IntPtr.Zero)
                    rendererFieldId = JNIEnv.GetFieldID(ClassRef, "renderer", "Lcom/openglplayer/GLFrameRenderer;");
                // The value is turned into a local reference only for the SetField call. Java then
                // holds its own reference in the field, and the finally block frees the local one
                // even if SetField throws.
                IntPtr localHandle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, rendererFieldId, localHandle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(localHandle);
                }
            }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; transfer tells the wrapper whether
        /// it takes ownership of javaReference.
        /// </summary>
        protected LMSurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public LMSurfaceView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists and the managed peer is being
            // attached to it, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;
            JValue[] args = { new JValue(context) };
            // A managed subclass is instantiated through the Java class found for GetType(), using
            // the signature string. LMSurfaceView itself uses the cached constructor ID on
            // ClassRef. In both paths the object is allocated first and bound with SetHandle
            // before FinishCreateInstance runs the Java constructor, so callbacks made during
            // construction already find this peer.
            if (GetType() != typeof(LMSurfaceView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ContextCtorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ContextCtorSignature, args);
                return;
            }
            if (contextCtorId == IntPtr.Zero)
                contextCtorId = JNIEnv.GetMethodID(ClassRef, "<init>", ContextCtorSignature);
            SetHandle(JNIEnv.StartCreateInstance(ClassRef, contextCtorId, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, ClassRef, contextCtorId, args);
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public LMSurfaceView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Follows the Context constructor step by step. The attribute set goes second to match
            // ContextAttrsCtorSignature.
            if (Handle != IntPtr.Zero)
                return;
            JValue[] args = { new JValue(context), new JValue(attrs) };
            if (GetType() != typeof(LMSurfaceView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), ContextAttrsCtorSignature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ContextAttrsCtorSignature, args);
                return;
            }
            if (contextAttrsCtorId == IntPtr.Zero)
                contextAttrsCtorId = JNIEnv.GetMethodID(ClassRef, "<init>", ContextAttrsCtorSignature);
            SetHandle(JNIEnv.StartCreateInstance(ClassRef, contextAttrsCtorId, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, ClassRef, contextAttrsCtorId, args);
        }

        /// <summary>
        /// Named in the third argument of SetOnclick's Register attribute. The runtime asks for it
        /// when a Java subclass has to route setOnclick into managed code, and it wraps
        /// n_SetOnclick once for native calls.
        /// </summary>
        private static Delegate GetSetOnclick_Lcom_openglplayer_LMSurfaceView_OnClickCallback_Handler()
        {
            if (setOnclickDelegate == null)
                setOnclickDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetOnclick));
            return setOnclickDelegate;
        }

        /// <summary>
        /// Java-to-managed entry point. DoNotTransfer leaves both references with the JNI call. It
        /// looks up the managed peers and calls the virtual SetOnclick, so a managed override runs.
        /// </summary>
        private static void n_SetOnclick(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeCallback)
        {
            LMSurfaceView view = Java.Lang.Object.GetObject<LMSurfaceView>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
            IOnClickCallback callback = Java.Lang.Object.GetObject<IOnClickCallback>(nativeCallback, JniHandleOwnership.DoNotTransfer);
            view.SetOnclick(callback);
        }

        [Register("setOnclick", "(Lcom/openglplayer/LMSurfaceView$OnClickCallback;)V", "GetSetOnclick_Lcom_openglplayer_LMSurfaceView_OnClickCallback_Handler")]
        public virtual void SetOnclick(IOnClickCallback callback)
        {
            if (setOnclickId == IntPtr.Zero)
                setOnclickId = JNIEnv.GetMethodID(ClassRef, "setOnclick", SetOnclickSignature);
            // JValue(callback) passes the callback's Java handle, so a managed callback has to be
            // a Java-visible object.
            JValue[] args = { new JValue(callback) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, setOnclickId, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnclick", SetOnclickSignature), args);
        }

        /// <summary>
        /// Wraps a Java object that implements OnClickCallback but has no managed peer, so that C#
        /// can call OnClick on it. IOnClickCallback's Register attribute names this type.
        /// </summary>
        [Register("com/openglplayer/LMSurfaceView$OnClickCallback", DoNotGenerateAcw = true)]
        internal class IOnClickCallbackInvoker : Java.Lang.Object, IOnClickCallback
        {
            /// <summary>
            /// Resolved once, when the type is initialized; Validate uses it for the instance
            /// check.
            /// </summary>
            private static IntPtr javaClassRef = JNIEnv.FindClass("com/openglplayer/LMSurfaceView$OnClickCallback");
            private static Delegate onClickDelegate;
            /// <summary>
            /// classRef holds a global reference to the wrapped object's actual runtime class, so
            /// onClick resolves to that class's implementation. onClickId is kept per instance
            /// because two wrapped objects can have different classes.
            /// </summary>
            private IntPtr classRef;
            private IntPtr onClickId;

            protected override IntPtr ThresholdClass
            {
                get { return classRef; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IOnClickCallbackInvoker); }
            }

            /// <summary>
            /// Validate runs before the base constructor stores the handle, so a wrong-typed handle
            /// throws InvalidCastException before anything is wrapped. The local class reference is
            /// promoted to a global one so it outlives the current JNI frame, then the local one is
            /// deleted.
            /// </summary>
            public IOnClickCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                classRef = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            public static IOnClickCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnClickCallback>(handle, transfer);
            }

            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, javaClassRef))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.openglplayer.LMSurfaceView.OnClickCallback"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference before the base class releases the object
            /// handle. Zeroing classRef keeps a second Dispose call from deleting the reference
            /// twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (classRef != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(classRef);
                classRef = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Referenced by the connector string on IOnClickCallback.OnClick. The delegate is
            /// created once and reused.
            /// </summary>
            private static Delegate GetOnClickHandler()
            {
                if (onClickDelegate == null)
                    onClickDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnClick));
                return onClickDelegate;
            }

            /// <summary>
            /// Java calls onClick on the Java side of a managed IOnClickCallback implementation;
            /// this finds that managed object and runs its OnClick.
            /// </summary>
            private static void n_OnClick(IntPtr jnienv, IntPtr nativeThis)
            {
                IOnClickCallback callback = Java.Lang.Object.GetObject<IOnClickCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                callback.OnClick();
            }

            public void OnClick()
            {
                // The ID is looked up on classRef the first time this instance is called, then
                // reused for later calls.
                if (onClickId == IntPtr.Zero)
                    onClickId = JNIEnv.GetMethodID(classRef, "onClick", "()V");
                JNIEnv.CallVoidMethod(Handle, onClickId);
            }
        }

        /// <summary>
        /// Binds the Java nested class that implements ScaleGestureDetector.OnScaleGestureListener.
        /// Each of its three callbacks uses the same pairing of handler getter, n_ entry point and
        /// virtual JNI-calling method. Its only constructor takes an existing Java reference.
        /// </summary>
        [Register("com/openglplayer/LMSurfaceView$ScaleGestureListener", DoNotGenerateAcw = true)]
        public class ScaleGestureListener : Java.Lang.Object, ScaleGestureDetector.IOnScaleGestureListener
        {
            /// <summary>
            /// onScale and onScaleBegin both take a detector and return boolean (Z), so they share
            /// this descriptor. onScaleEnd returns void (V).
            /// </summary>
            private const string OnScaleSignature = "(Landroid/view/ScaleGestureDetector;)Z";
            private const string OnScaleEndSignature = "(Landroid/view/ScaleGestureDetector;)V";

            internal static IntPtr javaClassHandle;
            private static Delegate onScaleDelegate;
            private static IntPtr onScaleId;
            private static Delegate onScaleBeginDelegate;
            private static IntPtr onScaleBeginId;
            private static Delegate onScaleEndDelegate;
            private static IntPtr onScaleEndId;

            internal static IntPtr ClassRef
            {
                get { return JNIEnv.FindClass("com/openglplayer/LMSurfaceView$ScaleGestureListener", ref javaClassHandle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return ClassRef; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(ScaleGestureListener); }
            }

            protected ScaleGestureListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            private static Delegate GetOnScale_Landroid_view_ScaleGestureDetector_Handler()
            {
                if (onScaleDelegate == null)
                    onScaleDelegate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_OnScale));
                return onScaleDelegate;
            }

            /// <summary>
            /// The bool from the managed OnScale goes back to Java as the return value of onScale.
            /// </summary>
            private static bool n_OnScale(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeDetector)
            {
                ScaleGestureListener listener = Java.Lang.Object.GetObject<ScaleGestureListener>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                ScaleGestureDetector detector = Java.Lang.Object.GetObject<ScaleGestureDetector>(nativeDetector, JniHandleOwnership.DoNotTransfer);
                return listener.OnScale(detector);
            }

            [Register("onScale", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScale_Landroid_view_ScaleGestureDetector_Handler")]
            public virtual bool OnScale(ScaleGestureDetector p0)
            {
                if (onScaleId == IntPtr.Zero)
                    onScaleId = JNIEnv.GetMethodID(ClassRef, "onScale", OnScaleSignature);
                JValue[] args = { new JValue(p0) };
                // A managed subclass takes the nonvirtual branch, which looks up the ID on
                // ThresholdClass each time instead of using onScaleId.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, onScaleId, args);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onScale", OnScaleSignature), args);
            }

            private static Delegate GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler()
            {
                if (onScaleBeginDelegate == null)
                    onScaleBeginDelegate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_OnScaleBegin));
                return onScaleBeginDelegate;
            }

            private static bool n_OnScaleBegin(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeDetector)
            {
                ScaleGestureListener listener = Java.Lang.Object.GetObject<ScaleGestureListener>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                ScaleGestureDetector detector = Java.Lang.Object.GetObject<ScaleGestureDetector>(nativeDetector, JniHandleOwnership.DoNotTransfer);
                return listener.OnScaleBegin(detector);
            }

            [Register("onScaleBegin", "(Landroid/view/ScaleGestureDetector;)Z", "GetOnScaleBegin_Landroid_view_ScaleGestureDetector_Handler")]
            public virtual bool OnScaleBegin(ScaleGestureDetector p0)
            {
                if (onScaleBeginId == IntPtr.Zero)
                    onScaleBeginId = JNIEnv.GetMethodID(ClassRef, "onScaleBegin", OnScaleSignature);
                JValue[] args = { new JValue(p0) };
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, onScaleBeginId, args);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onScaleBegin", OnScaleSignature), args);
            }

            private static Delegate GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler()
            {
                if (onScaleEndDelegate == null)
                    onScaleEndDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnScaleEnd));
                return onScaleEndDelegate;
            }

            /// <summary>
            /// Same flow as n_OnScale, but there is no result to pass back.
            /// </summary>
            private static void n_OnScaleEnd(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeDetector)
            {
                ScaleGestureListener listener = Java.Lang.Object.GetObject<ScaleGestureListener>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                ScaleGestureDetector detector = Java.Lang.Object.GetObject<ScaleGestureDetector>(nativeDetector, JniHandleOwnership.DoNotTransfer);
                listener.OnScaleEnd(detector);
            }

            [Register("onScaleEnd", "(Landroid/view/ScaleGestureDetector;)V", "GetOnScaleEnd_Landroid_view_ScaleGestureDetector_Handler")]
            public virtual void OnScaleEnd(ScaleGestureDetector p0)
            {
                if (onScaleEndId == IntPtr.Zero)
                    onScaleEndId = JNIEnv.GetMethodID(ClassRef, "onScaleEnd", OnScaleEndSignature);
                JValue[] args = { new JValue(p0) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, onScaleEndId, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onScaleEnd", OnScaleEndSignature), args);
            }
        }

        /// <summary>
        /// The third Register argument names the invoker used to wrap Java implementations.
        /// OnClick's connector names GetOnClickHandler in the EvviZo assembly for calls from Java
        /// into managed implementations.
        /// </summary>
        [Register("com/openglplayer/LMSurfaceView$OnClickCallback", "", "Com.Openglplayer.LMSurfaceView/IOnClickCallbackInvoker")]
        public interface IOnClickCallback : IJavaObject, IDisposable
        {
            [Register("onClick", "()V", "GetOnClickHandler:Com.Openglplayer.LMSurfaceView/IOnClickCallbackInvoker, EvviZo")]
            void OnClick();
        }
    }
}
