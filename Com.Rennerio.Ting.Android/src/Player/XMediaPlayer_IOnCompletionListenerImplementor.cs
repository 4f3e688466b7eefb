/*
 * Serves as the Java completion listener that the Completion event registers. Each Java
 * onCompletion call raises Handler with the stored sender and a CompletionEventArgs wrapping the
 * IXMediaplayerImpl argument.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnCompletionListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnCompletionListener {
			object sender;

			/// <summary>
			/// The Java object is created from the class named in the string, and its no-argument
			/// constructor runs before sender is stored.
			/// </summary>
			public IOnCompletionListenerImplementor (object sender)
				: base (
			        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/player/XMediaPlayer_OnCompletionListenerImplementor", "()V"),
			        JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.CompletionEventArgs> Handler;

			public void OnCompletion (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				// The local copy keeps a handler removed during the call from producing a null
				// invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.CompletionEventArgs (p0));
			}

			/// <summary>
			/// The Completion event's remove path uses this to unregister the Java listener when no
			/// handlers remain.
			/// </summary>
			internal static bool __IsEmpty (IOnCompletionListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
