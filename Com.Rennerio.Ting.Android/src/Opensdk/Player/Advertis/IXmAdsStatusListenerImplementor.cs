/*
 * Turns Java IXmAdsStatusListener callbacks into C# delegate calls. Constructing an instance also
 * creates its Java peer. Each callback reads one handler field and, if it is set, invokes it with
 * the stored sender and either a fresh EventArgs or an ErrorEventArgs, GetAdsInfoEventArgs or
 * StartPlayAdsEventArgs carrying the callback's arguments. Handler fields are public and are not
 * assigned within this class, and __IsEmpty tells whether any remain set.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
	internal sealed class IXmAdsStatusListenerImplementor : global::Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.IXmAdsStatusListener {
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java peer and the base takes over that local
		/// reference; FinishCreateInstance then runs the peer's no-argument constructor before
		/// sender is stored.
		/// </summary>
		public IXmAdsStatusListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance (typeof (IXmAdsStatusListenerImplementor), "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAdsStartBuffering ()
		{
			// Reading the field into a local first means a handler cleared on another thread
			// between the check and the call is not invoked as null.
			var __h = OnAdsStartBufferingHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		#pragma warning disable 0649
		public EventHandler OnAdsStartBufferingHandler;
		#pragma warning restore 0649

		public void OnAdsStopBuffering ()
		{
			var __h = OnAdsStopBufferingHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		#pragma warning disable 0649
		public EventHandler OnAdsStopBufferingHandler;
		#pragma warning restore 0649

		public void OnCompletePlayAds ()
		{
			var __h = OnCompletePlayAdsHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		#pragma warning disable 0649
		public EventHandler OnCompletePlayAdsHandler;
		#pragma warning restore 0649

		public void OnError (int p0, int p1)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0, p1));
		}
		#pragma warning disable 0649
		public EventHandler<ErrorEventArgs> OnErrorHandler;
		#pragma warning restore 0649

		public void OnGetAdsInfo (global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.AdvertisList p0)
		{
			var __h = OnGetAdsInfoHandler;
			if (__h != null)
				__h (sender, new GetAdsInfoEventArgs (p0));
		}
		#pragma warning disable 0649
		public EventHandler<GetAdsInfoEventArgs> OnGetAdsInfoHandler;
		#pragma warning restore 0649

		public void OnStartGetAdsInfo ()
		{
			var __h = OnStartGetAdsInfoHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		#pragma warning disable 0649
		public EventHandler OnStartGetAdsInfoHandler;
		#pragma warning restore 0649

		public void OnStartPlayAds (global::Com.Rennerio.Ting.Android.Opensdk.Model.Advertis.Advertis p0, int p1)
		{
			var __h = OnStartPlayAdsHandler;
			if (__h != null)
				__h (sender, new StartPlayAdsEventArgs (p0, p1));
		}
		#pragma warning disable 0649
		public EventHandler<StartPlayAdsEventArgs> OnStartPlayAdsHandler;
		#pragma warning restore 0649

		/// <summary>
		/// True only when all seven handler fields are null, meaning no callback would reach any
		/// subscriber; value is dereferenced, so it must not be null.
		/// </summary>
		internal static bool __IsEmpty (IXmAdsStatusListenerImplementor value)
		{
			return value.OnAdsStartBufferingHandler == null && value.OnAdsStopBufferingHandler == null && value.OnCompletePlayAdsHandler == null && value.OnErrorHandler == null && value.OnGetAdsInfoHandler == null && value.OnStartGetAdsInfoHandler == null && value.OnStartPlayAdsHandler == null;
		}
	}
}
