/*
 * Serves as the Java error listener that the Error event registers. On a Java onError call it
 * raises Handler with an ErrorEventArgs and returns that object's Handled value to Java as the
 * result.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	partial class XMediaPlayer {
		// event implementor
		internal sealed partial class IOnErrorListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.IOnErrorListener {
			object sender;

			/// <summary>
			/// Creates the Java object of the type mapped to this class and runs its no-argument
			/// constructor before sender is stored.
			/// </summary>
			public IOnErrorListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance (typeof (IOnErrorListenerImplementor), "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.ErrorEventArgs> Handler;

			public bool OnError (global::Com.Rennerio.Ting.Android.Player.IXMediaplayerImpl p0, int p1, int p2)
			{
				var __h = Handler;
				// With no subscribers, Java receives false.
				if (__h == null)
					return false;
				// Handled starts as true, so a handler that leaves it alone reports the error as
				// handled, and a handler that sets it false makes Java receive false. With several
				// handlers, the value left after the last one runs is returned.
				var __e = new global::Com.Rennerio.Ting.Android.Player.XMediaPlayer.ErrorEventArgs (true, p0, p1, p2);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// The Error event's remove path uses this to unregister the Java listener once no
			/// handlers remain.
			/// </summary>
			internal static bool __IsEmpty (IOnErrorListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
