using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player.Model {

	// Binds com.rennerio.ting.android.player.model.JNIDataModel, the data block the native player reads through readData.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/model/JNIDataModel", DoNotGenerateAcw=true)]
	public class JNIDataModel : global::Java.Lang.Object {
		protected JNIDataModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
