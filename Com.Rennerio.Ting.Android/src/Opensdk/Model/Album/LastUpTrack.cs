/*
 * Declares a peer with no members: a Java LastUpTrack can be held and passed on, but C# cannot
 * read its data.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {

	// Binds com.rennerio.ting.android.opensdk.model.album.LastUpTrack, an album's last uploaded track.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/LastUpTrack", DoNotGenerateAcw=true)]
	public class LastUpTrack : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing JNI reference, taking ownership as transfer says.
		/// </summary>
		protected LastUpTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
