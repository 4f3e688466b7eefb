/*
 * Reads the data id of any Java PlayableModel as a C# long through DataId, calling getDataId over
 * JNI with an id that is cached on first use.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model {

	// Binds com.rennerio.ting.android.opensdk.model.PlayableModel, the base of Track, Radio and
	// Schedule: what the player can play, known by its data id.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/PlayableModel", DoNotGenerateAcw=true)]
	public class PlayableModel : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/PlayableModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlayableModel); }
		}

		protected PlayableModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDataId;
		public virtual unsafe long DataId {
			[Register ("getDataId", "()J", "")]
			get {
				if (id_getDataId == IntPtr.Zero)
					id_getDataId = JNIEnv.GetMethodID (class_ref, "getDataId", "()J");
				// A Java long maps directly to a C# long, so there is no reference to release.
				// Subclass instances reach PlayableModel's own getDataId through the nonvirtual
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getDataId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataId", "()J"));
			}
		}
	}
}
