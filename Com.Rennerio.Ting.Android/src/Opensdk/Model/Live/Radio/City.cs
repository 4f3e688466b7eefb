/*
 * Presents a Java city record to C# as a RennerioResponse subclass with four read/write
 * properties: CityCode (int), CityName (string), Id (long) and Kind (string). Each accessor
 * forwards over JNI to the matching Java getter or setter. The JNI method ID is looked up once and
 * kept in a static field. The call is virtual for a plain City and nonvirtual for a managed
 * subclass. The reverse path runs from Java through the n_ callbacks, whose delegates are built
 * lazily by the Get...Handler methods named in each RegisterAttribute. All instances share the
 * static class handle, method IDs and delegates.
 */
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']"
    [global::Android.Runtime.RegisterAttribute("com/rennerio/ting/android/opensdk/model/live/radio/City", DoNotGenerateAcw = true)]
    public class City : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
    {
        /// <summary>
        /// Holds the global reference to the Java City class once FindClass has filled it in; stays
        /// zero until class_ref is first read.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        /// <summary>
        /// FindClass resolves the class only while java_class_handle is zero and then returns the
        /// cached handle, so every later read is cheap. Both the method ID lookups and
        /// ThresholdClass depend on this.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/radio/City", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the accessors which Java class and which managed
        /// type mark the boundary for the virtual call. Subclasses of City compare their GetType()
        /// against ThresholdType to choose the nonvirtual path.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (City); }
        }

        /// <summary>
        /// Wraps an already existing Java object; the transfer argument says whether this wrapper
        /// takes over the given reference or only borrows it.
        /// </summary>
        protected City (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the Java no-argument constructor, filled in on the first construction of an
        /// exact City.
        /// </summary>
        static global::System.IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/constructor[@name='City' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public City() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and this managed peer is
            // being attached to it, so no second Java instance may be created.
            if (((global::Android.Runtime.IJavaObject)this).Handle != global::System.IntPtr.Zero)
                return;

            // For a managed subclass the Java object has to be an instance of that subclass's own
            // Java class, found from the runtime type, not of City. Creating a City here would
            // lose the subclass's overrides on the Java side.
            if (((object)this).GetType() != typeof (City)) {
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                // Allocation and the constructor call are split so that SetHandle binds this peer
                // before the Java constructor runs.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject)this).Handle, "()V");
                return;
            }

            // Lazily caches the constructor ID. class_ref must resolve first, because the ID
            // lookup needs the class handle.
            if (id_ctor == global::System.IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // TransferLocalRef hands the new local reference to this object, which keeps its own
            // reference to the Java instance from here on.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject)this).Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached delegate for Java-to-C# calls of getCityCode. It is null until
        /// GetGetCityCodeHandler is first asked for it.
        /// </summary>
        static global::System.Delegate cb_getCityCode;
        static global::System.Delegate GetGetCityCodeHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetCityCode so that a managed exception
            // thrown inside it is marshalled back to the Java caller instead of escaping through
            // native frames.
            if (cb_getCityCode == null)
                cb_getCityCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, int> (n_GetCityCode));
            return cb_getCityCode;
        }

        /// <summary>
        /// Entry point when Java calls getCityCode on an object backed by a managed subclass.
        /// Reading __this.CityCode runs any managed override.
        /// </summary>
        static int n_GetCityCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller and must not be
            // released by the wrapper lookup.
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CityCode;
        }

        static global::System.Delegate cb_setCityCode_I;
        static global::System.Delegate GetSetCityCode_IHandler ()
        {
            if (cb_setCityCode_I == null)
                cb_setCityCode_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, int> (n_SetCityCode_I));
            return cb_setCityCode_I;
        }

        /// <summary>
        /// Setter counterpart: the int arrives as a plain JNI int, so no conversion or reference
        /// handling is needed before assigning through the virtual property.
        /// </summary>
        static void n_SetCityCode_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CityCode = p0;
        }

        /// <summary>
        /// Method IDs for getCityCode and setCityCode, each filled in on first use of its own
        /// accessor, independently of the other.
        /// </summary>
        static global::System.IntPtr id_getCityCode;
        static global::System.IntPtr id_setCityCode_I;
        public unsafe virtual global::System.Int32 CityCode
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='getCityCode' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getCityCode", "()I", "GetGetCityCodeHandler")]
            get {
                // Looks up the ID against class_ref once; later reads reuse it. The nonvirtual
                // branch below does not use this cached ID and looks one up on every call instead.
                if (id_getCityCode == global::System.IntPtr.Zero)
                    id_getCityCode = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCityCode", "()I");
                // Example: a class Foo : City overrides CityCode and calls base.CityCode.
                // GetType() is Foo, not City, so the nonvirtual call runs Java City.getCityCode
                // directly. A virtual call would dispatch to Foo's Java class, back into
                // n_GetCityCode and the override again, looping without end.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_getCityCode);
                else
                    return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCityCode", "()I"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='setCityCode' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.RegisterAttribute("setCityCode", "(I)V", "GetSetCityCode_IHandler")]
            set {
                if (id_setCityCode_I == global::System.IntPtr.Zero)
                    id_setCityCode_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setCityCode", "(I)V");
                // A single stack-allocated JValue carries the int argument. A primitive holds no
                // JNI reference, so nothing has to be released afterwards, unlike the string
                // setters.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setCityCode_I, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCityCode", "(I)V"), __args);
            }
        }

        static global::System.Delegate cb_getCityName;
        static global::System.Delegate GetGetCityNameHandler ()
        {
            if (cb_getCityName == null)
                cb_getCityName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetCityName));
            return cb_getCityName;
        }

        /// <summary>
        /// Returns the managed CityName to Java as a new Java string local reference created by
        /// NewString.
        /// </summary>
        static global::System.IntPtr n_GetCityName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (__this.CityName);
        }

        static global::System.Delegate cb_setCityName_Ljava_lang_String_;
        static global::System.Delegate GetSetCityName_Ljava_lang_String_Handler ()
        {
            if (cb_setCityName_Ljava_lang_String_ == null)
                cb_setCityName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetCityName_Ljava_lang_String_));
            return cb_setCityName_Ljava_lang_String_;
        }

        static void n_SetCityName_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference is borrowed from the caller (DoNotTransfer); GetString
            // only copies its characters into a managed string.
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CityName = p0;
        }

        static global::System.IntPtr id_getCityName;
        static global::System.IntPtr id_setCityName_Ljava_lang_String_;
        public unsafe virtual string CityName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='getCityName' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getCityName", "()Ljava/lang/String;", "GetGetCityNameHandler")]
            get {
                if (id_getCityName == global::System.IntPtr.Zero)
                    id_getCityName = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCityName", "()Ljava/lang/String;");
                // CallObjectMethod returns a fresh local reference. TransferLocalRef lets
                // GetString release it after copying the text, so repeated reads do not pile up
                // local references.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_getCityName), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCityName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='setCityName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.RegisterAttribute("setCityName", "(Ljava/lang/String;)V", "GetSetCityName_Ljava_lang_String_Handler")]
            set {
                if (id_setCityName_Ljava_lang_String_ == global::System.IntPtr.Zero)
                    id_setCityName_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setCityName", "(Ljava/lang/String;)V");
                // NewString creates a Java string local reference for the argument. It must stay
                // alive until the Java setter returns.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setCityName_Ljava_lang_String_, __args);
                    else
                        global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCityName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Runs in finally so that the local reference is deleted even if the Java
                    // setter throws. Otherwise every failed call would leave one reference in the
                    // thread's limited local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static global::System.Delegate cb_getId;
        static global::System.Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, long> (n_GetId));
            return cb_getId;
        }

        /// <summary>
        /// Java-to-C# path for getId. The long passes straight through as a JNI long, with no
        /// reference to manage.
        /// </summary>
        static long n_GetId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Id;
        }

        static global::System.Delegate cb_setId_J;
        static global::System.Delegate GetSetId_JHandler ()
        {
            if (cb_setId_J == null)
                cb_setId_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, long> (n_SetId_J));
            return cb_setId_J;
        }

        static void n_SetId_J (global::System.IntPtr jnienv, global::System.IntPtr native__this, long p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Id = p0;
        }

        static global::System.IntPtr id_getId;
        static global::System.IntPtr id_setId_J;
        /// <summary>
        /// A 64-bit value: the getter uses CallLongMethod and the "()J" signature, and the setter
        /// passes a long JValue with "(J)V". A mismatch between the signature and the Call variant
        /// would read or pass the wrong width.
        /// </summary>
        public unsafe virtual long Id
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='getId' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getId", "()J", "GetGetIdHandler")]
            get {
                if (id_getId == global::System.IntPtr.Zero)
                    id_getId = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getId", "()J");
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallLongMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_getId);
                else
                    return global::Android.Runtime.JNIEnv.CallNonvirtualLongMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getId", "()J"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.RegisterAttribute("setId", "(J)V", "GetSetId_JHandler")]
            set {
                if (id_setId_J == global::System.IntPtr.Zero)
                    id_setId_J = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setId", "(J)V");
                // The JValue is built from a long, so the Java setter receives all 64 bits of
                // value.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setId_J, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setId", "(J)V"), __args);
            }
        }

        static global::System.Delegate cb_getKind;
        static global::System.Delegate GetGetKindHandler ()
        {
            if (cb_getKind == null)
                cb_getKind = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetKind));
            return cb_getKind;
        }

        static global::System.IntPtr n_GetKind (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same pattern as n_GetCityName: the managed Kind string leaves as a new Java local
            // reference.
            return global::Android.Runtime.JNIEnv.NewString (__this.Kind);
        }

        static global::System.Delegate cb_setKind_Ljava_lang_String_;
        static global::System.Delegate GetSetKind_Ljava_lang_String_Handler ()
        {
            if (cb_setKind_Ljava_lang_String_ == null)
                cb_setKind_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetKind_Ljava_lang_String_));
            return cb_setKind_Ljava_lang_String_;
        }

        static void n_SetKind_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Borrowed reference (DoNotTransfer); the Java caller keeps ownership of native_p0.
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Kind = p0;
        }

        static global::System.IntPtr id_getKind;
        static global::System.IntPtr id_setKind_Ljava_lang_String_;
        public unsafe virtual string Kind
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='getKind' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getKind", "()Ljava/lang/String;", "GetGetKindHandler")]
            get {
                if (id_getKind == global::System.IntPtr.Zero)
                    id_getKind = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getKind", "()Ljava/lang/String;");
                // Like CityName, the returned local reference is handed to GetString with
                // TransferLocalRef, which deletes it after the copy.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='City']/method[@name='setKind' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.RegisterAttribute("setKind", "(Ljava/lang/String;)V", "GetSetKind_Ljava_lang_String_Handler")]
            set {
                if (id_setKind_Ljava_lang_String_ == global::System.IntPtr.Zero)
                    id_setKind_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setKind", "(Ljava/lang/String;)V");
                // The string argument becomes a local reference that the finally block below
                // releases.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setKind_Ljava_lang_String_, __args);
                    else
                        global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setKind", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the reference from NewString whether the call succeeded or threw,
                    // matching the CityName setter.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
