/*
 * Wraps an existing Java ads list in a managed peer that adds no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Advertis {

	// Binds com.rennerio.ting.android.opensdk.model.advertis.AdvertisList, the ads handed to the ads listeners.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/advertis/AdvertisList", DoNotGenerateAcw=true)]
	public class AdvertisList : global::Java.Lang.Object {
		/// <summary>
		/// The runtime calls this to wrap a Java reference, and transfer says whether the peer
		/// takes over that handle.
		/// </summary>
		protected AdvertisList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
