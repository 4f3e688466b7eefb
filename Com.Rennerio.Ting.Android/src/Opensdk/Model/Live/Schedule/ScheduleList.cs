/*
 * Presents a Java object holding a list of Schedule entries to C# as a RennerioResponse subclass.
 * The list is read with GetmScheduleList() and written with SetmScheduleList(list), which map
 * one-to-one onto the Java methods getmScheduleList and setmScheduleList. Lists cross the boundary
 * as JavaList<Schedule> conversions of java.util.List handles. The n_ callbacks let Java reach
 * managed overrides of either method. Construction, method ID caching and the choice between
 * virtual and nonvirtual calls work as in City and CityList.
 */
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='ScheduleList']"
    [global::Android.Runtime.RegisterAttribute("com/rennerio/ting/android/opensdk/model/live/schedule/ScheduleList", DoNotGenerateAcw = true)]
    public class ScheduleList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
    {
        /// <summary>
        /// Global reference to the Java ScheduleList class, filled in on the first read of
        /// class_ref and reused afterwards.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        internal static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/schedule/ScheduleList", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ScheduleList); }
        }

        /// <summary>
        /// Binds a managed wrapper to an existing Java ScheduleList; transfer controls ownership of
        /// javaReference.
        /// </summary>
        protected ScheduleList (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static global::System.IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='ScheduleList']/constructor[@name='ScheduleList' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public ScheduleList() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means a Java-created object is being bound to this peer, so no new Java
            // instance is allocated.
            if (((global::Android.Runtime.IJavaObject)this).Handle != global::System.IntPtr.Zero)
                return;

            // A managed subclass must create an instance of its own Java class, found from the
            // runtime type, so that its overrides are reachable from Java.
            if (((object)this).GetType() != typeof (ScheduleList)) {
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
        /// Lazily built delegate that Java uses to call getmScheduleList on a managed subclass.
        /// </summary>
        static global::System.Delegate cb_getmScheduleList;
        static global::System.Delegate GetGetmScheduleListHandler ()
        {
            if (cb_getmScheduleList == null)
                cb_getmScheduleList = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetmScheduleList));
            return cb_getmScheduleList;
        }

        static global::System.IntPtr n_GetmScheduleList (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.ScheduleList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.ScheduleList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual GetmScheduleList(), so an override runs, and returns its list to
            // Java as a new java.util.List local reference.
            return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.ToLocalJniHandle (__this.GetmScheduleList ());
        }

        static global::System.IntPtr id_getmScheduleList;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='ScheduleList']/method[@name='getmScheduleList' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("getmScheduleList", "()Ljava/util/List;", "GetGetmScheduleListHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> GetmScheduleList()
        {
            // The ID is cached on first call; the nonvirtual branch still looks one up against
            // ThresholdClass on each call.
            if (id_getmScheduleList == global::System.IntPtr.Zero)
                id_getmScheduleList = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getmScheduleList", "()Ljava/util/List;");
            // For a subclass whose override calls base.GetmScheduleList(), GetType() differs from
            // ScheduleList. The nonvirtual call then runs the Java ScheduleList implementation
            // instead of re-entering the override. The result's local reference is handed to the
            // JavaList with TransferLocalRef.
            if (GetType () == ThresholdType)
                return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_getmScheduleList), JniHandleOwnership.TransferLocalRef);
            else
                return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getmScheduleList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_setmScheduleList_Ljava_util_List_;
        static global::System.Delegate GetSetmScheduleList_Ljava_util_List_Handler ()
        {
            if (cb_setmScheduleList_Ljava_util_List_ == null)
                cb_setmScheduleList_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Delegate) new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_SetmScheduleList_Ljava_util_List_));
            return cb_setmScheduleList_Ljava_util_List_;
        }

        static void n_SetmScheduleList_Ljava_util_List_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
        {
            global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.ScheduleList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.ScheduleList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The list reference belongs to the Java caller (DoNotTransfer), so wrapping it as
            // JavaList<Schedule> does not take ownership.
            var p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual SetmScheduleList, so a managed override receives the list.
            __this.SetmScheduleList (p0);
        }

        static global::System.IntPtr id_setmScheduleList_Ljava_util_List_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='ScheduleList']/method[@name='setmScheduleList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [global::Android.Runtime.RegisterAttribute("setmScheduleList", "(Ljava/util/List;)V", "GetSetmScheduleList_Ljava_util_List_Handler")]
        public unsafe virtual void SetmScheduleList(global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> p0)
        {
            // Caches the setter's method ID separately from the getter's, since each depends on
            // its own signature.
            if (id_setmScheduleList_Ljava_util_List_ == global::System.IntPtr.Zero)
                id_setmScheduleList_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setmScheduleList", "(Ljava/util/List;)V");
            // Converts p0 into a Java List local reference, which stays alive only until the
            // finally block deletes it.
            global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The same subclass test as in the getter. The nonvirtual path keeps
                // base.SetmScheduleList() calls from looping back through the managed override.
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setmScheduleList_Ljava_util_List_, __args);
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setmScheduleList", "(Ljava/util/List;)V"), __args);
            } finally {
                // Deletes the argument's local reference on every path, including when the Java
                // setter throws, so repeated calls do not exhaust the local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
