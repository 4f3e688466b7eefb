/*
 * Presents a Java object holding a list of City entries to C# as a RennerioResponse subclass with
 * one read/write Cities property. The getter wraps the Java List returned by getCities in a
 * JavaList<City>. The setter turns the managed list into a JNI handle for setCities and deletes
 * that local reference afterwards. When Java calls into a managed subclass, the n_ callbacks run
 * the same conversions in the other direction. Construction and the virtual-versus-nonvirtual
 * choice follow the same rules as in City.
 */
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='CityList']"
    [global::Android.Runtime.RegisterAttribute("com/rennerio/ting/android/opensdk/model/live/radio/CityList", DoNotGenerateAcw = true)]
    public class CityList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
    {
        /// <summary>
        /// Global reference to the Java CityList class, cached by class_ref on first use.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/radio/CityList", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CityList); }
        }

        /// <summary>
        /// Used to wrap an existing Java CityList; transfer decides whether the wrapper takes over
        /// the reference.
        /// </summary>
        protected CityList (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static global::System.IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='CityList']/constructor[@name='CityList' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public CityList() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means Java created the object first and this managed peer is
            // being bound to it, so construction stops here.
            if (((global::Android.Runtime.IJavaObject)this).Handle != global::System.IntPtr.Zero)
                return;

            // A managed subclass must get an instance of its own Java class, looked up from the
            // runtime type, so that Java calls reach its overrides.
            if (((object)this).GetType() != typeof (CityList)) {
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject)this).Handle, "()V");
                return;
            }

            if (id_ctor == global::System.IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject)this).Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached delegate for Java calls to getCities on a managed subclass, created once by
        /// GetGetCitiesHandler.
        /// </summary>
        static global::System.Delegate cb_getCities;
        static global::System.Delegate GetGetCitiesHandler ()
        {
            if (cb_getCities == null)
                cb_getCities = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetCities));
            return cb_getCities;
        }

        static global::System.IntPtr n_GetCities (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.CityList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.CityList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed list returned by the property into a Java List
            // local reference, which is handed back to the Java caller as the return value.
            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City>.ToLocalJniHandle (__this.Cities);
        }

        static global::System.Delegate cb_setCities_Ljava_util_List_;
        static global::System.Delegate GetSetCities_Ljava_util_List_Handler ()
        {
            if (cb_setCities_Ljava_util_List_ == null)
                cb_setCities_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetCities_Ljava_util_List_));
            return cb_setCities_Ljava_util_List_;
        }

        static void n_SetCities_Ljava_util_List_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.CityList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.CityList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because native_p0 is the caller's reference. The JavaList<City> built
            // here does not release it.
            var p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Cities = p0;
        }

        static global::System.IntPtr id_getCities;
        static global::System.IntPtr id_setCities_Ljava_util_List_;
        public unsafe virtual global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City> Cities
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='CityList']/method[@name='getCities' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute("getCities", "()Ljava/util/List;", "GetGetCitiesHandler")]
            get {
                // The getter ID is cached once; the setter keeps its own ID in
                // id_setCities_Ljava_util_List_.
                if (id_getCities == global::System.IntPtr.Zero)
                    id_getCities = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCities", "()Ljava/util/List;");
                // The local reference from CallObjectMethod is passed with TransferLocalRef, so
                // the returned JavaList<City> owns it. The nonvirtual branch covers managed
                // subclasses calling base.Cities and avoids recursing back into their override.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_getCities), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCities", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='CityList']/method[@name='setCities' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
            [global::Android.Runtime.RegisterAttribute("setCities", "(Ljava/util/List;)V", "GetSetCities_Ljava_util_List_Handler")]
            set {
                if (id_setCities_Ljava_util_List_ == global::System.IntPtr.Zero)
                    id_setCities_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setCities", "(Ljava/util/List;)V");
                // ToLocalJniHandle yields a local reference for value that the Java setter
                // receives. The finally block deletes it.
                global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.City>.ToLocalJniHandle (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setCities_Ljava_util_List_, __args);
                    else
                        global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCities", "(Ljava/util/List;)V"), __args);
                } finally {
                    // Deleting in finally keeps one local reference from leaking on each call,
                    // including calls where setCities throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
