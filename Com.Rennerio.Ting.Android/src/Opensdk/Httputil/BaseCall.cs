/*
 * Exposes a Java HTTP call class's static settings and operations to managed code through JNI. The
 * four integer properties are read from and written to the Java static fields on every access, so
 * a set here changes the value for Java callers as well. The static methods cover setup with a
 * Context, adding a proxy, cancelling by tag and replacing the HTTP config. The class reference
 * and the field and method IDs are resolved lazily on first use and kept in static fields that all
 * calls share.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	[Register("com/rennerio/ting/android/opensdk/httputil/BaseCall", DoNotGenerateAcw = true)]
	public class BaseCall : Java.Lang.Object
	{
		/// <summary>
		/// This C# constant is compiled into managed callers and is not read through JNI, so a
		/// change to the Java field is not seen here.
		/// </summary>
		[Register("NET_ERR_CONTENT")]
		public const string NetErrContent = "网络请求失败";

		/// <summary>
		/// Each JNI field ID starts at zero and is filled in by the first get or set of its
		/// matching property.
		/// </summary>
		static IntPtr DEFAULT_TIMEOUT_jfieldId;
		static IntPtr DEFAULT_TIMEOUT_SHORT_jfieldId;
		static IntPtr DEFAULT_TIMEOUT_VERY_SHORT_jfieldId;
		static IntPtr ERROR_CODE_DEFALUT_jfieldId;

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getCommonRequestM;
		static IntPtr id_isMainApp;
		static IntPtr id_addProxy_Ljava_net_Proxy_;
		static IntPtr id_cancleTag_Ljava_lang_String_;
		static IntPtr id_init_Landroid_content_Context_;
		static IntPtr id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;

		[Register("DEFAULT_TIMEOUT")]
		public static int DefaultTimeout
		{
			get
			{
				// Zero marks an ID that has not been looked up yet, and both accessors share the
				// cached ID, so whichever accessor runs first resolves it.
				if (DEFAULT_TIMEOUT_jfieldId == IntPtr.Zero)
					DEFAULT_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TIMEOUT", "I");
				return JNIEnv.GetStaticIntField(class_ref, DEFAULT_TIMEOUT_jfieldId);
			}
			set
			{
				if (DEFAULT_TIMEOUT_jfieldId == IntPtr.Zero)
					DEFAULT_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TIMEOUT", "I");
				JNIEnv.SetStaticField(class_ref, DEFAULT_TIMEOUT_jfieldId, value);
			}
		}

		[Register("DEFAULT_TIMEOUT_SHORT")]
		public static int DefaultTimeoutShort
		{
			get
			{
				if (DEFAULT_TIMEOUT_SHORT_jfieldId == IntPtr.Zero)
					DEFAULT_TIMEOUT_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TIMEOUT_SHORT", "I");
				return JNIEnv.GetStaticIntField(class_ref, DEFAULT_TIMEOUT_SHORT_jfieldId);
			}
			set
			{
				if (DEFAULT_TIMEOUT_SHORT_jfieldId == IntPtr.Zero)
					DEFAULT_TIMEOUT_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TIMEOUT_SHORT", "I");
				JNIEnv.SetStaticField(class_ref, DEFAULT_TIMEOUT_SHORT_jfieldId, value);
			}
		}

		[Register("DEFAULT_TIMEOUT_VERY_SHORT")]
		public static int DefaultTimeoutVeryShort
		{
			get
			{
				if (DEFAULT_TIMEOUT_VERY_SHORT_jfieldId == IntPtr.Zero)
					DEFAULT_TIMEOUT_VERY_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TIMEOUT_VERY_SHORT", "I");
				return JNIEnv.GetStaticIntField(class_ref, DEFAULT_TIMEOUT_VERY_SHORT_jfieldId);
			}
			set
			{
				if (DEFAULT_TIMEOUT_VERY_SHORT_jfieldId == IntPtr.Zero)
					DEFAULT_TIMEOUT_VERY_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT_TIMEOUT_VERY_SHORT", "I");
				JNIEnv.SetStaticField(class_ref, DEFAULT_TIMEOUT_VERY_SHORT_jfieldId, value);
			}
		}

		/// <summary>
		/// The lookup string must match the Java field name exactly as spelled, or GetStaticFieldID
		/// fails.
		/// </summary>
		[Register("ERROR_CODE_DEFALUT")]
		public static int ErrorCodeDefalut
		{
			get
			{
				if (ERROR_CODE_DEFALUT_jfieldId == IntPtr.Zero)
					ERROR_CODE_DEFALUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_CODE_DEFALUT", "I");
				return JNIEnv.GetStaticIntField(class_ref, ERROR_CODE_DEFALUT_jfieldId);
			}
			set
			{
				if (ERROR_CODE_DEFALUT_jfieldId == IntPtr.Zero)
					ERROR_CODE_DEFALUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ERROR_CODE_DEFALUT", "I");
				JNIEnv.SetStaticField(class_ref, ERROR_CODE_DEFALUT_jfieldId, value);
			}
		}

		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached reference
		/// afterwards, so every JNI lookup in this class goes through here.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/httputil/BaseCall", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(BaseCall); }
		}

		protected BaseCall(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public BaseCall() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets a Java instance of its own registered type, built from the runtime
			// type, instead of a plain BaseCall.
			if (GetType() != typeof(BaseCall))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		public static Java.Lang.Class CommonRequestM
		{
			[Register("getCommonRequestM", "()Ljava/lang/Class;", "GetGetCommonRequestMHandler")]
			get
			{
				if (id_getCommonRequestM == IntPtr.Zero)
					id_getCommonRequestM = JNIEnv.GetStaticMethodID(class_ref, "getCommonRequestM", "()Ljava/lang/Class;");
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it.
				return Java.Lang.Object.GetObject<Java.Lang.Class>(JNIEnv.CallStaticObjectMethod(class_ref, id_getCommonRequestM), JniHandleOwnership.TransferLocalRef);
			}
		}

		/**
		 * 是否是主站app
		 */
		public static bool IsMainApp
		{
			// Calls the static Java method on each access, so the result is not cached on the
			// managed side.
			[Register("isMainApp", "()Z", "GetIsMainAppHandler")]
			get
			{
				if (id_isMainApp == IntPtr.Zero)
					id_isMainApp = JNIEnv.GetStaticMethodID(class_ref, "isMainApp", "()Z");
				return JNIEnv.CallStaticBooleanMethod(class_ref, id_isMainApp);
			}
		}

		[Register("addProxy", "(Ljava/net/Proxy;)V", "")]
		public static void AddProxy(Java.Net.Proxy p0)
		{
			if (id_addProxy_Ljava_net_Proxy_ == IntPtr.Zero)
				id_addProxy_Ljava_net_Proxy_ = JNIEnv.GetStaticMethodID(class_ref, "addProxy", "(Ljava/net/Proxy;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_addProxy_Ljava_net_Proxy_, new JValue(p0));
		}

		[Register("cancleTag", "(Ljava/lang/String;)V", "")]
		public static void CancleTag(string p0)
		{
			if (id_cancleTag_Ljava_lang_String_ == IntPtr.Zero)
				id_cancleTag_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "cancleTag", "(Ljava/lang/String;)V");
			// The Java string is a local reference created here, so the finally block frees it
			// even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JNIEnv.CallStaticVoidMethod(class_ref, id_cancleTag_Ljava_lang_String_, new JValue(native_p0));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[Register("init", "(Landroid/content/Context;)V", "")]
		public static void Init(global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_, new JValue(p0));
		}

		/**
		 * 覆盖已有配置
		 */
		[Register("setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V", "")]
		public static void SetHttpConfig(Config p0)
		{
			// This ID is resolved against BaseCall's class and kept apart from the identically
			// named BaseBuilder method ID.
			if (id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == IntPtr.Zero)
				id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNIEnv.GetStaticMethodID(class_ref, "setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_, new JValue(p0));
		}
	}
}
