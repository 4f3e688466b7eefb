/*
 * Serves as the Java info listener that the Info event registers. On a Java onInfo call it raises
 * Handler with an InfoEventArgs and returns the final Handled value to Java.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnInfoListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnInfoListener {
			object sender;

			/// <summary>
			/// The Java object is created from the class named in the string, and its no-argument
			/// constructor runs before sender is stored.
			/// </summary>
			public IOnInfoListenerImplementor (object sender)
				: base (
			        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/player/XMediaPlayer_OnInfoListenerImplementor", "()V"),
			        JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.InfoEventArgs> Handler;

			public bool OnInfo (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2)
			{
				var __h = Handler;
				// No handlers attached: Java receives false.
				if (__h == null)
					return false;
				// Handled starts as true. For example, a single handler that only logs leaves it
				// true, so Java gets true, while a handler that sets Handled = false makes Java
				// get false.
				var __e = new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.InfoEventArgs (true, p0, p1, p2);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// The Info event's remove path checks this to decide when to send null to
			/// SetOnInfoListener.
			/// </summary>
			internal static bool __IsEmpty (IOnInfoListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
