/*
 * Declares a peer with no members: a Java RankItem can be wrapped and handed on, but none of its
 * data is readable.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Ranks {

	// Binds com.rennerio.ting.android.opensdk.model.ranks.RankItem, one entry of a Rank.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/ranks/RankItem", DoNotGenerateAcw=true)]
	public class RankItem : global::Java.Lang.Object {
		protected RankItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
