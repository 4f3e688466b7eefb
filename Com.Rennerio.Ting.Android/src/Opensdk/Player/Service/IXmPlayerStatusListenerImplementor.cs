/*
 * Turns the Java listener callbacks into .NET delegate calls. The implementor is a Java-visible
 * object. Each callback method copies its delegate field and, if it is set, invokes it with the
 * stored sender and an event-args object that carries the callback's arguments. The event-args
 * classes expose those arguments read-only, except ErrorEventArgs.Handled, which a handler may
 * change to set the bool that OnError returns to Java. __IsEmpty reports when no delegate at all
 * is attached.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Model;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {
	public class BufferProgressEventArgs : EventArgs {

		public BufferProgressEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Handled is the only settable member. Its final value after the handlers run becomes
	/// OnError's return value.
	/// </summary>
	public class ErrorEventArgs : EventArgs {

		public ErrorEventArgs (bool handled, global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0;
		public global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException P0 {
			get { return p0; }
		}
	}

	public class PlayProgressEventArgs : EventArgs {

		public PlayProgressEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	public class SoundSwitchEventArgs : EventArgs {

		public SoundSwitchEventArgs (global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p0;
		public global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel P0 {
			get { return p0; }
		}

		global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p1;
		public global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// One implementor serves all eleven callbacks; only the delegates assigned to its fields are
	/// ever invoked.
	/// </summary>
	internal sealed class IXmPlayerStatusListenerImplementor : Java.Lang.Object, IXmPlayerStatusListener {

		/// <summary>
		/// Passed as the sender argument of every event, so handlers see the object the implementor
		/// was created for, not the implementor itself.
		/// </summary>
		object sender;

		/// <summary>
		/// Creation happens in two steps: the Java instance is allocated first, and the managed
		/// peer is bound to Handle before the Java no-argument constructor runs in
		/// FinishCreateInstance.
		/// </summary>
		public IXmPlayerStatusListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/rennerio/ting/android/opensdk/player/service/IXmPlayerStatusListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<BufferProgressEventArgs> OnBufferProgressHandler;
		public void OnBufferProgress (int p0)
		{
			// The field is copied to a local first, so a handler cleared between the null check
			// and the call cannot cause a null invocation.
			var __h = OnBufferProgressHandler;
			if (__h != null)
				__h (sender, new BufferProgressEventArgs (p0));
		}

		public EventHandler OnBufferingStartHandler;
		public void OnBufferingStart ()
		{
			var __h = OnBufferingStartHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnBufferingStopHandler;
		public void OnBufferingStop ()
		{
			var __h = OnBufferingStopHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<ErrorEventArgs> OnErrorHandler;
		public bool OnError (global::Com.Rennerio.Ting.Android.Opensdk.Player.Service.XmPlayerException p0)
		{
			var __h = OnErrorHandler;
			if (__h != null) {
				// Handled starts as true, so a handler that leaves it alone reports the error as
				// handled. A handler that sets it to false makes the method return false.
				var __e = new ErrorEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}
			// With no handler attached, the error is reported to Java as not handled.
			return false;
		}

		public EventHandler OnPlayPauseHandler;
		public void OnPlayPause ()
		{
			var __h = OnPlayPauseHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<PlayProgressEventArgs> OnPlayProgressHandler;
		public void OnPlayProgress (int p0, int p1)
		{
			var __h = OnPlayProgressHandler;
			if (__h != null)
				__h (sender, new PlayProgressEventArgs (p0, p1));
		}

		public EventHandler OnPlayStartHandler;
		public void OnPlayStart ()
		{
			var __h = OnPlayStartHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnPlayStopHandler;
		public void OnPlayStop ()
		{
			var __h = OnPlayStopHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnSoundPlayCompleteHandler;
		public void OnSoundPlayComplete ()
		{
			var __h = OnSoundPlayCompleteHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnSoundPreparedHandler;
		public void OnSoundPrepared ()
		{
			var __h = OnSoundPreparedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<SoundSwitchEventArgs> OnSoundSwitchHandler;
		public void OnSoundSwitch (global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p0, global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel p1)
		{
			var __h = OnSoundSwitchHandler;
			if (__h != null)
				__h (sender, new SoundSwitchEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all eleven delegate fields are null. The argument must be
		/// non-null, because its fields are read directly.
		/// </summary>
		internal static bool __IsEmpty (IXmPlayerStatusListenerImplementor value)
		{
			return value.OnBufferProgressHandler == null && value.OnBufferingStartHandler == null && value.OnBufferingStopHandler == null && value.OnErrorHandler == null && value.OnPlayPauseHandler == null && value.OnPlayProgressHandler == null && value.OnPlayStartHandler == null && value.OnPlayStopHandler == null && value.OnSoundPlayCompleteHandler == null && value.OnSoundPreparedHandler == null && value.OnSoundSwitchHandler == null;
		}
	}
}
