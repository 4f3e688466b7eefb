/*
 * Exposes the Java ConstantsOpenSdk class to managed code. Values marked const are plain C#
 * constants: the compiler copies them into calling code, so they do not follow the Java values at
 * run time. The four static properties OpenAppAction, IsLogToFile, IsSmallApk and
 * IsTestEnvironment work differently: they read or write the live Java static field through JNI on
 * every access. Each property fetches its JNI field ID once, stores it in a static IntPtr and then
 * reuses it. Field lookups, reads, writes and the constructor all depend on class_ref having
 * resolved the Java class first.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;


namespace Com.Rennerio.Ting.Android.Opensdk.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/constants/ConstantsOpenSdk", DoNotGenerateAcw=true)]
	public class ConstantsOpenSdk : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PAUSE_PLAYER_ACTION']"
		[Register ("PAUSE_PLAYER_ACTION")]
		public const string PausePlayerAction = (string) "com.rennerio.ting.android.ACTION_PLAY_PAUSE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAN_PLAY_STOP_SELECTED_INDEX']"
		[Register ("PLAN_PLAY_STOP_SELECTED_INDEX")]
		public const string PlanPlayStopSelectedIndex = (string) "delay_minutes_index";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAN_PLAY_STOP_SWITCH']"
		[Register ("PLAN_PLAY_STOP_SWITCH")]
		public const string PlanPlayStopSwitch = (string) "isOnForPlan";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAN_PLAY_STOP_TIME']"
		[Register ("PLAN_PLAY_STOP_TIME")]
		public const string PlanPlayStopTime = (string) "plan_play_stop_time";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_ACTIVITY']"
		[Register ("PLAY_FROM_ACTIVITY")]
		public const int PlayFromActivity = (int) 19;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_ALBUM_RECOMMEND']"
		[Register ("PLAY_FROM_ALBUM_RECOMMEND")]
		public const int PlayFromAlbumRecommend = (int) 22;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_BARRAGE']"
		[Register ("PLAY_FROM_BARRAGE")]
		public const int PlayFromBarrage = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_DOWNLOAD_ALBUM']"
		[Register ("PLAY_FROM_DOWNLOAD_ALBUM")]
		public const int PlayFromDownloadAlbum = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_DOWNLOAD_SOUND']"
		[Register ("PLAY_FROM_DOWNLOAD_SOUND")]
		public const int PlayFromDownloadSound = (int) 17;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FEED']"
		[Register ("PLAY_FROM_FEED")]
		public const int PlayFromFeed = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FEED_RECOMMEND']"
		[Register ("PLAY_FROM_FEED_RECOMMEND")]
		public const int PlayFromFeedRecommend = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FIND_ANCHOR']"
		[Register ("PLAY_FROM_FIND_ANCHOR")]
		public const int PlayFromFindAnchor = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FIND_CLASSIFICATION']"
		[Register ("PLAY_FROM_FIND_CLASSIFICATION")]
		public const int PlayFromFindClassification = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FIND_FOCUS_MAP']"
		[Register ("PLAY_FROM_FIND_FOCUS_MAP")]
		public const int PlayFromFindFocusMap = (int) 11;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FIND_GUESS_YOU_LIKE']"
		[Register ("PLAY_FROM_FIND_GUESS_YOU_LIKE")]
		public const int PlayFromFindGuessYouLike = (int) 26;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_FIND_RECOMMEND']"
		[Register ("PLAY_FROM_FIND_RECOMMEND")]
		public const int PlayFromFindRecommend = (int) 15;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_LISTEN_LIST']"
		[Register ("PLAY_FROM_LISTEN_LIST")]
		public const int PlayFromListenList = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_NONE']"
		[Register ("PLAY_FROM_NONE")]
		public const int PlayFromNone = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_NOVELTY']"
		[Register ("PLAY_FROM_NOVELTY")]
		public const int PlayFromNovelty = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_OTHER']"
		[Register ("PLAY_FROM_OTHER")]
		public const int PlayFromOther = (int) 99;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_PAY2LISTEN']"
		[Register ("PLAY_FROM_PAY2LISTEN")]
		public const int PlayFromPay2listen = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_PLAY_HISTORY']"
		[Register ("PLAY_FROM_PLAY_HISTORY")]
		public const int PlayFromPlayHistory = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_PUSH']"
		[Register ("PLAY_FROM_PUSH")]
		public const int PlayFromPush = (int) 21;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_RANK']"
		[Register ("PLAY_FROM_RANK")]
		public const int PlayFromRank = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_RECOMMEND_FLOW']"
		[Register ("PLAY_FROM_RECOMMEND_FLOW")]
		public const int PlayFromRecommendFlow = (int) 31;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_SEARCH']"
		[Register ("PLAY_FROM_SEARCH")]
		public const int PlayFromSearch = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_TAB_ALBUM']"
		[Register ("PLAY_FROM_TAB_ALBUM")]
		public const int PlayFromTabAlbum = (int) 24;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='PLAY_FROM_TAB_SOUND']"
		[Register ("PLAY_FROM_TAB_SOUND")]
		public const int PlayFromTabSound = (int) 23;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='START_PLAYER_ACTION']"
		[Register ("START_PLAYER_ACTION")]
		public const string StartPlayerAction = (string) "com.rennerio.ting.android.ACTION_PLAY_START";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='STATE_COMPLETE_ACTION']"
		[Register ("STATE_COMPLETE_ACTION")]
		public const string StateCompleteAction = (string) "com.rennerio.ting.android.ACTION_COMPLETE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='UI_INIT_ACTION']"
		[Register ("UI_INIT_ACTION")]
		public const string UiInitAction = (string) "com.rennerio.ting.android.ACTION_INIT_UI";

		/// <summary>
		/// Cached JNI field ID of the Java static OPEN_APP_ACTION. IntPtr.Zero means it has not
		/// been looked up yet. The getter and setter share this field, so whichever runs first
		/// resolves it and the other reuses it.
		/// </summary>
		static IntPtr OPEN_APP_ACTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='OPEN_APP_ACTION']"
		[Register ("OPEN_APP_ACTION")]
		public static string OpenAppAction {
			// Reads the Java field on every call instead of keeping a managed copy. A value
			// changed by Java code or by the setter below is therefore seen at once.
			get {
				// The ID is fetched only on first use. "Ljava/lang/String;" is the JNI type
				// signature of java.lang.String and must match the Java declaration, or the lookup
				// fails.
				if (OPEN_APP_ACTION_jfieldId == IntPtr.Zero)
					OPEN_APP_ACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_APP_ACTION", "Ljava/lang/String;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef lets
				// GetString release it once the text has been copied into a managed string, so
				// repeated reads do not build up local references.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, OPEN_APP_ACTION_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			// Writes the Java static field itself, so Java code that reads OPEN_APP_ACTION
			// afterwards sees the new value.
			set {
				// Same lazy lookup as the getter. Either accessor may be the first caller, so both
				// must check.
				if (OPEN_APP_ACTION_jfieldId == IntPtr.Zero)
					OPEN_APP_ACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN_APP_ACTION", "Ljava/lang/String;");
				// Converts the managed string to a Java string. This method owns the returned
				// local reference and must free it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally makes sure the local reference from NewString is released
				// whether or not the write succeeds.
				try {
					// The Java field now holds its own reference to the string object, independent
					// of native_value.
					JNIEnv.SetStaticField (class_ref, OPEN_APP_ACTION_jfieldId, native_value);
				} finally {
					// Deleting the local reference does not clear the field, because the field
					// keeps its own reference. Without this call, each set would leave one local
					// reference alive until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isBundleFrameWork']"
		[Register ("isBundleFrameWork")]
		public const bool IsBundleFrameWork = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isDebug']"
		[Register ("isDebug")]
		public const bool IsDebug = (bool) true;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isDnsCache']"
		[Register ("isDnsCache")]
		public const bool IsDnsCache = (bool) true;

		/// <summary>
		/// Cached field ID for the Java boolean isLogToFile. Zero until either accessor first runs.
		/// </summary>
		static IntPtr isLogToFile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isLogToFile']"
		[Register ("isLogToFile")]
		public static bool IsLogToFile {
			// Reads the live Java value on each access, unlike the const booleans nearby, which
			// are fixed when code is compiled.
			get {
				// "Z" is the JNI type signature for a Java boolean. A mismatch with the Java
				// field's type makes the lookup fail.
				if (isLogToFile_jfieldId == IntPtr.Zero)
					isLogToFile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isLogToFile", "Z");
				// A primitive read returns the value directly, so no reference is created and
				// nothing needs to be released.
				return JNIEnv.GetStaticBooleanField (class_ref, isLogToFile_jfieldId);
			}
			// Changes the Java static for every Java and managed reader in the process.
			set {
				// The setter repeats the check because it may run before the getter ever has.
				if (isLogToFile_jfieldId == IntPtr.Zero)
					isLogToFile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isLogToFile", "Z");
				// The bool is passed as a primitive. Unlike the OpenAppAction setter, there is no
				// local reference to free.
				JNIEnv.SetStaticField (class_ref, isLogToFile_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isNormal']"
		[Register ("isNormal")]
		public const bool IsNormal = (bool) true;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isRelease']"
		[Register ("isRelease")]
		public const bool IsRelease = (bool) true;

		/// <summary>
		/// Cached field ID for the Java boolean isSmallApk. The pattern is the same as for
		/// isLogToFile: zero means not looked up.
		/// </summary>
		static IntPtr isSmallApk_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isSmallApk']"
		[Register ("isSmallApk")]
		public static bool IsSmallApk {
			// Reads the Java field each time, so the result can differ between calls if anything
			// changes it.
			get {
				// Lazy lookup of the boolean field, using the "Z" signature.
				if (isSmallApk_jfieldId == IntPtr.Zero)
					isSmallApk_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isSmallApk", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, isSmallApk_jfieldId);
			}
			// Writes straight into the Java static; there is no managed copy to keep in step.
			set {
				// Checked again here, since the setter may be the first accessor used.
				if (isSmallApk_jfieldId == IntPtr.Zero)
					isSmallApk_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isSmallApk", "Z");
				JNIEnv.SetStaticField (class_ref, isSmallApk_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean isTestEnvironment, resolved on first use by either
		/// accessor.
		/// </summary>
		static IntPtr isTestEnvironment_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/field[@name='isTestEnvironment']"
		[Register ("isTestEnvironment")]
		public static bool IsTestEnvironment {
			// Live read of the Java static, following the same steps as IsLogToFile and
			// IsSmallApk.
			get {
				// The ID lookup happens once; later calls skip straight to the read.
				if (isTestEnvironment_jfieldId == IntPtr.Zero)
					isTestEnvironment_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isTestEnvironment", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, isTestEnvironment_jfieldId);
			}
			// The new value is visible at once to Java code reading isTestEnvironment.
			set {
				// Resolves the ID if the getter has not yet done so.
				if (isTestEnvironment_jfieldId == IntPtr.Zero)
					isTestEnvironment_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isTestEnvironment", "Z");
				JNIEnv.SetStaticField (class_ref, isTestEnvironment_jfieldId, value);
			}
		}
		/// <summary>
		/// Storage for the Java class handle. It is passed by ref to FindClass so that the resolved
		/// handle is kept here and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this property: field ID lookups, static reads
		/// and writes, and the constructor ID. It therefore has to resolve before any of them can
		/// work.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class name uses the slash-separated form that JNI FindClass expects, not the
				// dotted Java form.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/constants/ConstantsOpenSdk", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: names the managed type that corresponds exactly to that Java
		/// class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ConstantsOpenSdk); }
		}

		/// <summary>
		/// A constructor used when creating managed representations of JNI objects; called by the runtime.
		/// </summary>
		protected ConstantsOpenSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up the first time an exact
		/// ConstantsOpenSdk is built, then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.constants']/class[@name='ConstantsOpenSdk']/constructor[@name='ConstantsOpenSdk' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConstantsOpenSdk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime attaches this managed object to a Java
			// instance that already exists. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a constructor with no parameters and a void return.
			const string __id = "()V";
			
			// A managed subclass needs a Java object of the Java class registered for that
			// subclass, not one of ConstantsOpenSdk. Creation is therefore keyed on the runtime
			// type rather than the cached ID. For example, for Foo : ConstantsOpenSdk, GetType()
			// is Foo and this branch runs.
			if (GetType () != typeof (ConstantsOpenSdk)) {
				// StartCreateInstance allocates the Java object. TransferLocalRef hands the
				// resulting local reference to SetHandle, which takes ownership of it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the Java constructor call are separate steps, with Handle set in
				// between. This call must therefore follow SetHandle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
				// Returning stops the exact-type path below from creating a second Java object.
				return;
			}

			// Only the exact type reaches this point, so the constructor ID is resolved against
			// ConstantsOpenSdk's own class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates a ConstantsOpenSdk Java object and makes this managed instance the owner
			// of its reference.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object just allocated. Both the class and the
			// constructor ID are passed, because this path did not go through the runtime type.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
