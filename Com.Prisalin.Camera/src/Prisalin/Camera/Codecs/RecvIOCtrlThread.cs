/*
 * Lets managed code create and drive a Java RecvIOCtrlThread through JNI, and lets that Java
 * object call back into managed overrides. The constructor builds the Java peer and stores its
 * handle. DoInitial, DoRelease and DoRepeatWork each forward to the Java method of the same name.
 * In the other direction, each Get...Handler supplies a delegate whose n_ method finds the managed
 * peer and calls the managed virtual, so an override in a managed subclass is what Java reaches.
 * Class, constructor and method IDs are kept in static fields that all instances share.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs
{
    /// <summary>
    ///IO控制命令接收线程
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisalin/camera/codecs/RecvIOCtrlThread", DoNotGenerateAcw=true)]
    public class RecvIOCtrlThread : global::Com.Prisalin.Camera.Utils.WorkThread
    {
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class through JNIEnv.FindClass, which stores the result in
        /// java_class_handle so later reads reuse it. The new modifier hides the WorkThread member
        /// of the same name, so IDs in this class resolve against RecvIOCtrlThread.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return JNIEnv.FindClass("com/prisalin/camera/codecs/RecvIOCtrlThread", ref java_class_handle);
            }
        }

        /// <summary>
        /// The forwarding methods compare ThresholdType against GetType() to tell the exact type
        /// apart from a managed subclass, and use ThresholdClass for the nonvirtual call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (RecvIOCtrlThread); }
        }

        /// <summary>
        /// Wraps a Java object that already exists without creating a new one; transfer says
        /// whether this wrapper takes over the JNI reference it is given.
        /// </summary>
        protected RecvIOCtrlThread(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_os_Handler_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='RecvIOCtrlThread']/constructor[@name='RecvIOCtrlThread' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
        [Register (".ctor", "(Landroid/os/Handler;)V", "")]
        public unsafe RecvIOCtrlThread (global::Android.OS.Handler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // For a managed subclass, the Java class of that subclass must be instantiated, so
                // GetType() picks the class while the descriptor still names the single Handler
                // argument in slot 0.
                if (GetType () != typeof (RecvIOCtrlThread)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;)V", __args), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;)V", __args);
                    return;
                }

                // The constructor ID is looked up on the first exact-type construction and reused
                // after that.
                if (id_ctor_Landroid_os_Handler_ == IntPtr.Zero)
                    id_ctor_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;)V");
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_, __args);
            } finally {
            }
        }

		static Delegate cb_doInitial;
#pragma warning disable 0169
		static Delegate GetDoInitialHandler ()
		{
			if (cb_doInitial == null)
				cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return cb_doInitial;
		}

		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.RecvIOCtrlThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.RecvIOCtrlThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='RecvIOCtrlThread']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected unsafe override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {

				// On the exact type a virtual Java call is used. For a subclass, a nonvirtual call
				// pins this class's Java doInitial, so an override that calls base does not
				// dispatch back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doInitial);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInitial", "()V"));
			} finally {
			}
		}

		static Delegate cb_doRelease;
#pragma warning disable 0169
		static Delegate GetDoReleaseHandler ()
		{
			if (cb_doRelease == null)
				cb_doRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoRelease);
			return cb_doRelease;
		}

		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.RecvIOCtrlThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.RecvIOCtrlThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='RecvIOCtrlThread']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected unsafe override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doRelease);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRelease", "()V"));
			} finally {
			}
		}

		static Delegate cb_doRepeatWork;
#pragma warning disable 0169
		static Delegate GetDoRepeatWorkHandler ()
		{
			if (cb_doRepeatWork == null)
				cb_doRepeatWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DoRepeatWork);
			return cb_doRepeatWork;
		}

		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.RecvIOCtrlThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.RecvIOCtrlThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='RecvIOCtrlThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected unsafe override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {
				// The int from Java doRepeatWork ("()I") is returned unchanged. In the subclass
				// branch the method ID is fetched again on every call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

	}
}
