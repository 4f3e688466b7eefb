using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {

	// Binds com.rennerio.ting.android.player.AudioFile, the audio source a ReadThread reads from.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/AudioFile", DoNotGenerateAcw=true)]
	public class AudioFile : global::Java.Lang.Object {
		protected AudioFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
