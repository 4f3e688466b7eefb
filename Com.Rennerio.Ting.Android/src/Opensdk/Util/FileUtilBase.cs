/*
 * Managed wrappers that forward calls through JNI to an existing Java class and its nested types,
 * so that C# code can use them as ordinary objects. Each static wrapper looks up its Java method
 * ID on first use and caches it in a static field. It then packs the arguments into a
 * stack-allocated JValue array, calls the Java method and turns any returned reference into a
 * managed wrapper or string. The nested types follow the same pattern: a Runnable wrapper whose
 * run can be overridden from C#, an invoker that lets a Java callback object be used through the
 * managed callback interface, and a model whose properties read and write Java fields directly.
 * Callbacks from Java reach managed code through the static n_ bridge methods.
 */
using System;
using System.IO;
using Java.IO;
using System.Text;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;
using Com.Rennerio.Ting.Android.Opensdk.Model.Album;
using Com.Rennerio.Ting.Android.Opensdk.Model.Track;
using Android.OS;
using Java.Lang;
using Android.App;

namespace Com.Rennerio.Ting.Android.Opensdk.Util
{
    /// <summary>
    /// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw stops a
    /// Java callable wrapper from being generated, so the Java class must already exist at run
    /// time.
    /// </summary>
    [Register("com/rennerio/ting/android/opensdk/util/FileUtilBase", DoNotGenerateAcw = true)]
    public class FileUtilBase : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class reference; class_ref passes it by ref to FindClass, which fills it
        /// on the first access and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field starts at zero and is filled by its wrapper on the first call, so every
        /// Java method is looked up at most once per process and the ID is reused on later calls.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_calculateDiskCacheSize;
        private static IntPtr id_calculateInSampleSize;
        private static IntPtr id_createDefaultCacheDir;
        private static IntPtr id_decode;
        private static IntPtr id_deleFileNoCheckDownloadFile;
        private static IntPtr id_getAdsCacheDir;
        private static IntPtr id_getBitmapByUrl;
        private static IntPtr id_getBitmapByUrlAndNotConcurrence;
        private static IntPtr id_release;
        private static IntPtr id_rotateBitmap;
        private static IntPtr id_setProxy;
        private static IntPtr id_urlToOldFileName;

