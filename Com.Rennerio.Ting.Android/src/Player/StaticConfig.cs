/*
 * Exposes the Java class's static fields as C# static properties, reading and writing them through
 * JNI. Each accessor resolves its field ID on first use by name and type signature, caches it in
 * its own static, and works on the class handle that class_ref supplies in the other part of this
 * class. Object getters take the local reference JNI returns and pass it with TransferLocalRef to
 * a converter that produces the managed value. Object setters build a local reference for the new
 * value, store it and delete that reference in finally. The int field is read and written
 * directly.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player {
	[Register ("com/rennerio/ting/android/player/StaticConfig", DoNotGenerateAcw = true)]
	public partial class StaticConfig : global::Java.Lang.Object {

		/// <summary>
		/// Zero until either accessor of MAuthorization first looks up the field ID.
		/// </summary>
		static IntPtr mAuthorization_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='StaticConfig']/field[@name='mAuthorization']"
		[Register ("mAuthorization")]
		public static string MAuthorization {
			get {
				if (mAuthorization_jfieldId == IntPtr.Zero)
					mAuthorization_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mAuthorization", "Ljava/lang/String;");
				// TransferLocalRef lets GetString take over the local reference and release it
				// after it has built the string.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, mAuthorization_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mAuthorization_jfieldId == IntPtr.Zero)
					mAuthorization_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mAuthorization", "Ljava/lang/String;");
				// The field keeps its own reference to the Java string, so the local one can be
				// deleted after SetStaticField.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, mAuthorization_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mHeads_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='StaticConfig']/field[@name='mHeads']"
		[Register ("mHeads")]
		public static global::System.Collections.IDictionary MHeads {
			get {
				if (mHeads_jfieldId == IntPtr.Zero)
					mHeads_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mHeads", "Ljava/util/Map;");
				// The returned map is wrapped as a non-generic IDictionary, and the wrapper takes
				// over the local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, mHeads_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHeads_jfieldId == IntPtr.Zero)
					mHeads_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mHeads", "Ljava/util/Map;");
				// The managed dictionary is turned into a Java Map local reference, stored in the
				// field and then freed.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mHeads_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mIDomainServerIpCallback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='StaticConfig']/field[@name='mIDomainServerIpCallback']"
		[Register ("mIDomainServerIpCallback")]
		public static global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback MIDomainServerIpCallback {
			get {
				if (mIDomainServerIpCallback_jfieldId == IntPtr.Zero)
					mIDomainServerIpCallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mIDomainServerIpCallback", "Lcom/rennerio/ting/android/player/IDomainServerIpCallback;");
				// GetObject maps the Java reference to a managed IDomainServerIpCallback and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Player.IDomainServerIpCallback> (JNIEnv.GetStaticObjectField (class_ref, mIDomainServerIpCallback_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mIDomainServerIpCallback_jfieldId == IntPtr.Zero)
					mIDomainServerIpCallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mIDomainServerIpCallback", "Lcom/rennerio/ting/android/player/IDomainServerIpCallback;");
				// A local reference to the value's Java object is stored in the field and released
				// in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mIDomainServerIpCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mProxyHost_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='StaticConfig']/field[@name='mProxyHost']"
		[Register ("mProxyHost")]
		public static string MProxyHost {
			get {
				if (mProxyHost_jfieldId == IntPtr.Zero)
					mProxyHost_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mProxyHost", "Ljava/lang/String;");
				// Read the same way as MAuthorization, and written the same way in the setter
				// below.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, mProxyHost_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mProxyHost_jfieldId == IntPtr.Zero)
					mProxyHost_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mProxyHost", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, mProxyHost_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr mProxyPort_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='StaticConfig']/field[@name='mProxyPort']"
		[Register ("mProxyPort")]
		public static int MProxyPort {
			get {
				if (mProxyPort_jfieldId == IntPtr.Zero)
					mProxyPort_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mProxyPort", "I");
				// An int field is read directly, with no reference to manage.
				return JNIEnv.GetStaticIntField (class_ref, mProxyPort_jfieldId);
			}
			set {
				if (mProxyPort_jfieldId == IntPtr.Zero)
					mProxyPort_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mProxyPort", "I");
				// The int is written directly, so unlike the string setters there is no
				// try/finally.
				JNIEnv.SetStaticField (class_ref, mProxyPort_jfieldId, value);
			}
		}

		static IntPtr mUseragent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='StaticConfig']/field[@name='mUseragent']"
		[Register ("mUseragent")]
		public static string MUseragent {
			get {
				if (mUseragent_jfieldId == IntPtr.Zero)
					mUseragent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mUseragent", "Ljava/lang/String;");
				// Read and written the same way as MAuthorization.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, mUseragent_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mUseragent_jfieldId == IntPtr.Zero)
					mUseragent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mUseragent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, mUseragent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
#pragma warning restore 1591
