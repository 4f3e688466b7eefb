/*
 * Exposes the radios of a Java RadioListByCategory response as an IList of Radio peers through
 * Radios. An exact RadioListByCategory is called virtually with an id cached once. A managed
 * subclass calls this class's Java getRadios nonvirtually.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio {

	// Binds com.rennerio.ting.android.opensdk.model.live.radio.RadioListByCategory: the radios CommonRequest.GetRadiosByCategory answers with.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/radio/RadioListByCategory", DoNotGenerateAcw=true)]
	public class RadioListByCategory : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/radio/RadioListByCategory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RadioListByCategory); }
		}

		protected RadioListByCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so it is looked up once and reused by every instance.
		/// </summary>
		static IntPtr id_getRadios;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> Radios {
			[Register ("getRadios", "()Ljava/util/List;", "")]
			get {
				if (id_getRadios == IntPtr.Zero)
					id_getRadios = JNIEnv.GetMethodID (class_ref, "getRadios", "()Ljava/util/List;");
				// In the subclass branch, the method id is fetched again on every read. The
				// JavaList owns the returned local reference in both branches.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRadios), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadios", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
