/*
 * Lets managed code and Java code exchange ad playback events over JNI, through an interface that
 * mirrors a Java Android IInterface with seven event callbacks. IXmAdsEventDispatcherInvoker wraps
 * a Java object that implements the interface. Managed calls such as OnError look up the Java
 * method ID on first use and invoke it on the wrapped handle. In the other direction, the static
 * handler getters named in the Register attributes build delegates that Java calls into; each n_
 * method finds the managed object behind the Java reference and forwards the call to it.
 * XmAdsEventDispatcherStubInvoker forwards outbound calls to the Java Stub class in the same way,
 * caching method IDs in static fields.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model.Advertis;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Java.Interop;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']"
	[Register ("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher", DoNotGenerateAcw=true)]
	public interface IXmAdsEventDispatcher : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onAdsStartBuffering' and count(parameter)=0]"
		[Register ("onAdsStartBuffering", "()V", "GetOnAdsStartBufferingHandler")]
		void OnAdsStartBuffering ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onAdsStopBuffering' and count(parameter)=0]"
		[Register ("onAdsStopBuffering", "()V", "GetOnAdsStopBufferingHandler")]
		void OnAdsStopBuffering ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onCompletePlayAds' and count(parameter)=0]"
		[Register ("onCompletePlayAds", "()V", "GetOnCompletePlayAdsHandler")]
		void OnCompletePlayAds ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onError", "(II)V", "GetOnError_IIHandler")]
		void OnError (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onGetAdsInfo' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.AdvertisList']]"
		[Register ("onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V", "GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler")]
		void OnGetAdsInfo (Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onStartGetAdsInfo' and count(parameter)=0]"
		[Register ("onStartGetAdsInfo", "()V", "GetOnStartGetAdsInfoHandler")]
		void OnStartGetAdsInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.service']/interface[@name='IXmAdsEventDispatcher']/method[@name='onStartPlayAds' and count(parameter)=2 and parameter[1][@type='com.rennerio.ting.android.opensdk.model.advertis.Advertis'] and parameter[2][@type='int']]"
		[Register ("onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V", "GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler")]
		void OnStartPlayAds (Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1);

	}

	/// <summary>
	/// Managed proxy for a Java object known only through the interface. Every interface method
	/// becomes a JNI call on Handle, using method IDs resolved against the object's own class.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher", DoNotGenerateAcw=true)]
	internal class IXmAdsEventDispatcherInvoker : global::Java.Lang.Object, IXmAdsEventDispatcher {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is created in the
		/// constructor, used for every GetMethodID lookup, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing or new managed peer for the handle. The transfer value decides
		/// whether the peer takes over the JNI reference it was given.
		/// </summary>
		public static IXmAdsEventDispatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IXmAdsEventDispatcher> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated as a constructor argument. A
		/// handle that is not an instance of the Java interface fails here with
		/// InvalidCastException, before any wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.service.IXmAdsEventDispatcher"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IXmAdsEventDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame. It is promoted to a global reference so the method ID lookups in later calls
			// can keep using it, and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Supplies the wrapped object's concrete class rather than the interface class, so method
		/// IDs are resolved on the class that will receive the calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IXmAdsEventDispatcherInvoker); }
		}

		/// <summary>
		/// Delegate built once and reused on later requests. Java reaches it through the
		/// GetOnAdsStartBufferingHandler name given in the interface's Register attribute, so no C#
		/// code calls the getter directly.
		/// </summary>
		static Delegate cb_onAdsStartBuffering;
#pragma warning disable 0169
		static Delegate GetOnAdsStartBufferingHandler ()
		{
			if (cb_onAdsStartBuffering == null)
				cb_onAdsStartBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdsStartBuffering);
			return cb_onAdsStartBuffering;
		}

		/// <summary>
		/// Entry point for Java-to-managed calls. It resolves the managed object behind
		/// native__this with DoNotTransfer, so the caller keeps ownership of the JNI reference, and
		/// then forwards the call.
		/// </summary>
		static void n_OnAdsStartBuffering (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAdsStartBuffering ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance. Zero means it has not been looked up yet, so the
		/// first call pays for GetMethodID and later calls reuse the result.
		/// </summary>
		IntPtr id_onAdsStartBuffering;
		public void OnAdsStartBuffering ()
		{
			if (id_onAdsStartBuffering == IntPtr.Zero)
				id_onAdsStartBuffering = JNIEnv.GetMethodID (class_ref, "onAdsStartBuffering", "()V");
			// Calls the Java method on the wrapped object; the "()V" signature means there are no
			// arguments and no return value.
			JNIEnv.CallVoidMethod (  Handle, id_onAdsStartBuffering);
		}

		/// <summary>
		/// Same lazy delegate pattern as cb_onAdsStartBuffering, for the buffering-stopped
		/// callback.
		/// </summary>
		static Delegate cb_onAdsStopBuffering;
#pragma warning disable 0169
		static Delegate GetOnAdsStopBufferingHandler ()
		{
			if (cb_onAdsStopBuffering == null)
				cb_onAdsStopBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdsStopBuffering);
			return cb_onAdsStopBuffering;
		}

		static void n_OnAdsStopBuffering (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAdsStopBuffering ();
		}
#pragma warning restore 0169

		IntPtr id_onAdsStopBuffering;
		public void OnAdsStopBuffering ()
		{
			if (id_onAdsStopBuffering == IntPtr.Zero)
				id_onAdsStopBuffering = JNIEnv.GetMethodID (class_ref, "onAdsStopBuffering", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onAdsStopBuffering);
		}

		/// <summary>
		/// Same lazy delegate pattern, for the callback raised when ad playback completes.
		/// </summary>
		static Delegate cb_onCompletePlayAds;
#pragma warning disable 0169
		static Delegate GetOnCompletePlayAdsHandler ()
		{
			if (cb_onCompletePlayAds == null)
				cb_onCompletePlayAds = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompletePlayAds);
			return cb_onCompletePlayAds;
		}

		static void n_OnCompletePlayAds (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCompletePlayAds ();
		}
#pragma warning restore 0169

		IntPtr id_onCompletePlayAds;
		public void OnCompletePlayAds ()
		{
			if (id_onCompletePlayAds == IntPtr.Zero)
				id_onCompletePlayAds = JNIEnv.GetMethodID (class_ref, "onCompletePlayAds", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onCompletePlayAds);
		}

		/// <summary>
		/// The delegate's Action type, taking the two JNI pointers plus two ints, must match the
		/// "(II)V" signature that Java uses to call in.
		/// </summary>
		static Delegate cb_onError_II;
#pragma warning disable 0169
		static Delegate GetOnError_IIHandler ()
		{
			if (cb_onError_II == null)
				cb_onError_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnError_II);
			return cb_onError_II;
		}

		/// <summary>
		/// Both int codes arrive unchanged from Java and are passed through to the managed OnError
		/// in the same order.
		/// </summary>
		static void n_OnError_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_II;
		/// <summary>
		/// Both ints are copied into a stack-allocated JValue array in parameter order, matching
		/// "(II)V". The array lives only for this call, which is enough because CallVoidMethod
		/// reads it synchronously.
		/// </summary>
		public unsafe void OnError (int p0, int p1)
		{
			if (id_onError_II == IntPtr.Zero)
				id_onError_II = JNIEnv.GetMethodID (class_ref, "onError", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (  Handle, id_onError_II, __args);
		}

		/// <summary>
		/// Delegate for the ad-list callback; its three IntPtr parameters are the JNI environment,
		/// the target object and the AdvertisList reference.
		/// </summary>
		static Delegate cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
#pragma warning disable 0169
		static Delegate GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler ()
		{
			if (cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == null)
				cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_);
			return cb_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
		}

		/// <summary>
		/// Both the target and the argument are turned into managed wrappers with DoNotTransfer, so
		/// neither JNI reference is taken over or released here.
		/// </summary>
		static void n_OnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnGetAdsInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;
		/// <summary>
		/// The AdvertisList is passed to Java as its object handle, wrapped in a one-element JValue
		/// array to match the single-parameter signature.
		/// </summary>
		public unsafe void OnGetAdsInfo (Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0)
		{
			if (id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == IntPtr.Zero)
				id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNIEnv.GetMethodID (class_ref, "onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (  Handle, id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_, __args);
		}

		/// <summary>
		/// Same lazy delegate pattern, for the callback raised when fetching ad info begins.
		/// </summary>
		static Delegate cb_onStartGetAdsInfo;
#pragma warning disable 0169
		static Delegate GetOnStartGetAdsInfoHandler ()
		{
			if (cb_onStartGetAdsInfo == null)
				cb_onStartGetAdsInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartGetAdsInfo);
			return cb_onStartGetAdsInfo;
		}

		static void n_OnStartGetAdsInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStartGetAdsInfo ();
		}
#pragma warning restore 0169

		IntPtr id_onStartGetAdsInfo;
		public void OnStartGetAdsInfo ()
		{
			if (id_onStartGetAdsInfo == IntPtr.Zero)
				id_onStartGetAdsInfo = JNIEnv.GetMethodID (class_ref, "onStartGetAdsInfo", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onStartGetAdsInfo);
		}

		/// <summary>
		/// Delegate for onStartPlayAds; its Action type mixes an IntPtr for the Advertis object
		/// with an int, following the "(L...Advertis;I)V" signature.
		/// </summary>
		static Delegate cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
#pragma warning disable 0169
		static Delegate GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler ()
		{
			if (cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == null)
				cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I);
			return cb_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
		}

		/// <summary>
		/// The Advertis argument is wrapped without taking ownership of its reference, and the int
		/// is passed to the managed OnStartPlayAds as received.
		/// </summary>
		static void n_OnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher __this = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0 = global::Java.Lang.Object.GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnStartPlayAds (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;
		/// <summary>
		/// The arguments are marshalled in declaration order, the object handle first and then the
		/// int; swapping them would break the match with the signature used for the lookup.
		/// </summary>
		public unsafe void OnStartPlayAds (Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1)
		{
			if (id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == IntPtr.Zero)
				id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNIEnv.GetMethodID (class_ref, "onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (  Handle, id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I, __args);
		}

		/// <summary>
		/// Handler for asBinder, inherited from Android.OS.IInterface. Unlike the event callbacks,
		/// it returns a value back to Java.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Asks the managed implementation for its binder and hands Java a fresh local JNI handle
		/// to it, which the Java caller then owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IXmAdsEventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Class reference for the Java interface itself, used by Validate to test incoming
		/// handles. It is set when the type is first used.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher");

		IntPtr id_asBinder;
		/// <summary>
		/// Returns the wrapped object's binder as a managed IBinder.
		/// </summary>
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod yields a local reference. TransferLocalRef hands it to the new
			// wrapper, which takes over its release.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (  Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

	// XmAdsEventDispatcherStub itself is bound in IXmAdsEventDispatcher.Stub.cs.

	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/IXmAdsEventDispatcher$Stub", DoNotGenerateAcw=true)]
	internal class XmAdsEventDispatcherStubInvoker : XmAdsEventDispatcherStub {

		/// <summary>
		/// Wraps an existing Java Stub instance. All setup is left to the base class.
		/// </summary>
		public XmAdsEventDispatcherStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker type, rather than its base, to the Java.Lang.Object threshold
		/// logic.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XmAdsEventDispatcherStubInvoker); }
		}

		/// <summary>
		/// Unlike the interface invoker, this class keeps its method IDs in static fields. A lookup
		/// done by one instance is therefore reused by all instances, resolved against class_ref as
		/// it stands on the first call.
		/// </summary>
		static IntPtr id_onAdsStartBuffering;

		[global::Android.Runtime.Register ("onAdsStartBuffering", "()V", "GetOnAdsStartBufferingHandler")]
		public override void OnAdsStartBuffering ()
		{
			if (id_onAdsStartBuffering == IntPtr.Zero)
				id_onAdsStartBuffering = JNIEnv.GetMethodID (class_ref, "onAdsStartBuffering", "()V");
			// Calls the Java method on the wrapped Stub object, with no arguments.
			JNIEnv.CallVoidMethod (  Handle, id_onAdsStartBuffering);
		}

		static IntPtr id_onAdsStopBuffering;

		[global::Android.Runtime.Register ("onAdsStopBuffering", "()V", "GetOnAdsStopBufferingHandler")]
		public override void OnAdsStopBuffering ()
		{
			if (id_onAdsStopBuffering == IntPtr.Zero)
				id_onAdsStopBuffering = JNIEnv.GetMethodID (class_ref, "onAdsStopBuffering", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onAdsStopBuffering);
		}

		static IntPtr id_onCompletePlayAds;

		[global::Android.Runtime.Register ("onCompletePlayAds", "()V", "GetOnCompletePlayAdsHandler")]
		public override void OnCompletePlayAds ()
		{
			if (id_onCompletePlayAds == IntPtr.Zero)
				id_onCompletePlayAds = JNIEnv.GetMethodID (class_ref, "onCompletePlayAds", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onCompletePlayAds);
		}

		static IntPtr id_onError_II;

		[global::Android.Runtime.Register ("onError", "(II)V", "GetOnError_IIHandler")]
		public override unsafe void OnError (int p0, int p1)
		{
			if (id_onError_II == IntPtr.Zero)
				id_onError_II = JNIEnv.GetMethodID (class_ref, "onError", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (  Handle, id_onError_II, __args);
		}

		static IntPtr id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_;

		[global::Android.Runtime.Register ("onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V", "GetOnGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_Handler")]
		public override unsafe void OnGetAdsInfo (global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0)
		{
			if (id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ == IntPtr.Zero)
				id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_ = JNIEnv.GetMethodID (class_ref, "onGetAdsInfo", "(Lcom/rennerio/ting/android/opensdk/model/advertis/AdvertisList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (  Handle, id_onGetAdsInfo_Lcom_rennerio_ting_android_opensdk_model_advertis_AdvertisList_, __args);
		}

		static IntPtr id_onStartGetAdsInfo;

		[global::Android.Runtime.Register ("onStartGetAdsInfo", "()V", "GetOnStartGetAdsInfoHandler")]
		public override void OnStartGetAdsInfo ()
		{
			if (id_onStartGetAdsInfo == IntPtr.Zero)
				id_onStartGetAdsInfo = JNIEnv.GetMethodID (class_ref, "onStartGetAdsInfo", "()V");
			JNIEnv.CallVoidMethod (  Handle, id_onStartGetAdsInfo);
		}

		static IntPtr id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I;

		[global::Android.Runtime.Register ("onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V", "GetOnStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_IHandler")]
		public override unsafe void OnStartPlayAds (global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1)
		{
			if (id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I == IntPtr.Zero)
				id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I = JNIEnv.GetMethodID (class_ref, "onStartPlayAds", "(Lcom/rennerio/ting/android/opensdk/model/advertis/Advertis;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (  Handle, id_onStartPlayAds_Lcom_rennerio_ting_android_opensdk_model_advertis_Advertis_I, __args);
		}

	}

}
