/*
 * Declares a peer with no members, so Java share data can be wrapped and passed along, but none of
 * its fields can be read from C#.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Advertis {

	// Binds com.rennerio.ting.android.opensdk.model.advertis.AdShareDataForOpenSDK, the share data of an Advertis.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/advertis/AdShareDataForOpenSDK", DoNotGenerateAcw=true)]
	public class AdShareDataForOpenSDK : global::Java.Lang.Object {
		/// <summary>
		/// The runtime calls this to wrap an existing JNI reference; transfer decides whether the
		/// peer takes that reference over.
		/// </summary>
		protected AdShareDataForOpenSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
