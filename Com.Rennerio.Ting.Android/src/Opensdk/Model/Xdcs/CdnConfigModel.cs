using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Xdcs {

	// Binds com.rennerio.ting.android.opensdk.model.xdcs.CdnConfigModel, the CDN settings the player is given (IXmPlayer.SetPlayCdnConfigureModel).
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/xdcs/CdnConfigModel", DoNotGenerateAcw=true)]
	public class CdnConfigModel : global::Java.Lang.Object {
		protected CdnConfigModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
