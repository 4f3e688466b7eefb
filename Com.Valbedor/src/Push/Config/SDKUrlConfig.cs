/*
 * Lets managed code read and replace the static String[] fields of a Java class and call its
 * static getters and setters through JNI. Every member first gets the Java class from class_ref,
 * which stores a global class handle in java_class_handle on first use. Each member then looks up
 * its field or method ID once and keeps it in a static IntPtr, where IntPtr.Zero means it has not
 * been looked up yet. Values cross the boundary as JNI local references: results are passed to a
 * converter or wrapper that takes over the reference, and arguments this code creates are deleted
 * after the call. The values themselves stay in the Java class's statics; the managed side keeps
 * only the cached handles and IDs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;


namespace Com.Valbedor.Push.Config
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']"
	[global::Android.Runtime.Register ("com/valbedor/push/config/SDKUrlConfig", DoNotGenerateAcw=true)]
	public class SDKUrlConfig : global::Java.Lang.Object {


	  

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='AMP_ADDRESS_IPS']"
		[Register ("AMP_ADDRESS_IPS")]
		public static IList<string> AmpAddressIps {
			// Each read asks Java for the current value of the static field AMP_ADDRESS_IPS, so a
			// change made on the Java side shows up on the next read.
			get {
				// The ID is looked up by field name and the JNI signature "[Ljava/lang/String;",
				// meaning an array of java.lang.String. Both must match the Java field exactly or
				// the lookup fails.
				if (AMP_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					AMP_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMP_ADDRESS_IPS", "[Ljava/lang/String;");
				// TransferLocalRef gives the local reference returned by GetStaticObjectField to
				// JavaArray.FromJniHandle, which then owns it, so no DeleteLocalRef appears here.
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, AMP_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field with a Java array built from the given list.
			set {
				if (AMP_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					AMP_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMP_ADDRESS_IPS", "[Ljava/lang/String;");
				// ToLocalJniHandle creates a new Java String[] from value and returns a local
				// reference that this setter owns and must release.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, AMP_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					// Deleting in finally frees the local reference even if SetStaticField throws.
					// The Java field holds its own reference to the array, so the stored value
					// survives the delete.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='BI_ADDRESS_IPS']"
		[Register ("BI_ADDRESS_IPS")]
		public static IList<string> BiAddressIps {
			// Same read path as AmpAddressIps, for the Java field BI_ADDRESS_IPS, using its own
			// cached ID in BI_ADDRESS_IPS_jfieldId.
			get {
				if (BI_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					BI_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BI_ADDRESS_IPS", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, BI_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The order is fixed: convert, store, then free. Freeing the local reference before
			// SetStaticField would pass a deleted reference to JNI.
			set {
				if (BI_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					BI_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BI_ADDRESS_IPS", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, BI_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='CONFIG_ADDRESS_IPS']"
		[Register ("CONFIG_ADDRESS_IPS")]
		public static IList<string> ConfigAddressIps {
			// Reads CONFIG_ADDRESS_IPS. Nothing is cached on the managed side apart from the field
			// ID, so each read goes to Java again.
			get {
				if (CONFIG_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					CONFIG_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_ADDRESS_IPS", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONFIG_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writes CONFIG_ADDRESS_IPS by the same convert, store and free steps as the setters
			// above.
			set {
				if (CONFIG_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					CONFIG_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_ADDRESS_IPS", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, CONFIG_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='INC_ADDRESS_IPS']"
		[Register ("INC_ADDRESS_IPS")]
		public static IList<string> IncAddressIps {
			// Reads INC_ADDRESS_IPS with the same ID caching and ownership transfer as the other
			// address-list properties.
			get {
				if (INC_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					INC_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INC_ADDRESS_IPS", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, INC_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INC_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					INC_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INC_ADDRESS_IPS", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, INC_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='LBS_ADDRESS_IPS']"
		[Register ("LBS_ADDRESS_IPS")]
		public static IList<string> LbsAddressIps {
			// Reads LBS_ADDRESS_IPS. The getter and setter share LBS_ADDRESS_IPS_jfieldId, so
			// whichever runs first performs the lookup.
			get {
				if (LBS_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					LBS_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LBS_ADDRESS_IPS", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, LBS_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LBS_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					LBS_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LBS_ADDRESS_IPS", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, LBS_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='LOG_ADDRESS_IPS']"
		[Register ("LOG_ADDRESS_IPS")]
		public static IList<string> LogAddressIps {
			// Reads LOG_ADDRESS_IPS and returns the list that FromJniHandle builds from the
			// field's current array.
			get {
				if (LOG_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					LOG_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_ADDRESS_IPS", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, LOG_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LOG_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					LOG_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_ADDRESS_IPS", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, LOG_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='STATE_ADDRESS_IPS']"
		[Register ("STATE_ADDRESS_IPS")]
		public static IList<string> StateAddressIps {
			// Reads STATE_ADDRESS_IPS. The name string given to GetStaticFieldID has to match the
			// Java field, because the C# property name plays no part in the lookup.
			get {
				if (STATE_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					STATE_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_ADDRESS_IPS", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, STATE_ADDRESS_IPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (STATE_ADDRESS_IPS_jfieldId == IntPtr.Zero)
					STATE_ADDRESS_IPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_ADDRESS_IPS", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, STATE_ADDRESS_IPS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/field[@name='XFR_ADDRESS_BAK']"
		[Register ("XFR_ADDRESS_BAK")]
		public static IList<string> XfrAddressBak {
			// Follows the same pattern even though the Java field name ends in BAK rather than
			// IPS. The lookup uses the exact Java name "XFR_ADDRESS_BAK".
			get {
				if (XFR_ADDRESS_BAK_jfieldId == IntPtr.Zero)
					XFR_ADDRESS_BAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XFR_ADDRESS_BAK", "[Ljava/lang/String;");
				return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XFR_ADDRESS_BAK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (XFR_ADDRESS_BAK_jfieldId == IntPtr.Zero)
					XFR_ADDRESS_BAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XFR_ADDRESS_BAK", "[Ljava/lang/String;");
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);			try {
					JNIEnv.SetStaticField (class_ref, XFR_ADDRESS_BAK_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for AMP_ADDRESS_IPS, shared by its getter and setter and filled in on whichever
		/// access comes first.
		/// </summary>
		static IntPtr AMP_ADDRESS_IPS_jfieldId;

		static IntPtr BI_ADDRESS_IPS_jfieldId;

		static IntPtr CONFIG_ADDRESS_IPS_jfieldId;

		static IntPtr INC_ADDRESS_IPS_jfieldId;

		static IntPtr LBS_ADDRESS_IPS_jfieldId;

		static IntPtr LOG_ADDRESS_IPS_jfieldId;

		static IntPtr STATE_ADDRESS_IPS_jfieldId;

		/// <summary>
		/// Field ID for XFR_ADDRESS_BAK. Like the IDs above, it stays IntPtr.Zero until the
		/// property is first used.
		/// </summary>
		static IntPtr XFR_ADDRESS_BAK_jfieldId;
		/// <summary>
		/// Receives the global class reference that JNIEnv.FindClass stores on first use. The new
		/// modifier hides the base member of the same name, so this class resolves its own Java
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up by its slash-separated JNI name only while
				// java_class_handle is zero, then returns the stored handle, so all static members
				// share one lookup.
				return JNIEnv.FindClass ("com/valbedor/push/config/SDKUrlConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this type stands for; it is paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that goes with ThresholdClass in the base class's handling of this
		/// object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SDKUrlConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over
		/// javaReference or leaves ownership with the caller.
		/// </summary>
		protected SDKUrlConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor "()V". It is used only when the object
		/// being created is exactly SDKUrlConfig.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SDKUrlConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already set a Java handle, the constructor returns here
			// and creates no new Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of the class registered for its own type,
				// so it takes the Type-based overload instead of the cached SDKUrlConfig
				// constructor ID.
				if (GetType () != typeof (SDKUrlConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and FinishCreateInstance then runs
					// its "()V" constructor. SetHandle must come between them so Handle refers to
					// the allocated object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here stops the SDKUrlConfig path below from creating a second Java
					// object for a subclass.
					return;
				}

				// The constructor ID is looked up once and reused by every later new
				// SDKUrlConfig().
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets the wrapper take over the new object's local reference as
				// this instance's handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getAmpServiceUrl' and count(parameter)=0]"
		static IntPtr id_getAmpServiceUrl;
		/// <summary>
		/// Calls the Java static method getAmpServiceUrl on every read. Only the method ID is
		/// cached on the managed side.
		/// </summary>
		public unsafe static string AmpServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getAmpServiceUrl' and count(parameter)=0]"
			[Register ("getAmpServiceUrl", "()Ljava/lang/String;", "GetGetAmpServiceUrlHandler")]
			get {
				if (id_getAmpServiceUrl == IntPtr.Zero)
					id_getAmpServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getAmpServiceUrl", "()Ljava/lang/String;");
				try {
					// GetString turns the returned java.lang.String into a managed string. Because
					// of TransferLocalRef, it also releases the local reference.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAmpServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getBiUploadServiceUrl' and count(parameter)=0]"
		static IntPtr id_getBiUploadServiceUrl;
		/// <summary>
		/// Calls getBiUploadServiceUrl each time, with the same conversion and reference release as
		/// AmpServiceUrl.
		/// </summary>
		public unsafe static string BiUploadServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getBiUploadServiceUrl' and count(parameter)=0]"
			[Register ("getBiUploadServiceUrl", "()Ljava/lang/String;", "GetGetBiUploadServiceUrlHandler")]
			get {
				if (id_getBiUploadServiceUrl == IntPtr.Zero)
					id_getBiUploadServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getBiUploadServiceUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBiUploadServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getCmAddress' and count(parameter)=0]"
		static IntPtr id_getCmAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='setCmAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static IntPtr id_setCmAddress_Ljava_lang_String_;
		/// <summary>
		/// CmAddress is the only string property here with both a Java getter and a Java setter,
		/// each with its own cached method ID.
		/// </summary>
		public unsafe static string CmAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getCmAddress' and count(parameter)=0]"
			[Register ("getCmAddress", "()Ljava/lang/String;", "GetGetCmAddressHandler")]
			get {
				if (id_getCmAddress == IntPtr.Zero)
					id_getCmAddress = JNIEnv.GetStaticMethodID (class_ref, "getCmAddress", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCmAddress), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// The setter calls the Java static method setCmAddress with signature
			// "(Ljava/lang/String;)V": one String argument and no return value.
			[Register ("setCmAddress", "(Ljava/lang/String;)V", "GetSetCmAddress_Ljava_lang_String_Handler")] set {
				if (id_setCmAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_setCmAddress_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCmAddress", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference, which must stay alive
				// until the call below returns.
				IntPtr native_value = JNIEnv.NewString (value);
				// The string goes in as the single JValue argument, matching the one String
				// parameter in the method signature.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCmAddress_Ljava_lang_String_, new JValue (native_value));
				// Releases the local string reference after the call; the Java method has already
				// received the string by then.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getConfigServiceUrl' and count(parameter)=0]"
		static IntPtr id_getConfigServiceUrl;
		/// <summary>
		/// Calls getConfigServiceUrl on each read and converts the result with GetString.
		/// </summary>
		public unsafe static string ConfigServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getConfigServiceUrl' and count(parameter)=0]"
			[Register ("getConfigServiceUrl", "()Ljava/lang/String;", "GetGetConfigServiceUrlHandler")]
			get {
				if (id_getConfigServiceUrl == IntPtr.Zero)
					id_getConfigServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getConfigServiceUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConfigServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getIdcConfigUrl' and count(parameter)=0]"
		[Register ("getIdcConfigUrl", "()[Ljava/lang/String;", "")]
		public unsafe static string[] GetIdcConfigUrl ()
		{
			// GetIdcConfigUrl is a method rather than a property, and it returns a managed
			// string[] instead of the IList<string> that the field-backed properties return.
			if (id_getIdcConfigUrl == IntPtr.Zero)
				id_getIdcConfigUrl = JNIEnv.GetStaticMethodID (class_ref, "getIdcConfigUrl", "()[Ljava/lang/String;");
			try {
				// GetArray converts the Java String[] into a managed array of typeof(string) and
				// takes over the local reference. The cast to string[] depends on that element
				// type.
				return (string[]) JNIEnv.GetArray  (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIdcConfigUrl), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getIncreaseServiceUrl' and count(parameter)=0]"
		static IntPtr id_getIncreaseServiceUrl;
		/// <summary>
		/// Calls getIncreaseServiceUrl on each read; the method ID is cached in
		/// id_getIncreaseServiceUrl.
		/// </summary>
		public unsafe static string IncreaseServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getIncreaseServiceUrl' and count(parameter)=0]"
			[Register ("getIncreaseServiceUrl", "()Ljava/lang/String;", "GetGetIncreaseServiceUrlHandler")]
			get {
				if (id_getIncreaseServiceUrl == IntPtr.Zero)
					id_getIncreaseServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getIncreaseServiceUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIncreaseServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getLbsServiceUrl' and count(parameter)=0]"
		static IntPtr id_getLbsServiceUrl;
		/// <summary>
		/// Calls getLbsServiceUrl on each read and returns the converted managed string.
		/// </summary>
		public unsafe static string LbsServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getLbsServiceUrl' and count(parameter)=0]"
			[Register ("getLbsServiceUrl", "()Ljava/lang/String;", "GetGetLbsServiceUrlHandler")]
			get {
				if (id_getLbsServiceUrl == IntPtr.Zero)
					id_getLbsServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getLbsServiceUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLbsServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getLocation' and count(parameter)=0]"
		static IntPtr id_getLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static IntPtr id_setLocation_Ljava_lang_String_;
		/// <summary>
		/// Only a getter is bound for Location, so each read calls getLocation on the Java side.
		/// </summary>
		public unsafe static string Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetStaticMethodID (class_ref, "getLocation", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getLogServiceUrl' and count(parameter)=0]"
		static IntPtr id_getLogServiceUrl;
		/// <summary>
		/// Calls getLogServiceUrl on each read with the same lookup and conversion steps.
		/// </summary>
		public unsafe static string LogServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getLogServiceUrl' and count(parameter)=0]"
			[Register ("getLogServiceUrl", "()Ljava/lang/String;", "GetGetLogServiceUrlHandler")]
			get {
				if (id_getLogServiceUrl == IntPtr.Zero)
					id_getLogServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getLogServiceUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLogServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getStatServiceUrl' and count(parameter)=0]"
		static IntPtr id_getStatServiceUrl;
		/// <summary>
		/// Calls getStatServiceUrl on each read; the ID lookup happens only the first time.
		/// </summary>
		public unsafe static string StatServiceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getStatServiceUrl' and count(parameter)=0]"
			[Register ("getStatServiceUrl", "()Ljava/lang/String;", "GetGetStatServiceUrlHandler")]
			get {
				if (id_getStatServiceUrl == IntPtr.Zero)
					id_getStatServiceUrl = JNIEnv.GetStaticMethodID (class_ref, "getStatServiceUrl", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStatServiceUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='getXfrAddress' and count(parameter)=0]"
		[Register ("getXfrAddress", "()[Ljava/lang/String;", "")]
		public unsafe static string[] GetXfrAddress ()
		{
			// The "()[Ljava/lang/String;" signature means no arguments and a String[] return,
			// which is why the result goes through GetArray rather than GetString.
			if (id_getXfrAddress == IntPtr.Zero)
				id_getXfrAddress = JNIEnv.GetStaticMethodID (class_ref, "getXfrAddress", "()[Ljava/lang/String;");
			try {
				// Converts the returned Java array into a managed string[] and takes over its
				// local reference, the same way as GetIdcConfigUrl.
				return (string[]) JNIEnv.GetArray  (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXfrAddress), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.config']/class[@name='SDKUrlConfig']/method[@name='realXfrListIsOnly' and count(parameter)=0]"
		[Register ("realXfrListIsOnly", "()Z", "")]
		public unsafe static bool RealXfrListIsOnly ()
		{
			// The JNI signature "()Z" means no arguments and a boolean return, which is why
			// CallStaticBooleanMethod is used below.
			if (id_realXfrListIsOnly == IntPtr.Zero)
				id_realXfrListIsOnly = JNIEnv.GetStaticMethodID (class_ref, "realXfrListIsOnly", "()Z");
			try {
				// Returns the Java boolean result as a C# bool, with no conversion beyond the JNI
				// call.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_realXfrListIsOnly);
			} finally {
			}
		}
		/// <summary>
		/// Method IDs filled in on the first call to GetIdcConfigUrl, GetXfrAddress and
		/// RealXfrListIsOnly. They are static fields, so placing them after those methods does not
		/// change when they are initialized.
		/// </summary>
		static IntPtr id_getIdcConfigUrl;
		static IntPtr id_getXfrAddress;
		static IntPtr id_realXfrListIsOnly;
		static IntPtr id_setIdcConfigUrl_arrayLjava_lang_String_;
		static IntPtr id_setXfrAddressIps_arrayLjava_lang_String_;
	}
}
