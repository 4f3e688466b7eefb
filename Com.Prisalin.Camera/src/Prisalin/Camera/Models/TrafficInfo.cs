/*
 * Managed binding of a Java class. The static GetInstant builds an instance from a Context and a
 * Handler, and StartCalculateNetSpeed, NetSpeed and NetSpend call the matching Java methods on
 * that instance. Each JNI method id is looked up on the first call and kept in a static field, so
 * later calls skip the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Models {

	// Binds com.prisalin.camera.models.TrafficInfo: the camera's network speed and data use,
	// measured on the view's handler (ConstantHandler.TrafficStatsPoll).
	[global::Android.Runtime.Register ("com/prisalin/camera/models/TrafficInfo", DoNotGenerateAcw=true)]
	public class TrafficInfo : global::Java.Lang.Object {
		/// <summary>
		/// new hides the base members of the same name; FindClass caches the class reference here.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/models/TrafficInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this class and type so the base Java.Lang.Object can tell bound instances from
		/// managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrafficInfo); }
		}

		protected TrafficInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstant_Landroid_content_Context_Landroid_os_Handler_;
		[Register ("getInstant", "(Landroid/content/Context;Landroid/os/Handler;)Lcom/prisalin/camera/models/TrafficInfo;", "")]
		public static unsafe global::Com.Prisalin.Camera.Models.TrafficInfo GetInstant (global::Android.Content.Context p0, global::Android.OS.Handler p1)
		{
			if (id_getInstant_Landroid_content_Context_Landroid_os_Handler_ == IntPtr.Zero)
				id_getInstant_Landroid_content_Context_Landroid_os_Handler_ = JNIEnv.GetStaticMethodID (class_ref, "getInstant", "(Landroid/content/Context;Landroid/os/Handler;)Lcom/prisalin/camera/models/TrafficInfo;");
			// The arguments are packed on the stack in the order of the Java signature, Context
			// then Handler.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it.
			return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Models.TrafficInfo> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstant_Landroid_content_Context_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_startCalculateNetSpeed;
		[Register ("startCalculateNetSpeed", "()V", "")]
		public virtual void StartCalculateNetSpeed ()
		{
			if (id_startCalculateNetSpeed == IntPtr.Zero)
				id_startCalculateNetSpeed = JNIEnv.GetMethodID (class_ref, "startCalculateNetSpeed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startCalculateNetSpeed);
		}

		static IntPtr id_getNetSpeed;
		/// <summary>
		/// Both getters read doubles straight from Java; this one calls getNetSpeed, and NetSpend
		/// below calls getNetSpend.
		/// </summary>
		public virtual double NetSpeed {
			[Register ("getNetSpeed", "()D", "")]
			get {
				if (id_getNetSpeed == IntPtr.Zero)
					id_getNetSpeed = JNIEnv.GetMethodID (class_ref, "getNetSpeed", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getNetSpeed);
			}
		}

		static IntPtr id_getNetSpend;
		public virtual double NetSpend {
			[Register ("getNetSpend", "()D", "")]
			get {
				if (id_getNetSpend == IntPtr.Zero)
					id_getNetSpend = JNIEnv.GetMethodID (class_ref, "getNetSpend", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getNetSpend);
			}
		}
	}
}
