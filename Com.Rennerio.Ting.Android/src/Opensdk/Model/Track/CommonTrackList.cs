/*
 * Declares a peer that adds nothing to RennerioResponse, so only the base response members apply
 * to these track lists.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {

	// Binds com.rennerio.ting.android.opensdk.model.track.CommonTrackList, the response base of the track lists.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/track/CommonTrackList", DoNotGenerateAcw=true)]
	public class CommonTrackList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Wraps an existing JNI reference, taking ownership as transfer says.
		/// </summary>
		protected CommonTrackList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
