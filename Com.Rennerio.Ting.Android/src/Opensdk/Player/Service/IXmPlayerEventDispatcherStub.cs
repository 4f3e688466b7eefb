/*
 * Exposes a Java binder stub for player event callbacks, and the proxy nested inside it, to
 * managed code through JNI. Calls run in both directions. In one direction, AsBinder, OnTransact,
 * AsInterface and the Proxy event methods look up a Java method ID and invoke it on the Java
 * object behind Handle. In the other, Java calls the native handlers named in each Register
 * attribute, and those handlers find the managed peer and call its virtual or abstract method.
 * Each type keeps its Java class reference, method IDs and handler delegates in static fields that
 * are filled on first use and shared by all instances. The Stub leaves its event methods abstract
 * for a subclass to implement, while Proxy forwards them to Java.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher$Stub", DoNotGenerateAcw=true)]
	public abstract class XmPlayerEventDispatcherStub : global::Android.OS.Binder, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher
	{

		/// <summary>
		/// Cache slot for the Java class reference. FindClass fills it on the first read of
		/// class_ref and returns the stored value on later reads. The new modifier hides Binder's
		/// static of the same name, so this type resolves its own Java class and not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in the Stub starts from this reference, so each method ID resolved
		/// below belongs to the Stub's Java class and not to Binder's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// The JNI class used for nonvirtual calls when the managed object is a subclass. The
		/// dispatch check in AsBinder shows how it is used.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Before each instance call into Java, this is compared with GetType(). If they are equal,
		/// the object is exactly this type. Any other value means a managed subclass is calling.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmPlayerEventDispatcherStub); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, which is how the runtime builds a
		/// managed peer for an instance Java already owns. The transfer argument says whether the
		/// new wrapper takes over javaReference.
		/// </summary>
		protected XmPlayerEventDispatcherStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/constructor[@name='IXmPlayerEventDispatcher.Stub' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe XmPlayerEventDispatcherStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, as happens when Java
			// created the object and the runtime is building its managed half. Creating a second
			// Java instance must therefore be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the Java class
				// registered for GetType() and not from class_ref, so Java calls to registered
				// methods reach the subclass's overrides. The "()V" signature means no arguments
				// and a void result. TransferLocalRef lets SetHandle take ownership of the
				// returned local reference.
				if (GetType () != typeof (XmPlayerEventDispatcherStub)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object just allocated. Until
					// this call the Java instance exists but has not been initialised.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java reaches for asBinder on managed subclasses.
		/// GetAsBinderHandler creates it once, and this static field keeps it reachable for as long
		/// as the registration lasts.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of AsBinder's Register attribute, and the
		/// runtime calls it by that name when it registers native methods. The null check makes
		/// later calls return the same delegate. JNINativeWrapper.CreateDelegate wraps n_AsBinder
		/// with the runtime's handling for calls that arrive from Java.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point for a Java call to asBinder. jnienv is the calling thread's JNI environment
		/// and native__this is the Java object. DoNotTransfer finds the managed peer without taking
		/// ownership of the caller's reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IBinder is turned into a fresh local JNI reference, which is the form a
			// native method must return to Java.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for asBinder on the Stub's Java class. It stays zero until the first AsBinder
		/// call resolves it.
		/// </summary>
		static IntPtr id_asBinder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			try {

				// Chooses how to dispatch. If GetType() equals ThresholdType, the call is virtual
				// and Java's normal dispatch runs. For a subclass, the call is nonvirtual on
				// ThresholdClass, so a base.AsBinder() inside an override runs Java's
				// implementation and does not come back into the override and recurse. The result
				// is wrapped with TransferLocalRef, so the IBinder wrapper owns the returned local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the static asInterface. It is resolved with GetStaticMethodID because JNI
		/// looks up static methods separately from instance methods.
		/// </summary>
		static IntPtr id_asInterface_Landroid_os_IBinder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher AsInterface (global::Android.OS.IBinder p0)
		{
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher;");
			try {
				// Stack space for the one JNI argument. It is only needed until the synchronous
				// call below returns.
				JValue* __args = stackalloc JValue [1];
				// JValue carries p0's JNI handle, so Java receives a reference to the same binder
				// object that the caller passed in.
				__args [0] = new JValue (p0);
				// Static call, so there is no virtual or nonvirtual choice as in the instance
				// methods. The returned local reference is handed to GetObject with
				// TransferLocalRef and comes back typed as the dispatcher interface; the runtime
				// picks the concrete managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate behind Java's onTransact native entry, cached lazily in the same way as
		/// cb_asBinder.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Receives a binder transaction from Java. Read left to right against
		/// "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z": p0 is the transaction code, native_p1 and
		/// native_p2 are the data and reply parcels, and p3 is the flags.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels still belong to the Java caller, so they are wrapped with DoNotTransfer
			// and not owned by the managed wrappers.
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The virtual OnTransact runs, so a subclass override sees the transaction first. Its
			// bool result goes back to Java as onTransact's return value.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onTransact, resolved on the first managed OnTransact call.
		/// </summary>
		static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
			try {
				// The four slots must follow the signature order: code, data parcel, reply parcel,
				// flags. Putting values in other slots would hand Java arguments of the wrong JNI
				// types.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);

				// Uses the same dispatch rule as AsBinder: virtual for this exact type, and
				// nonvirtual to Java's onTransact for a subclass. This lets an override pass
				// transactions it does not handle to base.OnTransact.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's onBufferProgress callback into managed code.
		/// </summary>
		static Delegate cb_onBufferProgress_I;
#pragma warning disable 0169
		static Delegate GetOnBufferProgress_IHandler ()
		{
			if (cb_onBufferProgress_I == null)
				cb_onBufferProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBufferProgress_I);
			return cb_onBufferProgress_I;
		}

		/// <summary>
		/// Java's single int arrives unchanged as p0. Looking up the peer does not take ownership
		/// of native__this.
		/// </summary>
		static void n_OnBufferProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OnBufferProgress is abstract, so this call reaches the subclass's implementation.
			__this.OnBufferProgress (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onBufferProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onBufferProgress", "(I)V", "GetOnBufferProgress_IHandler")]
		public abstract void OnBufferProgress (int p0);

		/// <summary>
		/// Delegate for the onBufferingStart callback. Its "()V" signature matches the
		/// Action&lt;IntPtr, IntPtr&gt; shape, which carries only the environment and the object
		/// handle.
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
		/// The Java call carries no payload. The handler only finds the managed peer for
		/// native__this and invokes its override.
		/// </summary>
		static void n_OnBufferingStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferingStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onBufferingStart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBufferingStart", "()V", "GetOnBufferingStartHandler")]
		public abstract void OnBufferingStart ();

		/// <summary>
		/// Delegate for onBufferingStop, built lazily on its first request.
		/// </summary>
		static Delegate cb_onBufferingStop;
#pragma warning disable 0169
		static Delegate GetOnBufferingStopHandler ()
		{
			if (cb_onBufferingStop == null)
				cb_onBufferingStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStop);
			return cb_onBufferingStop;
		}

		/// <summary>
		/// Mirrors n_OnBufferingStart. The two handlers share no state, so they run in whatever
		/// order Java calls them.
		/// </summary>
		static void n_OnBufferingStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBufferingStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onBufferingStop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBufferingStop", "()V", "GetOnBufferingStopHandler")]
		public abstract void OnBufferingStop ();

		/// <summary>
		/// Delegate for onError. Its Action type has a third IntPtr because the error arrives as a
		/// Java object reference.
		/// </summary>
		static Delegate cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler ()
		{
			if (cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == null)
				cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_);
			return cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
		}

		static void n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error object is wrapped without taking ownership, because the reference belongs
			// to the Java caller for the length of the call.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.XmPlayerException']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V", "GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler")]
		public abstract void OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0);

		/// <summary>
		/// Delegate for the onPlayPause callback, created once and reused.
		/// </summary>
		static Delegate cb_onPlayPause;
#pragma warning disable 0169
		static Delegate GetOnPlayPauseHandler ()
		{
			if (cb_onPlayPause == null)
				cb_onPlayPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayPause);
			return cb_onPlayPause;
		}

		/// <summary>
		/// Finds the peer and calls the subclass's OnPlayPause implementation.
		/// </summary>
		static void n_OnPlayPause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onPlayPause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayPause", "()V", "GetOnPlayPauseHandler")]
		public abstract void OnPlayPause ();

		/// <summary>
		/// Delegate for onPlayProgress. The two trailing int parameters of its Action type match
		/// the "(II)V" signature.
		/// </summary>
		static Delegate cb_onPlayProgress_II;
#pragma warning disable 0169
		static Delegate GetOnPlayProgress_IIHandler ()
		{
			if (cb_onPlayProgress_II == null)
				cb_onPlayProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPlayProgress_II);
			return cb_onPlayProgress_II;
		}

		/// <summary>
		/// Both ints pass through in order. For example, Java sending 1500 and 60000 results in
		/// OnPlayProgress(1500, 60000).
		/// </summary>
		static void n_OnPlayProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayProgress (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onPlayProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onPlayProgress", "(II)V", "GetOnPlayProgress_IIHandler")]
		public abstract void OnPlayProgress (int p0, int p1);

		/// <summary>
		/// Delegate for onPlayStart, cached after its first creation.
		/// </summary>
		static Delegate cb_onPlayStart;
#pragma warning disable 0169
		static Delegate GetOnPlayStartHandler ()
		{
			if (cb_onPlayStart == null)
				cb_onPlayStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStart);
			return cb_onPlayStart;
		}

		/// <summary>
		/// Finds the peer for native__this and invokes its OnPlayStart override.
		/// </summary>
		static void n_OnPlayStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onPlayStart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayStart", "()V", "GetOnPlayStartHandler")]
		public abstract void OnPlayStart ();

		/// <summary>
		/// Delegate for onPlayStop, cached after its first creation.
		/// </summary>
		static Delegate cb_onPlayStop;
#pragma warning disable 0169
		static Delegate GetOnPlayStopHandler ()
		{
			if (cb_onPlayStop == null)
				cb_onPlayStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStop);
			return cb_onPlayStop;
		}

		/// <summary>
		/// Finds the peer and runs the subclass's OnPlayStop.
		/// </summary>
		static void n_OnPlayStop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onPlayStop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayStop", "()V", "GetOnPlayStopHandler")]
		public abstract void OnPlayStop ();

		/// <summary>
		/// Delegate for onSoundPlayComplete, created lazily like the handlers above.
		/// </summary>
		static Delegate cb_onSoundPlayComplete;
#pragma warning disable 0169
		static Delegate GetOnSoundPlayCompleteHandler ()
		{
			if (cb_onSoundPlayComplete == null)
				cb_onSoundPlayComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPlayComplete);
			return cb_onSoundPlayComplete;
		}

		/// <summary>
		/// Invokes the subclass's OnSoundPlayComplete on the peer found for native__this.
		/// </summary>
		static void n_OnSoundPlayComplete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundPlayComplete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onSoundPlayComplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSoundPlayComplete", "()V", "GetOnSoundPlayCompleteHandler")]
		public abstract void OnSoundPlayComplete ();

		/// <summary>
		/// Delegate for onSoundPrepared, created lazily like the handlers above.
		/// </summary>
		static Delegate cb_onSoundPrepared;
#pragma warning disable 0169
		static Delegate GetOnSoundPreparedHandler ()
		{
			if (cb_onSoundPrepared == null)
				cb_onSoundPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPrepared);
			return cb_onSoundPrepared;
		}

		/// <summary>
		/// Invokes the subclass's OnSoundPrepared on the peer found for native__this.
		/// </summary>
		static void n_OnSoundPrepared (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundPrepared ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onSoundPrepared' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSoundPrepared", "()V", "GetOnSoundPreparedHandler")]
		public abstract void OnSoundPrepared ();

		/// <summary>
		/// Delegate for onSoundSwitch. Its Action type has four IntPtr parameters: the environment,
		/// the object, and two Track references.
		/// </summary>
		static Delegate cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
#pragma warning disable 0169
		static Delegate GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
		{
			if (cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
				cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
			return cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
		}

		static void n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Track handle is wrapped without ownership and in argument order, so p0 and p1
			// keep the positions Java gave them.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSoundSwitch (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub']/method[@name='onSoundSwitch' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track'] and parameter[2][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
		[global::Android.Runtime.Register ("onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
		public abstract void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1);

		/// <summary>
		/// Managed view of the nested Java Proxy class. It implements the same dispatcher interface
		/// by forwarding each call to its Java object. Unlike the Stub, it is concrete and its
		/// event methods are virtual rather than abstract. Its only constructor is protected, so
		/// instances come from wrapping existing Java objects, either directly or through a
		/// subclass.
		/// </summary>
		[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerEventDispatcher {
			/// <summary>
			/// Class reference cache for the Proxy's own Java class. It is kept apart from the
			/// Stub's cache so that the method IDs below are resolved against the Proxy class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmPlayerEventDispatcher$Stub$Proxy", ref java_class_handle);
				}
			}

			/// <summary>
			/// Proxy's threshold class, used for nonvirtual calls when a managed subclass of Proxy
			/// is the caller.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The comparison value for Proxy's dispatch checks. Any managed subclass of Proxy
			/// takes the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (XmPlayerEventDispatcherStub.Proxy); }
			}

			/// <summary>
			/// Wraps javaReference and takes ownership of it or not according to transfer.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for Java's getInterfaceDescriptor on managed Proxy subclasses.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is placed in a new Java string and returned to the Java
				// caller as a local reference.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getInterfaceDescriptor, filled on the first read of
			/// InterfaceDescriptor.
			/// </summary>
			static IntPtr id_getInterfaceDescriptor;
			/// <summary>
			/// Read-only, and each read makes a fresh JNI call. Nothing is stored on the managed
			/// side.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					if (id_getInterfaceDescriptor == IntPtr.Zero)
						id_getInterfaceDescriptor = JNIEnv.GetMethodID (class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");
					try {
						// Makes the same virtual or nonvirtual choice as elsewhere. GetString
						// converts the returned Java string, and TransferLocalRef releases the
						// local reference afterwards.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Proxy's own asBinder delegate. Statics in a nested class are separate fields, so
			/// this does not share a value with the Stub's cb_asBinder.
			/// </summary>
			static Delegate cb_asBinder;
#pragma warning disable 0169
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Proxy's asBinder method ID, resolved against the Proxy class rather than the Stub.
			/// </summary>
			static IntPtr id_asBinder;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				if (id_asBinder == IntPtr.Zero)
					id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
				try {

					// The returned binder is wrapped with TransferLocalRef. For a subclass, the
					// nonvirtual path looks the method ID up on ThresholdClass on every call
					// instead of using the cached field.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onBufferProgress when a managed Proxy subclass is called from Java.
			/// </summary>
			static Delegate cb_onBufferProgress_I;
#pragma warning disable 0169
			static Delegate GetOnBufferProgress_IHandler ()
			{
				if (cb_onBufferProgress_I == null)
					cb_onBufferProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBufferProgress_I);
				return cb_onBufferProgress_I;
			}

			static void n_OnBufferProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnBufferProgress (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onBufferProgress.
			/// </summary>
			static IntPtr id_onBufferProgress_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onBufferProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onBufferProgress", "(I)V", "GetOnBufferProgress_IHandler")]
			public virtual unsafe void OnBufferProgress (int p0)
			{
				// Resolved lazily. Under JNI rules the ID stays valid while the class remains
				// loaded, so one lookup serves every later call.
				if (id_onBufferProgress_I == IntPtr.Zero)
					id_onBufferProgress_I = JNIEnv.GetMethodID (class_ref, "onBufferProgress", "(I)V");
				try {
					// One JValue slot holds the int. For example, OnBufferProgress(75) passes 75
					// to Java unchanged.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact Proxy, and nonvirtual for a subclass so that a base
					// call from an override does not loop back into it.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onBufferProgress_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBufferProgress", "(I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onBufferingStart on Proxy subclasses.
			/// </summary>
			static Delegate cb_onBufferingStart;
#pragma warning disable 0169
			static Delegate GetOnBufferingStartHandler ()
			{
				if (cb_onBufferingStart == null)
					cb_onBufferingStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStart);
				return cb_onBufferingStart;
			}

			static void n_OnBufferingStart (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnBufferingStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onBufferingStart.
			/// </summary>
			static IntPtr id_onBufferingStart;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onBufferingStart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onBufferingStart", "()V", "GetOnBufferingStartHandler")]
			public virtual unsafe void OnBufferingStart ()
			{
				if (id_onBufferingStart == IntPtr.Zero)
					id_onBufferingStart = JNIEnv.GetMethodID (class_ref, "onBufferingStart", "()V");
				try {

					// No argument array is built because "()V" takes no arguments, so the
					// overloads without args are used.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onBufferingStart);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBufferingStart", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onBufferingStop on Proxy subclasses.
			/// </summary>
			static Delegate cb_onBufferingStop;
#pragma warning disable 0169
			static Delegate GetOnBufferingStopHandler ()
			{
				if (cb_onBufferingStop == null)
					cb_onBufferingStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBufferingStop);
				return cb_onBufferingStop;
			}

			static void n_OnBufferingStop (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnBufferingStop ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onBufferingStop, resolved on its first call.
			/// </summary>
			static IntPtr id_onBufferingStop;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onBufferingStop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onBufferingStop", "()V", "GetOnBufferingStopHandler")]
			public virtual unsafe void OnBufferingStop ()
			{
				if (id_onBufferingStop == IntPtr.Zero)
					id_onBufferingStop = JNIEnv.GetMethodID (class_ref, "onBufferingStop", "()V");
				try {

					// Same dispatch rule and argument-free call as OnBufferingStart.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onBufferingStop);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBufferingStop", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onError on Proxy subclasses, with one object argument after the
			/// environment and the object handle.
			/// </summary>
			static Delegate cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler ()
			{
				if (cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == null)
					cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_);
				return cb_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
			}

			static void n_OnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java exception is wrapped without ownership before OnError runs, leaving the
				// caller's reference untouched.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onError, resolved on its first call.
			/// </summary>
			static IntPtr id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.player.service.XmPlayerException']]"
			[global::Android.Runtime.Register ("onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V", "GetOnError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_Handler")]
			public virtual unsafe void OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0)
			{
				if (id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ == IntPtr.Zero)
					id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V");
				try {
					// p0's JNI handle goes into the single slot, so Java receives the same
					// exception object the caller passed.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_rennerio_ting_android_opensdk_player_service_XmPlayerException_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Lcom/rennerio/ting/android/opensdk/player/service/XmPlayerException;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onPlayPause on Proxy subclasses.
			/// </summary>
			static Delegate cb_onPlayPause;
#pragma warning disable 0169
			static Delegate GetOnPlayPauseHandler ()
			{
				if (cb_onPlayPause == null)
					cb_onPlayPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayPause);
				return cb_onPlayPause;
			}

			static void n_OnPlayPause (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayPause ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onPlayPause.
			/// </summary>
			static IntPtr id_onPlayPause;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onPlayPause' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onPlayPause", "()V", "GetOnPlayPauseHandler")]
			public virtual unsafe void OnPlayPause ()
			{
				if (id_onPlayPause == IntPtr.Zero)
					id_onPlayPause = JNIEnv.GetMethodID (class_ref, "onPlayPause", "()V");
				try {

					// Virtual call for an exact Proxy, and nonvirtual on ThresholdClass for a
					// subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPlayPause);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlayPause", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onPlayProgress on Proxy subclasses. The two ints follow the environment
			/// and object handles.
			/// </summary>
			static Delegate cb_onPlayProgress_II;
#pragma warning disable 0169
			static Delegate GetOnPlayProgress_IIHandler ()
			{
				if (cb_onPlayProgress_II == null)
					cb_onPlayProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPlayProgress_II);
				return cb_onPlayProgress_II;
			}

			static void n_OnPlayProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayProgress (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onPlayProgress, using the "(II)V" signature.
			/// </summary>
			static IntPtr id_onPlayProgress_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onPlayProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("onPlayProgress", "(II)V", "GetOnPlayProgress_IIHandler")]
			public virtual unsafe void OnPlayProgress (int p0, int p1)
			{
				if (id_onPlayProgress_II == IntPtr.Zero)
					id_onPlayProgress_II = JNIEnv.GetMethodID (class_ref, "onPlayProgress", "(II)V");
				try {
					// Both slots are filled in signature order. For example, OnPlayProgress(3000,
					// 180000) sends 3000 as Java's first int and 180000 as its second.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Same dispatch rule as the other Proxy methods. The argument array is shared
					// by both branches.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPlayProgress_II, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlayProgress", "(II)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onPlayStart on Proxy subclasses.
			/// </summary>
			static Delegate cb_onPlayStart;
#pragma warning disable 0169
			static Delegate GetOnPlayStartHandler ()
			{
				if (cb_onPlayStart == null)
					cb_onPlayStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStart);
				return cb_onPlayStart;
			}

			static void n_OnPlayStart (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayStart ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onPlayStart.
			/// </summary>
			static IntPtr id_onPlayStart;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onPlayStart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onPlayStart", "()V", "GetOnPlayStartHandler")]
			public virtual unsafe void OnPlayStart ()
			{
				if (id_onPlayStart == IntPtr.Zero)
					id_onPlayStart = JNIEnv.GetMethodID (class_ref, "onPlayStart", "()V");
				try {

					// Argument-free call, dispatched virtually or nonvirtually by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPlayStart);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlayStart", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onPlayStop on Proxy subclasses.
			/// </summary>
			static Delegate cb_onPlayStop;
#pragma warning disable 0169
			static Delegate GetOnPlayStopHandler ()
			{
				if (cb_onPlayStop == null)
					cb_onPlayStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayStop);
				return cb_onPlayStop;
			}

			static void n_OnPlayStop (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlayStop ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onPlayStop.
			/// </summary>
			static IntPtr id_onPlayStop;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onPlayStop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onPlayStop", "()V", "GetOnPlayStopHandler")]
			public virtual unsafe void OnPlayStop ()
			{
				if (id_onPlayStop == IntPtr.Zero)
					id_onPlayStop = JNIEnv.GetMethodID (class_ref, "onPlayStop", "()V");
				try {

					// Argument-free call, dispatched virtually or nonvirtually by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPlayStop);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPlayStop", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onSoundPlayComplete on Proxy subclasses.
			/// </summary>
			static Delegate cb_onSoundPlayComplete;
#pragma warning disable 0169
			static Delegate GetOnSoundPlayCompleteHandler ()
			{
				if (cb_onSoundPlayComplete == null)
					cb_onSoundPlayComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPlayComplete);
				return cb_onSoundPlayComplete;
			}

			static void n_OnSoundPlayComplete (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSoundPlayComplete ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onSoundPlayComplete.
			/// </summary>
			static IntPtr id_onSoundPlayComplete;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onSoundPlayComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onSoundPlayComplete", "()V", "GetOnSoundPlayCompleteHandler")]
			public virtual unsafe void OnSoundPlayComplete ()
			{
				if (id_onSoundPlayComplete == IntPtr.Zero)
					id_onSoundPlayComplete = JNIEnv.GetMethodID (class_ref, "onSoundPlayComplete", "()V");
				try {

					// Argument-free call, with the nonvirtual branch resolving its method ID on
					// every call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSoundPlayComplete);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSoundPlayComplete", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onSoundPrepared on Proxy subclasses.
			/// </summary>
			static Delegate cb_onSoundPrepared;
#pragma warning disable 0169
			static Delegate GetOnSoundPreparedHandler ()
			{
				if (cb_onSoundPrepared == null)
					cb_onSoundPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSoundPrepared);
				return cb_onSoundPrepared;
			}

			static void n_OnSoundPrepared (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnSoundPrepared ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onSoundPrepared.
			/// </summary>
			static IntPtr id_onSoundPrepared;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onSoundPrepared' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onSoundPrepared", "()V", "GetOnSoundPreparedHandler")]
			public virtual unsafe void OnSoundPrepared ()
			{
				if (id_onSoundPrepared == IntPtr.Zero)
					id_onSoundPrepared = JNIEnv.GetMethodID (class_ref, "onSoundPrepared", "()V");
				try {

					// Argument-free call, dispatched virtually or nonvirtually by runtime type.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSoundPrepared);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSoundPrepared", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onSoundSwitch on Proxy subclasses. It carries two Track references.
			/// </summary>
			static Delegate cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
#pragma warning disable 0169
			static Delegate GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler ()
			{
				if (cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == null)
					cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_);
				return cb_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			}

			static void n_OnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerEventDispatcherStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both Tracks are wrapped without ownership and in argument order before the
				// managed OnSoundSwitch runs.
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnSoundSwitch (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Proxy's onSoundSwitch, whose signature takes two Track objects and
			/// returns void.
			/// </summary>
			static IntPtr id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/class[@name='IXmPlayerEventDispatcher.Stub.Proxy']/method[@name='onSoundSwitch' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.track.Track'] and parameter[2][@type='com.rennerio.ting.android.opensdk.model.track.Track']]"
			[global::Android.Runtime.Register ("onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V", "GetOnSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_Handler")]
			public virtual unsafe void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track p1)
			{
				if (id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ == IntPtr.Zero)
					id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_ = JNIEnv.GetMethodID (class_ref, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V");
				try {
					// Two slots hold the Track handles in signature order, so p0 and p1 reach Java
					// in that order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Uses the same virtual or nonvirtual choice as the other Proxy methods, with
					// the argument array reused by both branches.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onSoundSwitch_Lcom_rennerio_ting_android_opensdk_model_track_Track_Lcom_rennerio_ting_android_opensdk_model_track_Track_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSoundSwitch", "(Lcom/rennerio/ting/android/opensdk/model/track/Track;Lcom/rennerio/ting/android/opensdk/model/track/Track;)V"), __args);
				} finally {
				}
			}

		}
	}
}
