/*
 * Declares a peer with no members, so a Java RecommendTrack can travel through C# but has no
 * readable data there.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {

	// Binds com.rennerio.ting.android.opensdk.model.album.RecommendTrack, an album's recommended track.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/RecommendTrack", DoNotGenerateAcw=true)]
	public class RecommendTrack : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing JNI reference, taking ownership as transfer says.
		/// </summary>
		protected RecommendTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
