/*
 * Exposes a Java download record to managed code through JNI. Each property reads or writes one
 * instance field of the Java peer in place, and each wrapped method calls into that Java object.
 * Field and method IDs are looked up by name and type signature on first use and kept in static
 * fields that every instance shares; class_ref caches the class handle itself. The method wrappers
 * make a virtual Java call for an exact DownloadInfo and a nonvirtual call to this class's Java
 * implementation for a managed subclass. The static n_ methods, reached through the Get…Handler
 * methods named in the Register attributes, carry Java calls back into managed overrides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Valbedor.Download
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']"
	[global::Android.Runtime.Register ("com/valbedor/download/DownloadInfo", DoNotGenerateAcw=true)]
	public partial class DownloadInfo : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mControl']"
		[Register ("mControl")]
		public int MControl {
			// The field ID is resolved only on the first get or set of this property and then kept
			// in the static cache. Each later get reads straight from the Java object. No value is
			// held on the managed side, so every read crosses JNI and sees whatever Java last
			// stored.
			get {
				if (mControl_jfieldId == System.IntPtr.Zero)
					mControl_jfieldId = JNIEnv.GetFieldID (class_ref, "mControl", "I");
				// For example, if Java code sets this field to 3 and managed code then reads
				// MControl, the result is 3 with no refresh step, because the getter never caches
				// the value itself.
				return JNIEnv.GetIntField (Handle, mControl_jfieldId);
			}
			// The setter writes through to the Java field immediately. There is no validation or
			// range check, so any int, negatives included, is stored exactly as given.
			set {
				if (mControl_jfieldId == System.IntPtr.Zero)
					mControl_jfieldId = JNIEnv.GetFieldID (class_ref, "mControl", "I");
				try {
					JNIEnv.SetField (Handle, mControl_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mCookies']"
		[Register ("mCookies")]
		public string MCookies {
			// Reads the Java string field on every get. The "Ljava/lang/String;" signature must
			// match the field's declared Java type exactly, or the GetFieldID lookup fails.
			get {
				if (mCookies_jfieldId == System.IntPtr.Zero)
					mCookies_jfieldId = JNIEnv.GetFieldID (class_ref, "mCookies", "Ljava/lang/String;");
				// GetObjectField hands back a new local reference. GetString with TransferLocalRef
				// converts it to a managed string and takes over that reference, releasing it, so
				// repeated reads do not pile up local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mCookies_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the Java field's string with a new Java string built from the
			// managed value. Later reads from either side see the new value.
			set {
				if (mCookies_jfieldId == System.IntPtr.Zero)
					mCookies_jfieldId = JNIEnv.GetFieldID (class_ref, "mCookies", "Ljava/lang/String;");
				// NewString creates a fresh Java string holding a copy of the managed characters
				// and returns a local reference to it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once stored, the Java object holds its own reference to the string, so the
					// local reference is no longer needed to keep it reachable.
					JNIEnv.SetField (Handle, mCookies_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally frees its slot even if SetField
					// throws. Without this, repeated sets on a long-running thread would keep
					// growing the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mCreateMod']"
		[Register ("mCreateMod")]
		public long MCreateMod {
			// "J" is the JNI signature for a 64-bit long, which matches the managed long, so the
			// full range round-trips without truncation.
			get {
				if (mCreateMod_jfieldId == System.IntPtr.Zero)
					mCreateMod_jfieldId = JNIEnv.GetFieldID (class_ref, "mCreateMod", "J");
				return JNIEnv.GetLongField (Handle, mCreateMod_jfieldId);
			}
			// Any long, including negative values, is written to the Java field as is, with no
			// conversion.
			set {
				if (mCreateMod_jfieldId == System.IntPtr.Zero)
					mCreateMod_jfieldId = JNIEnv.GetFieldID (class_ref, "mCreateMod", "J");
				try {
					JNIEnv.SetField (Handle, mCreateMod_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mCurrentBytes']"
		[Register ("mCurrentBytes")]
		public int MCurrentBytes {
			// Same lazy-ID pattern as MControl. The "I" signature makes this a 32-bit int on both
			// sides, so a value above int.MaxValue cannot be stored here.
			get {
				if (mCurrentBytes_jfieldId == System.IntPtr.Zero)
					mCurrentBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentBytes", "I");
				return JNIEnv.GetIntField (Handle, mCurrentBytes_jfieldId);
			}
			// Assigning a value writes it to the Java field at once. A Java thread reading this
			// field afterward sees the managed value without any further call.
			set {
				if (mCurrentBytes_jfieldId == System.IntPtr.Zero)
					mCurrentBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentBytes", "I");
				try {
					JNIEnv.SetField (Handle, mCurrentBytes_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData1']"
		[Register ("mData1")]
		public string MData1 {
			// Follows the same read path as MCookies: each get fetches a fresh local reference and
			// passes its ownership to GetString.
			get {
				if (mData1_jfieldId == System.IntPtr.Zero)
					mData1_jfieldId = JNIEnv.GetFieldID (class_ref, "mData1", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData1_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData1_jfieldId == System.IntPtr.Zero)
					mData1_jfieldId = JNIEnv.GetFieldID (class_ref, "mData1", "Ljava/lang/String;");
				// A new Java string is created on every set, even when the value equals the
				// current one. Its local reference is released in finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData1_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData10']"
		[Register ("mData10")]
		public long MData10 {
			// Unlike MData1 through MData9, this field uses the "J" signature and is read as a
			// long. Declaring it with the string signature would make the field lookup fail.
			get {
				if (mData10_jfieldId == System.IntPtr.Zero)
					mData10_jfieldId = JNIEnv.GetFieldID (class_ref, "mData10", "J");
				return JNIEnv.GetLongField (Handle, mData10_jfieldId);
			}
			set {
				if (mData10_jfieldId == System.IntPtr.Zero)
					mData10_jfieldId = JNIEnv.GetFieldID (class_ref, "mData10", "J");
				try {
					JNIEnv.SetField (Handle, mData10_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData2']"
		[Register ("mData2")]
		public string MData2 {
			// Each string property has its own ID cache field, so reading MData2 does not resolve
			// the ID for MData3 or any other field.
			get {
				if (mData2_jfieldId == System.IntPtr.Zero)
					mData2_jfieldId = JNIEnv.GetFieldID (class_ref, "mData2", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData2_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData2_jfieldId == System.IntPtr.Zero)
					mData2_jfieldId = JNIEnv.GetFieldID (class_ref, "mData2", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData3']"
		[Register ("mData3")]
		public string MData3 {
			// Same pattern again. The first access resolves and caches mData3_jfieldId, and later
			// accesses only read the Java field.
			get {
				if (mData3_jfieldId == System.IntPtr.Zero)
					mData3_jfieldId = JNIEnv.GetFieldID (class_ref, "mData3", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData3_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData3_jfieldId == System.IntPtr.Zero)
					mData3_jfieldId = JNIEnv.GetFieldID (class_ref, "mData3", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData3_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData4']"
		[Register ("mData4")]
		public string MData4 {
			// Reads a fresh Java string each time. Two gets in a row can differ if Java code
			// changes the field in between.
			get {
				if (mData4_jfieldId == System.IntPtr.Zero)
					mData4_jfieldId = JNIEnv.GetFieldID (class_ref, "mData4", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData4_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData4_jfieldId == System.IntPtr.Zero)
					mData4_jfieldId = JNIEnv.GetFieldID (class_ref, "mData4", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData4_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData5']"
		[Register ("mData5")]
		public string MData5 {
			// The getter returns a new managed string per call, converted from the current Java
			// value.
			get {
				if (mData5_jfieldId == System.IntPtr.Zero)
					mData5_jfieldId = JNIEnv.GetFieldID (class_ref, "mData5", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData5_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData5_jfieldId == System.IntPtr.Zero)
					mData5_jfieldId = JNIEnv.GetFieldID (class_ref, "mData5", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData5_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData6']"
		[Register ("mData6")]
		public string MData6 {
			// Same lazy field-ID lookup and local-reference hand-off as the other string getters
			// in this class.
			get {
				if (mData6_jfieldId == System.IntPtr.Zero)
					mData6_jfieldId = JNIEnv.GetFieldID (class_ref, "mData6", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData6_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData6_jfieldId == System.IntPtr.Zero)
					mData6_jfieldId = JNIEnv.GetFieldID (class_ref, "mData6", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData6_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData7']"
		[Register ("mData7")]
		public string MData7 {
			// Reads the current Java string value and releases the local reference through
			// TransferLocalRef.
			get {
				if (mData7_jfieldId == System.IntPtr.Zero)
					mData7_jfieldId = JNIEnv.GetFieldID (class_ref, "mData7", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData7_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData7_jfieldId == System.IntPtr.Zero)
					mData7_jfieldId = JNIEnv.GetFieldID (class_ref, "mData7", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData7_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData8']"
		[Register ("mData8")]
		public string MData8 {
			// Resolves mData8_jfieldId on first use only, then reads the Java field directly.
			get {
				if (mData8_jfieldId == System.IntPtr.Zero)
					mData8_jfieldId = JNIEnv.GetFieldID (class_ref, "mData8", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData8_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData8_jfieldId == System.IntPtr.Zero)
					mData8_jfieldId = JNIEnv.GetFieldID (class_ref, "mData8", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData8_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mData9']"
		[Register ("mData9")]
		public string MData9 {
			// Last of the string MData fields. The ID lookup and reference handling match MData1.
			get {
				if (mData9_jfieldId == System.IntPtr.Zero)
					mData9_jfieldId = JNIEnv.GetFieldID (class_ref, "mData9", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mData9_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mData9_jfieldId == System.IntPtr.Zero)
					mData9_jfieldId = JNIEnv.GetFieldID (class_ref, "mData9", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mData9_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mDestination']"
		[Register ("mDestination")]
		public int MDestination {
			// Stored as a plain Java int with no managed-side mapping, so any int value the Java
			// side holds comes back unchanged.
			get {
				if (mDestination_jfieldId == System.IntPtr.Zero)
					mDestination_jfieldId = JNIEnv.GetFieldID (class_ref, "mDestination", "I");
				return JNIEnv.GetIntField (Handle, mDestination_jfieldId);
			}
			set {
				if (mDestination_jfieldId == System.IntPtr.Zero)
					mDestination_jfieldId = JNIEnv.GetFieldID (class_ref, "mDestination", "I");
				try {
					JNIEnv.SetField (Handle, mDestination_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mDownSpeed']"
		[Register ("mDownSpeed")]
		public long MDownSpeed {
			// A 64-bit long field read live from the Java object on every get.
			get {
				if (mDownSpeed_jfieldId == System.IntPtr.Zero)
					mDownSpeed_jfieldId = JNIEnv.GetFieldID (class_ref, "mDownSpeed", "J");
				return JNIEnv.GetLongField (Handle, mDownSpeed_jfieldId);
			}
			set {
				if (mDownSpeed_jfieldId == System.IntPtr.Zero)
					mDownSpeed_jfieldId = JNIEnv.GetFieldID (class_ref, "mDownSpeed", "J");
				try {
					JNIEnv.SetField (Handle, mDownSpeed_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mETag']"
		[Register ("mETag")]
		public string METag {
			// String field read on every get. The local reference from GetObjectField is owned and
			// released by GetString.
			get {
				if (mETag_jfieldId == System.IntPtr.Zero)
					mETag_jfieldId = JNIEnv.GetFieldID (class_ref, "mETag", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mETag_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mETag_jfieldId == System.IntPtr.Zero)
					mETag_jfieldId = JNIEnv.GetFieldID (class_ref, "mETag", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mETag_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mExtras']"
		[Register ("mExtras")]
		public string MExtras {
			// Same string read path. The value is whatever Java holds at the moment of the call.
			get {
				if (mExtras_jfieldId == System.IntPtr.Zero)
					mExtras_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtras", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mExtras_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mExtras_jfieldId == System.IntPtr.Zero)
					mExtras_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtras", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mExtras_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mFileName']"
		[Register ("mFileName")]
		public string MFileName {
			// Reads the current Java string. Nothing is cached on the managed side, so changes
			// made by Java are seen on the next get.
			get {
				if (mFileName_jfieldId == System.IntPtr.Zero)
					mFileName_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mFileName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mFileName_jfieldId == System.IntPtr.Zero)
					mFileName_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mFileName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mFuzz']"
		[Register ("mFuzz")]
		public int MFuzz {
			// Plain int field. Any int value round-trips between managed and Java unchanged.
			get {
				if (mFuzz_jfieldId == System.IntPtr.Zero)
					mFuzz_jfieldId = JNIEnv.GetFieldID (class_ref, "mFuzz", "I");
				return JNIEnv.GetIntField (Handle, mFuzz_jfieldId);
			}
			set {
				if (mFuzz_jfieldId == System.IntPtr.Zero)
					mFuzz_jfieldId = JNIEnv.GetFieldID (class_ref, "mFuzz", "I");
				try {
					JNIEnv.SetField (Handle, mFuzz_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mHasActiveThread']"
		[Register ("mHasActiveThread")]
		public bool MHasActiveThread {
			// "Z" is the JNI boolean signature; GetBooleanField maps the Java boolean to a managed
			// bool.
			get {
				if (mHasActiveThread_jfieldId == System.IntPtr.Zero)
					mHasActiveThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mHasActiveThread", "Z");
				return JNIEnv.GetBooleanField (Handle, mHasActiveThread_jfieldId);
			}
			// The managed bool is written as a Java boolean, so Java code reading the field sees
			// the change at once.
			set {
				if (mHasActiveThread_jfieldId == System.IntPtr.Zero)
					mHasActiveThread_jfieldId = JNIEnv.GetFieldID (class_ref, "mHasActiveThread", "Z");
				try {
					JNIEnv.SetField (Handle, mHasActiveThread_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mHint']"
		[Register ("mHint")]
		public string MHint {
			// String field with the same lazy ID lookup and local-reference transfer as MCookies.
			get {
				if (mHint_jfieldId == System.IntPtr.Zero)
					mHint_jfieldId = JNIEnv.GetFieldID (class_ref, "mHint", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mHint_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHint_jfieldId == System.IntPtr.Zero)
					mHint_jfieldId = JNIEnv.GetFieldID (class_ref, "mHint", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mHint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mId']"
		[Register ("mId")]
		public int MId {
			// Read as a 32-bit int through the "I" signature. The ID is cached in mId_jfieldId
			// after the first access.
			get {
				if (mId_jfieldId == System.IntPtr.Zero)
					mId_jfieldId = JNIEnv.GetFieldID (class_ref, "mId", "I");
				return JNIEnv.GetIntField (Handle, mId_jfieldId);
			}
			set {
				if (mId_jfieldId == System.IntPtr.Zero)
					mId_jfieldId = JNIEnv.GetFieldID (class_ref, "mId", "I");
				try {
					JNIEnv.SetField (Handle, mId_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mIsWebIcon']"
		[Register ("mIsWebIcon")]
		public int MIsWebIcon {
			// Declared with the "I" signature and exposed as int, not bool. Callers can receive
			// any int value, not only 0 or 1.
			get {
				if (mIsWebIcon_jfieldId == System.IntPtr.Zero)
					mIsWebIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsWebIcon", "I");
				return JNIEnv.GetIntField (Handle, mIsWebIcon_jfieldId);
			}
			set {
				if (mIsWebIcon_jfieldId == System.IntPtr.Zero)
					mIsWebIcon_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsWebIcon", "I");
				try {
					JNIEnv.SetField (Handle, mIsWebIcon_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mLastBytes']"
		[Register ("mLastBytes")]
		public int MLastBytes {
			// Int field read live. Its 32-bit range is fixed by the "I" signature in both the
			// getter and the setter.
			get {
				if (mLastBytes_jfieldId == System.IntPtr.Zero)
					mLastBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastBytes", "I");
				return JNIEnv.GetIntField (Handle, mLastBytes_jfieldId);
			}
			set {
				if (mLastBytes_jfieldId == System.IntPtr.Zero)
					mLastBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastBytes", "I");
				try {
					JNIEnv.SetField (Handle, mLastBytes_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mLastMod']"
		[Register ("mLastMod")]
		public long MLastMod {
			// Long field through the "J" signature, with the same full 64-bit round-trip as
			// MCreateMod.
			get {
				if (mLastMod_jfieldId == System.IntPtr.Zero)
					mLastMod_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastMod", "J");
				return JNIEnv.GetLongField (Handle, mLastMod_jfieldId);
			}
			set {
				if (mLastMod_jfieldId == System.IntPtr.Zero)
					mLastMod_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastMod", "J");
				try {
					JNIEnv.SetField (Handle, mLastMod_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mMediaScanned']"
		[Register ("mMediaScanned")]
		public bool MMediaScanned {
			// Boolean field via "Z", read from the Java object on every access.
			get {
				if (mMediaScanned_jfieldId == System.IntPtr.Zero)
					mMediaScanned_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaScanned", "Z");
				return JNIEnv.GetBooleanField (Handle, mMediaScanned_jfieldId);
			}
			set {
				if (mMediaScanned_jfieldId == System.IntPtr.Zero)
					mMediaScanned_jfieldId = JNIEnv.GetFieldID (class_ref, "mMediaScanned", "Z");
				try {
					JNIEnv.SetField (Handle, mMediaScanned_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mMimeType']"
		[Register ("mMimeType")]
		public string MMimeType {
			// String field. Each get creates a new managed string from the Java value.
			get {
				if (mMimeType_jfieldId == System.IntPtr.Zero)
					mMimeType_jfieldId = JNIEnv.GetFieldID (class_ref, "mMimeType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mMimeType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMimeType_jfieldId == System.IntPtr.Zero)
					mMimeType_jfieldId = JNIEnv.GetFieldID (class_ref, "mMimeType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mMimeType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mNoIntegrity']"
		[Register ("mNoIntegrity")]
		public bool MNoIntegrity {
			// Boolean field. The getter and setter share one cached ID, resolved by whichever runs
			// first.
			get {
				if (mNoIntegrity_jfieldId == System.IntPtr.Zero)
					mNoIntegrity_jfieldId = JNIEnv.GetFieldID (class_ref, "mNoIntegrity", "Z");
				return JNIEnv.GetBooleanField (Handle, mNoIntegrity_jfieldId);
			}
			set {
				if (mNoIntegrity_jfieldId == System.IntPtr.Zero)
					mNoIntegrity_jfieldId = JNIEnv.GetFieldID (class_ref, "mNoIntegrity", "Z");
				try {
					JNIEnv.SetField (Handle, mNoIntegrity_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mNotice']"
		[Register ("mNotice")]
		public bool MNotice {
			// Boolean field read through GetBooleanField on each access.
			get {
				if (mNotice_jfieldId == System.IntPtr.Zero)
					mNotice_jfieldId = JNIEnv.GetFieldID (class_ref, "mNotice", "Z");
				return JNIEnv.GetBooleanField (Handle, mNotice_jfieldId);
			}
			set {
				if (mNotice_jfieldId == System.IntPtr.Zero)
					mNotice_jfieldId = JNIEnv.GetFieldID (class_ref, "mNotice", "Z");
				try {
					JNIEnv.SetField (Handle, mNotice_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mNotify']"
		[Register ("mNotify")]
		public bool MNotify {
			// Boolean field. Writes through SetField reach the Java object immediately.
			get {
				if (mNotify_jfieldId == System.IntPtr.Zero)
					mNotify_jfieldId = JNIEnv.GetFieldID (class_ref, "mNotify", "Z");
				return JNIEnv.GetBooleanField (Handle, mNotify_jfieldId);
			}
			set {
				if (mNotify_jfieldId == System.IntPtr.Zero)
					mNotify_jfieldId = JNIEnv.GetFieldID (class_ref, "mNotify", "Z");
				try {
					JNIEnv.SetField (Handle, mNotify_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mNumFailed']"
		[Register ("mNumFailed")]
		public int MNumFailed {
			// Int field with no bounds on the managed side. Negative values are stored and
			// returned as given.
			get {
				if (mNumFailed_jfieldId == System.IntPtr.Zero)
					mNumFailed_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumFailed", "I");
				return JNIEnv.GetIntField (Handle, mNumFailed_jfieldId);
			}
			set {
				if (mNumFailed_jfieldId == System.IntPtr.Zero)
					mNumFailed_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumFailed", "I");
				try {
					JNIEnv.SetField (Handle, mNumFailed_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mRedirectCount']"
		[Register ("mRedirectCount")]
		public int MRedirectCount {
			// Int field read live through the cached mRedirectCount_jfieldId.
			get {
				if (mRedirectCount_jfieldId == System.IntPtr.Zero)
					mRedirectCount_jfieldId = JNIEnv.GetFieldID (class_ref, "mRedirectCount", "I");
				return JNIEnv.GetIntField (Handle, mRedirectCount_jfieldId);
			}
			set {
				if (mRedirectCount_jfieldId == System.IntPtr.Zero)
					mRedirectCount_jfieldId = JNIEnv.GetFieldID (class_ref, "mRedirectCount", "I");
				try {
					JNIEnv.SetField (Handle, mRedirectCount_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mReferer']"
		[Register ("mReferer")]
		public string MReferer {
			// String field. The local reference from GetObjectField is handed to GetString to
			// release.
			get {
				if (mReferer_jfieldId == System.IntPtr.Zero)
					mReferer_jfieldId = JNIEnv.GetFieldID (class_ref, "mReferer", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mReferer_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mReferer_jfieldId == System.IntPtr.Zero)
					mReferer_jfieldId = JNIEnv.GetFieldID (class_ref, "mReferer", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mReferer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mRetryAfter']"
		[Register ("mRetryAfter")]
		public int MRetryAfter {
			// Int field. Its value is exchanged unchanged between managed and Java code.
			get {
				if (mRetryAfter_jfieldId == System.IntPtr.Zero)
					mRetryAfter_jfieldId = JNIEnv.GetFieldID (class_ref, "mRetryAfter", "I");
				return JNIEnv.GetIntField (Handle, mRetryAfter_jfieldId);
			}
			set {
				if (mRetryAfter_jfieldId == System.IntPtr.Zero)
					mRetryAfter_jfieldId = JNIEnv.GetFieldID (class_ref, "mRetryAfter", "I");
				try {
					JNIEnv.SetField (Handle, mRetryAfter_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mStatus']"
		[Register ("mStatus")]
		public int MStatus {
			// Int field read live. The managed property does not map its values to any
			// enumeration.
			get {
				if (mStatus_jfieldId == System.IntPtr.Zero)
					mStatus_jfieldId = JNIEnv.GetFieldID (class_ref, "mStatus", "I");
				return JNIEnv.GetIntField (Handle, mStatus_jfieldId);
			}
			set {
				if (mStatus_jfieldId == System.IntPtr.Zero)
					mStatus_jfieldId = JNIEnv.GetFieldID (class_ref, "mStatus", "I");
				try {
					JNIEnv.SetField (Handle, mStatus_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mTotalBytes']"
		[Register ("mTotalBytes")]
		public int MTotalBytes {
			// Int field under the "I" signature, so its range is that of a 32-bit signed int on
			// both sides.
			get {
				if (mTotalBytes_jfieldId == System.IntPtr.Zero)
					mTotalBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "mTotalBytes", "I");
				return JNIEnv.GetIntField (Handle, mTotalBytes_jfieldId);
			}
			set {
				if (mTotalBytes_jfieldId == System.IntPtr.Zero)
					mTotalBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "mTotalBytes", "I");
				try {
					JNIEnv.SetField (Handle, mTotalBytes_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mUri']"
		[Register ("mUri")]
		public string MUri {
			// String field. Each get reads the Java object's current reference and converts it.
			get {
				if (mUri_jfieldId == System.IntPtr.Zero)
					mUri_jfieldId = JNIEnv.GetFieldID (class_ref, "mUri", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mUri_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mUri_jfieldId == System.IntPtr.Zero)
					mUri_jfieldId = JNIEnv.GetFieldID (class_ref, "mUri", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mUri_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mUserAgent']"
		[Register ("mUserAgent")]
		public string MUserAgent {
			// String field read with the same lazy ID lookup as the other string properties.
			get {
				if (mUserAgent_jfieldId == System.IntPtr.Zero)
					mUserAgent_jfieldId = JNIEnv.GetFieldID (class_ref, "mUserAgent", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mUserAgent_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mUserAgent_jfieldId == System.IntPtr.Zero)
					mUserAgent_jfieldId = JNIEnv.GetFieldID (class_ref, "mUserAgent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mUserAgent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/field[@name='mVisibility']"
		[Register ("mVisibility")]
		public int MVisibility {
			// Last of the field properties. It is an int field with the same lazy ID and
			// write-through behavior as MControl.
			get {
				if (mVisibility_jfieldId == System.IntPtr.Zero)
					mVisibility_jfieldId = JNIEnv.GetFieldID (class_ref, "mVisibility", "I");
				return JNIEnv.GetIntField (Handle, mVisibility_jfieldId);
			}
			set {
				if (mVisibility_jfieldId == System.IntPtr.Zero)
					mVisibility_jfieldId = JNIEnv.GetFieldID (class_ref, "mVisibility", "I");
				try {
					JNIEnv.SetField (Handle, mVisibility_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass stores after its first lookup. class_ref passes it
		/// by ref, so later calls return the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field-ID and method-ID lookup in this class goes through class_ref. The class path
		/// here must therefore match the one in the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/valbedor/download/DownloadInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers compare against this boundary. An object whose runtime type equals
		/// ThresholdType gets virtual Java calls, and any other type gets nonvirtual calls aimed at
		/// ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DownloadInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object, for example when GetObject builds a peer in the n_
		/// callbacks or for the result of Clone. transfer states whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected DownloadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is filled the first time an
		/// exact DownloadInfo is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/constructor[@name='DownloadInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DownloadInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java peer already exists, as when the
			// runtime creates this managed object for an instance made on the Java side. No second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When a managed subclass is being built, the Java peer must be an instance of
				// that subclass's Java type, not of com/valbedor/download/DownloadInfo. Otherwise
				// Java overrides would never route back to the managed overrides.
				if (GetType () != typeof (DownloadInfo)) {
					// For a managed class deriving from DownloadInfo, GetType() returns that
					// class, so the Java instance is made from its own Java type through the "()V"
					// constructor. SetHandle then takes over the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor is invoked here, after SetHandle has bound the handle.
					// Any call from the constructor back into managed code therefore already finds
					// this peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact DownloadInfo, the constructor ID is looked up once and reused for
				// every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass branch, but against this class and the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to the runtime when a managed subclass that overrides
		/// HasCompletionNotification is registered with Java. Keeping it in a static field keeps it
		/// alive for as long as native code may call it.
		/// </summary>
		static Delegate cb_hasCompletionNotification;
#pragma warning disable 0169
		/// <summary>
		/// GetHasCompletionNotificationHandler is named in the Register attribute on the getter. It
		/// builds the wrapped delegate on the first request only and returns the same instance
		/// afterward.
		/// </summary>
		static Delegate GetHasCompletionNotificationHandler ()
		{
			if (cb_hasCompletionNotification == null)
				cb_hasCompletionNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCompletionNotification);
			return cb_hasCompletionNotification;
		}

		/// <summary>
		/// Entry point for Java calls. It looks up the managed peer for native__this with
		/// DoNotTransfer, because that reference belongs to the Java caller, then reads the virtual
		/// property so that a managed override supplies the answer.
		/// </summary>
		static bool n_HasCompletionNotification (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCompletionNotification;
		}
#pragma warning restore 0169

		static IntPtr id_hasCompletionNotification;
		/// <summary>
		/// Reports the result of the Java hasCompletionNotification method, which takes no
		/// arguments. Nothing is cached on the managed side, so each read calls into Java.
		/// </summary>
		public virtual unsafe bool HasCompletionNotification {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/method[@name='hasCompletionNotification' and count(parameter)=0]"
			[Register ("hasCompletionNotification", "()Z", "GetHasCompletionNotificationHandler")]
			get {
				if (id_hasCompletionNotification == IntPtr.Zero)
					id_hasCompletionNotification = JNIEnv.GetMethodID (class_ref, "hasCompletionNotification", "()Z");
				try {

					// An exact DownloadInfo makes a normal virtual call. A subclass calls this
					// class's Java implementation nonvirtually instead: a virtual call would reach
					// the subclass's Java override, which routes back into the managed override,
					// and if that override calls base the cycle would repeat without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasCompletionNotification);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCompletionNotification", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java canUseNetwork method, which takes two booleans and
		/// returns a boolean. The ZZ suffix mirrors the two boolean parameters.
		/// </summary>
		static Delegate cb_canUseNetwork_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once from n_CanUseNetwork_ZZ and returns the cached instance on
		/// later calls.
		/// </summary>
		static Delegate GetCanUseNetwork_ZZHandler ()
		{
			if (cb_canUseNetwork_ZZ == null)
				cb_canUseNetwork_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, bool>) n_CanUseNetwork_ZZ);
			return cb_canUseNetwork_ZZ;
		}

		/// <summary>
		/// Passes both Java booleans to the managed CanUseNetwork unchanged and in the same order,
		/// then returns its result to Java.
		/// </summary>
		static bool n_CanUseNetwork_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUseNetwork (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slot for the canUseNetwork method ID. It starts as IntPtr.Zero until a lookup fills it.
		/// </summary>
		static IntPtr id_canUseNetwork_ZZ;

		static Delegate cb_clone;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate that Java uses to reach a managed Clone override. It is created
		/// once and then reused.
		/// </summary>
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// The managed Clone result becomes a new local JNI reference through ToLocalJniHandle,
		/// which is the form Java receives as a native method's return value.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/valbedor/download/DownloadInfo;", "GetCloneHandler")]
		public virtual unsafe Com.Valbedor.Download.DownloadInfo Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/valbedor/download/DownloadInfo;");
			try {

				// GetObject with TransferLocalRef takes over the returned local reference. It
				// gives back the peer already registered for that Java object if one exists, and
				// otherwise creates one through the protected constructor.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Valbedor.Download.DownloadInfo> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Valbedor.Download.DownloadInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Lcom/valbedor/download/DownloadInfo;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for copyFrom. The name encodes its single DownloadInfo
		/// parameter.
		/// </summary>
		static Delegate cb_copyFrom_Lcom_valbedor_download_DownloadInfo_;
#pragma warning disable 0169
		static Delegate GetCopyFrom_Lcom_valbedor_download_DownloadInfo_Handler ()
		{
			if (cb_copyFrom_Lcom_valbedor_download_DownloadInfo_ == null)
				cb_copyFrom_Lcom_valbedor_download_DownloadInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyFrom_Lcom_valbedor_download_DownloadInfo_);
			return cb_copyFrom_Lcom_valbedor_download_DownloadInfo_;
		}

		/// <summary>
		/// Forwards a Java copyFrom call to the managed CopyFrom, so a subclass override receives
		/// it.
		/// </summary>
		static void n_CopyFrom_Lcom_valbedor_download_DownloadInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because it belongs to the Java caller. A
			// null Java argument reaches CopyFrom as null.
			global::Com.Valbedor.Download.DownloadInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyFrom (p0);
		}
#pragma warning restore 0169

		static IntPtr id_copyFrom_Lcom_valbedor_download_DownloadInfo_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the isReadyToRestart delegate only once. The static cache field it fills is
		/// declared further down, which C# allows regardless of declaration order.
		/// </summary>
		static Delegate GetIsReadyToRestart_JHandler ()
		{
			if (cb_isReadyToRestart_J == null)
				cb_isReadyToRestart_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsReadyToRestart_J);
			return cb_isReadyToRestart_J;
		}

		/// <summary>
		/// Passes the Java long argument unchanged to the managed IsReadyToRestart. A long keeps
		/// the full 64-bit range of the J parameter.
		/// </summary>
		static bool n_IsReadyToRestart_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyToRestart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate created by GetIsReadyToRestart_JHandler, which stays null until that
		/// handler is first called.
		/// </summary>
		static Delegate cb_isReadyToRestart_J;
		/// <summary>
		/// Slot for the isReadyToRestart(long) method ID. It starts as IntPtr.Zero.
		/// </summary>
		static IntPtr id_isReadyToRestart_J;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once pattern for isReadyToStart(long). It returns the cached delegate after
		/// the first call.
		/// </summary>
		static Delegate GetIsReadyToStart_JHandler ()
		{
			if (cb_isReadyToStart_J == null)
				cb_isReadyToStart_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsReadyToStart_J);
			return cb_isReadyToStart_J;
		}

		/// <summary>
		/// Looks up the managed peer without taking over the reference and forwards the long
		/// argument to IsReadyToStart.
		/// </summary>
		static bool n_IsReadyToStart_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyToStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the isReadyToStart delegate, filled by GetIsReadyToStart_JHandler on first
		/// use.
		/// </summary>
		static Delegate cb_isReadyToStart_J;
		static IntPtr id_isReadyToStart_J;
		/// <summary>
		/// Cached delegate for the Java refreshSpeed method, which takes no arguments and returns
		/// void.
		/// </summary>
		static Delegate cb_refreshSpeed;
#pragma warning disable 0169
		static Delegate GetRefreshSpeedHandler ()
		{
			if (cb_refreshSpeed == null)
				cb_refreshSpeed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshSpeed);
			return cb_refreshSpeed;
		}

		/// <summary>
		/// Calls the managed RefreshSpeed on the peer of the Java object, so a managed override
		/// runs when Java invokes the method.
		/// </summary>
		static void n_RefreshSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshSpeed ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshSpeed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/method[@name='refreshSpeed' and count(parameter)=0]"
		[Register ("refreshSpeed", "()V", "GetRefreshSpeedHandler")]
		public virtual unsafe void RefreshSpeed ()
		{
			// Resolves the method ID once. The call returns nothing, and because the field getters
			// read live from Java, any field it changes is visible on the next property get.
			if (id_refreshSpeed == IntPtr.Zero)
				id_refreshSpeed = JNIEnv.GetMethodID (class_ref, "refreshSpeed", "()V");
			try {

				// The virtual or nonvirtual choice is the same as in HasCompletionNotification,
				// and it prevents the same loop when a subclass override calls base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshSpeed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshSpeed", "()V"));
			} finally {
			}
		}

		static Delegate cb_restartTime;
#pragma warning disable 0169
		/// <summary>
		/// Creates the restartTime delegate on the first request and reuses it afterward.
		/// </summary>
		static Delegate GetRestartTimeHandler ()
		{
			if (cb_restartTime == null)
				cb_restartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_RestartTime);
			return cb_restartTime;
		}

		/// <summary>
		/// Forwards the Java call to the managed RestartTime and hands its long result back to Java
		/// unchanged.
		/// </summary>
		static long n_RestartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valbedor.Download.DownloadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.DownloadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RestartTime ();
		}
#pragma warning restore 0169

		static IntPtr id_restartTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/class[@name='DownloadInfo']/method[@name='restartTime' and count(parameter)=0]"
		[Register ("restartTime", "()J", "GetRestartTimeHandler")]
		public virtual unsafe long RestartTime ()
		{
			// Looks up the restartTime method ID, with signature "()J", once and reuses it on
			// later calls.
			if (id_restartTime == IntPtr.Zero)
				id_restartTime = JNIEnv.GetMethodID (class_ref, "restartTime", "()J");
			try {

				// An exact instance calls restartTime virtually; a subclass calls this class's
				// Java version nonvirtually. In both cases the full 64-bit long comes back without
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_restartTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartTime", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// Field IDs for the properties above, one per Java field. Each stays IntPtr.Zero until its
		/// property's first get or set, and is then shared by every instance because a field ID
		/// belongs to the class, not to an object.
		/// </summary>
		static IntPtr mControl_jfieldId;
		static IntPtr mCookies_jfieldId;
		static IntPtr mCreateMod_jfieldId;
		static IntPtr mCurrentBytes_jfieldId;
		static IntPtr mData1_jfieldId;
		/// <summary>
		/// Paired with MData10, the one long field in the MData series, so its lookup uses the "J"
		/// signature.
		/// </summary>
		static IntPtr mData10_jfieldId;
		static IntPtr mData2_jfieldId;
		static IntPtr mData3_jfieldId;
		static IntPtr mData4_jfieldId;
		static IntPtr mData5_jfieldId;
		static IntPtr mData6_jfieldId;
		static IntPtr mData7_jfieldId;
		static IntPtr mData8_jfieldId;
		static IntPtr mData9_jfieldId;
		static IntPtr mDestination_jfieldId;
		static IntPtr mDownSpeed_jfieldId;
		static IntPtr mETag_jfieldId;
		static IntPtr mExtras_jfieldId;
		static IntPtr mFileName_jfieldId;
		static IntPtr mFuzz_jfieldId;
		/// <summary>
		/// Used by MHasActiveThread. It is resolved with the boolean "Z" signature.
		/// </summary>
		static IntPtr mHasActiveThread_jfieldId;
		static IntPtr mHint_jfieldId;
		static IntPtr mId_jfieldId;
		static IntPtr mIsWebIcon_jfieldId;
		static IntPtr mLastBytes_jfieldId;
		static IntPtr mLastMod_jfieldId;
		static IntPtr mMediaScanned_jfieldId;
		static IntPtr mMimeType_jfieldId;
		/// <summary>
		/// Used by MNoIntegrity. It is filled lazily like every other ID here.
		/// </summary>
		static IntPtr mNoIntegrity_jfieldId;
		static IntPtr mNotice_jfieldId;
		static IntPtr mNotify_jfieldId;
		static IntPtr mNumFailed_jfieldId;
		static IntPtr mRedirectCount_jfieldId;
		static IntPtr mReferer_jfieldId;
		static IntPtr mRetryAfter_jfieldId;
		static IntPtr mStatus_jfieldId;
		static IntPtr mTotalBytes_jfieldId;
		static IntPtr mUri_jfieldId;
		static IntPtr mUserAgent_jfieldId;
		/// <summary>
		/// Last cached ID, used only by MVisibility's getter and setter.
		/// </summary>
		static IntPtr mVisibility_jfieldId;
	}
}
