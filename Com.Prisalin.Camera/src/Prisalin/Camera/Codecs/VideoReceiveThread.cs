/*
 * Binds the Java VideoReceiveThread. Managed code can build it from a CameraWrapper and a
 * LinkedBlockingQueue, read and write its hasIFrame and isPause fields, and invoke doInitial,
 * doRelease and doRepeatWork. Managed calls reach Java through method and field IDs cached in
 * static fields. The registered handler delegates let the Java object call managed overrides of
 * the same three methods. The flag properties hold no managed state of their own, and each access
 * goes straight to the Java instance behind Handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs
{
    /// <summary>
    ///视频接收线程
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisalin/camera/codecs/VideoReceiveThread", DoNotGenerateAcw=true)]
    public class VideoReceiveThread : global::Com.Prisalin.Camera.Utils.WorkThread
    {
        /// <summary>
        /// Field ID for the Java boolean hasIFrame. It is resolved on first use by either accessor,
        /// then shared by all instances.
        /// </summary>
        static IntPtr id_hasIFrame;

        /// <summary>
        /// Each get reads the Java field at that moment and each set writes it directly; no managed
        /// copy is kept between accesses.
        /// </summary>
        [Register("hasIFrame")]
        public bool HasIFrame
        {
            get {
                if (id_hasIFrame == IntPtr.Zero)
                    id_hasIFrame = JNIEnv.GetFieldID (class_ref, "hasIFrame", "Z");
                try {
                    return JNIEnv.GetBooleanField (Handle, id_hasIFrame);
                } finally {
                }
            }
            // "Z" is the JNI signature for boolean and must match the Java field's declared type
            // for the field lookup to succeed.
            set {
                if (id_hasIFrame == IntPtr.Zero)
                    id_hasIFrame = JNIEnv.GetFieldID (class_ref, "hasIFrame", "Z");
                try {
                    JNIEnv.SetField (Handle, id_hasIFrame, value);
                } finally {
                }
            }
        }

        static IntPtr id_isPause;

        /// <summary>
        /// Backed by the Java boolean isPause in the same way: the first access by either accessor
        /// resolves the ID into id_isPause.
        /// </summary>
        [Register("isPause")]
        public bool IsPause
        {
            get {
                if (id_isPause == IntPtr.Zero)
                    id_isPause = JNIEnv.GetFieldID (class_ref, "isPause", "Z");
                try {
                    return JNIEnv.GetBooleanField (Handle, id_isPause);
                } finally {
                }
            }
            set {
                if (id_isPause == IntPtr.Zero)
                    id_isPause = JNIEnv.GetFieldID (class_ref, "isPause", "Z");
                try {
                    JNIEnv.SetField (Handle, id_isPause, value);
                } finally {
                }
            }
        }

        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Looked up by JNI class path. This hides the base class member, so the field and method
        /// IDs here resolve against VideoReceiveThread rather than WorkThread.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return JNIEnv.FindClass("com/prisalin/camera/codecs/VideoReceiveThread", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (VideoReceiveThread); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the wrapper owns the JNI
        /// reference it receives.
        /// </summary>
        protected VideoReceiveThread(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoReceiveThread']/constructor[@name='VideoReceiveThread' and count(parameter)=2 and parameter[1][@type='com.prisalin.camera.codecs.CameraWrapper'] and parameter[2][@type='java.util.concurrent.LinkedBlockingQueue']]"
        [Register (".ctor", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", "")]
        public unsafe VideoReceiveThread (global::Com.Prisalin.Camera.Codecs.CameraWrapper p0, global::Java.Util.Concurrent.LinkedBlockingQueue p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java peer already exists, so no second Java object is
            // built.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two JValue slots, one per parameter, in descriptor order: slot 0 holds the
                // CameraWrapper and slot 1 the LinkedBlockingQueue.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A managed subclass needs its own Java class instantiated, so GetType() chooses
                // the class instead of the cached ID of this class.
                if (GetType () != typeof (VideoReceiveThread)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args);
                    return;
                }

                // Resolved once, on the first exact-type construction.
                if (id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
                    id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/prisalin/camera/codecs/CameraWrapper;Ljava/util/concurrent/LinkedBlockingQueue;)V");
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_prisalin_camera_codecs_CameraWrapper_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
            } finally {
            }
        }

		static Delegate cb_doInitial;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate named in the Register attribute of DoInitial. It is built once and
		/// kept in cb_doInitial, so every request gets the same delegate.
		/// </summary>
		static Delegate GetDoInitialHandler ()
		{
			if (cb_doInitial == null)
				cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return cb_doInitial;
		}

		/// <summary>
		/// Entry point for Java calls to doInitial. It maps native__this to its managed peer
		/// without taking ownership of the reference, then calls the virtual DoInitial so a managed
		/// override runs.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.VideoReceiveThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoReceiveThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoReceiveThread']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected unsafe override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {

				// A virtual call on the exact type. For a subclass, the nonvirtual call reaches
				// this class's Java doInitial, so a subclass override calling base does not loop
				// back into itself.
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
			global::Com.Prisalin.Camera.Codecs.VideoReceiveThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoReceiveThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoReceiveThread']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected unsafe override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {

				// Same dispatch choice as DoInitial, using the doRelease ID.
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

		/// <summary>
		/// Java receives the managed override's int as the result of doRepeatWork.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.VideoReceiveThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoReceiveThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoReceiveThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected unsafe override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {
				// The Java int is returned as is. In the subclass branch the method ID is fetched
				// on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

	}
}
