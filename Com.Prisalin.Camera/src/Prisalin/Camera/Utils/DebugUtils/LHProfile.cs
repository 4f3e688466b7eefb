/*
 * Binds a Java profile class that can be instantiated and that holds a static CURRENT_MODE field
 * of type LHProfile.Mode, which C# reads through CurrentMode. The constructor uses two-step
 * creation and picks the runtime type's Java class for managed subclasses. The field getter caches
 * only the field ID and reads the value fresh each time.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils.DebugUtils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHProfile']"
	[global::Android.Runtime.Register ("com/prisalin/camera/utils/DebugUtils/LHProfile", DoNotGenerateAcw=true)]
	public partial class LHProfile : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHProfile']/constructor[@name='LHProfile' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LHProfile ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java class; otherwise LHProfile's
				// class_ref and the cached id_ctor are used.
				if (((object) this).GetType () != typeof (LHProfile)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Field ID for CURRENT_MODE, zero until CurrentMode is first read.
		/// </summary>
		static IntPtr CURRENT_MODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHProfile']/field[@name='CURRENT_MODE']"
		[global::Android.Runtime.Register ("CURRENT_MODE")]
		public static global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode CurrentMode {
			get {
				if (CURRENT_MODE_jfieldId == IntPtr.Zero)
					CURRENT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CURRENT_MODE", "Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;");
				// The Java field is read on every access, so a change made on the Java side shows
				// up on the next read; this binding has no setter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CURRENT_MODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached global class reference, filled in by FindClass on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/prisalin/camera/utils/DebugUtils/LHProfile", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LHProfile); }
		}

		protected LHProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID, zero until LHProfile itself is first constructed directly.
		/// </summary>
		static IntPtr id_ctor;
	}
}
