/*
 * Wraps one Java camera object in a managed peer and forwards each call to it over JNI. The calls
 * cover connecting and disconnecting, pausing and resuming, starting and stopping the audio,
 * video, IOCtrl and voice work, recording, and passing AVFrame objects in. The public constructor
 * must run first, because every method and property acts on Handle, the reference to the Java
 * instance it creates. The class reference and every method and field ID are static and cached on
 * first use, so all instances share them. Each virtual method also has a handler and an n_
 * callback, named in its Register attribute, through which Java reaches a managed override in a
 * subclass.
 */
using System;

using Android.Runtime;

namespace Com.Prisalin.Camera.Codecs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']"
	[global::Android.Runtime.Register("com/prisalin/camera/codecs/CameraWrapper", DoNotGenerateAcw=true)]
	public unsafe class CameraWrapper : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='audioCacheNum']"
		[Register ("audioCacheNum")]
		public const int AudioCacheNum = (int) 47;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='avCacheNum']"
		[Register ("avCacheNum")]
		public const int AvCacheNum = (int) 36;

		/// <summary>
		/// Global reference to the Java class. The first FindClass call made through class_ref
		/// fills it in, and every later method, field and constructor ID lookup reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class only once. Later reads return the reference already cached in
		/// java_class_handle instead of searching again, so this getter is cheap to call on every
		/// method invocation.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/codecs/CameraWrapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation runs when the methods below take the nonvirtual
		/// path. It is also the class used to look up the method ID on that path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that each method compares with GetType() to choose how to dispatch.
		/// Unless a subclass overrides it again, it stays CameraWrapper, so for a subclass instance
		/// the comparison fails and the nonvirtual path is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CameraWrapper); }
		}

		/// <summary>
		/// Binds this peer to a Java object that already exists; transfer says whether the peer
		/// takes over the given reference or leaves it with the caller. Unlike the public
		/// constructor, it creates no Java instance and runs no Java constructor.
		/// </summary>
		protected CameraWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate that Java uses to call a managed confirmPFrame override. The handler below
		/// builds it lazily, and it is held in a static field so that it stays reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate cb_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_;
		/// <summary>
		/// Cached JNI method ID for confirmPFrame, resolved against class_ref. It stays IntPtr.Zero
		/// until the first call on an exact CameraWrapper instance needs it.
		/// </summary>
		static IntPtr id_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='confirmPFrame' and count(parameter)=1 and parameter[1][@type='com.prisalin.camera.models.AVFrame']]"
		[Register ("confirmPFrame", "(Lcom/prisalin/camera/models/AVFrame;)Z", "GetConfirmPFrame_Lcom_prisalin_camera_models_AVFrame_Handler")]
		public virtual bool ConfirmPFrame (global::Com.Prisalin.Camera.Models.AVFrame p0)
		{
			// The ID is looked up only once. Concurrent first callers may each perform the lookup,
			// but they all store the same value, so the race does no harm.
			if (id_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_ == IntPtr.Zero)
				id_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_ = JNIEnv.GetMethodID (class_ref, "confirmPFrame", "(Lcom/prisalin/camera/models/AVFrame;)Z");
			try {
				// Argument block on the stack, with one slot for each Java parameter. It lives
				// until this method returns, which covers the whole synchronous JNI call.
				JValue* __args = stackalloc JValue [1];
				// The slot carries the frame's JNI handle rather than a copy of the frame, so the
				// Java method sees the same AVFrame object that the caller holds.
				__args [0] = new JValue (p0);
				// For an exact CameraWrapper, a virtual call lets Java pick the implementation.
				// For a subclass, the nonvirtual call runs the Java implementation in
				// ThresholdClass directly, so base.ConfirmPFrame called from a managed override
				// does not dispatch back into that override and recurse.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "confirmPFrame", "(Lcom/prisalin/camera/models/AVFrame;)Z"), __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ConfirmPFrame names this method, and the runtime calls it by
		/// that name when a subclass overrides the method. Nothing in the code calls it directly.
		/// </summary>
		static Delegate GetConfirmPFrame_Lcom_prisalin_camera_models_AVFrame_Handler ()
		{
			// The delegate is built once. CreateDelegate wraps the n_ callback so it can serve as
			// a native entry point, and the Func shape (environment, Java this, frame handle,
			// boolean result) matches the (AVFrame)Z signature.
			if (cb_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_ == null)
				cb_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ConfirmPFrame_Lcom_prisalin_camera_models_AVFrame_);
			return cb_confirmPFrame_Lcom_prisalin_camera_models_AVFrame_;
		}

		/// <summary>
		/// Runs when Java calls confirmPFrame on an object whose managed type overrides it. It
		/// turns the raw handles into managed objects and then calls the virtual method, so the
		/// subclass override is the code that executes.
		/// </summary>
		static bool n_ConfirmPFrame_Lcom_prisalin_camera_models_AVFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the handles belong to Java's native frame, which frees
			// them itself. The peer lookup must therefore not release them.
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The frame handle is turned into its managed AVFrame peer in the same way, again
			// without taking over the reference.
			global::Com.Prisalin.Camera.Models.AVFrame p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Models.AVFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever the override returns goes straight back to the Java caller as the boolean
			// result of confirmPFrame.
			bool __ret = __this.ConfirmPFrame (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to a managed connect override. It follows the same lazy
		/// pattern as the confirmPFrame delegate.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Method ID cache for connect with its three-String signature. It is shared by all
		/// instances.
		/// </summary>
		static IntPtr id_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='connect' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void Connect (string p0, string p1, string p2)
		{
			// Connect is the only method in this class whose arguments need new Java objects
			// created before the call, because it takes strings.
			if (id_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");

			// Each managed string is copied into a new Java string behind a local reference. The
			// three references belong to this method, and this method must release them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The try block guards everything that uses the three local references, so that the
			// finally block below releases them on every exit.
			try {
				// Three slots in the order of the Java signature: p0, p1 and p2 map to the first,
				// second and third String parameters. Swapping them here would swap them on the
				// Java side.
				JValue* __args = stackalloc JValue [3];
				// The slot holds the local reference to the Java string, not the managed string
				// itself.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Same dispatch choice as in ConfirmPFrame. Because connect returns void, the void
				// JNI call overloads are used and there is no result to hand back.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so each local reference is freed and does
				// not stay in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler that the Register attribute on Connect names. Its Action has five IntPtr
		/// parameters: the environment, the Java this and the three string handles.
		/// </summary>
		static Delegate GetConnect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request only, and later requests reuse it.
			if (cb_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for connect. The three arguments arrive as Java string handles
		/// that are still owned by the caller's frame.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Finds the managed peer for the Java this, so that the override on that exact object
			// runs.
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string is converted back to a managed string without taking over the
			// handle, so Java's local reference stays valid in its own frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// A subclass override of Connect receives the three converted strings in the same
			// order in which Java passed them.
			__this.Connect (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for disconnect. This method takes no arguments, so no JValue block is
		/// built for it.
		/// </summary>
		static Delegate cb_disconnect;
		/// <summary>
		/// Method ID cache for disconnect, with the signature ()V: no parameters and no return
		/// value.
		/// </summary>
		static IntPtr id_disconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual void Disconnect ()
		{
			// The ID is resolved against class_ref, so it names this class's own disconnect. Only
			// the nonvirtual path performs a separate lookup against ThresholdClass.
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			try {
				// Same dispatch rule as in the other methods, using the JNI call overloads that
				// take no argument array.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_disconnect);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler that Java uses for subclasses overriding Disconnect. Its Action carries only the
		/// environment and the Java this.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			// The delegate is created on first use and then kept for the life of the process.
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this and calls Disconnect on it, which runs a
		/// subclass override when one exists.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for pause, filled lazily in the same way as the others.
		/// </summary>
		static Delegate cb_pause;
		/// <summary>
		/// Method ID cache for pause, a method with no parameters and no result.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			// The lookup happens on the first call on an exact CameraWrapper instance. Subclass
			// instances take the other branch and do not use this cached ID.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				// The branch is chosen by the runtime type on every call, so a single instance
				// always takes the same path.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_pause);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The handler for pause is reached by name from the Register attribute on Pause.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			// An Action with two parameters matches the ()V signature: the environment and the
			// Java this.
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// When Java calls pause on an overriding subclass, control comes here and then passes to
		/// the managed override.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for pauseAudioThread.
		/// </summary>
		static Delegate cb_pauseAudioThread;
		/// <summary>
		/// Method ID cache for pauseAudioThread.
		/// </summary>
		static IntPtr id_pauseAudioThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='pauseAudioThread' and count(parameter)=0]"
		[Register ("pauseAudioThread", "()V", "GetPauseAudioThreadHandler")]
		public virtual void PauseAudioThread ()
		{
			// Lazy ID lookup. A failed lookup surfaces on the first call rather than when the
			// instance is constructed.
			if (id_pauseAudioThread == IntPtr.Zero)
				id_pauseAudioThread = JNIEnv.GetMethodID (class_ref, "pauseAudioThread", "()V");
			try {
				// Same dispatch choice: a virtual call for an exact CameraWrapper, a nonvirtual
				// call into ThresholdClass for a subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_pauseAudioThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseAudioThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate through which Java reaches a managed PauseAudioThread override.
		/// </summary>
		static Delegate GetPauseAudioThreadHandler ()
		{
			if (cb_pauseAudioThread == null)
				cb_pauseAudioThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseAudioThread);
			return cb_pauseAudioThread;
		}

		/// <summary>
		/// Bridges Java's pauseAudioThread call to the managed virtual method.
		/// </summary>
		static void n_PauseAudioThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseAudioThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for pauseVideoThread.
		/// </summary>
		static Delegate cb_pauseVideoThread;
		/// <summary>
		/// Method ID cache for pauseVideoThread.
		/// </summary>
		static IntPtr id_pauseVideoThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='pauseVideoThread' and count(parameter)=0]"
		[Register ("pauseVideoThread", "()V", "GetPauseVideoThreadHandler")]
		public virtual void PauseVideoThread ()
		{
			// The ID comes from class_ref and stays valid for as long as the class stays loaded,
			// so caching it in a static field is sound.
			if (id_pauseVideoThread == IntPtr.Zero)
				id_pauseVideoThread = JNIEnv.GetMethodID (class_ref, "pauseVideoThread", "()V");
			try {
				// The same dispatch rule applies here as in the other argument-less methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_pauseVideoThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseVideoThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on PauseVideoThread.
		/// </summary>
		static Delegate GetPauseVideoThreadHandler ()
		{
			if (cb_pauseVideoThread == null)
				cb_pauseVideoThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseVideoThread);
			return cb_pauseVideoThread;
		}

		/// <summary>
		/// Entry point for Java calls on an overriding subclass. It looks up the peer and then
		/// delegates to it.
		/// </summary>
		static void n_PauseVideoThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseVideoThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for resume.
		/// </summary>
		static Delegate cb_resume;
		/// <summary>
		/// Method ID cache for resume.
		/// </summary>
		static IntPtr id_resume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual void Resume ()
		{
			// One lookup per process, shared by every instance.
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			try {
				// Virtual or nonvirtual call, chosen by comparing GetType() with ThresholdType.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resume);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Resume.
		/// </summary>
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Calls Resume on the managed peer of the Java this, so an override of Resume runs.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for resumeAudioThread.
		/// </summary>
		static Delegate cb_resumeAudioThread;
		/// <summary>
		/// Method ID cache for resumeAudioThread.
		/// </summary>
		static IntPtr id_resumeAudioThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='resumeAudioThread' and count(parameter)=0]"
		[Register ("resumeAudioThread", "()V", "GetResumeAudioThreadHandler")]
		public virtual void ResumeAudioThread ()
		{
			// Lazy ID lookup against the class itself.
			if (id_resumeAudioThread == IntPtr.Zero)
				id_resumeAudioThread = JNIEnv.GetMethodID (class_ref, "resumeAudioThread", "()V");
			try {
				// The same dispatch rule as the other argument-less methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resumeAudioThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeAudioThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Provides the cached delegate for Java calls to a ResumeAudioThread override.
		/// </summary>
		static Delegate GetResumeAudioThreadHandler ()
		{
			if (cb_resumeAudioThread == null)
				cb_resumeAudioThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeAudioThread);
			return cb_resumeAudioThread;
		}

		/// <summary>
		/// Java-to-managed bridge for resumeAudioThread.
		/// </summary>
		static void n_ResumeAudioThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeAudioThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for resumeVideoThread.
		/// </summary>
		static Delegate cb_resumeVideoThread;
		/// <summary>
		/// Method ID cache for resumeVideoThread.
		/// </summary>
		static IntPtr id_resumeVideoThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='resumeVideoThread' and count(parameter)=0]"
		[Register ("resumeVideoThread", "()V", "GetResumeVideoThreadHandler")]
		public virtual void ResumeVideoThread ()
		{
			// Lazy ID lookup, filled on the first call on an exact CameraWrapper instance.
			if (id_resumeVideoThread == IntPtr.Zero)
				id_resumeVideoThread = JNIEnv.GetMethodID (class_ref, "resumeVideoThread", "()V");
			try {
				// Dispatch by runtime type, as in the other methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resumeVideoThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeVideoThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on ResumeVideoThread.
		/// </summary>
		static Delegate GetResumeVideoThreadHandler ()
		{
			if (cb_resumeVideoThread == null)
				cb_resumeVideoThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeVideoThread);
			return cb_resumeVideoThread;
		}

		/// <summary>
		/// Java-to-managed bridge for resumeVideoThread.
		/// </summary>
		static void n_ResumeVideoThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeVideoThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for review. Like confirmPFrame it takes one AVFrame, but it returns
		/// nothing.
		/// </summary>
		static Delegate cb_review_Lcom_prisalin_camera_models_AVFrame_;
		/// <summary>
		/// Method ID cache for review, with the signature (AVFrame)V.
		/// </summary>
		static IntPtr id_review_Lcom_prisalin_camera_models_AVFrame_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='review' and count(parameter)=1 and parameter[1][@type='com.prisalin.camera.models.AVFrame']]"
		[Register ("review", "(Lcom/prisalin/camera/models/AVFrame;)V", "GetReview_Lcom_prisalin_camera_models_AVFrame_Handler")]
		public virtual void Review (global::Com.Prisalin.Camera.Models.AVFrame p0)
		{
			// The ID is looked up only once and then reused.
			if (id_review_Lcom_prisalin_camera_models_AVFrame_ == IntPtr.Zero)
				id_review_Lcom_prisalin_camera_models_AVFrame_ = JNIEnv.GetMethodID (class_ref, "review", "(Lcom/prisalin/camera/models/AVFrame;)V");
			try {
				// A single slot for the one AVFrame parameter.
				JValue* __args = stackalloc JValue [1];
				// The frame's JNI handle goes into the slot, so the Java method works on the
				// caller's own frame object.
				__args [0] = new JValue (p0);
				// The same dispatch rule as in ConfirmPFrame, using the void JNI overloads.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_review_Lcom_prisalin_camera_models_AVFrame_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "review", "(Lcom/prisalin/camera/models/AVFrame;)V"), __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on Review. Its Action passes the environment,
		/// the Java this and the frame handle.
		/// </summary>
		static Delegate GetReview_Lcom_prisalin_camera_models_AVFrame_Handler ()
		{
			if (cb_review_Lcom_prisalin_camera_models_AVFrame_ == null)
				cb_review_Lcom_prisalin_camera_models_AVFrame_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Review_Lcom_prisalin_camera_models_AVFrame_);
			return cb_review_Lcom_prisalin_camera_models_AVFrame_;
		}

		/// <summary>
		/// Entry point when Java calls review on a subclass that overrides it.
		/// </summary>
		static void n_Review_Lcom_prisalin_camera_models_AVFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The frame handle becomes a managed AVFrame peer without taking over Java's
			// reference.
			global::Com.Prisalin.Camera.Models.AVFrame p0 = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Models.AVFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted frame to the managed Review, which runs a subclass override when
			// one exists.
			__this.Review (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setIsMuteWithoutRPC.
		/// </summary>
		static Delegate cb_setIsMuteWithoutRPC_Z;
		/// <summary>
		/// Method ID cache for setIsMuteWithoutRPC, with the signature (Z)V.
		/// </summary>
		static IntPtr id_setIsMuteWithoutRPC_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='setIsMuteWithoutRPC' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsMuteWithoutRPC", "(Z)V", "GetSetIsMuteWithoutRPC_ZHandler")]
		public virtual void SetIsMuteWithoutRPC (bool p0)
		{
			// Lazy ID lookup against class_ref.
			if (id_setIsMuteWithoutRPC_Z == IntPtr.Zero)
				id_setIsMuteWithoutRPC_Z = JNIEnv.GetMethodID (class_ref, "setIsMuteWithoutRPC", "(Z)V");
			try {
				// One slot for the single boolean parameter.
				JValue* __args = stackalloc JValue [1];
				// The managed bool is stored in the slot as a Java boolean (Z). No reference is
				// created, so there is nothing to free afterwards.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIsMuteWithoutRPC_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsMuteWithoutRPC", "(Z)V"), __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Here the third parameter of the delegate is a plain bool rather than a handle, because
		/// Java passes primitive values directly.
		/// </summary>
		static Delegate GetSetIsMuteWithoutRPC_ZHandler ()
		{
			if (cb_setIsMuteWithoutRPC_Z == null)
				cb_setIsMuteWithoutRPC_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsMuteWithoutRPC_Z);
			return cb_setIsMuteWithoutRPC_Z;
		}

		/// <summary>
		/// p0 already arrives as a bool and is passed straight on. Only the Java this needs a peer
		/// lookup.
		/// </summary>
		static void n_SetIsMuteWithoutRPC_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsMuteWithoutRPC (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startRecording.
		/// </summary>
		static Delegate cb_startRecording;
		/// <summary>
		/// Method ID cache for startRecording, with the signature ()Z.
		/// </summary>
		static IntPtr id_startRecording;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='startRecording' and count(parameter)=0]"
		[Register ("startRecording", "()Z", "GetStartRecordingHandler")]
		public virtual bool StartRecording ()
		{
			// Lazy ID lookup.
			if (id_startRecording == IntPtr.Zero)
				id_startRecording = JNIEnv.GetMethodID (class_ref, "startRecording", "()Z");
			try {
				// Both branches return the Java method's boolean result unchanged.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_startRecording);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecording", "()Z"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Func takes the environment and the Java this and returns bool, matching the ()Z
		/// signature.
		/// </summary>
		static Delegate GetStartRecordingHandler ()
		{
			if (cb_startRecording == null)
				cb_startRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartRecording);
			return cb_startRecording;
		}

		/// <summary>
		/// Bridges Java's startRecording call to the managed method and returns its result to Java.
		/// </summary>
		static bool n_StartRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartRecording ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startRecvIOCtrlThread.
		/// </summary>
		static Delegate cb_startRecvIOCtrlThread;
		/// <summary>
		/// Method ID cache for startRecvIOCtrlThread.
		/// </summary>
		static IntPtr id_startRecvIOCtrlThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='startRecvIOCtrlThread' and count(parameter)=0]"
		[Register ("startRecvIOCtrlThread", "()V", "GetStartRecvIOCtrlThreadHandler")]
		public virtual void StartRecvIOCtrlThread ()
		{
			// Lazy ID lookup, shared by all instances.
			if (id_startRecvIOCtrlThread == IntPtr.Zero)
				id_startRecvIOCtrlThread = JNIEnv.GetMethodID (class_ref, "startRecvIOCtrlThread", "()V");
			try {
				// Dispatch by runtime type, as in the other methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startRecvIOCtrlThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecvIOCtrlThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StartRecvIOCtrlThread.
		/// </summary>
		static Delegate GetStartRecvIOCtrlThreadHandler ()
		{
			if (cb_startRecvIOCtrlThread == null)
				cb_startRecvIOCtrlThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRecvIOCtrlThread);
			return cb_startRecvIOCtrlThread;
		}

		/// <summary>
		/// Java-to-managed bridge for startRecvIOCtrlThread.
		/// </summary>
		static void n_StartRecvIOCtrlThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRecvIOCtrlThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startVideoThread.
		/// </summary>
		static Delegate cb_startVideoThread;
		/// <summary>
		/// Method ID cache for startVideoThread.
		/// </summary>
		static IntPtr id_startVideoThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='startVideoThread' and count(parameter)=0]"
		[Register ("startVideoThread", "()V", "GetStartVideoThreadHandler")]
		public virtual void StartVideoThread ()
		{
			// Lazy ID lookup.
			if (id_startVideoThread == IntPtr.Zero)
				id_startVideoThread = JNIEnv.GetMethodID (class_ref, "startVideoThread", "()V");
			try {
				// The same dispatch rule as the other argument-less methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startVideoThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startVideoThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StartVideoThread.
		/// </summary>
		static Delegate GetStartVideoThreadHandler ()
		{
			if (cb_startVideoThread == null)
				cb_startVideoThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartVideoThread);
			return cb_startVideoThread;
		}

		/// <summary>
		/// Java-to-managed bridge for startVideoThread.
		/// </summary>
		static void n_StartVideoThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartVideoThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startVoiceConnect, which takes an Android Handler.
		/// </summary>
		static Delegate cb_startVoiceConnect_Landroid_os_Handler_;
		/// <summary>
		/// Method ID cache for startVoiceConnect, with the signature (Handler)V.
		/// </summary>
		static IntPtr id_startVoiceConnect_Landroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='startVoiceConnect' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
		[Register ("startVoiceConnect", "(Landroid/os/Handler;)V", "GetStartVoiceConnect_Landroid_os_Handler_Handler")]
		public virtual void StartVoiceConnect (global::Android.OS.Handler p0)
		{
			// Lazy ID lookup.
			if (id_startVoiceConnect_Landroid_os_Handler_ == IntPtr.Zero)
				id_startVoiceConnect_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "startVoiceConnect", "(Landroid/os/Handler;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Handler's JNI handle goes into the single argument slot, so the Java method
				// receives the caller's own Handler object.
				__args [0] = new JValue (p0);
				// Dispatch by runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startVoiceConnect_Landroid_os_Handler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startVoiceConnect", "(Landroid/os/Handler;)V"), __args);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Its Action passes the environment, the Java this and the Handler reference.
		/// </summary>
		static Delegate GetStartVoiceConnect_Landroid_os_Handler_Handler ()
		{
			if (cb_startVoiceConnect_Landroid_os_Handler_ == null)
				cb_startVoiceConnect_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartVoiceConnect_Landroid_os_Handler_);
			return cb_startVoiceConnect_Landroid_os_Handler_;
		}

		/// <summary>
		/// Entry point for Java calls to an overriding StartVoiceConnect.
		/// </summary>
		static void n_StartVoiceConnect_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as a managed Handler peer, with ownership left with Java's
			// frame.
			global::Android.OS.Handler p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartVoiceConnect (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopAudioThread.
		/// </summary>
		static Delegate cb_stopAudioThread;
		/// <summary>
		/// Method ID cache for stopAudioThread.
		/// </summary>
		static IntPtr id_stopAudioThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='stopAudioThread' and count(parameter)=0]"
		[Register ("stopAudioThread", "()V", "GetStopAudioThreadHandler")]
		public virtual void StopAudioThread ()
		{
			// Lazy ID lookup.
			if (id_stopAudioThread == IntPtr.Zero)
				id_stopAudioThread = JNIEnv.GetMethodID (class_ref, "stopAudioThread", "()V");
			try {
				// The same dispatch rule as the other methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopAudioThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopAudioThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StopAudioThread.
		/// </summary>
		static Delegate GetStopAudioThreadHandler ()
		{
			if (cb_stopAudioThread == null)
				cb_stopAudioThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopAudioThread);
			return cb_stopAudioThread;
		}

		/// <summary>
		/// Java-to-managed bridge for stopAudioThread.
		/// </summary>
		static void n_StopAudioThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAudioThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopRecording. Unlike startRecording, this method returns no value.
		/// </summary>
		static Delegate cb_stopRecording;
		/// <summary>
		/// Method ID cache for stopRecording, with the signature ()V.
		/// </summary>
		static IntPtr id_stopRecording;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='stopRecording' and count(parameter)=0]"
		[Register ("stopRecording", "()V", "GetStopRecordingHandler")]
		public virtual void StopRecording ()
		{
			// Lazy ID lookup.
			if (id_stopRecording == IntPtr.Zero)
				id_stopRecording = JNIEnv.GetMethodID (class_ref, "stopRecording", "()V");
			try {
				// Dispatch by runtime type, using the void overloads.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopRecording);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecording", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StopRecording.
		/// </summary>
		static Delegate GetStopRecordingHandler ()
		{
			if (cb_stopRecording == null)
				cb_stopRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRecording);
			return cb_stopRecording;
		}

		/// <summary>
		/// Java-to-managed bridge for stopRecording.
		/// </summary>
		static void n_StopRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecording ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopRecvIOCtrlThread.
		/// </summary>
		static Delegate cb_stopRecvIOCtrlThread;
		/// <summary>
		/// Method ID cache for stopRecvIOCtrlThread.
		/// </summary>
		static IntPtr id_stopRecvIOCtrlThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='stopRecvIOCtrlThread' and count(parameter)=0]"
		[Register ("stopRecvIOCtrlThread", "()V", "GetStopRecvIOCtrlThreadHandler")]
		public virtual void StopRecvIOCtrlThread ()
		{
			// Lazy ID lookup.
			if (id_stopRecvIOCtrlThread == IntPtr.Zero)
				id_stopRecvIOCtrlThread = JNIEnv.GetMethodID (class_ref, "stopRecvIOCtrlThread", "()V");
			try {
				// The same dispatch rule as the other methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopRecvIOCtrlThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecvIOCtrlThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StopRecvIOCtrlThread.
		/// </summary>
		static Delegate GetStopRecvIOCtrlThreadHandler ()
		{
			if (cb_stopRecvIOCtrlThread == null)
				cb_stopRecvIOCtrlThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRecvIOCtrlThread);
			return cb_stopRecvIOCtrlThread;
		}

		/// <summary>
		/// Java-to-managed bridge for stopRecvIOCtrlThread.
		/// </summary>
		static void n_StopRecvIOCtrlThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecvIOCtrlThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopVideoThread.
		/// </summary>
		static Delegate cb_stopVideoThread;
		/// <summary>
		/// Method ID cache for stopVideoThread.
		/// </summary>
		static IntPtr id_stopVideoThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='stopVideoThread' and count(parameter)=0]"
		[Register ("stopVideoThread", "()V", "GetStopVideoThreadHandler")]
		public virtual void StopVideoThread ()
		{
			// Lazy ID lookup.
			if (id_stopVideoThread == IntPtr.Zero)
				id_stopVideoThread = JNIEnv.GetMethodID (class_ref, "stopVideoThread", "()V");
			try {
				// Dispatch by runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopVideoThread);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopVideoThread", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StopVideoThread.
		/// </summary>
		static Delegate GetStopVideoThreadHandler ()
		{
			if (cb_stopVideoThread == null)
				cb_stopVideoThread = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopVideoThread);
			return cb_stopVideoThread;
		}

		/// <summary>
		/// Java-to-managed bridge for stopVideoThread.
		/// </summary>
		static void n_StopVideoThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopVideoThread ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopVoiceConnect. Unlike startVoiceConnect, it takes no argument.
		/// </summary>
		static Delegate cb_stopVoiceConnect;
		/// <summary>
		/// Method ID cache for stopVoiceConnect.
		/// </summary>
		static IntPtr id_stopVoiceConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/method[@name='stopVoiceConnect' and count(parameter)=0]"
		[Register ("stopVoiceConnect", "()V", "GetStopVoiceConnectHandler")]
		public virtual void StopVoiceConnect ()
		{
			// Lazy ID lookup.
			if (id_stopVoiceConnect == IntPtr.Zero)
				id_stopVoiceConnect = JNIEnv.GetMethodID (class_ref, "stopVoiceConnect", "()V");
			try {
				// The same dispatch rule as the other methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stopVoiceConnect);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopVoiceConnect", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on StopVoiceConnect.
		/// </summary>
		static Delegate GetStopVoiceConnectHandler ()
		{
			if (cb_stopVoiceConnect == null)
				cb_stopVoiceConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopVoiceConnect);
			return cb_stopVoiceConnect;
		}

		/// <summary>
		/// Java-to-managed bridge for stopVoiceConnect, the last of the forwarded methods.
		/// </summary>
		static void n_StopVoiceConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisalin.Camera.Codecs.CameraWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.CameraWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopVoiceConnect ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/constructor[@name='CameraWrapper' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.openglplayer.LMSurfaceView'] and parameter[3][@type='android.os.Handler']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/openglplayer/LMSurfaceView;Landroid/os/Handler;)V", "")]
		public unsafe CameraWrapper (global::Android.Content.Context p0, global::Com.Openglplayer.LMSurfaceView p1, global::Android.OS.Handler p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only if a Java object is already bound to this peer before
			// the body runs. In that case there is nothing left to create, so the constructor
			// returns.
			if (Handle != IntPtr.Zero)
				return;

			// The try block spans both creation paths below.
			try {
				// Three slots in signature order: the context, the surface view and the handler.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Case choice: an exact CameraWrapper uses the class's own constructor ID further
				// down. A subclass instead has its Java object created from its own managed type,
				// so the Java side is an instance of the subclass's Java type and can reach the
				// overrides.
				if (GetType () != typeof (CameraWrapper)) {
					// StartCreateInstance returns a local reference to the new object.
					// TransferLocalRef makes this peer take that reference over and release the
					// local one.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/openglplayer/LMSurfaceView;Landroid/os/Handler;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes creating the Java object with the same arguments, after SetHandle
					// has already bound the object to this peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/openglplayer/LMSurfaceView;Landroid/os/Handler;)V", __args);
					// Returning here keeps the path for the exact type from creating a second Java
					// object.
					return;
				}

				// The constructor ID is kept in the static field declared after this constructor,
				// and it is looked up under the JNI name <init>.
				if (id_ctor_Landroid_content_Context_Lcom_openglplayer_LMSurfaceView_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_openglplayer_LMSurfaceView_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/openglplayer/LMSurfaceView;Landroid/os/Handler;)V");
				// The same two-step creation as above, here for the exact class with the cached
				// constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_openglplayer_LMSurfaceView_Landroid_os_Handler_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Finishes the Java construction. Once it returns, every method and property can
				// use Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_openglplayer_LMSurfaceView_Landroid_os_Handler_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID shared by all instances. It stays zero until the first construction of an
		/// exact CameraWrapper.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_openglplayer_LMSurfaceView_Landroid_os_Handler_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='cameraHandler']"
		[Register ("cameraHandler")]
		public global::Android.OS.Handler CameraHandler {
			// Each read fetches the Java field again. Only the field ID is cached on the managed
			// side, so the result always reflects the field's current value.
			get {
				// Field ID lookup against class_ref, done once and shared by the getter and the
				// setter.
				if (cameraHandler_jfieldId == IntPtr.Zero)
					cameraHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "cameraHandler", "Landroid/os/Handler;");
				// GetObjectField yields a local reference that this getter owns.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, cameraHandler_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which releases it, so
				// a read leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// A write replaces the Java field directly, so Java code that reads cameraHandler
			// afterwards sees the new value.
			set {
				if (cameraHandler_jfieldId == IntPtr.Zero)
					cameraHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "cameraHandler", "Landroid/os/Handler;");
				// Creates a new local reference to the value's Java object. This setter owns it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the reference into the Java field, which then holds the object
					// independently of the local reference.
					JNIEnv.SetField (Handle, cameraHandler_jfieldId, native_value);
				} finally {
					// Released even if SetField throws. The Java field keeps the object reachable.
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Field ID cache for cameraHandler, shared by the getter and the setter.
		/// </summary>
		static IntPtr cameraHandler_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='isMute']"
		[Register ("isMute")]
		public bool IsMute {
			get {
				if (isMute_jfieldId == IntPtr.Zero)
					isMute_jfieldId = JNIEnv.GetFieldID (class_ref, "isMute", "Z");
				// isMute is a Java boolean (Z) field, read straight from the object. No references
				// are involved, so nothing needs cleaning up.
				return JNIEnv.GetBooleanField (Handle, isMute_jfieldId);
			} 
			set {
				if (isMute_jfieldId == IntPtr.Zero)
					isMute_jfieldId = JNIEnv.GetFieldID (class_ref, "isMute", "Z");
				// Stores the value directly into the Java field. No Java method runs as part of
				// the write.
				JNIEnv.SetField (Handle, isMute_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for isMute.
		/// </summary>
		static IntPtr isMute_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='isPlay']"
		[Register ("isPlay")]
		public bool IsPlay {
			get {
				if (isPlay_jfieldId == IntPtr.Zero)
					isPlay_jfieldId = JNIEnv.GetFieldID (class_ref, "isPlay", "Z");
				// Read from the Java object on every access, so a value read earlier can be stale
				// if Java code has changed the field since.
				return JNIEnv.GetBooleanField (Handle, isPlay_jfieldId);
			} 
			set {
				if (isPlay_jfieldId == IntPtr.Zero)
					isPlay_jfieldId = JNIEnv.GetFieldID (class_ref, "isPlay", "Z");
				// A direct field write with no accompanying Java method call.
				JNIEnv.SetField (Handle, isPlay_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for isPlay.
		/// </summary>
		static IntPtr isPlay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='isRecording']"
		[Register ("isRecording")]
		public bool IsRecording {
			get {
				if (isRecording_jfieldId == IntPtr.Zero)
					isRecording_jfieldId = JNIEnv.GetFieldID (class_ref, "isRecording", "Z");
				// Every read of isRecording is a separate JNI field access, so a loop that polls
				// it makes one JNI call per check.
				return JNIEnv.GetBooleanField (Handle, isRecording_jfieldId);
			} 
			set {
				if (isRecording_jfieldId == IntPtr.Zero)
					isRecording_jfieldId = JNIEnv.GetFieldID (class_ref, "isRecording", "Z");
				// Direct write into the Java field.
				JNIEnv.SetField (Handle, isRecording_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for isRecording.
		/// </summary>
		static IntPtr isRecording_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='isStart']"
		[Register ("isStart")]
		public bool IsStart {
			get {
				if (isStart_jfieldId == IntPtr.Zero)
					isStart_jfieldId = JNIEnv.GetFieldID (class_ref, "isStart", "Z");
				// Read live from the Java object.
				return JNIEnv.GetBooleanField (Handle, isStart_jfieldId);
			} 
			set {
				if (isStart_jfieldId == IntPtr.Zero)
					isStart_jfieldId = JNIEnv.GetFieldID (class_ref, "isStart", "Z");
				// Setting the property stores the value into the Java field. No Java method runs
				// as part of the write.
				JNIEnv.SetField (Handle, isStart_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for isStart.
		/// </summary>
		static IntPtr isStart_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='isTalk']"
		[Register ("isTalk")]
		public bool IsTalk {
			get {
				if (isTalk_jfieldId == IntPtr.Zero)
					isTalk_jfieldId = JNIEnv.GetFieldID (class_ref, "isTalk", "Z");
				// Read live from the Java object's boolean field.
				return JNIEnv.GetBooleanField (Handle, isTalk_jfieldId);
			} 
			set {
				if (isTalk_jfieldId == IntPtr.Zero)
					isTalk_jfieldId = JNIEnv.GetFieldID (class_ref, "isTalk", "Z");
				// Direct write into the Java field.
				JNIEnv.SetField (Handle, isTalk_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for isTalk.
		/// </summary>
		static IntPtr isTalk_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='lmSurfaceView']"
		[Register ("lmSurfaceView")]
		public global::Com.Openglplayer.LMSurfaceView LmSurfaceView {
			get {
				if (lmSurfaceView_jfieldId == IntPtr.Zero)
					lmSurfaceView_jfieldId = JNIEnv.GetFieldID (class_ref, "lmSurfaceView", "Lcom/openglplayer/LMSurfaceView;");
				// The same object-field pattern as cameraHandler: the local reference is taken and
				// released by GetObject.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, lmSurfaceView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Openglplayer.LMSurfaceView> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (lmSurfaceView_jfieldId == IntPtr.Zero)
					lmSurfaceView_jfieldId = JNIEnv.GetFieldID (class_ref, "lmSurfaceView", "Lcom/openglplayer/LMSurfaceView;");
				// A local reference created for the write. It is freed in the finally block after
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, lmSurfaceView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Field ID cache for lmSurfaceView.
		/// </summary>
		static IntPtr lmSurfaceView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='mMP4Record']"
		[Register ("mMP4Record")]
		public global::Com.Prisalin.Camera.Codecs.MP4Record MMP4Record {
			get {
				if (mMP4Record_jfieldId == IntPtr.Zero)
					mMP4Record_jfieldId = JNIEnv.GetFieldID (class_ref, "mMP4Record", "Lcom/prisalin/camera/codecs/MP4Record;");
				// Fetches the current recorder reference as a local reference that the wrapping
				// call below takes over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mMP4Record_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.MP4Record> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mMP4Record_jfieldId == IntPtr.Zero)
					mMP4Record_jfieldId = JNIEnv.GetFieldID (class_ref, "mMP4Record", "Lcom/prisalin/camera/codecs/MP4Record;");
				// The new recorder's local reference is created here and released after the field
				// holds it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMP4Record_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Field ID cache for mMP4Record.
		/// </summary>
		static IntPtr mMP4Record_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='mVideoReceiveQueue']"
		[Register ("mVideoReceiveQueue")]
		public global::Java.Util.Concurrent.LinkedBlockingQueue MVideoReceiveQueue {
			get {
				if (mVideoReceiveQueue_jfieldId == IntPtr.Zero)
					mVideoReceiveQueue_jfieldId = JNIEnv.GetFieldID (class_ref, "mVideoReceiveQueue", "Ljava/util/concurrent/LinkedBlockingQueue;");
				// Returns a peer for the queue object itself, not a copy. Items offered to it or
				// taken from it through this peer change the same queue that the Java object
				// holds.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mVideoReceiveQueue_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.LinkedBlockingQueue> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mVideoReceiveQueue_jfieldId == IntPtr.Zero)
					mVideoReceiveQueue_jfieldId = JNIEnv.GetFieldID (class_ref, "mVideoReceiveQueue", "Ljava/util/concurrent/LinkedBlockingQueue;");
				// A local reference is created for the new queue, and the finally block releases
				// it once the field holds the queue.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mVideoReceiveQueue_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Field ID cache for mVideoReceiveQueue.
		/// </summary>
		static IntPtr mVideoReceiveQueue_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='noRecord']"
		[Register ("noRecord")]
		public bool NoRecord {
			get {
				if (noRecord_jfieldId == IntPtr.Zero)
					noRecord_jfieldId = JNIEnv.GetFieldID (class_ref, "noRecord", "Z");
				// Read live from the Java object's boolean field.
				return JNIEnv.GetBooleanField (Handle, noRecord_jfieldId);
			} 
			set {
				if (noRecord_jfieldId == IntPtr.Zero)
					noRecord_jfieldId = JNIEnv.GetFieldID (class_ref, "noRecord", "Z");
				// Direct write into the Java field.
				JNIEnv.SetField (Handle, noRecord_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for noRecord.
		/// </summary>
		static IntPtr noRecord_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='ruleHandler']"
		[Register ("ruleHandler")]
		public global::Android.OS.Handler RuleHandler {
			get {
				if (ruleHandler_jfieldId == IntPtr.Zero)
					ruleHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "ruleHandler", "Landroid/os/Handler;");
				// The same object-field read as cameraHandler, applied to the second Handler
				// field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ruleHandler_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (ruleHandler_jfieldId == IntPtr.Zero)
					ruleHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "ruleHandler", "Landroid/os/Handler;");
				// A local reference is created for the write and released in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ruleHandler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Field ID cache for ruleHandler.
		/// </summary>
		static IntPtr ruleHandler_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='sendOnce']"
		[Register ("sendOnce")]
		public bool SendOnce {
			get {
				if (sendOnce_jfieldId == IntPtr.Zero)
					sendOnce_jfieldId = JNIEnv.GetFieldID (class_ref, "sendOnce", "Z");
				// Read live from the Java object, so repeated reads can differ if Java code
				// changes the field in between.
				return JNIEnv.GetBooleanField (Handle, sendOnce_jfieldId);
			} 
			set {
				if (sendOnce_jfieldId == IntPtr.Zero)
					sendOnce_jfieldId = JNIEnv.GetFieldID (class_ref, "sendOnce", "Z");
				// Direct write into the Java field.
				JNIEnv.SetField (Handle, sendOnce_jfieldId, value);
			} 
		}
		/// <summary>
		/// Field ID cache for sendOnce.
		/// </summary>
		static IntPtr sendOnce_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.codecs']/class[@name='CameraWrapper']/field[@name='softDecodeThread']"
		[Register ("softDecodeThread")]
		public global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread SoftDecodeThread {
			get {
				if (softDecodeThread_jfieldId == IntPtr.Zero)
					softDecodeThread_jfieldId = JNIEnv.GetFieldID (class_ref, "softDecodeThread", "Lcom/prisalin/camera/codecs/VideoSoftDecodeThread;");
				// Returns the peer for whatever thread object the Java field holds at the moment
				// of the read.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, softDecodeThread_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Codecs.VideoSoftDecodeThread> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (softDecodeThread_jfieldId == IntPtr.Zero)
					softDecodeThread_jfieldId = JNIEnv.GetFieldID (class_ref, "softDecodeThread", "Lcom/prisalin/camera/codecs/VideoSoftDecodeThread;");
				// A local reference is created for the new value and released after SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, softDecodeThread_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}
		/// <summary>
		/// Field ID cache for softDecodeThread, shared by its getter and setter.
		/// </summary>
		static IntPtr softDecodeThread_jfieldId;
	}
}
