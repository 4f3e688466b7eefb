/*
 * Wraps a Java HTTP response class so managed code can read its body as a reader, a string or a
 * parsed object, read its status code, message and headers, and run its filter step. Most members
 * come in pairs: the virtual member calls into Java, and a static n_ callback with a Get...Handler
 * factory lets Java reach a managed override. Each virtual member calls Java normally when the
 * object is exactly BaseResponse and non-virtually on the Java base otherwise, so an override that
 * calls base does not recurse. The class reference, method IDs and callback delegates are cached
 * lazily in static fields.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Httputil
{
	[Register("com/rennerio/ting/android/opensdk/httputil/BaseResponse", DoNotGenerateAcw = true)]
	public class BaseResponse : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The delegates are kept in static fields so that each is built once and stays reachable
		/// while Java holds the native callback made from it.
		/// </summary>
		static Delegate cb_getResponseBodyToReader;
		static IntPtr id_getResponseBodyToReader;
		static Delegate cb_getResponseBodyToString;
		static IntPtr id_getResponseBodyToString;
		static Delegate cb_getStatusCode;
		static IntPtr id_getStatusCode;
		static Delegate cb_getStatusMessage;
		static IntPtr id_getStatusMessage;
		static Delegate cb_filterResponse;
		static IntPtr id_filterResponse;
		static Delegate cb_getHeader_Ljava_lang_String_;
		static IntPtr id_getHeader_Ljava_lang_String_;
		static Delegate cb_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_;
		static IntPtr id_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_;
		/// <summary>
		/// Static methods cannot be overridden, so this one has only a method ID and no callback
		/// delegate.
		/// </summary>
		static IntPtr id_getResponseBodyStringToObject_Ljava_lang_reflect_Type_Ljava_lang_String_;

		/// <summary>
		/// The class is resolved once through FindClass and cached in java_class_handle for every
		/// lookup in this class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/rennerio/ting/android/opensdk/httputil/BaseResponse", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(BaseResponse); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer tells whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected BaseResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute on getResponseBodyToReader names this factory, and the delegate
		/// is created once and then reused.
		/// </summary>
		static Delegate GetGetResponseBodyToReaderHandler()
		{
			if (cb_getResponseBodyToReader == null)
				cb_getResponseBodyToReader = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResponseBodyToReader));
			return cb_getResponseBodyToReader;
		}

		/// <summary>
		/// This is the entry point from Java. It finds the managed wrapper for the Java object
		/// without taking ownership of its handle, reads the virtual property so that overrides
		/// run, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetResponseBodyToReader(IntPtr jnienv, IntPtr native__this)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.ResponseBodyToReader);
		}

		public virtual Java.IO.Reader ResponseBodyToReader
		{
			[Register("getResponseBodyToReader", "()Ljava/io/Reader;", "GetGetResponseBodyToReaderHandler")]
			get
			{
				if (id_getResponseBodyToReader == IntPtr.Zero)
					id_getResponseBodyToReader = JNIEnv.GetMethodID(class_ref, "getResponseBodyToReader", "()Ljava/io/Reader;");
				// Example: for a subclass MyResponse, GetType() differs from ThresholdType, so the
				// Java BaseResponse implementation is called non-virtually; a virtual call would
				// dispatch back to MyResponse's override.
				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_getResponseBodyToReader)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResponseBodyToReader", "()Ljava/io/Reader;"));
				// TransferLocalRef hands the local reference to the wrapper, which owns it from
				// here on.
				return Java.Lang.Object.GetObject<Java.IO.Reader>(result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetResponseBodyToStringHandler()
		{
			if (cb_getResponseBodyToString == null)
				cb_getResponseBodyToString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResponseBodyToString));
			return cb_getResponseBodyToString;
		}

		static IntPtr n_GetResponseBodyToString(IntPtr jnienv, IntPtr native__this)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string reference, which Java receives as
			// the return value.
			return JNIEnv.NewString(self.ResponseBodyToString);
		}

		public virtual string ResponseBodyToString
		{
			[Register("getResponseBodyToString", "()Ljava/lang/String;", "GetGetResponseBodyToStringHandler")]
			get
			{
				if (id_getResponseBodyToString == IntPtr.Zero)
					id_getResponseBodyToString = JNIEnv.GetMethodID(class_ref, "getResponseBodyToString", "()Ljava/lang/String;");
				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_getResponseBodyToString)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResponseBodyToString", "()Ljava/lang/String;"));
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStatusCodeHandler()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetStatusCode));
			return cb_getStatusCode;
		}

		static int n_GetStatusCode(IntPtr jnienv, IntPtr native__this)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive int passes through JNI directly, so no reference conversion is needed.
			return self.StatusCode;
		}

		public virtual int StatusCode
		{
			[Register("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get
			{
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID(class_ref, "getStatusCode", "()I");
				// Unlike object results, an int needs no wrapping or reference release, so each
				// branch returns straight away.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getStatusCode);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getStatusCode", "()I"));
			}
		}

		static Delegate GetGetStatusMessageHandler()
		{
			if (cb_getStatusMessage == null)
				cb_getStatusMessage = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetStatusMessage));
			return cb_getStatusMessage;
		}

		static IntPtr n_GetStatusMessage(IntPtr jnienv, IntPtr native__this)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.StatusMessage);
		}

		public virtual string StatusMessage
		{
			[Register("getStatusMessage", "()Ljava/lang/String;", "GetGetStatusMessageHandler")]
			get
			{
				if (id_getStatusMessage == IntPtr.Zero)
					id_getStatusMessage = JNIEnv.GetMethodID(class_ref, "getStatusMessage", "()Ljava/lang/String;");
				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_getStatusMessage)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getStatusMessage", "()Ljava/lang/String;"));
				return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetFilterResponseHandler()
		{
			if (cb_filterResponse == null)
				cb_filterResponse = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_FilterResponse));
			return cb_filterResponse;
		}

		static void n_FilterResponse(IntPtr jnienv, IntPtr native__this)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because FilterResponse is virtual, a subclass's managed override runs when one is
			// defined.
			self.FilterResponse();
		}

		[Register("filterResponse", "()V", "GetFilterResponseHandler")]
		public virtual void FilterResponse()
		{
			if (id_filterResponse == IntPtr.Zero)
				id_filterResponse = JNIEnv.GetMethodID(class_ref, "filterResponse", "()V");
			// This uses the same exact-type or base split as the getters, and filterResponse
			// returns nothing, so no conversion follows.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_filterResponse);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "filterResponse", "()V"));
		}

		static Delegate GetGetHeader_Ljava_lang_String_Handler()
		{
			if (cb_getHeader_Ljava_lang_String_ == null)
				cb_getHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetHeader_Ljava_lang_String_));
			return cb_getHeader_Ljava_lang_String_;
		}

		static IntPtr n_GetHeader_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The header name is read without taking ownership, because the reference belongs to
			// the Java caller.
			string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java List local reference that is returned to Java.
			return JavaList<string>.ToLocalJniHandle(self.GetHeader(name));
		}

		[Register("getHeader", "(Ljava/lang/String;)Ljava/util/List;", "GetGetHeader_Ljava_lang_String_Handler")]
		public virtual IList<string> GetHeader(string p0)
		{
			if (id_getHeader_Ljava_lang_String_ == IntPtr.Zero)
				id_getHeader_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getHeader", "(Ljava/lang/String;)Ljava/util/List;");
			// The name is copied into a Java string that must be freed after the call, which is
			// why the call sits in try/finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue[] args = { new JValue(native_p0) };
				IntPtr result = GetType() == ThresholdType
					? JNIEnv.CallObjectMethod(Handle, id_getHeader_Ljava_lang_String_, args)
					: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeader", "(Ljava/lang/String;)Ljava/util/List;"), args);
				// The returned Java List is wrapped as a JavaList<string> that owns the reference.
				return JavaList<string>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static Delegate GetGetResponseBodyReaderToObject_Ljava_lang_reflect_Type_Handler()
		{
			if (cb_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_ == null)
				cb_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetResponseBodyReaderToObject_Ljava_lang_reflect_Type_));
			return cb_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_;
		}

		static IntPtr n_GetResponseBodyReaderToObject_Ljava_lang_reflect_Type_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BaseResponse self = Java.Lang.Object.GetObject<BaseResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Type argument is wrapped as IType without taking ownership, and the managed
			// override decides how to parse the body into an object.
			Java.Lang.Reflect.IType type = Java.Lang.Object.GetObject<Java.Lang.Reflect.IType>(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.GetResponseBodyReaderToObject(type));
		}

		[Register("getResponseBodyReaderToObject", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetGetResponseBodyReaderToObject_Ljava_lang_reflect_Type_Handler")]
		public virtual Java.Lang.Object GetResponseBodyReaderToObject(Java.Lang.Reflect.IType p0)
		{
			if (id_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_ == IntPtr.Zero)
				id_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_ = JNIEnv.GetMethodID(class_ref, "getResponseBodyReaderToObject", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;");
			// The IType wrapper is passed by its handle, so unlike the string arguments no
			// temporary Java reference has to be freed here.
			JValue[] args = { new JValue(p0) };
			IntPtr result = GetType() == ThresholdType
				? JNIEnv.CallObjectMethod(Handle, id_getResponseBodyReaderToObject_Ljava_lang_reflect_Type_, args)
				: JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResponseBodyReaderToObject", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;"), args);
			return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
		}

		[Register("getResponseBodyStringToObject", "(Ljava/lang/reflect/Type;Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static Java.Lang.Object GetResponseBodyStringToObject(Java.Lang.Reflect.IType p0, string p1)
		{
			if (id_getResponseBodyStringToObject_Ljava_lang_reflect_Type_Ljava_lang_String_ == IntPtr.Zero)
				id_getResponseBodyStringToObject_Ljava_lang_reflect_Type_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getResponseBodyStringToObject", "(Ljava/lang/reflect/Type;Ljava/lang/String;)Ljava/lang/Object;");
			// Only the string argument needs a temporary Java reference, and the finally block
			// deletes it whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JValue[] args = { new JValue(p0), new JValue(native_p1) };
				IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getResponseBodyStringToObject_Ljava_lang_reflect_Type_Ljava_lang_String_, args);
				return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}
	}
}
