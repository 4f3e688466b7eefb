/*
 * Makes a Java build-configuration class readable from C#. Most values are C# compile-time
 * constants, but Debug is read from the Java static field through JNI on every access. class_ref
 * finds the Java class once and keeps it in java_class_handle. The parameterless constructor and
 * the Debug getter both use that handle for their lookups.
 */
using System;
using Android.Runtime;

namespace Com.Example.Hellojni
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.example.hellojni']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register ("com/example/hellojni/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {

        /// <summary>
        /// Cached JNI handle of the Java class. It stays zero until class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass takes the cache by ref, stores the handle on the first lookup, and
                // later reads skip the class search.
                return JNIEnv.FindClass ("com/example/hellojni/BuildConfig", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BuildConfig); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether this wrapper
        /// takes over the JNI reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// <para>Wraps the Java field "<c>APPLICATION_ID</c>".</para>
        /// </summary>
        [global::Android.Runtime.Register ("APPLICATION_ID")]
        public const string ApplicationId = (string) "com.example.hellojni";

        /// <summary>
        /// <para>Wraps the Java field "<c>BUILD_TYPE</c>".</para>
        /// </summary>
        [global::Android.Runtime.Register ("BUILD_TYPE")]
        public const string BuildType = (string) "debug";

        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.hellojni']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a nonzero Handle means a Java peer is
            // already attached. Creating another would replace it.
            if (Handle != IntPtr.Zero)
                return;

            // A subclass builds its Java object from its own runtime type, so the Java side is the
            // subclass's registered class rather than BuildConfig.
            if (GetType () != typeof (BuildConfig)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance only allocates the object, and this call runs the "()V"
                // constructor on it. It must therefore come after SetHandle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference returned by StartCreateInstance over to
            // this wrapper.
            SetHandle (
                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static IntPtr DEBUG_jfieldId;

        /// <summary>
        /// <para>Wraps the Java field "<c>DEBUG</c>".</para>
        /// </summary>
        [global::Android.Runtime.Register ("DEBUG")]
        public unsafe static bool Debug {
            get {
                // "Z" is the JNI signature for boolean. The field ID is resolved once, but the
                // value is read fresh on every call.
                if (DEBUG_jfieldId == IntPtr.Zero)
                    DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
                bool __ret = global::Android.Runtime.JNIEnv.GetStaticBooleanField (class_ref, DEBUG_jfieldId);
                return __ret;
            }
        }

        /// <summary>
        /// <para>Wraps the Java field "<c>FLAVOR</c>".</para>
        /// </summary>
        [global::Android.Runtime.Register ("FLAVOR")]
        public const string Flavor = (string) "";

        /// <summary>
        /// <para>Wraps the Java field "<c>VERSION_CODE</c>".</para>
        /// </summary>
        [global::Android.Runtime.Register ("VERSION_CODE")]
        public const int VersionCode = (int) 1;

        /// <summary>
        /// <para>Wraps the Java field "<c>VERSION_NAME</c>".</para>
        /// </summary>
        [global::Android.Runtime.Register ("VERSION_NAME")]
        public const string VersionName = (string) "1.0";
    }
}
