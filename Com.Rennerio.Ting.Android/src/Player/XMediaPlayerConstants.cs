/*
 * Exposes the static fields and one static method of a Java player-settings class to .NET through
 * JNI. Each settable property looks up its Java field ID on first use and caches it in a static
 * IntPtr. It then reads or writes the live Java field on every access, so changes made on the Java
 * side are always visible. String values cross the boundary as JNI local references, which are
 * released right after use. The const members are fixed when this assembly is compiled, so they do
 * not follow later changes to the Java values.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Player
{
	/// <summary>
	/// <para>XMediaPlayer相关常量类</para>
	/// </summary>
	/// <java-name>
	/// com/rennerio/ting/android/player/XMediaPlayerConstants
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/player/XMediaPlayerConstants", DoNotGenerateAcw=true)]
	public class XMediaPlayerConstants : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref on first access; every field, method and
		/// constructor lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method IDs stay zero until first needed, then keep the looked-up ID for the rest of the
		/// process.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_resetCacheDir_Landroid_content_Context_;

		/// <summary>
		/// Zero means the field ID has not been looked up yet; the getter and the setter below both
		/// fill it.
		/// </summary>
		static IntPtr APP_BASE_DIR_jfieldId;

		/// <summary>
		/// <para>应用缓存基本目录</para>
		/// </summary>
		[Register ("APP_BASE_DIR")]
		public static string AppBaseDir {
			get {
				// The "Ljava/lang/String;" signature must match the Java field's declared type, or
				// the field lookup fails.
				if (APP_BASE_DIR_jfieldId == IntPtr.Zero)
					APP_BASE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_BASE_DIR", "Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which copies
				// the text into a .NET string and releases that reference.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField  (class_ref, APP_BASE_DIR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APP_BASE_DIR_jfieldId == IntPtr.Zero)
					APP_BASE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_BASE_DIR", "Ljava/lang/String;");
				// NewString creates a fresh Java string local reference; the Java static field
				// keeps its own reference to it once the field is set.
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, APP_BASE_DIR_jfieldId, jnew_value);
				} finally {
					// Deleting in finally frees the local reference even if SetStaticField throws,
					// so repeated sets cannot fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Same lazy-ID, read-through pattern as AppBaseDir, for the audio cache directory field.
		/// </summary>
		static IntPtr CACHE_BASE_DIR_jfieldId;

		/// <summary>
		/// <para>音频缓存目录</para>
		/// </summary>
		[Register ("CACHE_BASE_DIR")]
		public static string CacheBaseDir {
			get {
				if (CACHE_BASE_DIR_jfieldId == IntPtr.Zero)
					CACHE_BASE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_BASE_DIR", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField  (class_ref, CACHE_BASE_DIR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CACHE_BASE_DIR_jfieldId == IntPtr.Zero)
					CACHE_BASE_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHE_BASE_DIR", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, CACHE_BASE_DIR_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// <para>网络连接超时,20s</para>
		/// </summary>
		[Register ("CON_TIME_OUT")]
		public const int ConTimeOut = 20000;

		/// <summary>
		/// <para>发送数据块的大小</para>
		/// </summary>
		[Register ("DEFAULT_CHUNK_SIZE")]
		public const int DefaultChunkSize = 65536;

		static IntPtr DOWNLOAD_QUEUE_SIZE_jfieldId;

		/// <summary>
		/// <para>下载buffer队列大小</para>
		/// </summary>
		[Register ("DOWNLOAD_QUEUE_SIZE")]
		public static int DownloadQueueSize {
			get {
				// "I" is the JNI signature for a Java int field.
				if (DOWNLOAD_QUEUE_SIZE_jfieldId == IntPtr.Zero)
					DOWNLOAD_QUEUE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_QUEUE_SIZE", "I");
				// The int is read from Java on each call rather than cached, so a value changed by
				// Java code shows up here at once.
				return JNIEnv.GetStaticIntField (class_ref, DOWNLOAD_QUEUE_SIZE_jfieldId);
			}
			set {
				if (DOWNLOAD_QUEUE_SIZE_jfieldId == IntPtr.Zero)
					DOWNLOAD_QUEUE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_QUEUE_SIZE", "I");
				// Primitive ints need no local reference cleanup, unlike the string setters.
				JNIEnv.SetStaticField (class_ref, DOWNLOAD_QUEUE_SIZE_jfieldId, value);
			}
		}

		/// <summary>
		/// Caches the field ID of the cache-info file name field; it stays zero until first access.
		/// </summary>
		static IntPtr FILE_PLAY_CACHE_INFO_jfieldId;

		/// <summary>
		/// <para>本地文件类型数据缓存信息记录文件名</para>
		/// </summary>
		[Register ("FILE_PLAY_CACHE_INFO")]
		public static string FilePlayCacheInfo {
			get {
				if (FILE_PLAY_CACHE_INFO_jfieldId == IntPtr.Zero)
					FILE_PLAY_CACHE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILE_PLAY_CACHE_INFO", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField  (class_ref, FILE_PLAY_CACHE_INFO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FILE_PLAY_CACHE_INFO_jfieldId == IntPtr.Zero)
					FILE_PLAY_CACHE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILE_PLAY_CACHE_INFO", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, FILE_PLAY_CACHE_INFO_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Caches the HLS segment directory field ID, again looked up on first use.
		/// </summary>
		static IntPtr HLS_TS_DIR_jfieldId;

		/// <summary>
		/// <para>hls文件缓存目录</para>
		/// </summary>
		[Register ("HLS_TS_DIR")]
		public static string HlsTsDir {
			get {
				if (HLS_TS_DIR_jfieldId == IntPtr.Zero)
					HLS_TS_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HLS_TS_DIR", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField  (class_ref, HLS_TS_DIR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (HLS_TS_DIR_jfieldId == IntPtr.Zero)
					HLS_TS_DIR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HLS_TS_DIR", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, HLS_TS_DIR_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the local audio-info directory string, resolved by the first get or set.
		/// </summary>
		static IntPtr INCOM_AUDIO_FILE_DIRECTORY_jfieldId;

		/// <summary>
		/// <para>本地读取audioInfo文件目录</para>
		/// </summary>
		[Register ("INCOM_AUDIO_FILE_DIRECTORY")]
		public static string IncomAudioFileDirectory {
			get {
				if (INCOM_AUDIO_FILE_DIRECTORY_jfieldId == IntPtr.Zero)
					INCOM_AUDIO_FILE_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOM_AUDIO_FILE_DIRECTORY", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField  (class_ref, INCOM_AUDIO_FILE_DIRECTORY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INCOM_AUDIO_FILE_DIRECTORY_jfieldId == IntPtr.Zero)
					INCOM_AUDIO_FILE_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOM_AUDIO_FILE_DIRECTORY", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, INCOM_AUDIO_FILE_DIRECTORY_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the scheduled-album cache-info file name field.
		/// </summary>
		static IntPtr INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId;

		/// <summary>
		/// <para>本地定时专辑文件缓存信息记录文件名</para>
		/// </summary>
		[Register ("INCOM_AUDIO_FILE_PLAY_CACHE_INFO")]
		public static string IncomAudioFilePlayCacheInfo {
			get {
				if (INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId == IntPtr.Zero)
					INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOM_AUDIO_FILE_PLAY_CACHE_INFO", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField  (class_ref, INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId == IntPtr.Zero)
					INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOM_AUDIO_FILE_PLAY_CACHE_INFO", "Ljava/lang/String;");
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, INCOM_AUDIO_FILE_PLAY_CACHE_INFO_jfieldId, jnew_value);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// <para> 是否开启调试信息，true为开启debug日志打印</para>
		/// </summary>
		[Register ("isDebugPlayer")]
		public const bool IsDebugPlayer = false;

		/// <summary>
		/// Unlike the IsDebugPlayer const above, IsDebug is read from the Java field each time, so
		/// toggling it at runtime takes effect.
		/// </summary>
		static IntPtr isDebug_jfieldId;

		/// <summary>
		/// <para> 是否开启调试信息，true为开启debug日志打印</para>
		/// </summary>
		[Register ("isDebug")]
		public static bool IsDebug {
			get {
				if (isDebug_jfieldId == IntPtr.Zero)
					isDebug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isDebug", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, isDebug_jfieldId);
			}
			set {
				if (isDebug_jfieldId == IntPtr.Zero)
					isDebug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "isDebug", "Z");
				JNIEnv.SetStaticField (class_ref, isDebug_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>发送数据的buffer队列大小</para>
		/// </summary>
		[Register ("SEND_BUFFER_QUEUE_SIZE")]
		public const int SendBufferQueueSize = 3;

		/// <summary>
		/// <para>发送直播数据的buffer队列大小</para>
		/// </summary>
		[Register ("SEND_BUFFER_QUEUE_SIZE_FOR_LIVE")]
		public const int SendBufferQueueSizeForLive = 1024;

		/// <summary>
		/// <para>网络数据超时时间，30s</para>
		/// </summary>
		[Register ("TIME_OUT")]
		public const int TimeOut = 30000;

		/// <summary>
		/// <para>文件缓存文件名</para>
		/// </summary>
		[Register ("X2M_SUFFIX")]
		public const string X2mSuffix = ".x2m";

		/// <summary>
		/// <para>hls类型文件缓存文件名</para>
		/// </summary>
		[Register ("XM_SUFFIX")]
		public const string XmSuffix = ".xm";

		/// <summary>
		/// FindClass is passed java_class_handle by reference, so it stores the class reference
		/// there and later calls reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/player/XMediaPlayerConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class check whether an instance's Java class is exactly
		/// this binding's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XMediaPlayerConstants); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over ownership of javaReference.
		/// </summary>
		protected XMediaPlayerConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public XMediaPlayerConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being created for an existing Java
			// instance, so no new Java object must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java peer class generated for that subclass is created,
				// so the Java object matches the managed type.
				if (GetType () != typeof (XMediaPlayerConstants)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; FinishCreateInstance then
					// runs the "()V" constructor on it.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up only on the first direct construction of this
				// class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step create as the subclass branch, but using this class and the cached
				// constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.player']/class[@name='XMediaPlayerConstants']/method[@name='resetCacheDir' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("resetCacheDir", "(Landroid/content/Context;)V", "")]
		public static unsafe void ResetCacheDir (global::Android.Content.Context p0)
		{
			// The method ID is resolved once; the signature must match the Java
			// resetCacheDir(Context) declaration.
			if (id_resetCacheDir_Landroid_content_Context_ == IntPtr.Zero)
				id_resetCacheDir_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "resetCacheDir", "(Landroid/content/Context;)V");

			// One stack slot for the single Context argument; it lives only for this call, so
			// nothing needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Static call, no instance needed. Because the properties never cache values, any
			// directory fields the Java side changes are read fresh afterwards.
			JNIEnv.CallStaticVoidMethod (class_ref, id_resetCacheDir_Landroid_content_Context_, __args);
		}

	}
}
