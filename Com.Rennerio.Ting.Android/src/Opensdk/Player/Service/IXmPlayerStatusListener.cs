/*
 * Connects a Java player-status listener interface to .NET in both directions. The interface
 * declares eleven callbacks, and each Register attribute ties one to its JNI method name, its JNI
 * signature and a connector method on IXmPlayerStatusListenerInvoker. When Java calls a .NET
 * implementation, the runtime gets a delegate from a Get...Handler method; the matching static n_
 * method then finds the managed object and forwards the arguments. When .NET holds a Java object
 * through the interface, the invoker checks the handle, keeps a global reference to the object's
 * class, and calls each Java method through a method ID that it looks up on first use and then
 * caches.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker")]
	public partial interface IXmPlayerStatusListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onBufferProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onBufferProgress", "(I)V", "GetOnBufferProgress_IHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnBufferProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onBufferingStart' and count(parameter)=0]"
		[Register ("onBufferingStart", "()V", "GetOnBufferingStartHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnBufferingStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onBufferingStop' and count(parameter)=0]"
		[Register ("onBufferingStop", "()V", "GetOnBufferingStopHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnBufferingStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.XmPlayerException']]"
		[Register ("onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)Z", "GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		bool OnError (XmPlayerException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onPlayPause' and count(parameter)=0]"
		[Register ("onPlayPause", "()V", "GetOnPlayPauseHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnPlayPause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onPlayProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onPlayProgress", "(II)V", "GetOnPlayProgress_IIHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnPlayProgress (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onPlayStart' and count(parameter)=0]"
		[Register ("onPlayStart", "()V", "GetOnPlayStartHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnPlayStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onPlayStop' and count(parameter)=0]"
		[Register ("onPlayStop", "()V", "GetOnPlayStopHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnPlayStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onSoundPlayComplete' and count(parameter)=0]"
		[Register ("onSoundPlayComplete", "()V", "GetOnSoundPlayCompleteHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnSoundPlayComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onSoundPrepared' and count(parameter)=0]"
		[Register ("onSoundPrepared", "()V", "GetOnSoundPreparedHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnSoundPrepared ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmPlayerStatusListener']/method[@name='onSoundSwitch' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.PlayableModel'] and parameter[2][@type='com.rennerio.ting.android.opensdk.model.PlayableModel']]"
		[Register ("onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/PlayableModel;Lcom/rennerio/ting/android/opensdk/model/PlayableModel;)V", "GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Handler:Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerInvoker, JaltaNia")]
		void OnSoundSwitch (PlayableModel p0, PlayableModel p1);

	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java-side class is produced for this type. It only wraps Java
	/// objects that already implement the listener interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener", DoNotGenerateAcw=true)]
	internal class IXmPlayerStatusListenerInvoker : Java.Lang.Object, IXmPlayerStatusListener {

		/// <summary>
		/// Resolved once, when the type is initialized. Only Validate uses it, to check that an
		/// incoming handle implements the interface before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. Every
		/// method ID is looked up on it, so it must stay valid until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the concrete class held in class_ref, so the runtime resolves members against
		/// the actual Java class of the wrapped instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker type as the managed side of the threshold, pairing with
		/// ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IXmPlayerStatusListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing peer where the runtime has
		/// one. The transfer argument decides whether the caller's JNI reference is taken over or
		/// left alone.
		/// </summary>
		public static IXmPlayerStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IXmPlayerStatusListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle of the wrong type throws
		/// InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the object's actual Java class and the expected interface,
			// for example a plain java.lang.Object handle reports that class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.service.IXmPlayerStatusListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once, then lets the base class release the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero makes a second Dispose call skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already validated here, so the class lookup in the body always works on an
		/// object that implements the interface.
		/// </summary>
		public IXmPlayerStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so cached method IDs have a lasting
			// class.
			var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
			// The local reference is freed at once, so repeated construction does not fill the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Holds the marshalling delegate in a static field, so every registration reuses one
		/// instance and the delegate stays reachable while native code keeps a pointer to it.
		/// </summary>
		static Delegate cb_onBufferProgress_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the connector string of the OnBufferProgress Register attribute. The runtime
		/// calls it when binding the Java method to native code, and the delegate is created only
		/// on the first request.
		/// </summary>
		static Delegate GetOnBufferProgress_IHandler ()
		{
			if (cb_onBufferProgress_I == null)
				cb_onBufferProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBufferProgress_I);
			return cb_onBufferProgress_I;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation. DoNotTransfer is used
		/// because the reference to the Java object belongs to the JNI caller and must not be
		/// released here.
		/// </summary>
		static void n_OnBufferProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatch is through the interface, so whatever managed class implements the listener
			// receives the int unchanged.
			__this.OnBufferProgress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. It stays zero until the first call and is
		/// never cleared afterwards.
		/// </summary>
		IntPtr id_onBufferProgress_I;
		public unsafe void OnBufferProgress (int p0)
		{
			// The lookup runs against class_ref, so the ID belongs to the object's concrete class.
			// The signature string must match the Java declaration exactly, or the lookup fails.
			if (id_onBufferProgress_I == IntPtr.Zero)
				id_onBufferProgress_I = JNIEnv.GetMethodID (class_ref, "onBufferProgress", "(I)V");
			// The argument buffer lives on the stack only for this call. Its length of one matches
			// the single int in the (I)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The cast to Java.Lang.Object reaches the peer's Handle, which is the target instance
			// for the virtual call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBufferProgress_I, __args);
		}

		/// <summary>
		/// Cached delegate for the no-argument buffering-start callback. It follows the same lazy,
		/// static-field pattern as the buffer-progress delegate.
		/// </summary>
		static Delegate cb_onBufferingStart;
#pragma warning disable 0169
		static Delegate GetOnBufferingStartHandler ()
		{
			if (cb_onBufferingStart == null)
				cb_onBufferingStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStart);
			return cb_onBufferingStart;
		}

		/// <summary>
		/// Only the environment and the target object arrive from Java, because the signature is
		/// ()V.
		/// </summary>
		static void n_OnBufferingStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferingStart ();
		}
#pragma warning restore 0169

		IntPtr id_onBufferingStart;
		public unsafe void OnBufferingStart ()
		{
			// The method ID is looked up once per invoker instance; later calls skip GetMethodID.
			if (id_onBufferingStart == IntPtr.Zero)
				id_onBufferingStart = JNIEnv.GetMethodID (class_ref, "onBufferingStart", "()V");
			// There are no arguments, so the overload without an argument buffer is used.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBufferingStart);
		}

		static Delegate cb_onBufferingStop;
#pragma warning disable 0169
		static Delegate GetOnBufferingStopHandler ()
		{
			if (cb_onBufferingStop == null)
				cb_onBufferingStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStop);
			return cb_onBufferingStop;
		}

		/// <summary>
		/// Forwards the buffering-stop notification to the managed listener found for the Java
		/// object.
		/// </summary>
		static void n_OnBufferingStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferingStop ();
		}
#pragma warning restore 0169

		IntPtr id_onBufferingStop;
		public unsafe void OnBufferingStop ()
		{
			if (id_onBufferingStop == IntPtr.Zero)
				id_onBufferingStop = JNIEnv.GetMethodID (class_ref, "onBufferingStop", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBufferingStop);
		}

		/// <summary>
		/// Delegate for the only callback with a return value. Its Func type ends in bool so the
		/// result travels back to Java.
		/// </summary>
		static Delegate cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
#pragma warning disable 0169
		/// <summary>
		/// The connector string on the OnError Register attribute refers to this method by its full
		/// name, so renaming either one breaks the binding.
		/// </summary>
		static Delegate GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler ()
		{
			if (cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == null)
				cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_);
			return cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
		}

		/// <summary>
		/// Wraps the Java exception handle in a managed XmPlayerException without taking ownership,
		/// calls the listener, and returns its bool to the Java caller.
		/// </summary>
		static bool n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the exception reference belongs to the calling Java frame.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnError (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
		/// <summary>
		/// Signature "Z" is a Java boolean, so CallBooleanMethod is used here rather than
		/// CallVoidMethod. The Java method's result becomes the return value.
		/// </summary>
		public unsafe bool OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0)
		{
			if (id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == IntPtr.Zero)
				id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)Z");
			JValue* __args = stackalloc JValue [1];
			// The exception is packed as an object reference taken from its peer handle.
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_, __args);
			return __ret;
		}

		static Delegate cb_onPlayPause;
#pragma warning disable 0169
		static Delegate GetOnPlayPauseHandler ()
		{
			if (cb_onPlayPause == null)
				cb_onPlayPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayPause);
			return cb_onPlayPause;
		}

		/// <summary>
		/// Forwards the pause notification. Nothing comes back, because the Java signature returns
		/// void.
		/// </summary>
		static void n_OnPlayPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPlayPause;
		public unsafe void OnPlayPause ()
		{
			if (id_onPlayPause == IntPtr.Zero)
				id_onPlayPause = JNIEnv.GetMethodID (class_ref, "onPlayPause", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPlayPause);
		}

		static Delegate cb_onPlayProgress_II;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries two int parameters after the environment and target pointers,
		/// matching the (II)V signature.
		/// </summary>
		static Delegate GetOnPlayProgress_IIHandler ()
		{
			if (cb_onPlayProgress_II == null)
				cb_onPlayProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPlayProgress_II);
			return cb_onPlayProgress_II;
		}

		/// <summary>
		/// Passes both ints through in Java order: the first becomes p0 and the second becomes p1.
		/// </summary>
		static void n_OnPlayProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayProgress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPlayProgress_II;
		public unsafe void OnPlayProgress (int p0, int p1)
		{
			if (id_onPlayProgress_II == IntPtr.Zero)
				id_onPlayProgress_II = JNIEnv.GetMethodID (class_ref, "onPlayProgress", "(II)V");
			// Two slots, one per int in (II)V. For example, OnPlayProgress(1500, 60000) stores
			// 1500 in slot 0 and 60000 in slot 1, and Java receives them in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPlayProgress_II, __args);
		}

		static Delegate cb_onPlayStart;
#pragma warning disable 0169
		static Delegate GetOnPlayStartHandler ()
		{
			if (cb_onPlayStart == null)
				cb_onPlayStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStart);
			return cb_onPlayStart;
		}

		/// <summary>
		/// Forwards the play-start notification to the managed implementation bound to the Java
		/// object.
		/// </summary>
		static void n_OnPlayStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayStart ();
		}
#pragma warning restore 0169

		IntPtr id_onPlayStart;
		public unsafe void OnPlayStart ()
		{
			if (id_onPlayStart == IntPtr.Zero)
				id_onPlayStart = JNIEnv.GetMethodID (class_ref, "onPlayStart", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPlayStart);
		}

		static Delegate cb_onPlayStop;
#pragma warning disable 0169
		static Delegate GetOnPlayStopHandler ()
		{
			if (cb_onPlayStop == null)
				cb_onPlayStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStop);
			return cb_onPlayStop;
		}

		/// <summary>
		/// Forwards the play-stop notification in the same way as the other parameterless
		/// callbacks.
		/// </summary>
		static void n_OnPlayStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayStop ();
		}
#pragma warning restore 0169

		IntPtr id_onPlayStop;
		public unsafe void OnPlayStop ()
		{
			if (id_onPlayStop == IntPtr.Zero)
				id_onPlayStop = JNIEnv.GetMethodID (class_ref, "onPlayStop", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPlayStop);
		}

		static Delegate cb_onSoundPlayComplete;
#pragma warning disable 0169
		static Delegate GetOnSoundPlayCompleteHandler ()
		{
			if (cb_onSoundPlayComplete == null)
				cb_onSoundPlayComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPlayComplete);
			return cb_onSoundPlayComplete;
		}

		/// <summary>
		/// Forwards the sound-play-complete notification to the managed listener.
		/// </summary>
		static void n_OnSoundPlayComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundPlayComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onSoundPlayComplete;
		public unsafe void OnSoundPlayComplete ()
		{
			if (id_onSoundPlayComplete == IntPtr.Zero)
				id_onSoundPlayComplete = JNIEnv.GetMethodID (class_ref, "onSoundPlayComplete", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSoundPlayComplete);
		}

		static Delegate cb_onSoundPrepared;
#pragma warning disable 0169
		static Delegate GetOnSoundPreparedHandler ()
		{
			if (cb_onSoundPrepared == null)
				cb_onSoundPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPrepared);
			return cb_onSoundPrepared;
		}

		/// <summary>
		/// Forwards the sound-prepared notification to the managed listener.
		/// </summary>
		static void n_OnSoundPrepared (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundPrepared ();
		}
#pragma warning restore 0169

		IntPtr id_onSoundPrepared;
		public unsafe void OnSoundPrepared ()
		{
			if (id_onSoundPrepared == IntPtr.Zero)
				id_onSoundPrepared = JNIEnv.GetMethodID (class_ref, "onSoundPrepared", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSoundPrepared);
		}

		/// <summary>
		/// Delegate with four pointer parameters: the environment, the target, and the two model
		/// object handles.
		/// </summary>
		static Delegate cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_;
#pragma warning disable 0169
		static Delegate GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Handler ()
		{
			if (cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ == null)
				cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_);
			return cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_;
		}

		/// <summary>
		/// Each model handle is wrapped separately and passed in the same order, so the first Java
		/// argument stays p0 and the second stays p1.
		/// </summary>
		static void n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p1 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundSwitch (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_;
		public unsafe void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p1)
		{
			if (id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ == IntPtr.Zero)
				id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_ = JNIEnv.GetMethodID (class_ref, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/PlayableModel;Lcom/rennerio/ting/android/opensdk/model/PlayableModel;)V");
			// Two object-reference slots, matching the two model parameters declared in the
			// signature string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both models are passed by their handles; the call returns nothing, per the V in the
			// signature.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_Lcom_rennerio_ting_android_opensdk_model_PlayableModel_, __args);
		}
	}

}
