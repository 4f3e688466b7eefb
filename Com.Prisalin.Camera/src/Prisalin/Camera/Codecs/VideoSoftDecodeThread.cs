/*
 * Binds the Java VideoSoftDecodeThread. It is built from a Context, a CameraWrapper, an
 * LMSurfaceView and a LinkedBlockingQueue, and its doInitial, doRelease, doRepeatWork and
 * setLmSurfaceView are forwarded to Java. Each forwarding method caches its method ID in a static
 * field on first use. It then picks a virtual call for the exact type, or a nonvirtual call for a
 * managed subclass. For the reverse direction, each Get...Handler returns a cached delegate that
 * Java invokes. Its n_ method resolves the managed peer, and for setLmSurfaceView also the view
 * argument, before calling the managed virtual. SetLmSurfaceView can hand the Java object a
 * different view after construction.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs
{
    /// <summary>
    ///软解码视频显示线程
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisalin/camera/codecs/VideoSoftDecodeThread", DoNotGenerateAcw=true)]
    public class VideoSoftDecodeThread : global::Com.Prisalin.Camera.Utils.WorkThread
    {
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Resolves and caches the Java class handle. Hiding the base member makes every ID in this
        /// class resolve against VideoSoftDecodeThread.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return JNIEnv.FindClass("com/prisalin/camera/codecs/VideoSoftDecodeThread", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass is the target of the nonvirtual calls below, and ThresholdType is what
        /// GetType() is compared against.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (VideoSoftDecodeThread); }
        }

        /// <summary>
        /// Wraps an existing Java object without constructing one; transfer decides who owns the
        /// JNI reference.
        /// </summary>
        protected VideoSoftDecodeThread(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_content_Context_Lcom_prisalin_camera_codecs_CameraWrapper_Lcom_openglplayer_LMSurfaceView_Ljava_util_concurrent_LinkedBlockingQueue_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoSoftDecodeThread']/constructor[@name='VideoSoftDecodeThread' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.prisalin.camera.codecs.CameraWrapper'] and parameter[3][@type='com.openglplayer.LMSurfaceView'] and parameter[4][@type='java.util.concurrent.LinkedBlockingQueue']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/prisalin/camera/codecs/CameraWrapper;Lcom/openglplayer/LMSurfaceView;Ljava/util/concurrent/LinkedBlockingQueue;)V", "")]
        public unsafe VideoSoftDecodeThread (global::Android.Content.Context p0, global::Com.Prisalin.Camera.Codecs.CameraWrapper p1, global::Com.Openglplayer.LMSurfaceView p2, global::Java.Util.Concurrent.LinkedBlockingQueue p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An attached peer means Java created the object already, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Four slots matching the four descriptor parameters in order: 0 Context, 1
                // CameraWrapper, 2 LMSurfaceView, 3 LinkedBlockingQueue. Reordering them would
                // pass the wrong object to each Java parameter.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                // For a managed subclass, the subclass's Java class is created from GetType() and
                // the same descriptor, not from the cached constructor ID.
                if (GetType () != typeof (VideoSoftDecodeThread)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/prisalin/camera/codecs/CameraWrapper;Lcom/openglplayer/LMSurfaceView;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/prisalin/camera/codecs/CameraWrapper;Lcom/openglplayer/LMSurfaceView;Ljava/util/concurrent/LinkedBlockingQueue;)V", __args);
                    return;
                }

                // The constructor ID is resolved on the first exact-type construction and reused
                // after that.
                if (id_ctor_Landroid_content_Context_Lcom_prisalin_camera_codecs_CameraWrapper_Lcom_openglplayer_LMSurfaceView_Ljava_util_concurrent_LinkedBlockingQueue_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Lcom_prisalin_camera_codecs_CameraWrapper_Lcom_openglplayer_LMSurfaceView_Ljava_util_concurrent_LinkedBlockingQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/prisalin/camera/codecs/CameraWrapper;Lcom/openglplayer/LMSurfaceView;Ljava/util/concurrent/LinkedBlockingQueue;)V");
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_prisalin_camera_codecs_CameraWrapper_Lcom_openglplayer_LMSurfaceView_Ljava_util_concurrent_LinkedBlockingQueue_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_prisalin_camera_codecs_CameraWrapper_Lcom_openglplayer_LMSurfaceView_Ljava_util_concurrent_LinkedBlockingQueue_, __args);
            } finally {
            }
        }

		static Delegate cb_doInitial;
#pragma warning disable 0169
		/// <summary>
		/// Hands out the delegate named in DoInitial's Register attribute, building it only when
		/// cb_doInitial is still null.
		/// </summary>
		static Delegate GetDoInitialHandler ()
		{
			if (cb_doInitial == null)
				cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return cb_doInitial;
		}

		/// <summary>
		/// Called from Java: finds the managed peer for native__this without owning that reference,
		/// then runs the virtual DoInitial so an override takes effect.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoSoftDecodeThread']/method[@name='doInitial' and count(parameter)=0]"
		[Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected unsafe override void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {

				// Exact type: a virtual Java call. Subclass: a nonvirtual call to this class's
				// Java doInitial, so base calls from an override do not re-enter it.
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
			global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoSoftDecodeThread']/method[@name='doRelease' and count(parameter)=0]"
		[Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected unsafe override void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {

				// Same dispatch rule as DoInitial, applied to doRelease.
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
		/// Java gets the managed DoRepeatWork result back as the int return of doRepeatWork.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoSoftDecodeThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected unsafe override int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {
				// Returns the Java int unchanged. In the subclass branch the ID is looked up again
				// on every call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_doRepeatWork);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doRepeatWork", "()I"));
			} finally {
			}
		}

		static Delegate cb_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and kept in the static field, then returned to the runtime named in
		/// SetLmSurfaceView's Register attribute.
		/// </summary>
		static Delegate GetSetLmSurfaceView_Lcom_openglplayer_LMSurfaceView_Handler ()
		{
			if (cb_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_ == null)
				cb_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLmSurfaceView_Lcom_openglplayer_LMSurfaceView_);
			return cb_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_;
		}

		/// <summary>
		/// Java-to-managed path for setLmSurfaceView, which needs three pointers: the JNI
		/// environment, the Java this and the view argument.
		/// </summary>
		static void n_SetLmSurfaceView_Lcom_openglplayer_LMSurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view reference is wrapped without taking ownership, because JNI passes the
			// argument as a reference this method does not own.
			global::Com.Openglplayer.LMSurfaceView p0 = global::Java.Lang.Object.GetObject<global::Com.Openglplayer.LMSurfaceView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLmSurfaceView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='VideoSoftDecodeThread']/method[@name='setLmSurfaceView' and count(parameter)=1 and parameter[1][@type='com.openglplayer.LMSurfaceView']]"
		[Register ("setLmSurfaceView", "(Lcom/openglplayer/LMSurfaceView;)V", "GetSetLmSurfaceView_Lcom_openglplayer_LMSurfaceView_Handler")]
		public unsafe virtual void SetLmSurfaceView (global::Com.Openglplayer.LMSurfaceView p0)
		{
			// Lookup uses the one-argument descriptor; the signature must match the Java method
			// exactly or the ID cannot be found.
			if (id_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_ == IntPtr.Zero)
				id_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_ = JNIEnv.GetMethodID (class_ref, "setLmSurfaceView", "(Lcom/openglplayer/LMSurfaceView;)V");
			try {
				// One slot carrying the view, passed in the same argument position for both
				// branches below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The exact type uses the cached ID for a virtual call. A subclass resolves the ID
				// on this call and invokes this class's Java setLmSurfaceView nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLmSurfaceView_Lcom_openglplayer_LMSurfaceView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLmSurfaceView", "(Lcom/openglplayer/LMSurfaceView;)V"), __args);
			} finally {
			}
		}

	}
}
