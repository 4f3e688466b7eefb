using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Statistic {

	// Binds com.rennerio.ting.android.opensdk.model.statistic.RecordModel, the play record the statistics manager and the player are given.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/statistic/RecordModel", DoNotGenerateAcw=true)]
	public class RecordModel : global::Java.Lang.Object {
		protected RecordModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