        /// <summary>
        /// Every static wrapper below resolves its method ID and makes its call against this class,
        /// so it has to resolve before any of them can run.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/util/FileUtilBase", ref java_class_handle); }
        }

        /// <summary>
        /// The base Java.Lang.Object uses the threshold class and type to find where the bound Java
        /// type ends and managed subclasses begin.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(FileUtilBase); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java instance that already exists, so it
        /// creates no new Java object and only adopts the handle under the given ownership rule.
        /// </summary>
        protected FileUtilBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public FileUtilBase()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer already exists, for example when Java created
            // the object and the runtime activated the managed side, so creating a second instance
            // is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the instance is created from the subclass's own Java type
            // rather than this bound class, so that Java calls dispatch to the subclass's
            // overrides.
            if (GetType() != typeof(FileUtilBase))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // The plain bound type uses the cached constructor ID for the no-argument "()V"
            // constructor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Creation runs in two steps: StartCreateInstance allocates the object and SetHandle
            // binds it to this wrapper, then FinishCreateInstance runs the constructor, so the
            // peer is already registered when the constructor runs.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// The J at the end of the signature is a Java long, which is why CallStaticLongMethod is
        /// used; the call variant has to match the return type letter.
        /// </summary>
        [Register("calculateDiskCacheSize", "(Ljava/io/File;)J", "")]
        public static unsafe long CalculateDiskCacheSize(Java.IO.File p0)
        {
            if (id_calculateDiskCacheSize == IntPtr.Zero)
                id_calculateDiskCacheSize = JNIEnv.GetStaticMethodID(class_ref, "calculateDiskCacheSize", "(Ljava/io/File;)J");

            // The array has one slot per parameter in the signature, in the same order; a mismatch
            // would pass the wrong values to Java.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            return JNIEnv.CallStaticLongMethod(class_ref, id_calculateDiskCacheSize, args);
        }

        [Register("calculateInSampleSize", "(Landroid/graphics/BitmapFactory$Options;II)I", "")]
        public static unsafe int CalculateInSampleSize(BitmapFactory.Options p0, int p1, int p2)
        {
            if (id_calculateInSampleSize == IntPtr.Zero)
                id_calculateInSampleSize = JNIEnv.GetStaticMethodID(class_ref, "calculateInSampleSize", "(Landroid/graphics/BitmapFactory$Options;II)I");

            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            return JNIEnv.CallStaticIntMethod(class_ref, id_calculateInSampleSize, args);
        }

        [Register("createDefaultCacheDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
        public static unsafe Java.IO.File CreateDefaultCacheDir(Context p0)
        {
            if (id_createDefaultCacheDir == IntPtr.Zero)
                id_createDefaultCacheDir = JNIEnv.GetStaticMethodID(class_ref, "createDefaultCacheDir", "(Landroid/content/Context;)Ljava/io/File;");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // TransferLocalRef hands the returned local reference to the new File wrapper, which
            // releases it, so it is not deleted here.
            return Java.Lang.Object.GetObject<Java.IO.File>(JNIEnv.CallStaticObjectMethod(class_ref, id_createDefaultCacheDir, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("decode", "(Ljava/lang/String;II)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap Decode(string p0, int p1, int p2)
        {
            if (id_decode == IntPtr.Zero)
                id_decode = JNIEnv.GetStaticMethodID(class_ref, "decode", "(Ljava/lang/String;II)Landroid/graphics/Bitmap;");

            // A C# string cannot be passed to JNI directly, so it is copied into a new Java string
            // held as a local reference. The finally block deletes that reference even when the
            // Java call throws, so local references do not pile up in the current JNI frame.
            IntPtr nativePath = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(nativePath);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                // The returned Bitmap reference is wrapped with ownership of its local reference,
                // while the argument string is released separately in finally.
                return Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallStaticObjectMethod(class_ref, id_decode, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePath);
            }
        }

        /// <summary>
        /// The V return type maps to CallStaticVoidMethod, so nothing is read back from Java.
        /// </summary>
        [Register("deleFileNoCheckDownloadFile", "(Ljava/io/File;)V", "")]
        public static unsafe void DeleFileNoCheckDownloadFile(Java.IO.File p0)
        {
            if (id_deleFileNoCheckDownloadFile == IntPtr.Zero)
                id_deleFileNoCheckDownloadFile = JNIEnv.GetStaticMethodID(class_ref, "deleFileNoCheckDownloadFile", "(Ljava/io/File;)V");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_deleFileNoCheckDownloadFile, args);
        }

        /// <summary>
        /// Only p1 needs a temporary Java string; the Context p0 already wraps a Java object, so it
        /// goes in as its handle.
        /// </summary>
        [Register("getAdsCacheDir", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetAdsCacheDir(Context p0, string p1)
        {
            if (id_getAdsCacheDir == IntPtr.Zero)
                id_getAdsCacheDir = JNIEnv.GetStaticMethodID(class_ref, "getAdsCacheDir", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");

            IntPtr nativeName = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(nativeName);
                // GetString turns the returned Java string into a C# string and, with
                // TransferLocalRef, also releases the local reference that Java returned.
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getAdsCacheDir, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("getBitmapByUrl", "(Landroid/content/Context;Lcom/rennerio/ting/android/opensdk/model/track/Track;IILcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;)V", "")]
        public static unsafe void GetBitmapByUrl(Context p0, Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1, int p2, int p3, FileUtilBase.IBitmapDownOkCallBack p4)
        {
            if (id_getBitmapByUrl == IntPtr.Zero)
                id_getBitmapByUrl = JNIEnv.GetStaticMethodID(class_ref, "getBitmapByUrl", "(Landroid/content/Context;Lcom/rennerio/ting/android/opensdk/model/track/Track;IILcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;)V");

            JValue* args = stackalloc JValue[5];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            args[4] = new JValue(p4);
            JNIEnv.CallStaticVoidMethod(class_ref, id_getBitmapByUrl, args);
        }

        /// <summary>
        /// This has the same signature and argument layout as GetBitmapByUrl and differs only in
        /// the Java method name, so it keeps its own cached ID.
        /// </summary>
        [Register("getBitmapByUrlAndNotConcurrence", "(Landroid/content/Context;Lcom/rennerio/ting/android/opensdk/model/track/Track;IILcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;)V", "")]
        public static unsafe void GetBitmapByUrlAndNotConcurrence(Context p0, Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1, int p2, int p3, FileUtilBase.IBitmapDownOkCallBack p4)
        {
            if (id_getBitmapByUrlAndNotConcurrence == IntPtr.Zero)
                id_getBitmapByUrlAndNotConcurrence = JNIEnv.GetStaticMethodID(class_ref, "getBitmapByUrlAndNotConcurrence", "(Landroid/content/Context;Lcom/rennerio/ting/android/opensdk/model/track/Track;IILcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;)V");

            JValue* args = stackalloc JValue[5];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            args[4] = new JValue(p4);
            JNIEnv.CallStaticVoidMethod(class_ref, id_getBitmapByUrlAndNotConcurrence, args);
        }

        /// <summary>
        /// With no parameters, no JValue array is built and the overload of CallStaticVoidMethod
        /// without arguments is used.
        /// </summary>
        [Register("release", "()V", "")]
        public static void Release()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetStaticMethodID(class_ref, "release", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_release);
        }

        /// <summary>
        /// The result is whatever Bitmap reference Java returns, wrapped with ownership of the
        /// local reference; this wrapper does not compare it with p0.
        /// </summary>
        [Register("rotateBitmap", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap RotateBitmap(Bitmap p0, int p1)
        {
            if (id_rotateBitmap == IntPtr.Zero)
                id_rotateBitmap = JNIEnv.GetStaticMethodID(class_ref, "rotateBitmap", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;");

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            return Java.Lang.Object.GetObject<Bitmap>(JNIEnv.CallStaticObjectMethod(class_ref, id_rotateBitmap, args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// This is a parameterless static call, like Release, with its own lazily cached ID.
        /// </summary>
        [Register("setProxy", "()V", "")]
        public static void SetProxy()
        {
            if (id_setProxy == IntPtr.Zero)
                id_setProxy = JNIEnv.GetStaticMethodID(class_ref, "setProxy", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_setProxy);
        }

        [Register("urlToOldFileName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string UrlToOldFileName(string p0)
        {
            if (id_urlToOldFileName == IntPtr.Zero)
                id_urlToOldFileName = JNIEnv.GetStaticMethodID(class_ref, "urlToOldFileName", "(Ljava/lang/String;)Ljava/lang/String;");

            // This follows the same string-in, string-out pattern as GetAdsCacheDir: the
            // argument's local reference is deleted in finally, and the result's reference is
            // released by GetString.
            IntPtr nativeUrl = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeUrl);
                return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_urlToOldFileName, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUrl);
            }
        }

        /// <summary>
        /// Nested binding for a Java class that implements Runnable, so instances can be handed to
        /// Java APIs that take a Runnable. Its run can also be overridden in C#.
        /// </summary>
        [Register("com/rennerio/ting/android/opensdk/util/FileUtilBase$GetBitmapRunnable", DoNotGenerateAcw = true)]
        public class GetBitmapRunnable : Java.Lang.Object, Java.Lang.IRunnable
        {
            /// <summary>
            /// The signature strings are shared by both creation paths in each constructor, so a
            /// subclass and the bound type are always built through the same Java constructor.
            /// </summary>
            private const string SignatureTrack = "(Landroid/content/Context;Ljava/lang/String;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V";
            private const string SignatureSizeTrack = "(Landroid/content/Context;Ljava/lang/String;IILcom/rennerio/ting/android/opensdk/model/track/Track;)V";
            private const string SignatureSizeCallBackTrack = "(Landroid/content/Context;Ljava/lang/String;IILcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V";

            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor_track;
            private static IntPtr id_ctor_size_track;
            private static IntPtr id_ctor_size_callback_track;
            /// <summary>
            /// Caches the delegate that Java's run calls into; holding it in a static field keeps
            /// it alive while native code holds a pointer to it.
            /// </summary>
            private static Delegate cb_run;
            private static IntPtr id_run;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/util/FileUtilBase$GetBitmapRunnable", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(FileUtilBase.GetBitmapRunnable); }
            }

            protected GetBitmapRunnable(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "")]
            public unsafe GetBitmapRunnable(Context p0, string p1, Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p2)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The Java string is created before the subclass check so that both creation
                // branches can use the same argument array, and finally releases it whichever
                // branch returns.
                IntPtr nativeUrl = JNIEnv.NewString(p1);
                try
                {
                    JValue* args = stackalloc JValue[3];
                    args[0] = new JValue(p0);
                    args[1] = new JValue(nativeUrl);
                    args[2] = new JValue(p2);

                    // This branch runs for a managed subclass; see the base class constructor for
                    // why the subclass's own Java type is used.
                    if (GetType() != typeof(FileUtilBase.GetBitmapRunnable))
                    {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), SignatureTrack, args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, SignatureTrack, args);
                        return;
                    }

                    if (id_ctor_track == IntPtr.Zero)
                        id_ctor_track = JNIEnv.GetMethodID(class_ref, "<init>", SignatureTrack);
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_track, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_track, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeUrl);
                }
            }

            [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;IILcom/rennerio/ting/android/opensdk/model/track/Track;)V", "")]
            public unsafe GetBitmapRunnable(Context p0, string p1, int p2, int p3, Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p4)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                IntPtr nativeUrl = JNIEnv.NewString(p1);
                try
                {
                    // Five slots mirror SignatureSizeTrack: Context, string, two ints at indexes 2
                    // and 3, then Track at index 4.
                    JValue* args = stackalloc JValue[5];
                    args[0] = new JValue(p0);
                    args[1] = new JValue(nativeUrl);
                    args[2] = new JValue(p2);
                    args[3] = new JValue(p3);
                    args[4] = new JValue(p4);

                    if (GetType() != typeof(FileUtilBase.GetBitmapRunnable))
                    {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), SignatureSizeTrack, args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, SignatureSizeTrack, args);
                        return;
                    }

                    if (id_ctor_size_track == IntPtr.Zero)
                        id_ctor_size_track = JNIEnv.GetMethodID(class_ref, "<init>", SignatureSizeTrack);
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_size_track, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_size_track, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeUrl);
                }
            }

            [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;IILcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "")]
            public unsafe GetBitmapRunnable(Context p0, string p1, int p2, int p3, FileUtilBase.IBitmapDownOkCallBack p4, Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p5)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                IntPtr nativeUrl = JNIEnv.NewString(p1);
                try
                {
                    // Six slots mirror SignatureSizeCallBackTrack, where the callback comes before
                    // the Track, so p4 goes to index 4 and p5 to index 5.
                    JValue* args = stackalloc JValue[6];
                    args[0] = new JValue(p0);
                    args[1] = new JValue(nativeUrl);
                    args[2] = new JValue(p2);
                    args[3] = new JValue(p3);
                    args[4] = new JValue(p4);
                    args[5] = new JValue(p5);

                    if (GetType() != typeof(FileUtilBase.GetBitmapRunnable))
                    {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), SignatureSizeCallBackTrack, args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, SignatureSizeCallBackTrack, args);
                        return;
                    }

                    if (id_ctor_size_callback_track == IntPtr.Zero)
                        id_ctor_size_callback_track = JNIEnv.GetMethodID(class_ref, "<init>", SignatureSizeCallBackTrack);
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_size_callback_track, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_size_callback_track, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeUrl);
                }
            }

            /// <summary>
            /// The Register attribute on Run names this method as its connector; the runtime calls
            /// it when registering native methods for a subclass that overrides Run, and it builds
            /// the delegate only once.
            /// </summary>
            private static Delegate GetRunHandler()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
                return cb_run;
            }

            /// <summary>
            /// Bridge from Java into managed code: it finds the managed peer for the Java object
            /// without taking ownership of the borrowed reference and calls the virtual Run, so a
            /// C# override runs.
            /// </summary>
            private static void n_Run(IntPtr jnienv, IntPtr native__this)
            {
                var runnable = Java.Lang.Object.GetObject<FileUtilBase.GetBitmapRunnable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                runnable.Run();
            }

            [Register("run", "()V", "GetRunHandler")]
            public virtual void Run()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");

                // When the object is exactly the bound type, a normal virtual Java call is used.
                // For a subclass, a virtual call would reach the subclass's Java override, come
                // back through n_Run into the C# override and, when that override calls base.Run,
                // loop forever. The nonvirtual call goes straight to the bound class's run
                // instead.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "run", "()V"));
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the callback interface but has no managed peer; the
        /// interface's Register attribute names this type as its invoker.
        /// </summary>
        [Register("com/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack", DoNotGenerateAcw = true)]
        internal class IBitmapDownOkCallBackInvoker : Java.Lang.Object, FileUtilBase.IBitmapDownOkCallBack
        {
            /// <summary>
            /// Resolved once when the type initializes and used only by Validate to check handles
            /// against the interface.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass("com/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack");
            private static Delegate cb_onSuccess;

            /// <summary>
            /// Unlike the static references above, this holds the runtime class of the wrapped
            /// object, per instance, so method lookups resolve against the object's actual
            /// implementation.
            /// </summary>
            private IntPtr class_ref;
            private IntPtr id_onSuccess;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(FileUtilBase.IBitmapDownOkCallBackInvoker); }
            }

            /// <summary>
            /// This resolves through the generic GetObject, which returns an existing managed peer
            /// or creates a wrapper for the handle.
            /// </summary>
            public static FileUtilBase.IBitmapDownOkCallBack GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<FileUtilBase.IBitmapDownOkCallBack>(handle, transfer);
            }

            /// <summary>
            /// Validate runs inside the base constructor call, so an object that does not implement
            /// the interface raises InvalidCastException before the wrapper adopts its handle.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.rennerio.ting.android.opensdk.util.FileUtilBase.IBitmapDownOkCallBack"));
                return handle;
            }

            /// <summary>
            /// The per-instance global class reference is deleted and zeroed before base disposal;
            /// zeroing it means a second Dispose does not delete it again.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IBitmapDownOkCallBackInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that would become invalid after the
                // current native frame, so it is promoted to a global reference for the wrapper's
                // lifetime and the local one is deleted.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            /// <summary>
            /// This is the connector named in the interface method's Register attribute, and it
            /// creates the delegate only once.
            /// </summary>
            private static Delegate GetOnSuccess_Landroid_graphics_Bitmap_Handler()
            {
                if (cb_onSuccess == null)
                    cb_onSuccess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnSuccess));
                return cb_onSuccess;
            }

            /// <summary>
            /// The bridge for onSuccess calls: it wraps both the receiver and the Bitmap argument
            /// without taking ownership, because Java owns these references for the duration of the
            /// call.
            /// </summary>
            private static void n_OnSuccess(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var callBack = Java.Lang.Object.GetObject<FileUtilBase.IBitmapDownOkCallBack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var bitmap = Java.Lang.Object.GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
                callBack.OnSuccess(bitmap);
            }

            /// <summary>
            /// The ID is looked up on the instance's own class_ref and cached per instance, because
            /// different invokers may wrap objects of different Java classes.
            /// </summary>
            public unsafe void OnSuccess(Bitmap p0)
            {
                if (id_onSuccess == IntPtr.Zero)
                    id_onSuccess = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Landroid/graphics/Bitmap;)V");

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onSuccess, args);
            }
        }

        /// <summary>
        /// Exposes the Java object's fields through properties: each getter and setter reads or
        /// writes the Java field directly, so no copy is kept on the managed side.
        /// </summary>
        [Register("com/rennerio/ting/android/opensdk/util/FileUtilBase$RequestCallBackModel", DoNotGenerateAcw = true)]
        public class RequestCallBackModel : Java.Lang.Object
        {
            private const string CtorSignature = "(Lcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;II)V";
            private const string CallBackFieldSignature = "Lcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;";

            /// <summary>
            /// Field IDs are cached statically like method IDs, and each accessor fills its own ID
            /// on first use.
            /// </summary>
            private static IntPtr bitmapDownOkCallBack_jfieldId;
            private static IntPtr height_jfieldId;
            private static IntPtr width_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;

            [Register("bitmapDownOkCallBack")]
            public FileUtilBase.IBitmapDownOkCallBack BitmapDownOkCallBack
            {
                get
                {
                    if (bitmapDownOkCallBack_jfieldId == IntPtr.Zero)
                        bitmapDownOkCallBack_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapDownOkCallBack", CallBackFieldSignature);
                    // A null object field comes back as a zero handle, and the wrapper takes
                    // ownership of the returned local reference.
                    return Java.Lang.Object.GetObject<FileUtilBase.IBitmapDownOkCallBack>(JNIEnv.GetObjectField(Handle, bitmapDownOkCallBack_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (bitmapDownOkCallBack_jfieldId == IntPtr.Zero)
                        bitmapDownOkCallBack_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapDownOkCallBack", CallBackFieldSignature);

                    // The managed value is turned into a temporary local reference for SetField.
                    // Java's field keeps its own reference, so the temporary one is deleted in
                    // finally.
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(Handle, bitmapDownOkCallBack_jfieldId, nativeValue);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            [Register("height")]
            public int Height
            {
                get
                {
                    // "I" is the JNI type signature for an int field, and GetIntField reads it as
                    // a primitive with no reference to manage.
                    if (height_jfieldId == IntPtr.Zero)
                        height_jfieldId = JNIEnv.GetFieldID(class_ref, "height", "I");
                    return JNIEnv.GetIntField(Handle, height_jfieldId);
                }
                set
                {
                    if (height_jfieldId == IntPtr.Zero)
                        height_jfieldId = JNIEnv.GetFieldID(class_ref, "height", "I");
                    JNIEnv.SetField(Handle, height_jfieldId, value);
                }
            }

            [Register("width")]
            public int Width
            {
                get
                {
                    if (width_jfieldId == IntPtr.Zero)
                        width_jfieldId = JNIEnv.GetFieldID(class_ref, "width", "I");
                    return JNIEnv.GetIntField(Handle, width_jfieldId);
                }
                set
                {
                    if (width_jfieldId == IntPtr.Zero)
                        width_jfieldId = JNIEnv.GetFieldID(class_ref, "width", "I");
                    JNIEnv.SetField(Handle, width_jfieldId, value);
                }
            }

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/util/FileUtilBase$RequestCallBackModel", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(FileUtilBase.RequestCallBackModel); }
            }

            protected RequestCallBackModel(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The arguments follow CtorSignature: the callback at index 0, then the two ints p1
            /// and p2 at indexes 1 and 2.
            /// </summary>
            [Register(".ctor", "(Lcom/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack;II)V", "")]
            public unsafe RequestCallBackModel(FileUtilBase.IBitmapDownOkCallBack p0, int p1, int p2)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);

                // This uses the same subclass-versus-bound-type creation split as the other
                // constructors, with the shared signature constant.
                if (GetType() != typeof(FileUtilBase.RequestCallBackModel))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, CtorSignature, args);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
            }
        }

        /// <summary>
        /// The third Register argument names IBitmapDownOkCallBackInvoker as the type the runtime
        /// uses to wrap Java implementations of this interface that have no managed peer.
        /// </summary>
        [Register("com/rennerio/ting/android/opensdk/util/FileUtilBase$IBitmapDownOkCallBack", "", "Com.Rennerio.Ting.Android.Opensdk.Util.FileUtilBase/IBitmapDownOkCallBackInvoker")]
        public interface IBitmapDownOkCallBack : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector string points to the handler in the invoker class, which Java uses to
            /// call back into a managed implementation of OnSuccess.
            /// </summary>
            [Register("onSuccess", "(Landroid/graphics/Bitmap;)V", "GetOnSuccess_Landroid_graphics_Bitmap_Handler:Com.Rennerio.Ting.Android.Opensdk.Util.FileUtilBase/IBitmapDownOkCallBackInvoker, JaltaNia")]
            void OnSuccess(Bitmap p0);
        }
    }
}
