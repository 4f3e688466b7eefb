/*
 * Exposes the Java class com/prisalin/camera/codecs/P2PClient to managed code in three groups. The
 * first is properties that read and write the Java class's static fields. The second is static
 * methods called directly through class_ref. The third is the instance methods EnterIOTC, QuitIOTC
 * and StartIOTC, which Java can also route into a managed subclass's override through their n_
 * callbacks. The properties read and write Java static fields, so their values are shared by every
 * P2PClient and by Java code that uses those fields. The class handle, field IDs, method IDs and
 * callback delegates are looked up on first use and kept in static fields.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']"
    [global::Android.Runtime.RegisterAttribute("com/prisalin/camera/codecs/P2PClient", DoNotGenerateAcw = true)]
    public class P2PClient : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/field[@name='SID']"
        [Register("SID")]
        public static int Sid
        {
            get
            {
                // The SID field ID is resolved on whichever of get or set runs first. Both
                // accessors check it, so neither depends on the other having run.
                if (SID_jfieldId == IntPtr.Zero)
                    SID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SID", "I");
                // Reads the Java value on every get. Nothing is cached on the managed side, so a
                // value changed by Java code shows up on the next read.
                return JNIEnv.GetStaticIntField(class_ref, SID_jfieldId);
            }
            set
            {
                if (SID_jfieldId == IntPtr.Zero)
                    SID_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SID", "I");
                try
                {

                    // An int crosses JNI as a plain value, so no local reference is created and
                    // the finally block has nothing to release.
                    JNIEnv.SetStaticField(class_ref, SID_jfieldId, value);
                }
                finally { }
            }
        }

        /// <summary>
        /// Zero until Sid is first accessed, then shared by its getter and setter.
        /// </summary>
        static IntPtr SID_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/field[@name='calendar']"
        [Register("calendar")]
        public static global::Java.Util.Calendar Calendar
        {
            get
            {
                if (calendar_jfieldId == IntPtr.Zero)
                    calendar_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "calendar", "Ljava/util/Calendar;");
                // The static object field read yields a local reference to the Java Calendar held
                // in the field.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, calendar_jfieldId);
                // TransferLocalRef makes GetObject responsible for that local reference, so the
                // getter doesn't delete it itself.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (calendar_jfieldId == IntPtr.Zero)
                    calendar_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "calendar", "Ljava/util/Calendar;");
                // ToLocalJniHandle gives a new local reference to value's Java object. The finally
                // block deletes it after the field is set, and the Java field keeps the object
                // itself.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {

                    JNIEnv.SetStaticField(class_ref, calendar_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Zero until Calendar is first accessed. Both accessors fill it on demand.
        /// </summary>
        static IntPtr calendar_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/field[@name='did']"
        [Register("did")]
        public static string Did
        {
            get
            {
                if (did_jfieldId == IntPtr.Zero)
                    did_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "did", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, did_jfieldId);
                // GetString copies the Java string into a managed string. With TransferLocalRef it
                // also releases the local reference from the field read.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (did_jfieldId == IntPtr.Zero)
                    did_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "did", "Ljava/lang/String;");
                // The managed string becomes a new Java string local reference. Once it is stored
                // in the field, the finally block deletes the local reference, which also happens
                // if SetStaticField throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {

                    JNIEnv.SetStaticField(class_ref, did_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr did_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/field[@name='mAvIndex']"
        [Register("mAvIndex")]
        public static int MAvIndex
        {
            get
            {
                if (mAvIndex_jfieldId == IntPtr.Zero)
                    mAvIndex_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mAvIndex", "I");
                // MAvIndex follows the same by-value int pattern as Sid: a fresh read on each get
                // and no local reference on set.
                return JNIEnv.GetStaticIntField(class_ref, mAvIndex_jfieldId);
            }
            set
            {
                if (mAvIndex_jfieldId == IntPtr.Zero)
                    mAvIndex_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mAvIndex", "I");
                try
                {

                    JNIEnv.SetStaticField(class_ref, mAvIndex_jfieldId, value);
                }
                finally { }
            }
        }

        static IntPtr mAvIndex_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/field[@name='model']"
        [Register("model")]
        public static string Model
        {
            get
            {
                if (model_jfieldId == IntPtr.Zero)
                    model_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "model", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, model_jfieldId);
                // Model reads and writes its string exactly as Did does, converting on get and
                // creating and deleting a local Java string on set.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (model_jfieldId == IntPtr.Zero)
                    model_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "model", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {

                    JNIEnv.SetStaticField(class_ref, model_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr model_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/field[@name='name']"
        [Register("name")]
        public static string Name
        {
            get
            {
                if (name_jfieldId == IntPtr.Zero)
                    name_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "name", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, name_jfieldId);
                // Name uses the same string handling as Did and Model.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (name_jfieldId == IntPtr.Zero)
                    name_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "name", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {

                    JNIEnv.SetStaticField(class_ref, name_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static IntPtr name_jfieldId;
        /// <summary>
        /// Filled by FindClass on the first use of class_ref. Every field and method lookup in this
        /// class goes through class_ref, so this one reference backs all of them.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/prisalin/camera/codecs/P2PClient", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are used by the instance methods to tell an exact
        /// P2PClient from a managed subclass before choosing a virtual or non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(P2PClient); }
        }

        /// <summary>
        /// Wraps a Java P2PClient that already exists. transfer says whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected P2PClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/constructor[@name='P2PClient' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe P2PClient() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the wrapper is being made for an object created on the
            // Java side, so constructing another would be wrong.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A managed subclass has its own Java class, so the object is built from that
                // type's no-argument constructor instead of P2PClient's id_ctor.
                if (GetType() != typeof(P2PClient))
                {
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // For an exact P2PClient the constructor ID is cached. The new object's local
                // reference goes to this wrapper before FinishCreateInstance runs the Java
                // constructor.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate used for Java-to-managed calls of enterIOTC. It is created once by the getter
        /// below and kept alive by this static field.
        /// </summary>
        static Delegate cb_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetEnterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_EnterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls enterIOTC on an object whose managed type overrides EnterIOTC. The
        /// three Java strings become managed strings, and the override's bool is returned to Java.
        /// DoNotTransfer leaves the references with the JNI call.
        /// </summary>
        static bool n_EnterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Prisalin.Camera.Codecs.P2PClient __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.P2PClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.EnterIOTC(p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='enterIOTC' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("enterIOTC", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetEnterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        protected virtual unsafe bool EnterIOTC(string p0, string p1, string p2)
        {
            // The instance method ID is resolved once against P2PClient's class and reused for
            // exact-type calls.
            if (id_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "enterIOTC", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
            // Each argument becomes its own Java string local reference. All three are deleted in
            // finally, so none leaks when the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                bool __ret;
                // An exact P2PClient gets a virtual call. A subclass gets a non-virtual call on
                // ThresholdClass so P2PClient's Java body runs, and an override that calls base
                // doesn't route back into itself through n_EnterIOTC.
                if (GetType() == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod(Handle, id_enterIOTC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enterIOTC", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"), __args);
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        /// <summary>
        /// Static methods like GetOneDayRecord register an empty connector and have no callback, so
        /// Java calls to them never reach managed code. p0 is passed as a JNI long, and the Java
        /// int result is returned unchanged.
        /// </summary>
        static IntPtr id_getOneDayRecord_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='getOneDayRecord' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.RegisterAttribute("getOneDayRecord", "(J)I", "")]
        public static unsafe int GetOneDayRecord(long p0)
        {
            if (id_getOneDayRecord_J == IntPtr.Zero)
                id_getOneDayRecord_J = JNIEnv.GetStaticMethodID(class_ref, "getOneDayRecord", "(J)I");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return JNIEnv.CallStaticIntMethod(class_ref, id_getOneDayRecord_J, __args);
            }
            finally
            {
            }
        }

        static IntPtr id_getThreeDayRecord;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='getThreeDayRecord' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("getThreeDayRecord", "()V", "")]
        public static void GetThreeDayRecord()
        {
            // GetThreeDayRecord takes no arguments, so it is called without an argument array.
            if (id_getThreeDayRecord == IntPtr.Zero)
                id_getThreeDayRecord = JNIEnv.GetStaticMethodID(class_ref, "getThreeDayRecord", "()V");
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, id_getThreeDayRecord);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Pause, like Resume below, is static and returns the Java boolean result directly.
        /// </summary>
        static IntPtr id_pause;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='pause' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("pause", "()Z", "")]
        public static bool Pause()
        {
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetStaticMethodID(class_ref, "pause", "()Z");
            try
            {
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_pause);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate used for Java-to-managed calls of quitIOTC, created once by GetQuitIOTCHandler.
        /// </summary>
        static Delegate cb_quitIOTC;
#pragma warning disable 0169
        static Delegate GetQuitIOTCHandler()
        {
            if (cb_quitIOTC == null)
                cb_quitIOTC = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_QuitIOTC);
            return cb_quitIOTC;
        }

        /// <summary>
        /// Only the object itself crosses over, since quitIOTC takes no arguments. The managed
        /// QuitIOTC, or an override of it, then runs.
        /// </summary>
        static void n_QuitIOTC(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisalin.Camera.Codecs.P2PClient __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.P2PClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.QuitIOTC();
        }
#pragma warning restore 0169

        static IntPtr id_quitIOTC;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='quitIOTC' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("quitIOTC", "()V", "GetQuitIOTCHandler")]
        protected virtual void QuitIOTC()
        {
            if (id_quitIOTC == IntPtr.Zero)
                id_quitIOTC = JNIEnv.GetMethodID(class_ref, "quitIOTC", "()V");
            try
            {
                // Uses the same virtual or non-virtual choice as EnterIOTC. On a subclass the
                // non-virtual method ID is looked up on every call rather than cached.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_quitIOTC);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "quitIOTC", "()V"));
            }
            finally
            {
            }
        }

        static IntPtr id_resume;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='resume' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("resume", "()Z", "")]
        public static bool Resume()
        {
            if (id_resume == IntPtr.Zero)
                id_resume = JNIEnv.GetStaticMethodID(class_ref, "resume", "()Z");
            try
            {
                // Returns the Java boolean from resume without changing it.
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_resume);
            }
            finally
            {
            }
        }

        static IntPtr id_setBackBrowseOff;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='setBackBrowseOff' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("setBackBrowseOff", "()V", "")]
        public static void SetBackBrowseOff()
        {
            // SetBackBrowseOff is the no-argument static counterpart to SetBackBrowseOn.
            if (id_setBackBrowseOff == IntPtr.Zero)
                id_setBackBrowseOff = JNIEnv.GetStaticMethodID(class_ref, "setBackBrowseOff", "()V");
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, id_setBackBrowseOff);
            }
            finally
            {
            }
        }

        static IntPtr id_setBackBrowseOn_Ljava_lang_String_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='setBackBrowseOn' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("setBackBrowseOn", "(Ljava/lang/String;II)V", "")]
        public static unsafe void SetBackBrowseOn(string p0, int p1, int p2)
        {
            if (id_setBackBrowseOn_Ljava_lang_String_II == IntPtr.Zero)
                id_setBackBrowseOn_Ljava_lang_String_II = JNIEnv.GetStaticMethodID(class_ref, "setBackBrowseOn", "(Ljava/lang/String;II)V");
            // The string argument becomes a Java local reference that is deleted in finally. p1
            // and p2 are passed by value as JNI ints.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                __args[2] = new JValue(p2);
                JNIEnv.CallStaticVoidMethod(class_ref, id_setBackBrowseOn_Ljava_lang_String_II, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static IntPtr id_setClarity_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='setClarity' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.RegisterAttribute("setClarity", "(I)Z", "")]
        public static unsafe bool SetClarity(int p0)
        {
            if (id_setClarity_I == IntPtr.Zero)
                id_setClarity_I = JNIEnv.GetStaticMethodID(class_ref, "setClarity", "(I)Z");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                // p0 is passed as a JNI int, and the Java boolean comes back unchanged.
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_setClarity_I, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate used for Java-to-managed calls of startIOTC, built once and kept in this static
        /// field.
        /// </summary>
        static Delegate cb_startIOTC;
#pragma warning disable 0169
        static Delegate GetStartIOTCHandler()
        {
            if (cb_startIOTC == null)
                cb_startIOTC = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_StartIOTC);
            return cb_startIOTC;
        }

        /// <summary>
        /// Runs when Java calls startIOTC on a managed subclass that overrides StartIOTC, and hands
        /// the override's bool back to Java.
        /// </summary>
        static bool n_StartIOTC(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisalin.Camera.Codecs.P2PClient __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.P2PClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StartIOTC();
        }
#pragma warning restore 0169

        static IntPtr id_startIOTC;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='startIOTC' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("startIOTC", "()Z", "GetStartIOTCHandler")]
        public virtual bool StartIOTC()
        {
            if (id_startIOTC == IntPtr.Zero)
                id_startIOTC = JNIEnv.GetMethodID(class_ref, "startIOTC", "()Z");
            try
            {
                // The result is returned from inside the try. The empty finally block leaves it
                // unchanged.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_startIOTC);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startIOTC", "()Z"));
            }
            finally
            {
            }
        }

        static IntPtr id_startVoiceServer;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='startVoiceServer' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("startVoiceServer", "()I", "")]
        public static int StartVoiceServer()
        {
            if (id_startVoiceServer == IntPtr.Zero)
                id_startVoiceServer = JNIEnv.GetStaticMethodID(class_ref, "startVoiceServer", "()I");
            try
            {
                // Returns the Java int from startVoiceServer unchanged.
                return JNIEnv.CallStaticIntMethod(class_ref, id_startVoiceServer);
            }
            finally
            {
            }
        }

        static IntPtr id_stopVoiceServer;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='P2PClient']/method[@name='stopVoiceServer' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("stopVoiceServer", "()V", "")]
        public static void StopVoiceServer()
        {
            // StopVoiceServer is static with no arguments or result, so it is a single call
            // through class_ref once its method ID is cached.
            if (id_stopVoiceServer == IntPtr.Zero)
                id_stopVoiceServer = JNIEnv.GetStaticMethodID(class_ref, "stopVoiceServer", "()V");
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, id_stopVoiceServer);
            }
            finally
            {
            }
        }
    }
}
