/*
 * Reads a live announcer's nickname from the Java object into a .NET string. The getter looks up
 * getNickName once. It then calls the method virtually for an exact LiveAnnouncer, or nonvirtually
 * against this class for a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule {

	// Binds com.rennerio.ting.android.opensdk.model.live.schedule.LiveAnnouncer: an announcer of a live program (Program.AnnouncerList).
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/schedule/LiveAnnouncer", DoNotGenerateAcw=true)]
	public class LiveAnnouncer : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/schedule/LiveAnnouncer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LiveAnnouncer); }
		}

		protected LiveAnnouncer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getNickName;
		public virtual unsafe string NickName {
			[Register ("getNickName", "()Ljava/lang/String;", "")]
			get {
				if (id_getNickName == IntPtr.Zero)
					id_getNickName = JNIEnv.GetMethodID (class_ref, "getNickName", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, given
				// TransferLocalRef, deletes the returned local reference, so repeated reads do not
				// pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNickName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNickName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
