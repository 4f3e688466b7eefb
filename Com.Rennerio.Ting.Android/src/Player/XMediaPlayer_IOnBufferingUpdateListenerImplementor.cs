/*
 * Serves as the Java buffering listener that the BufferingUpdate event registers. When Java calls
 * onBufferingUpdate, it raises Handler with the stored sender and a BufferingUpdateEventArgs built
 * from both arguments.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnBufferingUpdateListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnBufferingUpdateListener {
			object sender;

			/// <summary>
			/// The Java object is created for the Java type mapped to this class, and its
			/// no-argument constructor runs before sender is stored.
			/// </summary>
			public IOnBufferingUpdateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance (typeof (IOnBufferingUpdateListenerImplementor), "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.BufferingUpdateEventArgs> Handler;

			public void OnBufferingUpdate (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1)
			{
				// Copying Handler to a local first means a handler removed on another thread
				// between the check and the call cannot turn the call into a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.BufferingUpdateEventArgs (p0, p1));
			}

			/// <summary>
			/// XMediaPlayer.BufferingUpdate's remove path uses this to decide when to unregister
			/// the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnBufferingUpdateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
