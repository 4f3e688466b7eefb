using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {

	// Binds com.rennerio.ting.android.opensdk.model.album.Announcer, the announcer of an album or track.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/Announcer", DoNotGenerateAcw=true)]
	public class Announcer : global::Java.Lang.Object {
		protected Announcer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
