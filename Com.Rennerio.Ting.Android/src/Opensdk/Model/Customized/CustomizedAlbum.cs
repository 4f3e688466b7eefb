/*
 * Exposes a Java album data class to C# so its fields can be read and written through JNI. Each
 * Java getter and setter pair becomes one virtual C# property. Its accessors look up a method ID
 * against the class found by class_ref, cache it in a static field, and call into Java. When the
 * object is a managed subclass, the accessors instead call the CustomizedAlbum Java implementation
 * nonvirtually through ThresholdClass. For each accessor there is also a static n_ callback, plus
 * a handler method that builds its delegate, so Java code can reach a C# override of that
 * accessor. String and list values cross the boundary as local JNI references, and the setters
 * release these in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized {
    /// <summary>
    /// Binds this managed type to the Java class at the given slash-separated path.
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type itself,
    /// because the Java class already exists on the Java side.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/rennerio/ting/android/opensdk/model/customized/CustomizedAlbum", DoNotGenerateAcw=true)]
    public class CustomizedAlbum : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

        /// <summary>
        /// Hides the base class handle so that lookups made through this type resolve
        /// CustomizedAlbum and not RennerioResponse.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Resolves the Java class through FindClass, which fills java_class_handle by reference.
        /// Only the first access performs the lookup, and later accesses return the stored handle.
        /// Every cached method ID in this class is looked up against this class reference, and
        /// ThresholdClass returns the same value.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/CustomizedAlbum", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose implementation the accessors invoke nonvirtually when the
        /// current object is a managed subclass. Returning class_ref keeps both the virtual and the
        /// nonvirtual paths tied to one resolved class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Every accessor compares this with GetType(). If they are equal, the object is exactly
        /// CustomizedAlbum and an ordinary virtual JNI call is made. Any managed subclass gives a
        /// different type and takes the nonvirtual path through ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CustomizedAlbum); }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer tells the base
        /// class whether to take over the given reference or leave it with the caller. A managed
        /// wrapper for an incoming Java instance is built through this constructor shape.
        /// </summary>
        protected CustomizedAlbum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID of the Java no-argument constructor. It stays zero until the first direct
        /// construction of a CustomizedAlbum, and is reused after that.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/constructor[@name='CustomizedAlbum' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public CustomizedAlbum () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be attached at this point. Creating a second Java object would
            // replace it, so the constructor returns and keeps the existing one.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be an instance of that subclass's own
            // Java peer class. So the object is created from the managed type and the "()V"
            // signature, and class_ref and id_ctor are not used. For a class MyAlbum derived from
            // CustomizedAlbum, GetType() is MyAlbum, so this branch runs.
            if (GetType () != typeof (CustomizedAlbum)) {
                // StartCreateInstance allocates the Java object and returns a local reference.
                // TransferLocalRef hands that reference to SetHandle, which takes it over, so no
                // separate delete is needed here.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above. It works on Handle, so
                // it has to come after SetHandle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                // Returning here keeps the direct-construction steps below from creating a second
                // Java object.
                return;
            }

            // Direct construction of a CustomizedAlbum: the constructor ID is looked up on first
            // use and kept in id_ctor for later instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Allocates the object from class_ref and id_ctor and attaches it, with the same
            // reference ownership as the subclass branch.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the Java constructor that id_ctor identifies on
            // the allocated object.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Holds the delegate that Java invokes for getChannelPlayCount. It is stored in a static
        /// field so it is built once and stays referenced for as long as native code may hold a
        /// pointer to it.
        /// </summary>
        static Delegate cb_getChannelPlayCount;
#pragma warning disable 0169
        /// <summary>
        /// This method is named as the connector in the getter's Register attribute, so it is found
        /// by that name rather than by a C# call site. On the first request it wraps
        /// n_GetChannelPlayCount with JNINativeWrapper.CreateDelegate. Every later request returns
        /// the same delegate.
        /// </summary>
        static Delegate GetGetChannelPlayCountHandler ()
        {
            if (cb_getChannelPlayCount == null)
                cb_getChannelPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChannelPlayCount);
            return cb_getChannelPlayCount;
        }

        /// <summary>
        /// Called from Java when getChannelPlayCount runs on the Java peer of a managed subclass.
        /// jnienv is the calling thread's JNI environment, and native__this is the Java object. The
        /// value returned comes from the managed property, so a C# override decides what Java sees.
        /// </summary>
        static long n_GetChannelPlayCount (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller's frame.
            // GetObject only finds or wraps the matching managed instance and does not take
            // ownership of the reference.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ChannelPlayCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Setter counterpart of cb_getChannelPlayCount. The _J suffix matches the long parameter
        /// in the Java signature "(J)V".
        /// </summary>
        static Delegate cb_setChannelPlayCount_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the setter's Register attribute. It creates an Action delegate over
        /// n_SetChannelPlayCount_J once and then reuses it.
        /// </summary>
        static Delegate GetSetChannelPlayCount_JHandler ()
        {
            if (cb_setChannelPlayCount_J == null)
                cb_setChannelPlayCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetChannelPlayCount_J);
            return cb_setChannelPlayCount_J;
        }

        /// <summary>
        /// The Java long p0 arrives as a C# long without conversion and is assigned through the
        /// managed property. This runs any overriding setter, so a Java call with 7 ends with the
        /// property set to 7.
        /// </summary>
        static void n_SetChannelPlayCount_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ChannelPlayCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getChannelPlayCount and setChannelPlayCount. Each stays zero until its
        /// accessor first runs, and is then reused for every later virtual call.
        /// </summary>
        static IntPtr id_getChannelPlayCount;
        static IntPtr id_setChannelPlayCount_J;
        /// <summary>
        /// Maps the Java long pair. "()J" means no arguments with a 64-bit long returned, and
        /// "(J)V" means one long taken with nothing returned, so the full long range passes
        /// unchanged.
        /// </summary>
        public virtual unsafe long ChannelPlayCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getChannelPlayCount' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getChannelPlayCount", "()J", "GetGetChannelPlayCountHandler")]
            get {
                // The ID is looked up on class_ref, not on the object's runtime class. A method ID
                // found on a class also works on instances of its subclasses.
                if (id_getChannelPlayCount == IntPtr.Zero)
                    id_getChannelPlayCount = JNIEnv.GetMethodID (class_ref, "getChannelPlayCount", "()J");
                // If the object is exactly CustomizedAlbum, a virtual call dispatches to the Java
                // method. A managed subclass instead calls the CustomizedAlbum Java implementation
                // nonvirtually. Then a C# override that calls base reaches the Java code and does
                // not return to itself through the Java peer. That nonvirtual branch looks up its
                // method ID on every call instead of caching it.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getChannelPlayCount);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelPlayCount", "()J"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setChannelPlayCount' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("setChannelPlayCount", "(J)V", "GetSetChannelPlayCount_JHandler")]
            set {
                // The setter uses the same lazy lookup as the getter but keeps its ID in its own
                // field, so either accessor can run first.
                if (id_setChannelPlayCount_J == IntPtr.Zero)
                    id_setChannelPlayCount_J = JNIEnv.GetMethodID (class_ref, "setChannelPlayCount", "(J)V");
                // The single argument is packed into a one-element JValue array on the stack. For
                // the value 42, slot 0 holds the long 42, and the array is passed by pointer. It
                // is valid only while this accessor runs.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The same exact-type test as in the getter decides between a virtual call and a
                // nonvirtual call through ThresholdClass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setChannelPlayCount_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChannelPlayCount", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to getColumnContentCount; it is filled on the first
        /// request by the handler below.
        /// </summary>
        static Delegate cb_getColumnContentCount;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the getter's Register attribute. It wraps n_GetColumnContentCount
        /// once and returns the cached delegate afterwards.
        /// </summary>
        static Delegate GetGetColumnContentCountHandler ()
        {
            if (cb_getColumnContentCount == null)
                cb_getColumnContentCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnContentCount);
            return cb_getColumnContentCount;
        }

        /// <summary>
        /// Returns the managed ColumnContentCount to Java as an int, so a C# override of the
        /// property is what the Java caller receives.
        /// </summary>
        static int n_GetColumnContentCount (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed object for the Java receiver without taking ownership of its
            // reference.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ColumnContentCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for setColumnContentCount; the _I suffix matches the int parameter in "(I)V".
        /// </summary>
        static Delegate cb_setColumnContentCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Builds the int setter delegate on first use and returns the same instance on every later
        /// call.
        /// </summary>
        static Delegate GetSetColumnContentCount_IHandler ()
        {
            if (cb_setColumnContentCount_I == null)
                cb_setColumnContentCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnContentCount_I);
            return cb_setColumnContentCount_I;
        }

        /// <summary>
        /// Passes the Java int p0 straight to the managed property setter, so an override sees
        /// exactly the value Java sent.
        /// </summary>
        static void n_SetColumnContentCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ColumnContentCount = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily filled method IDs for the int getter and setter of ColumnContentCount.
        /// </summary>
        static IntPtr id_getColumnContentCount;
        static IntPtr id_setColumnContentCount_I;
        /// <summary>
        /// Int pair with the signatures "()I" and "(I)V". Values travel as 32-bit ints with no
        /// conversion, so the range from -2147483648 to 2147483647 passes through unchanged.
        /// </summary>
        public virtual unsafe int ColumnContentCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getColumnContentCount' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getColumnContentCount", "()I", "GetGetColumnContentCountHandler")]
            get {
                // The getter ID is looked up once against class_ref and reused by every later
                // virtual call.
                if (id_getColumnContentCount == IntPtr.Zero)
                    id_getColumnContentCount = JNIEnv.GetMethodID (class_ref, "getColumnContentCount", "()I");
                // A managed subclass takes the nonvirtual branch so that the CustomizedAlbum Java
                // getter runs rather than the override.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getColumnContentCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnContentCount", "()I"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setColumnContentCount' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setColumnContentCount", "(I)V", "GetSetColumnContentCount_IHandler")]
            set {
                // The setter ID is cached separately from the getter's.
                if (id_setColumnContentCount_I == IntPtr.Zero)
                    id_setColumnContentCount_I = JNIEnv.GetMethodID (class_ref, "setColumnContentCount", "(I)V");
                // The int is placed in a single stack JValue slot for the duration of the call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The same dispatch rule as the getter: a virtual call for the exact type, and a
                // nonvirtual call on ThresholdClass for subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setColumnContentCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnContentCount", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for the Java getColumnIntro callback, which returns a Java String.
        /// </summary>
        static Delegate cb_getColumnIntro;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_GetColumnIntro on the first request and reuses it afterwards. The Func returns
        /// IntPtr because the result is a Java object reference.
        /// </summary>
        static Delegate GetGetColumnIntroHandler ()
        {
            if (cb_getColumnIntro == null)
                cb_getColumnIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnIntro);
            return cb_getColumnIntro;
        }

        /// <summary>
        /// Java reaches this method when a managed subclass is behind the Java object.
        /// </summary>
        static IntPtr n_GetColumnIntro (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a new Java string from the managed ColumnIntro value and returns that local
            // reference to Java as the method result.
            return JNIEnv.NewString (__this.ColumnIntro);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setColumnIntro; the suffix spells out the java.lang.String parameter
        /// type.
        /// </summary>
        static Delegate cb_setColumnIntro_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the string setter, built once per process.
        /// </summary>
        static Delegate GetSetColumnIntro_Ljava_lang_String_Handler ()
        {
            if (cb_setColumnIntro_Ljava_lang_String_ == null)
                cb_setColumnIntro_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnIntro_Ljava_lang_String_);
            return cb_setColumnIntro_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is the Java string argument, received as a raw reference.
        /// </summary>
        static void n_SetColumnIntro_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the Java text into a C# string and leaves the
            // reference owned by the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ColumnIntro = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for getColumnIntro and setColumnIntro, both filled on first use.
        /// </summary>
        static IntPtr id_getColumnIntro;
        static IntPtr id_setColumnIntro_Ljava_lang_String_;
        /// <summary>
        /// A Java String pair. The getter turns the returned reference into a C# string, and the
        /// setter turns the C# string into a new Java string.
        /// </summary>
        public virtual unsafe string ColumnIntro {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getColumnIntro' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getColumnIntro", "()Ljava/lang/String;", "GetGetColumnIntroHandler")]
            get {
                // Lazy lookup of the "()Ljava/lang/String;" getter on class_ref.
                if (id_getColumnIntro == IntPtr.Zero)
                    id_getColumnIntro = JNIEnv.GetMethodID (class_ref, "getColumnIntro", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString take over and release the local reference
                // returned by the call once the text is copied. Without this, repeated reads in
                // one frame would pile up live local references.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnIntro), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnIntro", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setColumnIntro' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setColumnIntro", "(Ljava/lang/String;)V", "GetSetColumnIntro_Ljava_lang_String_Handler")]
            set {
                // Lazy lookup of the string setter ID.
                if (id_setColumnIntro_Ljava_lang_String_ == IntPtr.Zero)
                    id_setColumnIntro_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnIntro", "(Ljava/lang/String;)V");
                // JNI passes objects by reference, so the C# string is first turned into a Java
                // string local reference.
                IntPtr native_value = JNIEnv.NewString (value);
                // The try starts right after the reference exists, so the finally releases it even
                // if the Java setter throws.
                try {
                    // One stack slot carries the Java string reference as the only argument.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // The usual exact-type test picks a virtual call or a nonvirtual call through
                    // ThresholdClass.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setColumnIntro_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnIntro", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the local reference created for value. Skipping this would leave one
                    // more live local reference in the current JNI frame for every assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to getColumnTitle.
        /// </summary>
        static Delegate cb_getColumnTitle;
#pragma warning disable 0169
        /// <summary>
        /// Builds the getColumnTitle delegate on the first request and returns the cached instance
        /// afterwards.
        /// </summary>
        static Delegate GetGetColumnTitleHandler ()
        {
            if (cb_getColumnTitle == null)
                cb_getColumnTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnTitle);
            return cb_getColumnTitle;
        }

        /// <summary>
        /// Java-side entry for getColumnTitle on a subclass peer; it reads the managed property.
        /// </summary>
        static IntPtr n_GetColumnTitle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a fresh Java string local reference built from the managed ColumnTitle.
            return JNIEnv.NewString (__this.ColumnTitle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setColumnTitle, which takes a Java String.
        /// </summary>
        static Delegate cb_setColumnTitle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the ColumnTitle setter, created once.
        /// </summary>
        static Delegate GetSetColumnTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setColumnTitle_Ljava_lang_String_ == null)
                cb_setColumnTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnTitle_Ljava_lang_String_);
            return cb_setColumnTitle_Ljava_lang_String_;
        }

        /// <summary>
        /// Setter callback: it copies the Java string argument to C# without taking its reference,
        /// then assigns it.
        /// </summary>
        static void n_SetColumnTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ColumnTitle = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the ColumnTitle accessors.
        /// </summary>
        static IntPtr id_getColumnTitle;
        static IntPtr id_setColumnTitle_Ljava_lang_String_;
        /// <summary>
        /// Another String pair with the same conversion and reference handling as ColumnIntro.
        /// </summary>
        public virtual unsafe string ColumnTitle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getColumnTitle' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getColumnTitle", "()Ljava/lang/String;", "GetGetColumnTitleHandler")]
            get {
                // The getter ID is resolved once against class_ref.
                if (id_getColumnTitle == IntPtr.Zero)
                    id_getColumnTitle = JNIEnv.GetMethodID (class_ref, "getColumnTitle", "()Ljava/lang/String;");
                // The returned reference is taken over by GetString and released after its text is
                // copied.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColumnTitle), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setColumnTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setColumnTitle", "(Ljava/lang/String;)V", "GetSetColumnTitle_Ljava_lang_String_Handler")]
            set {
                // The setter ID is resolved once and reused.
                if (id_setColumnTitle_Ljava_lang_String_ == IntPtr.Zero)
                    id_setColumnTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnTitle", "(Ljava/lang/String;)V");
                // Creates the Java string passed to setColumnTitle; it must be released in the
                // finally below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Chooses virtual or nonvirtual dispatch by comparing the runtime type with
                    // ThresholdType.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setColumnTitle_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnTitle", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference whether or not the call succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getCoverUrlLarge.
        /// </summary>
        static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getCoverUrlLarge delegate once and returns it on every request.
        /// </summary>
        static Delegate GetGetCoverUrlLargeHandler ()
        {
            if (cb_getCoverUrlLarge == null)
                cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
            return cb_getCoverUrlLarge;
        }

        /// <summary>
        /// Lets Java read the managed CoverUrlLarge value, including any C# override.
        /// </summary>
        static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed string to Java as a new local string reference.
            return JNIEnv.NewString (__this.CoverUrlLarge);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlLarge.
        /// </summary>
        static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlLarge setter.
        /// </summary>
        static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
                cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
            return cb_setCoverUrlLarge_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string and assigns it through the managed property.
        /// </summary>
        static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CoverUrlLarge = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily filled IDs for the CoverUrlLarge getter and setter.
        /// </summary>
        static IntPtr id_getCoverUrlLarge;
        static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
        /// <summary>
        /// String pair with the same handling as the other String properties in this class.
        /// </summary>
        public virtual unsafe string CoverUrlLarge {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
            get {
                // First read resolves the getter ID.
                if (id_getCoverUrlLarge == IntPtr.Zero)
                    id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
                // GetString takes ownership of the returned local reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setCoverUrlLarge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
            set {
                // First write resolves the setter ID.
                if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
                // Creates the Java string argument for the setter.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Virtual call for the exact type, otherwise a nonvirtual call on
                    // ThresholdClass.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the argument reference after the call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getCoverUrlMiddle.
        /// </summary>
        static Delegate cb_getCoverUrlMiddle;
#pragma warning disable 0169
        /// <summary>
        /// Builds the CoverUrlMiddle getter delegate once.
        /// </summary>
        static Delegate GetGetCoverUrlMiddleHandler ()
        {
            if (cb_getCoverUrlMiddle == null)
                cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
            return cb_getCoverUrlMiddle;
        }

        /// <summary>
        /// Java entry for getCoverUrlMiddle on a managed subclass peer.
        /// </summary>
        static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands the managed value to Java as a new string reference.
            return JNIEnv.NewString (__this.CoverUrlMiddle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlMiddle.
        /// </summary>
        static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlMiddle setter.
        /// </summary>
        static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
                cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
            return cb_setCoverUrlMiddle_Ljava_lang_String_;
        }

        /// <summary>
        /// Assigns the copied Java string to the managed property.
        /// </summary>
        static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CoverUrlMiddle = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method IDs for CoverUrlMiddle.
        /// </summary>
        static IntPtr id_getCoverUrlMiddle;
        static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;
        /// <summary>
        /// String pair converted the same way as CoverUrlLarge.
        /// </summary>
        public virtual unsafe string CoverUrlMiddle {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getCoverUrlMiddle' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
            get {
                // The getter ID is looked up on the first read only.
                if (id_getCoverUrlMiddle == IntPtr.Zero)
                    id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
                // The result reference is released by GetString after copying.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setCoverUrlMiddle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
            set {
                // The setter ID is looked up on the first write only.
                if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
                // The Java string for the argument is created here and released in the finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Dispatch follows the exact-type test.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the temporary Java string reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getCoverUrlOriginal.
        /// </summary>
        static Delegate cb_getCoverUrlOriginal;
#pragma warning disable 0169
        /// <summary>
        /// Creates the CoverUrlOriginal getter delegate on first use.
        /// </summary>
        static Delegate GetGetCoverUrlOriginalHandler ()
        {
            if (cb_getCoverUrlOriginal == null)
                cb_getCoverUrlOriginal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlOriginal);
            return cb_getCoverUrlOriginal;
        }

        /// <summary>
        /// Java entry for reading CoverUrlOriginal from the managed side.
        /// </summary>
        static IntPtr n_GetCoverUrlOriginal (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string into a new Java string reference for the caller.
            return JNIEnv.NewString (__this.CoverUrlOriginal);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCoverUrlOriginal.
        /// </summary>
        static Delegate cb_setCoverUrlOriginal_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CoverUrlOriginal setter.
        /// </summary>
        static Delegate GetSetCoverUrlOriginal_Ljava_lang_String_Handler ()
        {
            if (cb_setCoverUrlOriginal_Ljava_lang_String_ == null)
                cb_setCoverUrlOriginal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlOriginal_Ljava_lang_String_);
            return cb_setCoverUrlOriginal_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java argument and assigns it through the managed property.
        /// </summary>
        static void n_SetCoverUrlOriginal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CoverUrlOriginal = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily resolved IDs for CoverUrlOriginal.
        /// </summary>
        static IntPtr id_getCoverUrlOriginal;
        static IntPtr id_setCoverUrlOriginal_Ljava_lang_String_;
        /// <summary>
        /// The third String pair of this family, handled like the other two.
        /// </summary>
        public virtual unsafe string CoverUrlOriginal {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getCoverUrlOriginal' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCoverUrlOriginal", "()Ljava/lang/String;", "GetGetCoverUrlOriginalHandler")]
            get {
                // Resolves and caches the getter ID.
                if (id_getCoverUrlOriginal == IntPtr.Zero)
                    id_getCoverUrlOriginal = JNIEnv.GetMethodID (class_ref, "getCoverUrlOriginal", "()Ljava/lang/String;");
                // GetString takes over and frees the returned reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlOriginal), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlOriginal", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setCoverUrlOriginal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setCoverUrlOriginal", "(Ljava/lang/String;)V", "GetSetCoverUrlOriginal_Ljava_lang_String_Handler")]
            set {
                // Resolves and caches the setter ID.
                if (id_setCoverUrlOriginal_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCoverUrlOriginal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlOriginal", "(Ljava/lang/String;)V");
                // Builds the Java string argument, released in the finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Virtual or nonvirtual call according to the runtime type.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlOriginal_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlOriginal", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getCreatedAt, which returns a Java long.
        /// </summary>
        static Delegate cb_getCreatedAt;
#pragma warning disable 0169
        /// <summary>
        /// Builds the CreatedAt getter delegate once.
        /// </summary>
        static Delegate GetGetCreatedAtHandler ()
        {
            if (cb_getCreatedAt == null)
                cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
            return cb_getCreatedAt;
        }

        /// <summary>
        /// Returns the managed CreatedAt value to Java as a long.
        /// </summary>
        static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreatedAt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setCreatedAt.
        /// </summary>
        static Delegate cb_setCreatedAt_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the CreatedAt setter.
        /// </summary>
        static Delegate GetSetCreatedAt_JHandler ()
        {
            if (cb_setCreatedAt_J == null)
                cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
            return cb_setCreatedAt_J;
        }

        /// <summary>
        /// Assigns the Java long p0 through the managed property without conversion.
        /// </summary>
        static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CreatedAt = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the CreatedAt accessors.
        /// </summary>
        static IntPtr id_getCreatedAt;
        static IntPtr id_setCreatedAt_J;
        /// <summary>
        /// Long pair ("()J" and "(J)V") handled exactly like ChannelPlayCount. It is passed as a
        /// raw 64-bit value with no unit conversion on the C# side.
        /// </summary>
        public virtual unsafe long CreatedAt {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getCreatedAt' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
            get {
                // Resolves the getter ID the first time it is needed.
                if (id_getCreatedAt == IntPtr.Zero)
                    id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
                // Subclasses reach the Java getter nonvirtually through ThresholdClass.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getCreatedAt);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setCreatedAt' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
            set {
                // Resolves the setter ID the first time it is needed.
                if (id_setCreatedAt_J == IntPtr.Zero)
                    id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
                // One stack JValue slot holds the long argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same dispatch test as in the getter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCreatedAt_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getDimensions, which returns a java.util.List.
        /// </summary>
        static Delegate cb_getDimensions;
#pragma warning disable 0169
        /// <summary>
        /// Creates the Dimensions getter delegate once.
        /// </summary>
        static Delegate GetGetDimensionsHandler ()
        {
            if (cb_getDimensions == null)
                cb_getDimensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimensions);
            return cb_getDimensions;
        }

        /// <summary>
        /// Java entry for reading Dimensions when a managed subclass is behind the object.
        /// </summary>
        static IntPtr n_GetDimensions (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed list of CustomizedDimension into a local
            // reference to a Java list, and that reference is returned to the caller.
            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (__this.Dimensions);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setDimensions, keyed by its java.util.List parameter.
        /// </summary>
        static Delegate cb_setDimensions_Ljava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Dimensions setter.
        /// </summary>
        static Delegate GetSetDimensions_Ljava_util_List_Handler ()
        {
            if (cb_setDimensions_Ljava_util_List_ == null)
                cb_setDimensions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimensions_Ljava_util_List_);
            return cb_setDimensions_Ljava_util_List_;
        }

        /// <summary>
        /// Receives the Java list as a raw reference from the caller.
        /// </summary>
        static void n_SetDimensions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java list argument as an IList of CustomizedDimension. It
            // uses DoNotTransfer, so the caller keeps ownership of the reference.
            System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Dimensions = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for the list accessors, filled on first use.
        /// </summary>
        static IntPtr id_getDimensions;
        static IntPtr id_setDimensions_Ljava_util_List_;
        /// <summary>
        /// Exposes a Java List of CustomizedDimension as an IList. The JNI signature names only the
        /// raw List type, so the element type comes from the wrapper's type argument.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> Dimensions {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getDimensions' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getDimensions", "()Ljava/util/List;", "GetGetDimensionsHandler")]
            get {
                // Resolves the "()Ljava/util/List;" getter ID once.
                if (id_getDimensions == IntPtr.Zero)
                    id_getDimensions = JNIEnv.GetMethodID (class_ref, "getDimensions", "()Ljava/util/List;");
                // FromJniHandle with TransferLocalRef takes over the reference returned by the
                // call and returns a managed list that wraps the Java list.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDimensions), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimensions", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setDimensions' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.customized.CustomizedDimension&gt;']]"
            [global::Android.Runtime.Register ("setDimensions", "(Ljava/util/List;)V", "GetSetDimensions_Ljava_util_List_Handler")]
            set {
                // Resolves the list setter ID once.
                if (id_setDimensions_Ljava_util_List_ == IntPtr.Zero)
                    id_setDimensions_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDimensions", "(Ljava/util/List;)V");
                // Converts value to a local reference to a Java list before the call; that
                // reference is owned here and released in the finally.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension>.ToLocalJniHandle (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Virtual call for the exact type, otherwise a nonvirtual call through
                    // ThresholdClass.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setDimensions_Ljava_util_List_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimensions", "(Ljava/util/List;)V"), __args);
                } finally {
                    // Deletes the list reference created for the argument, even if the call threw.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getId, which returns a Java int.
        /// </summary>
        static Delegate cb_getId;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Id getter delegate once and then reuses it.
        /// </summary>
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Returns the managed Id to Java, so an override of Id is what Java reads.
        /// </summary>
        static int n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Id;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setId.
        /// </summary>
        static Delegate cb_setId_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Id setter.
        /// </summary>
        static Delegate GetSetId_IHandler ()
        {
            if (cb_setId_I == null)
                cb_setId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetId_I);
            return cb_setId_I;
        }

        /// <summary>
        /// Passes the Java int straight to the managed Id setter.
        /// </summary>
        static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Id = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily resolved IDs for getId and setId.
        /// </summary>
        static IntPtr id_getId;
        static IntPtr id_setId_I;
        /// <summary>
        /// Int pair ("()I" and "(I)V") handled like ColumnContentCount. Values cross unchanged as
        /// 32-bit ints.
        /// </summary>
        public virtual unsafe int Id {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
            get {
                // The getter ID is resolved once on class_ref.
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
                // A subclass instance invokes the CustomizedAlbum Java getter nonvirtually.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getId);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()I"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setId", "(I)V", "GetSetId_IHandler")]
            set {
                // The setter ID is resolved once on class_ref.
                if (id_setId_I == IntPtr.Zero)
                    id_setId_I = JNIEnv.GetMethodID (class_ref, "setId", "(I)V");
                // A single stack slot holds the int argument.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same exact-type dispatch as in the getter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setId_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getKind, a String getter.
        /// </summary>
        static Delegate cb_getKind;
#pragma warning disable 0169
        /// <summary>
        /// Creates the Kind getter delegate on first request.
        /// </summary>
        static Delegate GetGetKindHandler ()
        {
            if (cb_getKind == null)
                cb_getKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKind);
            return cb_getKind;
        }

        /// <summary>
        /// Java entry for reading Kind from the managed object.
        /// </summary>
        static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed Kind as a new Java string reference.
            return JNIEnv.NewString (__this.Kind);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setKind.
        /// </summary>
        static Delegate cb_setKind_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the Kind setter.
        /// </summary>
        static Delegate GetSetKind_Ljava_lang_String_Handler ()
        {
            if (cb_setKind_Ljava_lang_String_ == null)
                cb_setKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKind_Ljava_lang_String_);
            return cb_setKind_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument and assigns it to Kind.
        /// </summary>
        static void n_SetKind_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Kind = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the Kind accessors.
        /// </summary>
        static IntPtr id_getKind;
        static IntPtr id_setKind_Ljava_lang_String_;
        /// <summary>
        /// String pair with the same reference handling as the other String properties.
        /// </summary>
        public virtual unsafe string Kind {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getKind' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
            get {
                // Looks up the getter ID once.
                if (id_getKind == IntPtr.Zero)
                    id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Ljava/lang/String;");
                // GetString takes ownership of the returned reference and frees it.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setKind' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
            set {
                // Looks up the setter ID once.
                if (id_setKind_Ljava_lang_String_ == IntPtr.Zero)
                    id_setKind_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKind", "(Ljava/lang/String;)V");
                // Creates the Java string argument, which is released in the finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Chooses virtual or nonvirtual dispatch as the other setters do.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setKind_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKind", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the temporary string reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getOrderNum.
        /// </summary>
        static Delegate cb_getOrderNum;
#pragma warning disable 0169
        /// <summary>
        /// Builds the OrderNum getter delegate once.
        /// </summary>
        static Delegate GetGetOrderNumHandler ()
        {
            if (cb_getOrderNum == null)
                cb_getOrderNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrderNum);
            return cb_getOrderNum;
        }

        /// <summary>
        /// Returns the managed OrderNum to Java as an int.
        /// </summary>
        static int n_GetOrderNum (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OrderNum;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setOrderNum.
        /// </summary>
        static Delegate cb_setOrderNum_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the OrderNum setter.
        /// </summary>
        static Delegate GetSetOrderNum_IHandler ()
        {
            if (cb_setOrderNum_I == null)
                cb_setOrderNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrderNum_I);
            return cb_setOrderNum_I;
        }

        /// <summary>
        /// Assigns the Java int through the managed OrderNum property.
        /// </summary>
        static void n_SetOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OrderNum = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily filled IDs for the OrderNum accessors.
        /// </summary>
        static IntPtr id_getOrderNum;
        static IntPtr id_setOrderNum_I;
        /// <summary>
        /// Int pair handled like Id. Any int value, including 0 or a negative number, is passed as
        /// is.
        /// </summary>
        public virtual unsafe int OrderNum {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getOrderNum' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getOrderNum", "()I", "GetGetOrderNumHandler")]
            get {
                // First read resolves the getter ID.
                if (id_getOrderNum == IntPtr.Zero)
                    id_getOrderNum = JNIEnv.GetMethodID (class_ref, "getOrderNum", "()I");
                // A subclass takes the nonvirtual path to the Java getter.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getOrderNum);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderNum", "()I"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setOrderNum' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
            set {
                // First write resolves the setter ID.
                if (id_setOrderNum_I == IntPtr.Zero)
                    id_setOrderNum_I = JNIEnv.GetMethodID (class_ref, "setOrderNum", "(I)V");
                // The int argument goes in one stack JValue slot.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same dispatch test as in the getter.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setOrderNum_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderNum", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getUpdatedAt, a long getter.
        /// </summary>
        static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
        /// <summary>
        /// Creates the UpdatedAt getter delegate once.
        /// </summary>
        static Delegate GetGetUpdatedAtHandler ()
        {
            if (cb_getUpdatedAt == null)
                cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdatedAt);
            return cb_getUpdatedAt;
        }

        /// <summary>
        /// Returns the managed UpdatedAt to Java as a long.
        /// </summary>
        static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UpdatedAt;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setUpdatedAt.
        /// </summary>
        static Delegate cb_setUpdatedAt_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the UpdatedAt setter.
        /// </summary>
        static Delegate GetSetUpdatedAt_JHandler ()
        {
            if (cb_setUpdatedAt_J == null)
                cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdatedAt_J);
            return cb_setUpdatedAt_J;
        }

        /// <summary>
        /// Passes the Java long to the managed UpdatedAt setter unchanged.
        /// </summary>
        static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdatedAt = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for the UpdatedAt accessors.
        /// </summary>
        static IntPtr id_getUpdatedAt;
        static IntPtr id_setUpdatedAt_J;
        /// <summary>
        /// Long pair handled like CreatedAt, using the "()J" and "(J)V" signatures.
        /// </summary>
        public virtual unsafe long UpdatedAt {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='getUpdatedAt' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
            get {
                // Resolves the getter ID on first use.
                if (id_getUpdatedAt == IntPtr.Zero)
                    id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
                // The exact type calls virtually, and a subclass calls the Java implementation
                // nonvirtually.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getUpdatedAt);
                else
                    return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbum']/method[@name='setUpdatedAt' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
            set {
                // Resolves the setter ID on first use.
                if (id_setUpdatedAt_J == IntPtr.Zero)
                    id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");
                // One stack slot carries the long argument for this call only.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Same dispatch rule as every other accessor in this class.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setUpdatedAt_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
            }
        }
    }
}
