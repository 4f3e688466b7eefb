/*
 * Lets managed code call the Java player event dispatcher callbacks over JNI, and lets Java call
 * into managed implementations of them. XmPlayerEventDispatcherStubInvoker wraps a Java object of
 * the stub class and forwards each overridden callback to the Java method of the same name.
 * IXmPlayerEventDispatcherInvoker wraps any Java object that implements the dispatcher interface.
 * Its public methods go from managed code to Java. Its static n_ methods go from Java to managed
 * code: each finds the managed peer and calls the same interface method on it. Each method ID and
 * callback delegate is fetched on first use and cached, so only the first call of a method pays
 * for the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	/// <summary>
	/// Lets a Java instance of the stub class be held in managed code when it has no managed
	/// subclass. DoNotGenerateAcw keeps the build from emitting an Android callable wrapper,
	/// because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher$Stub", DoNotGenerateAcw=true)]
	internal class XmPlayerEventDispatcherStubInvoker : Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub {

		/// <summary>
		/// The handle and its ownership mode pass unchanged to the base. The transfer value decides
		/// whether this wrapper takes over the JNI reference and later frees it.
		/// </summary>
		public XmPlayerEventDispatcherStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The binding runtime compares this type with the runtime type of an instance. That tells
		/// a plain invoker apart from a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayerEventDispatcherStubInvoker); }
		}

		/// <summary>
		/// Static, so a single method ID serves every instance of this class. It is looked up on
		/// class_ref the first time OnBufferProgress runs. No lock guards the cache, so racing
		/// threads may each store an ID for the same method.
		/// </summary>
		static IntPtr id_onBufferProgress_I;

		[global::Android.Runtime.RegisterAttribute ("onBufferProgress", "(I)V", "GetOnBufferProgress_IHandler")]
		public unsafe override void OnBufferProgress (int p0)
		{
			// The JNI signature (I)V means one int argument and a void return. It must match the
			// Java declaration exactly, or GetMethodID finds no method.
			if (id_onBufferProgress_I == IntPtr.Zero)
				id_onBufferProgress_I = JNIEnv.GetMethodID (class_ref, "onBufferProgress", "(I)V");
			// The argument array lives on the stack, so a call allocates nothing on the managed
			// heap. Its length must equal the parameter count in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually on the Java object. If a Java subclass overrides
			// onBufferProgress, that override runs rather than the stub's own code.
			JNIEnv.CallVoidMethod (Handle, id_onBufferProgress_I, __args);
		}

		static IntPtr id_onBufferingStart;

		[global::Android.Runtime.RegisterAttribute ("onBufferingStart", "()V", "GetOnBufferingStartHandler")]
		public override void OnBufferingStart ()
		{
			// A parameterless callback passes no argument array, so unlike the others this method
			// needs no unsafe block.
			if (id_onBufferingStart == IntPtr.Zero)
				id_onBufferingStart = JNIEnv.GetMethodID (class_ref, "onBufferingStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBufferingStart);
		}

		static IntPtr id_onBufferingStop;

		[global::Android.Runtime.RegisterAttribute ("onBufferingStop", "()V", "GetOnBufferingStopHandler")]
		public override void OnBufferingStop ()
		{
			if (id_onBufferingStop == IntPtr.Zero)
				id_onBufferingStop = JNIEnv.GetMethodID (class_ref, "onBufferingStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBufferingStop);
		}

		/// <summary>
		/// The long field name spells out the JNI signature, which keeps it apart from any other
		/// onError overload.
		/// </summary>
		static IntPtr id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;

		[global::Android.Runtime.RegisterAttribute ("onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V", "GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler")]
		public unsafe override void OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0)
		{
			if (id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == IntPtr.Zero)
				id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V");
			// new JValue(p0) carries the JNI handle of the exception wrapper. The Java side
			// receives the same Java object that p0 wraps.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_, __args);
		}

		static IntPtr id_onPlayPause;

		[global::Android.Runtime.RegisterAttribute ("onPlayPause", "()V", "GetOnPlayPauseHandler")]
		public override void OnPlayPause ()
		{
			if (id_onPlayPause == IntPtr.Zero)
				id_onPlayPause = JNIEnv.GetMethodID (class_ref, "onPlayPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayPause);
		}

		static IntPtr id_onPlayProgress_II;

		[global::Android.Runtime.RegisterAttribute ("onPlayProgress", "(II)V", "GetOnPlayProgress_IIHandler")]
		public unsafe override void OnPlayProgress (int p0, int p1)
		{
			if (id_onPlayProgress_II == IntPtr.Zero)
				id_onPlayProgress_II = JNIEnv.GetMethodID (class_ref, "onPlayProgress", "(II)V");
			// Slot order follows the (II)V signature: p0 goes first and p1 second. Swapping the
			// two slots would swap the two ints that the Java side sees.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPlayProgress_II, __args);
		}

		static IntPtr id_onPlayStart;

		[global::Android.Runtime.RegisterAttribute ("onPlayStart", "()V", "GetOnPlayStartHandler")]
		public override void OnPlayStart ()
		{
			if (id_onPlayStart == IntPtr.Zero)
				id_onPlayStart = JNIEnv.GetMethodID (class_ref, "onPlayStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayStart);
		}

		static IntPtr id_onPlayStop;

		[global::Android.Runtime.RegisterAttribute ("onPlayStop", "()V", "GetOnPlayStopHandler")]
		public override void OnPlayStop ()
		{
			if (id_onPlayStop == IntPtr.Zero)
				id_onPlayStop = JNIEnv.GetMethodID (class_ref, "onPlayStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayStop);
		}

		static IntPtr id_onSoundPlayComplete;

		[global::Android.Runtime.RegisterAttribute ("onSoundPlayComplete", "()V", "GetOnSoundPlayCompleteHandler")]
		public override void OnSoundPlayComplete ()
		{
			if (id_onSoundPlayComplete == IntPtr.Zero)
				id_onSoundPlayComplete = JNIEnv.GetMethodID (class_ref, "onSoundPlayComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSoundPlayComplete);
		}

		static IntPtr id_onSoundPrepared;

		[global::Android.Runtime.RegisterAttribute ("onSoundPrepared", "()V", "GetOnSoundPreparedHandler")]
		public override void OnSoundPrepared ()
		{
			if (id_onSoundPrepared == IntPtr.Zero)
				id_onSoundPrepared = JNIEnv.GetMethodID (class_ref, "onSoundPrepared", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSoundPrepared);
		}

		static IntPtr id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;

		[global::Android.Runtime.RegisterAttribute ("onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
		public unsafe override void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1)
		{
			if (id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
				id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
			// Both Track handles are passed in order, so the first Java parameter of onSoundSwitch
			// receives p0.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
		}
	}

	/// <summary>
	/// Lets managed code hold a Java object that is known only through the dispatcher interface as
	/// an IXmPlayerEventDispatcher. Unlike the stub invoker, it keeps its own class reference,
	/// taken from the runtime class of each wrapped object.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher", DoNotGenerateAcw=true)]
	internal class IXmPlayerEventDispatcherInvoker : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher {

		/// <summary>
		/// Resolved once, when the type is initialized. Only Validate uses it, to check that a
		/// handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher");

		/// <summary>
		/// A global reference to the concrete Java class of the wrapped object. The instance owns
		/// it: the constructor creates it and Dispose releases it. The method IDs below are looked
		/// up on it, so they are instance fields rather than static ones.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the class of this particular wrapped object, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXmPlayerEventDispatcherInvoker); }
		}

		/// <summary>
		/// Turns a raw JNI handle into the managed interface through Java.Lang.Object.GetObject,
		/// which can reuse a peer that is already registered. The transfer value decides who frees
		/// the handle.
		/// </summary>
		public static global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is called inside the base constructor call, so it runs before the base
			// constructor does. A handle of the wrong type therefore throws InvalidCastException,
			// naming its real Java class, before any wrapper state exists. On success the handle
			// is returned unchanged.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.service.IXmPlayerEventDispatcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference and then zeroes the field. A second Dispose finds
			// zero and skips the delete, and method calls made after Dispose no longer have a
			// class to look IDs up on.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base call comes last and releases the object handle itself, after the class
			// reference is gone.
			base.Dispose (disposing);
		}

		public IXmPlayerEventDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The base constructor has already set Handle, so its class can be read here.
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this call and be
			// used from other threads. The local copy is then deleted so that local references do
			// not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so the delegate stays reachable for as long as Java may call through it. The
		/// getter below creates it once.
		/// </summary>
		static Delegate cb_onBufferProgress_I;
		IntPtr id_onBufferProgress_I;
		/// <summary>
		/// The Register attribute on OnBufferProgress in the stub invoker names this getter as the
		/// source of the native callback. JNINativeWrapper.CreateDelegate wraps
		/// n_OnBufferProgress_I so that it can be called across the native boundary.
		/// </summary>
		static Delegate GetOnBufferProgress_IHandler ()
		{
			if (cb_onBufferProgress_I == null)
				cb_onBufferProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBufferProgress_I);
			return cb_onBufferProgress_I;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment, and native__this is the Java
		/// object that receives the call.
		/// </summary>
		static void n_OnBufferProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the incoming reference with the Java caller, so this wrapper
			// never frees it.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			// The call goes through the interface. A managed implementation receives it; if the
			// peer is this invoker, the call goes back out to the Java method.
			__this.OnBufferProgress (p0);
		}

		public unsafe void OnBufferProgress (int p0)
		{
			// This is the same managed-to-Java path as in the stub invoker. The ID is cached per
			// instance, because class_ref can differ from one instance to the next.
			if (id_onBufferProgress_I == IntPtr.Zero)
				id_onBufferProgress_I = JNIEnv.GetMethodID (class_ref, "onBufferProgress", "(I)V");
			// One stack slot holds the single int, as the (I)V signature requires.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onBufferProgress_I, __args);
		}

		static Delegate cb_onBufferingStart;
		IntPtr id_onBufferingStart;
		static Delegate GetOnBufferingStartHandler ()
		{
			// Created on the first request and then reused on every later one.
			if (cb_onBufferingStart == null)
				cb_onBufferingStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStart);
			return cb_onBufferingStart;
		}

		static void n_OnBufferingStart (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as n_OnBufferProgress_I, with no arguments to convert.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnBufferingStart ();
		}

		public void OnBufferingStart ()
		{
			// Looked up on this object's own class on first use, just like the other per-instance
			// IDs.
			if (id_onBufferingStart == IntPtr.Zero)
				id_onBufferingStart = JNIEnv.GetMethodID (class_ref, "onBufferingStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBufferingStart);
		}

		static Delegate cb_onBufferingStop;
		IntPtr id_onBufferingStop;
		static Delegate GetOnBufferingStopHandler ()
		{
			if (cb_onBufferingStop == null)
				cb_onBufferingStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStop);
			return cb_onBufferingStop;
		}

		static void n_OnBufferingStop (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this here as well.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnBufferingStop ();
		}

		public void OnBufferingStop ()
		{
			// The ()V signature means no arguments and a void return, the same as for
			// OnBufferingStart.
			if (id_onBufferingStop == IntPtr.Zero)
				id_onBufferingStop = JNIEnv.GetMethodID (class_ref, "onBufferingStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBufferingStop);
		}

		static Delegate cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
		IntPtr id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
		static Delegate GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler ()
		{
			// The delegate type has three IntPtr parameters because the exception arrives as a raw
			// object handle.
			if (cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == null)
				cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_);
			return cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
		}

		static void n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception argument is wrapped without taking ownership, for the same reason as
			// native__this.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is passed to the peer as it is; this method does not check it.
			__this.OnError (p0);
		}

		public unsafe void OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0)
		{
			if (id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == IntPtr.Zero)
				id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V");
			JValue* __args = stackalloc JValue [1];
			// The slot holds the wrapper's JNI handle, so the Java method receives the same
			// exception object.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_, __args);
		}

		static Delegate cb_onPlayPause;
		IntPtr id_onPlayPause;
		static Delegate GetOnPlayPauseHandler ()
		{
			// The delegate type matches the two leading JNI parameters only, since onPlayPause
			// takes no arguments.
			if (cb_onPlayPause == null)
				cb_onPlayPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayPause);
			return cb_onPlayPause;
		}

		static void n_OnPlayPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnPlayPause ();
		}

		public void OnPlayPause ()
		{
			// The ID is cached on first use, per instance.
			if (id_onPlayPause == IntPtr.Zero)
				id_onPlayPause = JNIEnv.GetMethodID (class_ref, "onPlayPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayPause);
		}

		static Delegate cb_onPlayProgress_II;
		IntPtr id_onPlayProgress_II;
		static Delegate GetOnPlayProgress_IIHandler ()
		{
			// The two trailing ints in the delegate type match the two int parameters of
			// onPlayProgress.
			if (cb_onPlayProgress_II == null)
				cb_onPlayProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPlayProgress_II);
			return cb_onPlayProgress_II;
		}

		/// <summary>
		/// Primitive JNI arguments need no conversion, so p0 and p1 pass straight through in their
		/// order.
		/// </summary>
		static void n_OnPlayProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnPlayProgress (p0, p1);
		}

		public unsafe void OnPlayProgress (int p0, int p1)
		{
			if (id_onPlayProgress_II == IntPtr.Zero)
				id_onPlayProgress_II = JNIEnv.GetMethodID (class_ref, "onPlayProgress", "(II)V");
			// Two slots, filled in the order that the (II)V signature gives.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPlayProgress_II, __args);
		}

		static Delegate cb_onPlayStart;
		IntPtr id_onPlayStart;
		static Delegate GetOnPlayStartHandler ()
		{
			// Created once and then kept, so that Java's callback stays valid.
			if (cb_onPlayStart == null)
				cb_onPlayStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStart);
			return cb_onPlayStart;
		}

		static void n_OnPlayStart (IntPtr jnienv, IntPtr native__this)
		{
			// The managed peer is found the same way as for the other parameterless callbacks.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnPlayStart ();
		}

		public void OnPlayStart ()
		{
			// The ID is cached on first use, per instance.
			if (id_onPlayStart == IntPtr.Zero)
				id_onPlayStart = JNIEnv.GetMethodID (class_ref, "onPlayStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayStart);
		}

		static Delegate cb_onPlayStop;
		IntPtr id_onPlayStop;
		static Delegate GetOnPlayStopHandler ()
		{
			if (cb_onPlayStop == null)
				cb_onPlayStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStop);
			return cb_onPlayStop;
		}

		static void n_OnPlayStop (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern again: the peer is found without taking ownership, then the interface
			// method is called.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnPlayStop ();
		}

		public void OnPlayStop ()
		{
			// The ()V signature matches the Java declaration of onPlayStop.
			if (id_onPlayStop == IntPtr.Zero)
				id_onPlayStop = JNIEnv.GetMethodID (class_ref, "onPlayStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayStop);
		}

		static Delegate cb_onSoundPlayComplete;
		IntPtr id_onSoundPlayComplete;
		static Delegate GetOnSoundPlayCompleteHandler ()
		{
			// Lazily created and cached, like the other callback delegates.
			if (cb_onSoundPlayComplete == null)
				cb_onSoundPlayComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPlayComplete);
			return cb_onSoundPlayComplete;
		}

		static void n_OnSoundPlayComplete (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnSoundPlayComplete ();
		}

		public void OnSoundPlayComplete ()
		{
			// The ID is cached on first use, per instance.
			if (id_onSoundPlayComplete == IntPtr.Zero)
				id_onSoundPlayComplete = JNIEnv.GetMethodID (class_ref, "onSoundPlayComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSoundPlayComplete);
		}

		static Delegate cb_onSoundPrepared;
		IntPtr id_onSoundPrepared;
		static Delegate GetOnSoundPreparedHandler ()
		{
			// Lazily created and cached, like the other callback delegates.
			if (cb_onSoundPrepared == null)
				cb_onSoundPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPrepared);
			return cb_onSoundPrepared;
		}

		static void n_OnSoundPrepared (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup pattern as the other callbacks.
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			__this.OnSoundPrepared ();
		}

		public void OnSoundPrepared ()
		{
			// The ID is cached on first use, per instance.
			if (id_onSoundPrepared == IntPtr.Zero)
				id_onSoundPrepared = JNIEnv.GetMethodID (class_ref, "onSoundPrepared", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSoundPrepared);
		}

		static Delegate cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		IntPtr id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		static Delegate GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
		{
			// Four IntPtr parameters: the environment, the receiver, and one handle for each
			// Track.
			if (cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
				cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
			return cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		}

		static void n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Track is wrapped separately without taking ownership. p0 and p1 keep the order
			// in which Java passed them.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundSwitch (p0, p1);
		}

		public unsafe void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1)
		{
			if (id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
				id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
			// Two object slots, in the order that the onSoundSwitch signature declares.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
		}

		/// <summary>
		/// The callback for asBinder. It uses the same lazy caching as the other callbacks, but
		/// returns a value.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The binder must go back to Java as a JNI handle. ToLocalJniHandle makes a new local
			// reference, and that is what the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		/// <summary>
		/// Cached per instance like the other IDs, even though it is declared next to AsBinder.
		/// </summary>
		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the new
			// wrapper, which takes over releasing it, so no DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
