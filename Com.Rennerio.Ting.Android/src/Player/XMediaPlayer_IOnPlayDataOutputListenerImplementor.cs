/*
 * Serves as a Java OnPlayDataOutputListener backed by C# handlers. Each Java onPlayDataOutput call
 * raises Handler with the stored sender and a PlayDataOutputEventArgs holding the byte array it
 * was given.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnPlayDataOutputListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPlayDataOutputListener {
			object sender;

			/// <summary>
			/// The Java object is created from the class named in the string, and its no-argument
			/// constructor runs before sender is stored.
			/// </summary>
			public IOnPlayDataOutputListenerImplementor (object sender)
				: base (
			        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/player/XMediaPlayer_OnPlayDataOutputListenerImplementor", "()V"),
			        JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PlayDataOutputEventArgs> Handler;

			public void OnPlayDataOutput (byte[] p0)
			{
				// The local copy guards against the delegate becoming null between the check and
				// the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PlayDataOutputEventArgs (p0));
			}

			/// <summary>
			/// True when no handlers remain on this implementor.
			/// </summary>
			internal static bool __IsEmpty (IOnPlayDataOutputListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
