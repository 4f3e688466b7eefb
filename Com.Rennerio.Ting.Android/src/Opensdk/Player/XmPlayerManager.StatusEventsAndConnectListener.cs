/*
 * Exposes callbacks from the Java player manager as ordinary .NET events by wrapping Java listener
 * interfaces in managed implementor objects. Each event's add and remove accessors go through
 * Java.Interop's EventHelper: it keeps one implementor per listener kind in a weak-reference
 * field, creates it on first subscription, registers it with the Java side, and attaches or
 * detaches the .NET handler on it. All player status events share one implementor, so one Java
 * registration serves them all. The nested invoker wraps a Java-side connect listener so managed
 * code can call it, and the nested implementor turns the Java connect callback into a raised .NET
 * event.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player
{
	public partial class XmPlayerManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Raised through the ads status implementor's start-play handler, with arguments of the
		/// listed event-args type.
		/// </summary>
		public event global::System.EventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.StartPlayAdsEventArgs> StartPlayAds {
			add {
				// If weak_implementor_AddAdsStatusListener still holds a live implementor,
				// EventHelper reuses it and only adds the handler. Otherwise it builds one through
				// __CreateIXmAdsStatusListenerImplementor and passes it to AddAdsStatusListener
				// before attaching.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
						ref weak_implementor_AddAdsStatusListener,
						__CreateIXmAdsStatusListenerImplementor,
						AddAdsStatusListener,
						(__h) => __h.OnStartPlayAdsHandler += value);
			}
			remove {
				// After detaching the handler, EventHelper checks __IsEmpty on the implementor.
				// Only when no handlers remain does it call RemoveAdsStatusListener, so the Java
				// listener stays registered while any subscriber is left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor>(
						ref weak_implementor_AddAdsStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor.__IsEmpty,
						(__v) => RemoveAdsStatusListener (__v),
						(__h) => __h.OnStartPlayAdsHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls only when it needs a new implementor; passing this makes
		/// the manager the sender of the raised events.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor __CreateIXmAdsStatusListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListenerImplementor (this);
		}

		/// <summary>
		/// This event and the nine player status events after it all share
		/// weak_implementor_AddPlayerStatusListener. Subscribing to, for example, PlayStart and
		/// then PlayStop attaches both handlers to the same implementor, and
		/// AddPlayerStatusListener runs once for it.
		/// </summary>
		public event global::System.EventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.BufferProgressEventArgs> BufferProgress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnBufferProgressHandler += value);
			}
			remove {
				// The Java listener is unregistered only when every handler field on the shared
				// implementor is empty. Removing BufferProgress while PlayPause still has a
				// subscriber leaves the registration in place.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnBufferProgressHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler with no payload; the implementor supplies the event arguments when it
		/// raises it.
		/// </summary>
		public event global::System.EventHandler BufferingStart {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnBufferingStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnBufferingStartHandler -= value);
			}
		}

		/// <summary>
		/// Detaching this handler only unregisters the shared listener if it was the last handler
		/// of any player status event.
		/// </summary>
		public event global::System.EventHandler BufferingStop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnBufferingStopHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnBufferingStopHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same add and remove pattern as the other player status events; only the handler
		/// field on the implementor differs.
		/// </summary>
		public event global::System.EventHandler PlayPause {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnPlayPauseHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnPlayPauseHandler -= value);
			}
		}

		/// <summary>
		/// Carries a PlayProgressEventArgs payload built by the implementor from the Java
		/// callback's arguments.
		/// </summary>
		public event global::System.EventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.PlayProgressEventArgs> PlayProgress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnPlayProgressHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnPlayProgressHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnPlayStartHandler on the shared status implementor.
		/// </summary>
		public event global::System.EventHandler PlayStart {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnPlayStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnPlayStartHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnPlayStopHandler on the shared status implementor.
		/// </summary>
		public event global::System.EventHandler PlayStop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnPlayStopHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnPlayStopHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnSoundPlayCompleteHandler on the shared status implementor.
		/// </summary>
		public event global::System.EventHandler SoundPlayComplete {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnSoundPlayCompleteHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnSoundPlayCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnSoundPreparedHandler on the shared status implementor.
		/// </summary>
		public event global::System.EventHandler SoundPrepared {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnSoundPreparedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnSoundPreparedHandler -= value);
			}
		}

		/// <summary>
		/// Carries a SoundSwitchEventArgs payload built by the implementor from the Java callback's
		/// arguments.
		/// </summary>
		public event global::System.EventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.SoundSwitchEventArgs> SoundSwitch {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						__CreateIXmPlayerStatusListenerImplementor,
						AddPlayerStatusListener,
						(__h) => __h.OnSoundSwitchHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor>(
						ref weak_implementor_AddPlayerStatusListener,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor.__IsEmpty,
						(__v) => RemovePlayerStatusListener (__v),
						(__h) => __h.OnSoundSwitchHandler -= value);
			}
		}

		/// <summary>
		/// Called at most once per live shared implementor; a new one is built only after the weak
		/// reference no longer holds one.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor __CreateIXmPlayerStatusListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.IXmPlayerStatusListenerImplementor (this);
		}

		/// <summary>
		/// The Java side takes this listener through a setter rather than an add method, so the
		/// manager holds one connect listener slot. All ConnectedL handlers share the one
		/// implementor stored in weak_implementor_SetOnConnectedListerner.
		/// </summary>
		public event global::System.EventHandler ConnectedL {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListenerImplementor>(
						ref weak_implementor_SetOnConnectedListerner,
						__CreateIConnectListenerImplementor,
						SetOnConnectedListerner,
						(__h) => __h.Handler += value);
			}
			remove {
				// Because there is a single setter slot, removing the last handler clears it by
				// passing null instead of passing the implementor back. Any listener set on that
				// slot by other means is cleared as well.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener, global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListenerImplementor>(
						ref weak_implementor_SetOnConnectedListerner,
						global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListenerImplementor.__IsEmpty,
						(__v) => SetOnConnectedListerner (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the connect implementor with the manager as sender; EventHelper passes the
		/// result to SetOnConnectedListerner.
		/// </summary>
		global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListenerImplementor __CreateIConnectListenerImplementor ()
		{
			return new global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListenerImplementor (this);
		}

		internal partial class IConnectListenerInvoker : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener {
			/// <summary>
			/// Looked up once, when the type is first initialized, and used by Validate to check
			/// that incoming handles implement the Java interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/player/XmPlayerManager$IConnectListener");

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is used for
			/// method lookups and is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Reports the concrete class rather than the interface, so the binding runtime
			/// resolves calls against the actual Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IConnectListenerInvoker); }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle, or creates one, following the
			/// given ownership transfer.
			/// </summary>
			public static new global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes ownership of the handle. A handle of the
			/// wrong Java type therefore fails with InvalidCastException before any reference is
			/// kept.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.player.XmPlayerManager.IConnectListener"));
				return handle;
			}

			/// <summary>
			/// The global class reference is freed before base disposal and set to zero, so a
			/// second Dispose call does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only for the current JNI
			/// frame. It is promoted to a global reference for the invoker's lifetime, and the
			/// local one is then deleted to avoid leaking local slots.
			/// </summary>
			public IConnectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate shared by all invokers. It is kept in a static field so the native
			/// callback target is not garbage collected while Java can still call it.
			/// </summary>
			static Delegate cb_onConnected;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped delegate lazily on first request and returns the same instance
			/// afterwards. Two threads racing here may each create one, and the last write wins.
			/// </summary>
			static Delegate GetOnConnectedHandler ()
			{
				if (cb_onConnected == null)
					cb_onConnected = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnected);
				return cb_onConnected;
			}

			/// <summary>
			/// Entry point when Java calls onConnected on a managed object. It finds the managed
			/// peer without taking ownership of the handle, then dispatches to its OnConnected.
			/// </summary>
			static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Player.XmPlayerManager.IConnectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnConnected ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker after the first call; it is looked up on class_ref with
			/// the no-argument, void-returning signature.
			/// </summary>
			IntPtr id_onConnected;
			public void OnConnected ()
			{
				if (id_onConnected == IntPtr.Zero)
					id_onConnected = JNIEnv.GetMethodID (class_ref, "onConnected", "()V");
				// Calls straight into the Java object's onConnected method.
				JNIEnv.CallVoidMethod  (Handle, id_onConnected);
			}

		}

		internal sealed partial class IConnectListenerImplementor : global::Java.Lang.Object, IConnectListener {
			/// <summary>
			/// Object passed as the sender when Handler is raised; the factories above pass the
			/// manager.
			/// </summary>
			object sender;
						
			public IConnectListenerImplementor (global::System.Object sender)
				: base ()
			{
				var __args = new global::Android.Runtime.JValue [0];
				// Finishes building the Java peer with its no-argument constructor. This must
				// happen before the implementor is handed to the Java setter.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", __args);
				 this.sender = sender;
			}

			
#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate combining every ConnectedL subscriber. EventHelper adds and
			/// removes entries here, and __IsEmpty reads it.
			/// </summary>
			public global::System.EventHandler Handler;
#pragma warning restore 0649

			public void OnConnected ()
			{
				// Copying to a local first means a concurrent removal that sets Handler to null
				// between the check and the call cannot cause a NullReferenceException. With no
				// subscribers, the callback does nothing.
				global::System.EventHandler h = Handler;
				if (h != null)
					h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Null means no subscribers are left; the ConnectedL remove path uses this to decide
			/// whether to clear the Java listener slot.
			/// </summary>
			internal static bool __IsEmpty (IConnectListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
