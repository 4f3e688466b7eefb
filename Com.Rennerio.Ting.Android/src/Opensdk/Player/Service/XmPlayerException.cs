using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Service {

	// Binds com.rennerio.ting.android.opensdk.player.service.XmPlayerException, the error the player reports to its status listeners.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/player/service/XmPlayerException", DoNotGenerateAcw=true)]
	public class XmPlayerException : global::Java.Lang.Exception {
		protected XmPlayerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
