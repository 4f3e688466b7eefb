/*
 * Declares a peer with no members: a Java BufferItem can be wrapped and passed on, but its
 * contents are not readable.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {

	// Binds com.rennerio.ting.android.player.BufferItem, the buffer an HlsDownloadThread fills.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/BufferItem", DoNotGenerateAcw=true)]
	public class BufferItem : global::Java.Lang.Object {
		protected BufferItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
