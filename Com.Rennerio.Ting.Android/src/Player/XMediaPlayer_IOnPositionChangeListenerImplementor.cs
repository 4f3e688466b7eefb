/*
 * Serves as the Java position listener that the PositionChange event registers. Each Java
 * onPositionChange call raises Handler with the stored sender and a PositionChangeEventArgs
 * carrying the IXMediaplayerImpl and the int.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnPositionChangeListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnPositionChangeListener {
			object sender;

			/// <summary>
			/// The Java object is created from the class named in the string, and its no-argument
			/// constructor runs before sender is stored.
			/// </summary>
			public IOnPositionChangeListenerImplementor (object sender)
				: base (
			        global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/player/XMediaPlayer_OnPositionChangeListenerImplementor", "()V"),
			        JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PositionChangeEventArgs> Handler;

			public void OnPositionChange (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1)
			{
				// Reading Handler once keeps a concurrent removal from causing a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.PositionChangeEventArgs (p0, p1));
			}

			/// <summary>
			/// The PositionChange event's remove path uses this to decide when to clear the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (IOnPositionChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
