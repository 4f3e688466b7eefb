/*
 * Lets C# read the program list out of a Java ProgramList response as an IList of Program peers
 * backed by a JavaList. The getter fetches the Java List through JNI. Which call path it takes
 * depends on whether the object's managed type is exactly ProgramList.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program {

	// Binds com.rennerio.ting.android.opensdk.model.live.program.ProgramList: the programs CommonRequest.GetProgram answers with.
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/program/ProgramList", DoNotGenerateAcw=true)]
	public class ProgramList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/program/ProgramList", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgramList); }
		}

		protected ProgramList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached on first use and shared by every instance; the subclass path below does not use
		/// it.
		/// </summary>
		static IntPtr id_getmProgramList;
		[Register ("getmProgramList", "()Ljava/util/List;", "")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> GetmProgramList ()
		{
			if (id_getmProgramList == IntPtr.Zero)
				id_getmProgramList = JNIEnv.GetMethodID (class_ref, "getmProgramList", "()Ljava/util/List;");
			// An exact ProgramList gets a virtual call with the cached id, while a managed
			// subclass calls ProgramList's own Java method nonvirtually and looks the id up again
			// on each call. Either way, the JavaList takes over the returned local reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getmProgramList), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getmProgramList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
