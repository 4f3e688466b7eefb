/*
 * Binds an abstract Java thread class to C#, so managed code can subclass it, control it through
 * status and control methods, and supply the work it runs. Calls from C# into Java go through
 * Status, SetResume, SetStop, SetSuspend and StopThread. These compare the runtime type with
 * ThresholdType to choose virtual or nonvirtual JNI dispatch. Calls from Java into C# arrive at
 * the static n_ methods, which the Get...Handler methods hand to the runtime as cached delegates.
 * Each n_ method finds the managed object and calls the matching virtual or abstract member,
 * including DoInitial, DoRelease and DoRepeatWork. WorkThreadInvoker wraps Java instances that
 * have no managed subclass and forwards the abstract members back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']"
	[global::Android.Runtime.Register ("com/prisalin/camera/utils/WorkThread", DoNotGenerateAcw=true)]
	public abstract class WorkThread : global::Java.Lang.Thread {
		/// <summary>
		/// Status codes that mirror the Java constants: Running is 1, Suspend is 0 and Stop is -1.
		/// Status reads and writes plain ints, so nothing here limits it to these three values.
		/// </summary>
		[global::Android.Runtime.Register ("RUNNING")]
		public const int Running = 1;

		[global::Android.Runtime.Register ("STOP")]
		public const int Stop = -1;

		[global::Android.Runtime.Register ("SUSPEND")]
		public const int Suspend = 0;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/constructor[@name='WorkThread' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe WorkThread (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so no new thread
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string argument becomes a local reference that must stay valid through whichever
			// creation path runs; the finally block releases it afterwards.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// This signature lets the subclass path find the one-string constructor on the runtime
			// type's Java class.
			const string __id = "(Ljava/lang/String;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass has its own Java class, so the object is created from the
				// runtime type, passing the same argument buffer to that class's constructor.
				if (((object) this).GetType () != typeof (WorkThread)) {
					// SetHandle binds the allocated object to this peer before
					// FinishCreateInstance runs the Java constructor, so callbacks made during
					// construction reach this instance.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetStatus; the Register attribute on the Status getter names
		/// GetGetStatusHandler as the method that supplies it.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this when registering Java methods for a managed subclass; the
		/// delegate is created once and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (WorkThread.cb_getStatus == null)
				WorkThread.cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return WorkThread.cb_getStatus;
		}

		/// <summary>
		/// Java entry point for getStatus. It finds the managed peer for the Java this reference
		/// without taking ownership (DoNotTransfer), then reads the virtual Status so that a
		/// managed override gives the answer.
		/// </summary>
		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status;
		}
#pragma warning restore 0169

		static Delegate cb_setStatus_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setStatus delegate once and caches it in cb_setStatus_I.
		/// </summary>
		static Delegate GetSetStatus_IHandler ()
		{
			if (WorkThread.cb_setStatus_I == null)
				WorkThread.cb_setStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatus_I);
			return WorkThread.cb_setStatus_I;
		}

		/// <summary>
		/// Java entry point for setStatus; the int is passed unchanged to the virtual Status
		/// setter.
		/// </summary>
		static void n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Status = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe int Status {
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";
				// The method ID is cached only for the virtual path; the nonvirtual path below
				// looks it up again on every call.
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				try {
				    	// A virtual call is used only when the runtime type equals ThresholdType.
				    	// When a managed subclass calls its base getter, a virtual call would
				    	// reach its Java override and come back through n_GetStatus into the same
				    	// C# override, recursing forever. Example: for a subclass MyThread whose
				    	// Status override returns base.Status, GetType() is MyThread, not
				    	// WorkThread, so CallNonvirtualIntMethod runs WorkThread's Java getStatus
				    	// directly.
				    	if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStatus", "(I)V", "GetSetStatus_IHandler")]
			set {
				const string __id = "setStatus.(I)V";
				// The setter caches its own method ID, separate from the getter's.
				if (id_setStatus_I == IntPtr.Zero)
					id_setStatus_I = JNIEnv.GetMethodID (class_ref, "setStatus", "(I)V");
				try {
					// The new value is passed as the single int argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
				    	// Same dispatch rule as the getter: a virtual call for a plain wrapper,
				    	// and a nonvirtual call into ThresholdClass when a managed subclass calls
				    	// its base setter.
				    	if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setStatus_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStatus", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler delegates for the abstract members; the Register attributes on DoInitial,
		/// DoRelease and DoRepeatWork name these Get...Handler methods.
		/// </summary>
		static Delegate cb_doInitial;
#pragma warning disable 0169
		static Delegate GetDoInitialHandler ()
		{
			if (WorkThread.cb_doInitial == null)
				WorkThread.cb_doInitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoInitial);
			return WorkThread.cb_doInitial;
		}

		/// <summary>
		/// Java entry point for doInitial; forwards to the managed subclass's DoInitial override.
		/// </summary>
		static void n_DoInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoInitial ();
		}
#pragma warning restore 0169

		static Delegate cb_doRelease;
#pragma warning disable 0169
		static Delegate GetDoReleaseHandler ()
		{
			if (WorkThread.cb_doRelease == null)
				WorkThread.cb_doRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoRelease);
			return WorkThread.cb_doRelease;
		}

		/// <summary>
		/// Java entry point for doRelease; forwards to the managed subclass's DoRelease override.
		/// </summary>
		static void n_DoRelease (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoRelease ();
		}
#pragma warning restore 0169

		static Delegate cb_doRepeatWork;
#pragma warning disable 0169
		static Delegate GetDoRepeatWorkHandler ()
		{
			if (WorkThread.cb_doRepeatWork == null)
				WorkThread.cb_doRepeatWork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DoRepeatWork);
			return WorkThread.cb_doRepeatWork;
		}

		/// <summary>
		/// Java entry point for doRepeatWork; the subclass's int result goes back to the Java
		/// caller unchanged.
		/// </summary>
		static int n_DoRepeatWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoRepeatWork ();
		}
#pragma warning restore 0169

		static Delegate cb_setResume;
#pragma warning disable 0169
		static Delegate GetSetResumeHandler ()
		{
			if (WorkThread.cb_setResume == null)
				WorkThread.cb_setResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetResume);
			return WorkThread.cb_setResume;
		}

		/// <summary>
		/// Java entry point for setResume; it calls the virtual SetResume, so a managed override
		/// runs if one exists.
		/// </summary>
		static void n_SetResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='setResume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setResume", "()V", "GetSetResumeHandler")]
		public virtual unsafe void SetResume ()
		{
			const string __id = "setResume.()V";
			if (id_setResume == IntPtr.Zero)
				id_setResume = JNIEnv.GetMethodID (class_ref, "setResume", "()V");
			try {
				// Same virtual or nonvirtual choice as Status. A managed subclass calling
				// base.SetResume goes straight to the Java implementation instead of looping back
				// into its own override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setResume);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResume", "()V"));
			} finally {
			}
		}

		static Delegate cb_setStop;
#pragma warning disable 0169
		static Delegate GetSetStopHandler ()
		{
			if (WorkThread.cb_setStop == null)
				WorkThread.cb_setStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetStop);
			return WorkThread.cb_setStop;
		}

		/// <summary>
		/// Java entry point for setStop, forwarding to the virtual SetStop.
		/// </summary>
		static void n_SetStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='setStop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setStop", "()V", "GetSetStopHandler")]
		public virtual unsafe void SetStop ()
		{
			const string __id = "setStop.()V";
			if (id_setStop == IntPtr.Zero)
				id_setStop = JNIEnv.GetMethodID (class_ref, "setStop", "()V");
			try {
				// Virtual call for plain wrappers; a subclass's base call goes nonvirtually to
				// ThresholdClass's setStop.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStop);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStop", "()V"));
			} finally {
			}
		}

		static Delegate cb_setSuspend;
#pragma warning disable 0169
		static Delegate GetSetSuspendHandler ()
		{
			if (WorkThread.cb_setSuspend == null)
				WorkThread.cb_setSuspend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetSuspend);
			return WorkThread.cb_setSuspend;
		}

		/// <summary>
		/// Java entry point for setSuspend, forwarding to the virtual SetSuspend.
		/// </summary>
		static void n_SetSuspend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSuspend ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='setSuspend' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setSuspend", "()V", "GetSetSuspendHandler")]
		public virtual unsafe void SetSuspend ()
		{
			const string __id = "setSuspend.()V";
			if (id_setSuspend == IntPtr.Zero)
				id_setSuspend = JNIEnv.GetMethodID (class_ref, "setSuspend", "()V");
			try {
				// Virtual call for plain wrappers; a subclass's base call goes nonvirtually to
				// ThresholdClass's setSuspend.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSuspend);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuspend", "()V"));
			} finally {
			}
		}

		static Delegate cb_stopThread;
#pragma warning disable 0169
		static Delegate GetStopThreadHandler ()
		{
			if (WorkThread.cb_stopThread == null)
				WorkThread.cb_stopThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopThread);
			return WorkThread.cb_stopThread;
		}

		/// <summary>
		/// Java entry point for stopThread, forwarding to the virtual StopThread.
		/// </summary>
		static void n_StopThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Utils.WorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.WorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopThread ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='stopThread' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopThread", "()V", "GetStopThreadHandler")]
		public virtual unsafe void StopThread ()
		{
			const string __id = "stopThread.()V";
			if (id_stopThread == IntPtr.Zero)
				id_stopThread = JNIEnv.GetMethodID (class_ref, "stopThread", "()V");
			try {
				// Virtual call for plain wrappers; a subclass's base call goes nonvirtually to
				// ThresholdClass's stopThread.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopThread", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='doInitial' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected abstract void DoInitial ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='doRelease' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected abstract void DoRelease ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected abstract int DoRepeatWork ();

		/// <summary>
		/// Cached global reference to the Java WorkThread class, filled in by FindClass on first
		/// use and also used by WorkThreadInvoker.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/utils/WorkThread", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target when a managed subclass invokes a base
		/// member.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every bound member to choose the dispatch mode.
		/// WorkThreadInvoker overrides it with its own type, so wrapped Java instances take the
		/// virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WorkThread); }
		}

		/// <summary>
		/// Wraps an existing Java object, which is also the route WorkThreadInvoker's constructor
		/// takes.
		/// </summary>
		protected WorkThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method IDs for the C#-to-Java members, each zero until its first use.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_getStatus;
		static IntPtr id_setStatus_I;
		static IntPtr id_setResume;
		static IntPtr id_setStop;
		static IntPtr id_setSuspend;
		static IntPtr id_stopThread;
	}

	/// <summary>
	/// Registered under the same Java class name, so a Java WorkThread object with no managed
	/// subclass can be surfaced in C# as this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisalin/camera/utils/WorkThread", DoNotGenerateAcw=true)]
	internal class WorkThreadInvoker : WorkThread {
		/// <summary>
		/// Cached ID for doInitial. The invoker always calls it virtually, so the Java object's own
		/// implementation runs.
		/// </summary>
		static IntPtr id_doInitial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='doInitial' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doInitial", "()V", "GetDoInitialHandler")]
		protected override unsafe void DoInitial ()
		{
			if (id_doInitial == IntPtr.Zero)
				id_doInitial = JNIEnv.GetMethodID (class_ref, "doInitial", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_doInitial);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for doRelease, called virtually so the Java object's implementation runs.
		/// </summary>
		static IntPtr id_doRelease;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='doRelease' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doRelease", "()V", "GetDoReleaseHandler")]
		protected override unsafe void DoRelease ()
		{
			if (id_doRelease == IntPtr.Zero)
				id_doRelease = JNIEnv.GetMethodID (class_ref, "doRelease", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_doRelease);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for doRepeatWork, called virtually so the Java object's implementation runs.
		/// </summary>
		static IntPtr id_doRepeatWork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils']/class[@name='WorkThread']/method[@name='doRepeatWork' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doRepeatWork", "()I", "GetDoRepeatWorkHandler")]
		protected override unsafe int DoRepeatWork ()
		{
			if (id_doRepeatWork == IntPtr.Zero)
				id_doRepeatWork = JNIEnv.GetMethodID (class_ref, "doRepeatWork", "()I");
			try {
				// The Java implementation's int result is returned unchanged.
				return JNIEnv.CallIntMethod (Handle, id_doRepeatWork);
			} finally {
			}
		}

		/// <summary>
		/// Because this matches GetType() for invoker instances, inherited members such as Status
		/// and SetStop use virtual Java calls and reach the Java object's own overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WorkThreadInvoker); }
		}

		/// <summary>
		/// Public wrapping constructor for surfacing an existing Java WorkThread reference in C#;
		/// ownership of the reference follows transfer.
		/// </summary>
		public WorkThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
