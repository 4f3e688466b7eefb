/*
 * Serves as the Java prepared listener that the Prepared event registers. Each Java onPrepared
 * call raises Handler with the stored sender and a PreparedEventArgs wrapping the
 * IXMediaplayerImpl.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnPreparedListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPreparedListener {
			object sender;

			/// <summary>
			/// The Java object is created from the class named in the string, and its no-argument
			/// constructor runs before sender is stored.
			/// </summary>
			public IOnPreparedListenerImplementor (object sender)
				: base (
			        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/player/XMediaPlayer_OnPreparedListenerImplementor", "()V"),
			        JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PreparedEventArgs> Handler;

			public void OnPrepared (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				// The snapshot of Handler keeps a concurrent removal from causing a null
				// invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PreparedEventArgs (p0));
			}

			/// <summary>
			/// The Prepared event's remove path checks this before sending null to
			/// SetOnPreparedListener.
			/// </summary>
			internal static bool __IsEmpty (IOnPreparedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
