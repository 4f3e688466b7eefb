/*
 * Exposes the static fields of the Java class com/prisalin/camera/models/ConstantCamera to .NET
 * through JNI. Apart from two C# constants, which are fixed when callers are compiled, each
 * property reads or writes the live Java static field on every access. Values changed on the Java
 * side therefore show up at once, and writes from .NET are seen by Java code. Field IDs are looked
 * up by name and JNI type signature on first use and cached in per-field statics. All lookups go
 * through class_ref, which resolves the Java class once, and the constructors either wrap an
 * existing Java reference or create a new Java instance through its no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Prisalin.Camera.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']"
	[global::Android.Runtime.Register ("com/prisalin/camera/models/ConstantCamera", DoNotGenerateAcw=true)]
	public class ConstantCamera : global::Java.Lang.Object {
		/// <summary>
		/// Field for BUFFER_FLAG_END_OF_STREAM
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='BUFFER_FLAG_END_OF_STREAM']"
		[Register ("BUFFER_FLAG_END_OF_STREAM")]
		public const int BufferFlagEndOfStream = 101;

		/// <summary>
		/// Cached JNI field ID for the Java String field EVVIZO; IntPtr.Zero means it has not been
		/// looked up yet, so both accessors resolve it lazily and later calls skip the lookup by
		/// name.
		/// </summary>
		static nint EVVIZO_jfieldId;

		/// <summary>
		/// Field for EVVIZO
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='EVVIZO']"
		[Register ("EVVIZO")]
		public static string Evvizo {
			get {
				if (EVVIZO_jfieldId == IntPtr.Zero)
					EVVIZO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVVIZO", "Ljava/lang/String;");

				// Reads the Java reference the field holds; the next line turns it into a .NET
				// string.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVVIZO_jfieldId);
				// TransferLocalRef hands the local reference to GetString, which releases it after
				// building the .NET string, so the getter leaves no local reference behind.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EVVIZO_jfieldId == IntPtr.Zero)
					EVVIZO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVVIZO", "Ljava/lang/String;");

				// NewString creates a Java string as a local reference that this setter owns and
				// must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, EVVIZO_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally releases it even when SetStaticField
					// throws; the Java static field keeps the string reachable through its own
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for CORRECT_MODE; the signature "I" matches only a Java int field, so if
		/// the Java field has another type the lookup fails.
		/// </summary>
		static nint CORRECT_MODE_jfieldId;

		/// <summary>
		/// Field for CORRECT_MODE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='CORRECT_MODE']"
		[Register ("CORRECT_MODE")]
		public static int CorrectMode {
			get {
				if (CORRECT_MODE_jfieldId == IntPtr.Zero)
					CORRECT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CORRECT_MODE", "I");
				// For example, the first read makes two JNI calls (field lookup, then value read),
				// and each later read makes only the value read.
				return JNIEnv.GetStaticIntField (class_ref, CORRECT_MODE_jfieldId);
			}
			set {
				if (CORRECT_MODE_jfieldId == IntPtr.Zero)
					CORRECT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CORRECT_MODE", "I");
				try {
					// Writes straight into the Java static, so every Java reader of CORRECT_MODE
					// sees the new value.
					JNIEnv.SetStaticField (class_ref, CORRECT_MODE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for DEFINITION is shared by the getter and setter, so whichever of them runs
		/// first performs the lookup.
		/// </summary>
		static nint DEFINITION_jfieldId;

		/// <summary>
		/// Field for DEFINITION
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='DEFINITION']"
		[Register ("DEFINITION")]
		public static int Definition {
			get {
				if (DEFINITION_jfieldId == IntPtr.Zero)
					DEFINITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFINITION", "I");
				return JNIEnv.GetStaticIntField (class_ref, DEFINITION_jfieldId);
			}
			set {
				if (DEFINITION_jfieldId == IntPtr.Zero)
					DEFINITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFINITION", "I");
				try {
					JNIEnv.SetStaticField (class_ref, DEFINITION_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java field is spelled DisplayMode rather than in upper case, and the lookup strings
		/// must match that spelling exactly because JNI names are case-sensitive.
		/// </summary>
		static nint DisplayMode_jfieldId;

		/// <summary>
		/// Field for DisplayMode
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='DisplayMode']"
		[Register ("DisplayMode")]
		public static int DisplayMode {
			get {
				if (DisplayMode_jfieldId == IntPtr.Zero)
					DisplayMode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DisplayMode", "I");
				return JNIEnv.GetStaticIntField (class_ref, DisplayMode_jfieldId);
			}
			set {
				if (DisplayMode_jfieldId == IntPtr.Zero)
					DisplayMode_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DisplayMode", "I");
				try {
					JNIEnv.SetStaticField (class_ref, DisplayMode_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the int field HD; zero until the first access through Hd.
		/// </summary>
		static nint HD_jfieldId;

		/// <summary>
		/// Field for HD
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='HD']"
		[Register ("HD")]
		public static int Hd {
			get {
				if (HD_jfieldId == IntPtr.Zero)
					HD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HD", "I");
				return JNIEnv.GetStaticIntField (class_ref, HD_jfieldId);
			}
			set {
				if (HD_jfieldId == IntPtr.Zero)
					HD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HD", "I");
				try {
					JNIEnv.SetStaticField (class_ref, HD_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the int field ORIGIN_MODE, resolved on first get or set.
		/// </summary>
		static nint ORIGIN_MODE_jfieldId;

		/// <summary>
		/// Field for ORIGIN_MODE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='ORIGIN_MODE']"
		[Register ("ORIGIN_MODE")]
		public static int OriginMode {
			get {
				if (ORIGIN_MODE_jfieldId == IntPtr.Zero)
					ORIGIN_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ORIGIN_MODE", "I");
				return JNIEnv.GetStaticIntField (class_ref, ORIGIN_MODE_jfieldId);
			}
			set {
				if (ORIGIN_MODE_jfieldId == IntPtr.Zero)
					ORIGIN_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ORIGIN_MODE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, ORIGIN_MODE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field for RECORD_AUDIO_REQUEST_CODE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='RECORD_AUDIO_REQUEST_CODE']"
		[Register ("RECORD_AUDIO_REQUEST_CODE")]
		public const int RecordAudioRequestCode = 100;

		/// <summary>
		/// Cached field ID for the int field SD, resolved on first access like the other fields.
		/// </summary>
		static nint SD_jfieldId;

		/// <summary>
		/// Field for SD
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='SD']"
		[Register ("SD")]
		public static int Sd {
			get {
				if (SD_jfieldId == IntPtr.Zero)
					SD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SD", "I");
				return JNIEnv.GetStaticIntField (class_ref, SD_jfieldId);
			}
			set {
				if (SD_jfieldId == IntPtr.Zero)
					SD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SD", "I");
				try {
					JNIEnv.SetStaticField (class_ref, SD_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for TYPE_ALARM; the value itself is never cached, so each read returns
		/// the current Java value.
		/// </summary>
		static nint TYPE_ALARM_jfieldId;

		/// <summary>
		/// Field for TYPE_ALARM
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='TYPE_ALARM']"
		[Register ("TYPE_ALARM")]
		public static int TypeAlarm {
			get {
				if (TYPE_ALARM_jfieldId == IntPtr.Zero)
					TYPE_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ALARM", "I");
				return JNIEnv.GetStaticIntField (class_ref, TYPE_ALARM_jfieldId);
			}
			set {
				if (TYPE_ALARM_jfieldId == IntPtr.Zero)
					TYPE_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_ALARM", "I");
				try {
					JNIEnv.SetStaticField (class_ref, TYPE_ALARM_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for TYPE_IMAGE, filled on the first get or set of TypeImage.
		/// </summary>
		static nint TYPE_IMAGE_jfieldId;

		/// <summary>
		/// Field for TYPE_IMAGE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='TYPE_IMAGE']"
		[Register ("TYPE_IMAGE")]
		public static int TypeImage {
			get {
				if (TYPE_IMAGE_jfieldId == IntPtr.Zero)
					TYPE_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IMAGE", "I");
				return JNIEnv.GetStaticIntField (class_ref, TYPE_IMAGE_jfieldId);
			}
			set {
				if (TYPE_IMAGE_jfieldId == IntPtr.Zero)
					TYPE_IMAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_IMAGE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, TYPE_IMAGE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for TYPE_VIDEO, filled on the first get or set of TypeVideo.
		/// </summary>
		static nint TYPE_VIDEO_jfieldId;

		/// <summary>
		/// Field for TYPE_VIDEO
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='TYPE_VIDEO']"
		[Register ("TYPE_VIDEO")]
		public static int TypeVideo {
			get {
				if (TYPE_VIDEO_jfieldId == IntPtr.Zero)
					TYPE_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_VIDEO", "I");
				return JNIEnv.GetStaticIntField (class_ref, TYPE_VIDEO_jfieldId);
			}
			set {
				if (TYPE_VIDEO_jfieldId == IntPtr.Zero)
					TYPE_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE_VIDEO", "I");
				try {
					JNIEnv.SetStaticField (class_ref, TYPE_VIDEO_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for VIDEO_SLEEP; reads and writes both go to the Java static each time.
		/// </summary>
		static nint VIDEO_SLEEP_jfieldId;

		/// <summary>
		/// Field for VIDEO_SLEEP
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='VIDEO_SLEEP']"
		[Register ("VIDEO_SLEEP")]
		public static int VideoSleep {
			get {
				if (VIDEO_SLEEP_jfieldId == IntPtr.Zero)
					VIDEO_SLEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_SLEEP", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEO_SLEEP_jfieldId);
			}
			set {
				if (VIDEO_SLEEP_jfieldId == IntPtr.Zero)
					VIDEO_SLEEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_SLEEP", "I");
				try {
					JNIEnv.SetStaticField (class_ref, VIDEO_SLEEP_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for VIDEO_WAKE, resolved lazily with the "I" signature.
		/// </summary>
		static nint VIDEO_WAKE_jfieldId;

		/// <summary>
		/// Field for VIDEO_WAKE
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='VIDEO_WAKE']"
		[Register ("VIDEO_WAKE")]
		public static int VideoWake {
			get {
				if (VIDEO_WAKE_jfieldId == IntPtr.Zero)
					VIDEO_WAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_WAKE", "I");
				return JNIEnv.GetStaticIntField (class_ref, VIDEO_WAKE_jfieldId);
			}
			set {
				if (VIDEO_WAKE_jfieldId == IntPtr.Zero)
					VIDEO_WAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_WAKE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, VIDEO_WAKE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java field spelled VideoState, which must match that exact case.
		/// </summary>
		static nint VideoState_jfieldId;

		/// <summary>
		/// Field for VideoState
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/field[@name='VideoState']"
		[Register ("VideoState")]
		public static int VideoState {
			get {
				if (VideoState_jfieldId == IntPtr.Zero)
					VideoState_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VideoState", "I");
				return JNIEnv.GetStaticIntField (class_ref, VideoState_jfieldId);
			}
			set {
				if (VideoState_jfieldId == IntPtr.Zero)
					VideoState_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VideoState", "I");
				try {
					JNIEnv.SetStaticField (class_ref, VideoState_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference once class_ref has found it; zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass reads and fills java_class_handle, so the class is searched by name
				// only on the first call, and every property and constructor shares the result.
				return JNIEnv.FindClass ("com/prisalin/camera/models/ConstantCamera", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// Gives the base Java.Lang.Object the Java class this wrapper binds.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Gives the base Java.Lang.Object the managed type that binds that Java class.
			get { return typeof (ConstantCamera); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class how to treat ownership of
		/// the given reference.
		/// </summary>
		protected ConstantCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once when this exact type is
		/// first constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisalin.camera.models']/class[@name='ConstantCamera']/constructor[@name='ConstantCamera' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ConstantCamera () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already attached to a Java object, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own registered Java type rather
				// than ConstantCamera, so creation goes by the runtime type and the "()V"
				// signature.
				if (GetType () != typeof (ConstantCamera)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after SetHandle, so the wrapper already holds its
					// handle while that constructor executes.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact ConstantCamera type reaches this path, so id_ctor always refers
				// to this class's own constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object created just above, using
				// the cached method ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
