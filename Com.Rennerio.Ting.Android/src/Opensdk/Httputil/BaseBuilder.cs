/*
 * Binds a Java builder class through JNI so managed code can construct it and pass a Config to its
 * static setHttpConfig method. The class reference and the method IDs are looked up on first use
 * and kept in static fields, so later calls skip the lookup.
 */
using Android.Runtime;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	[Register("com/rennerio/ting/android/opensdk/httputil/BaseBuilder", DoNotGenerateAcw = true)]
	public class BaseBuilder : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/httputil/BaseBuilder", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(BaseBuilder); }
		}

		protected BaseBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public BaseBuilder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own registered type, so creation uses
			// the runtime type's constructor signature instead of the cached BaseBuilder
			// constructor ID.
			if (GetType() != typeof(BaseBuilder))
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

		[Register("setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V", "")]
		public static void SetHttpConfig(Config p0)
		{
			if (id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == IntPtr.Zero)
				id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNIEnv.GetStaticMethodID(class_ref, "setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_, new JValue(p0));
		}
	}
}
