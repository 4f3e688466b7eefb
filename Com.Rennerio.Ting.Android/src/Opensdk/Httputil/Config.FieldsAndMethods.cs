/*
 * Exposes a Java configuration object to C# by reading and writing its instance fields through
 * JNI, and by calling its no-argument Java constructor and one static Java method. Each property
 * looks up its Java field ID on first use, keeps it in a static, and then reads or writes that
 * field on the Java object behind Handle. class_ref finds and caches the Java class, which every
 * field, constructor and method lookup needs. String and map values are turned into temporary JNI
 * local references that are deleted after the write, while reads take over the local reference JNI
 * returns.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']"
	[global::Android.Runtime.RegisterAttribute ("com/rennerio/ting/android/opensdk/httputil/Config", DoNotGenerateAcw=true)]
	public partial class Config : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances. Zero means the field has not been looked up yet, so whichever
		/// accessor runs first does the lookup.
		/// </summary>
		static IntPtr authorization_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='authorization']"
		[global::Android.Runtime.RegisterAttribute ("authorization")]
		public string Authorization {
			get {
				// The signature "Ljava/lang/String;" must match the Java field's declared type, or
				// GetFieldID cannot resolve the field.
				if (authorization_jfieldId == IntPtr.Zero)
					authorization_jfieldId = JNIEnv.GetFieldID (class_ref, "authorization", "Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference it is given once the
				// Java string has been copied into a managed string.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, authorization_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (authorization_jfieldId == IntPtr.Zero)
					authorization_jfieldId = JNIEnv.GetFieldID (class_ref, "authorization", "Ljava/lang/String;");
				// NewString makes a JNI local reference. The finally block deletes it even if
				// SetField throws, so repeated sets do not build up local references.
				IntPtr jnistudio_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, authorization_jfieldId, jnistudio_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnistudio_value);
				}
			}
		}

		/// <summary>
		/// Uses the JNI signature "I", a Java int. The value is read and written directly, with no
		/// conversion or reference handling.
		/// </summary>
		static IntPtr connectionTimeOut_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='connectionTimeOut']"
		[global::Android.Runtime.RegisterAttribute ("connectionTimeOut")]
		public int ConnectionTimeOut {
			get {
				if (connectionTimeOut_jfieldId == IntPtr.Zero)
					connectionTimeOut_jfieldId = JNIEnv.GetFieldID (class_ref, "connectionTimeOut", "I");
				return JNIEnv.GetIntField (Handle, connectionTimeOut_jfieldId);
			}
			set {
				if (connectionTimeOut_jfieldId == IntPtr.Zero)
					connectionTimeOut_jfieldId = JNIEnv.GetFieldID (class_ref, "connectionTimeOut", "I");
				JNIEnv.SetField (Handle, connectionTimeOut_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID for the Java "method" field, filled on first use the same way as the other
		/// cached IDs.
		/// </summary>
		static IntPtr method_jfieldId;

		/// <summary>
		/// Register ties this constant to the Java constant METHOD_GET. Because it is a C# const,
		/// callers build its value into their own code and never read it from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("METHOD_GET")]
		public const string MethodGet = (string) "GET";

		[global::Android.Runtime.Register ("METHOD_POST")]
		public const string MethodPost = (string) "POST";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='method']"
		[global::Android.Runtime.RegisterAttribute ("method")]
		public string Method {
			get {
				if (method_jfieldId == IntPtr.Zero)
					method_jfieldId = JNIEnv.GetFieldID (class_ref, "method", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, method_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (method_jfieldId == IntPtr.Zero)
					method_jfieldId = JNIEnv.GetFieldID (class_ref, "method", "Ljava/lang/String;");
				IntPtr jnistudio_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, method_jfieldId, jnistudio_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnistudio_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the Java "property" field, whose Java type is java.util.Map.
		/// </summary>
		static IntPtr property_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='property']"
		[global::Android.Runtime.RegisterAttribute ("property")]
		public global::System.Collections.IDictionary Property {
			get {
				if (property_jfieldId == IntPtr.Zero)
					property_jfieldId = JNIEnv.GetFieldID (class_ref, "property", "Ljava/util/Map;");
				// The map reference from GetObjectField is handed to JavaDictionary with
				// TransferLocalRef, so the returned wrapper takes over that reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, property_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (property_jfieldId == IntPtr.Zero)
					property_jfieldId = JNIEnv.GetFieldID (class_ref, "property", "Ljava/util/Map;");
				// ToLocalJniHandle turns the dictionary into a Java map local reference. Once
				// SetField has stored it in the object's field, the local reference is no longer
				// needed and is deleted in the finally block.
				IntPtr jnistudio_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, property_jfieldId, jnistudio_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnistudio_value);
				}
			}
		}

		static IntPtr proxyHost_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='proxyHost']"
		[global::Android.Runtime.RegisterAttribute ("proxyHost")]
		public string ProxyHost {
			get {
				if (proxyHost_jfieldId == IntPtr.Zero)
					proxyHost_jfieldId = JNIEnv.GetFieldID (class_ref, "proxyHost", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, proxyHost_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (proxyHost_jfieldId == IntPtr.Zero)
					proxyHost_jfieldId = JNIEnv.GetFieldID (class_ref, "proxyHost", "Ljava/lang/String;");
				IntPtr jnistudio_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, proxyHost_jfieldId, jnistudio_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnistudio_value);
				}
			}
		}

		/// <summary>
		/// Java int field, read and written directly like ConnectionTimeOut.
		/// </summary>
		static IntPtr proxyPort_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='proxyPort']"
		[global::Android.Runtime.RegisterAttribute ("proxyPort")]
		public int ProxyPort {
			get {
				if (proxyPort_jfieldId == IntPtr.Zero)
					proxyPort_jfieldId = JNIEnv.GetFieldID (class_ref, "proxyPort", "I");
				return JNIEnv.GetIntField (Handle, proxyPort_jfieldId);
			}
			set {
				if (proxyPort_jfieldId == IntPtr.Zero)
					proxyPort_jfieldId = JNIEnv.GetFieldID (class_ref, "proxyPort", "I");
				JNIEnv.SetField (Handle, proxyPort_jfieldId, value);
			}
		}

		static IntPtr readTimeOut_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='readTimeOut']"
		[global::Android.Runtime.RegisterAttribute ("readTimeOut")]
		public int ReadTimeOut {
			get {
				if (readTimeOut_jfieldId == IntPtr.Zero)
					readTimeOut_jfieldId = JNIEnv.GetFieldID (class_ref, "readTimeOut", "I");
				return JNIEnv.GetIntField (Handle, readTimeOut_jfieldId);
			}
			set {
				if (readTimeOut_jfieldId == IntPtr.Zero)
					readTimeOut_jfieldId = JNIEnv.GetFieldID (class_ref, "readTimeOut", "I");
				JNIEnv.SetField (Handle, readTimeOut_jfieldId, value);
			}
		}

		/// <summary>
		/// Uses the JNI signature "Z", a Java boolean, which GetBooleanField and SetField map to a
		/// C# bool.
		/// </summary>
		static IntPtr useCache_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='useCache']"
		[global::Android.Runtime.RegisterAttribute ("useCache")]
		public bool UseCache {
			get {
				if (useCache_jfieldId == IntPtr.Zero)
					useCache_jfieldId = JNIEnv.GetFieldID (class_ref, "useCache", "Z");
				return JNIEnv.GetBooleanField (Handle, useCache_jfieldId);
			}
			set {
				if (useCache_jfieldId == IntPtr.Zero)
					useCache_jfieldId = JNIEnv.GetFieldID (class_ref, "useCache", "Z");
				JNIEnv.SetField (Handle, useCache_jfieldId, value);
			}
		}

		static IntPtr useProxy_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/field[@name='useProxy']"
		[global::Android.Runtime.RegisterAttribute ("useProxy")]
		public bool UseProxy {
			get {
				if (useProxy_jfieldId == IntPtr.Zero)
					useProxy_jfieldId = JNIEnv.GetFieldID (class_ref, "useProxy", "Z");
				return JNIEnv.GetBooleanField (Handle, useProxy_jfieldId);
			}
			set {
				if (useProxy_jfieldId == IntPtr.Zero)
					useProxy_jfieldId = JNIEnv.GetFieldID (class_ref, "useProxy", "Z");
				JNIEnv.SetField (Handle, useProxy_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass the first time class_ref is read. After that, the cached class
		/// reference is reused for every lookup in this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/httputil/Config", ref java_class_handle); }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper binds to. It returns the
		/// same cached class reference used for the field and method lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Config); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's runtime
				// type with the "()V" signature. This lets the Java side match the subclass rather
				// than plain Config.
				if (GetType () != typeof (Config)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [] { }),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: StartCreateInstance allocates the object and
					// sets Handle, then FinishCreateInstance runs the no-argument constructor on
					// it.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [] { });
					return;
				}

				// For Config itself, the no-argument <init> method ID is looked up once and cached
				// in id_ctor before the same two-step creation.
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
		/// Cached static method ID for getDownloadConfig, which takes one Config and returns one.
		/// </summary>
		static IntPtr id_getDownloadConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.httputil']/class[@name='Config']/method[@name='getDownloadConfig' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.httputil.Config']]"
		[global::Android.Runtime.RegisterAttribute ("getDownloadConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)Lcom/rennerio/ting/android/opensdk/httputil/Config;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config GetDownloadConfig (global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config p0)
		{
			if (id_getDownloadConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == IntPtr.Zero)
				id_getDownloadConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNIEnv.GetStaticMethodID (class_ref, "getDownloadConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)Lcom/rennerio/ting/android/opensdk/httputil/Config;");
			// A one-element JValue array on the stack carries p0 as the only argument, with no
			// heap allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject wraps the returned Java reference as a Config and takes ownership of the
			// local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDownloadConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
