/*
 * Serves as the Java seek-complete listener that the SeekComplete event registers. Each Java
 * onSeekComplete call raises Handler with the stored sender and a SeekCompleteEventArgs wrapping
 * the IXMediaplayerImpl.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnSeekCompleteListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnSeekCompleteListener {
			object sender;

			/// <summary>
			/// The Java object is created from the class named in the string, and its no-argument
			/// constructor runs before sender is stored.
			/// </summary>
			public IOnSeekCompleteListenerImplementor (object sender)
				: base (
			        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/player/XMediaPlayer_OnSeekCompleteListenerImplementor", "()V"),
			        JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.SeekCompleteEventArgs> Handler;

			public void OnSeekComplete (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0)
			{
				// A single read of Handler means a handler removed mid-call cannot lead to a null
				// invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.SeekCompleteEventArgs (p0));
			}

			/// <summary>
			/// The SeekComplete event's remove path uses this to unregister the Java listener once
			/// empty.
			/// </summary>
			internal static bool __IsEmpty (IOnSeekCompleteListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
