/*
 * Declares a peer with no members, so C# can hold a Java FennoVikDataSupport but none of its
 * stored data.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Util {

	// Binds com.rennerio.ting.android.opensdk.util.FennoVikDataSupport, the stored-data base of SubordinatedAlbum.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/util/FennoVikDataSupport", DoNotGenerateAcw=true)]
	public class FennoVikDataSupport : global::Java.Lang.Object {
		protected FennoVikDataSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
