using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {

	// Binds com.rennerio.ting.android.opensdk.datatrasfer.DataErrorCategory, the error kind CommonRequest.ParseResponseHandler gives for a response.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/datatrasfer/DataErrorCategory", DoNotGenerateAcw=true)]
	public class DataErrorCategory : global::Java.Lang.Object {
		protected DataErrorCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
