/*
 * Declares a peer with no members; a Java ColumnEditor can be held and handed back, but none of
 * its data is visible.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Column {

	// Binds com.rennerio.ting.android.opensdk.model.column.ColumnEditor, the editor of a column.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/column/ColumnEditor", DoNotGenerateAcw=true)]
	public class ColumnEditor : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing JNI reference, taking ownership as transfer says.
		/// </summary>
		protected ColumnEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
