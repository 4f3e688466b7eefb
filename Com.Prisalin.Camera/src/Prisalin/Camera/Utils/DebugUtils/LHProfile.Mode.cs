/*
 * Exposes a Java enum nested in LHProfile to C#, with static properties for its DEBUG, RELEASE and
 * UNKNOWN constants and bindings for the enum's valueOf and values methods. Each constant property
 * caches only the field ID and reads the static Java field again on every access, wrapping the
 * returned reference as a Mode. ValueOf and Values call the enum's static methods and convert
 * their results to managed objects. All members resolve the Java class once through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils.DebugUtils
{
	public partial class LHProfile
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHProfile.Mode']"
		[global::Android.Runtime.Register ("com/prisalin/camera/utils/DebugUtils/LHProfile$Mode", DoNotGenerateAcw=true)]
		public sealed class Mode : global::Java.Lang.Enum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHProfile.Mode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;", "")]
			public static unsafe global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode? ValueOf (string? p0)
			{
				// The method ID is cached on first use. The string argument becomes a local
				// reference that the finally block frees after the call, whether or not the call
				// succeeds.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;");
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// GetObject takes over the returned local reference (TransferLocalRef) and
					// returns a managed Mode for that Java constant. A name that matches no
					// constant makes Java's enum valueOf throw, and that error surfaces from this
					// call.
					global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode? __ret = global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisalin.camera.utils.DebugUtils']/class[@name='LHProfile.Mode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;", "")]
			public static unsafe global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode?[]? Values ()
			{
				// Method ID for values is resolved once and reused.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;");
				try {
					// GetArray turns the returned Java array into an array of Mode and takes over
					// its local reference; the cast is needed because GetArray returns a general
					// Array.
					return (global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode));
				} finally {
				}
			}

			/// <summary>
			/// Field ID for DEBUG, zero until the Debug getter first runs.
			/// </summary>
			static IntPtr DEBUG_jfieldId;

			[global::Android.Runtime.Register ("DEBUG")]
			public static global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode Debug {
				get {
					if (DEBUG_jfieldId == IntPtr.Zero)
						DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;");
					// Only the field ID is cached; the field itself is read and wrapped again on
					// each access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_jfieldId);
					// The null-forgiving operator assumes the field is set, which holds for Java
					// enum constants once their class is initialized.
					return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID for RELEASE, zero until the Release getter first runs.
			/// </summary>
			static IntPtr RELEASE_jfieldId;

			[global::Android.Runtime.Register ("RELEASE")]
			public static global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode Release {
				get {
					if (RELEASE_jfieldId == IntPtr.Zero)
						RELEASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RELEASE", "Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;");
					// Same read-and-wrap as Debug, against the RELEASE field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RELEASE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Field ID for UNKNOWN, zero until the Unknown getter first runs.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;

			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode Unknown {
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/prisalin/camera/utils/DebugUtils/LHProfile$Mode;");
					// Same read-and-wrap as Debug, against the UNKNOWN field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Prisalin.Camera.Utils.DebugUtils.LHProfile.Mode> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached global reference to the nested Java class; JNI names a nested class with $,
			/// as in LHProfile$Mode.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/prisalin/camera/utils/DebugUtils/LHProfile$Mode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Mode); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot make new Mode values; instances come
			/// from wrapping Java constants.
			/// </summary>
			internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method IDs for valueOf and values, each zero until its first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
		}
	}
}
