/*
 * Exposes a Java request class to C# by calling its methods through JNI, and lets Java calls reach
 * managed overrides. The static methods take a string map and a callback: each turns the map into
 * a Java map, calls the Java static method, then frees that map reference. Results reach the
 * caller only through the callback. The virtual instance methods call Java in the other direction,
 * and each has a native entry point that turns the raw JNI arguments back into managed objects and
 * calls the managed virtual. Method IDs and delegates are looked up on first use and kept in
 * static fields shared by every call.
 */
using System;
using Android.Runtime;
using Com.Rennerio.Ting.Android.Opensdk.Datatrasfer;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	public partial class CommonRequest : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getTracks' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetTracks (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// The static method ID is resolved on the first call and kept, so later calls skip the
			// lookup by name and signature. A zero value means it has not been resolved yet.
			if (id_getTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Copies the managed dictionary into a new Java map and returns a local reference that
			// this method owns and must free.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// The two JNI arguments go in a stack buffer, in the same order as the Java
				// signature: the map first, then the callback.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The callback is passed as a Java object reference; no new local reference is
				// made for it here, so there is nothing to free for it.
				__args [1] = new JValue (p1);
				// The Java method returns void, so whatever it produces reaches the caller only
				// through the callback in the second argument.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// The map reference is freed in finally, so it is released even when the Java call
				// throws. Repeated calls then do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getTracksByAnnouncer' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getTracksByAnnouncer", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetTracksByAnnouncer (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// Uses the same lazy ID cache as GetTracks, but in its own field, because each Java
			// method has its own ID.
			if (id_getTracksByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getTracksByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getTracksByAnnouncer", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map's local reference is owned here and released in the finally block below.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The result comes back only through the callback; this call returns nothing.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getTracksByAnnouncer_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the map reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getUpToDateAlbums' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getUpToDateAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		[System.Obsolete ("deprecated")]
		public static unsafe void GetUpToDateAlbums (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// The Obsolete attribute makes callers get a compiler warning, but the call itself
			// still works as in the other static methods.
			if (id_getUpToDateAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getUpToDateAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getUpToDateAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map is converted to a Java map before the call and freed after it, as in
			// GetTracks.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The outcome is delivered through the callback, not by a return value.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getUpToDateAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='getUpdateBatch' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("getUpdateBatch", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetUpdateBatch (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// The ID is looked up under the Java name and signature and cached in the field for
			// this method.
			if (id_getUpdateBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getUpdateBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getUpdateBatch", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Makes a local Java map that must be freed in the finally block below.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The call is static, so it goes to the class reference rather than to an instance
				// handle.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_getUpdateBatch_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releasing the map here keeps the local reference count flat across many calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the name given as the third argument of the
		/// Register attribute on Init. It needs the getter to bind Java's init to a managed
		/// callable when Init is overridden.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// The delegate is built once and kept, so the same delegate stays reachable for as
			// long as Java may call it. CreateDelegate wraps the target so that managed exceptions
			// are handled at the JNI boundary.
			if (cb_init_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_init_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Ljava_lang_String_);
			return cb_init_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses when it calls init on an object backed by a managed instance. The
		/// four pointers are the JNI environment, the Java object and the two raw arguments.
		/// </summary>
		static void n_Init_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the JNI arguments are borrowed references owned by the
			// calling native frame, so the wrapper must not free them.
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string; a null Java reference yields null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Init, so a managed override runs when one exists.
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInit_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context? p0, string? p1)
		{
			// The instance method ID is cached once per process in the same lazy way as the static
			// IDs.
			if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Makes a new Java string as a local reference; it is freed in the finally block even
			// if the call fails.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The Context is already a Java object, so its existing handle is passed and no
				// reference needs freeing.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Picks the dispatch. When the runtime type is ThresholdType, a normal virtual
				// call is made. For a managed subclass, for example one whose Init override calls
				// base.Init, it calls Java's implementation nonvirtually. A virtual Java call
				// would land back in the managed override and repeat without end.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the Java string created above, on both the normal and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of OnlySetHttpConfig. It gives the runtime the
		/// native callable for that method.
		/// </summary>
		static Delegate GetOnlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_Handler ()
		{
			// Built on first request and kept in a static field, so it is created only once.
			if (cb_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == null)
				cb_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_);
			return cb_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_;
		}

		/// <summary>
		/// Java calls this for onlySetHttpConfig. It unwraps the object handle and the config
		/// handle and forwards them to the managed virtual.
		/// </summary>
		static void n_OnlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The config is borrowed from the Java frame (DoNotTransfer). A null handle gives a
			// null argument.
			global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnlySetHttpConfig (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='onlySetHttpConfig' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.httputil.Config']]"
		[global::Android.Runtime.Register ("onlySetHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V", "GetOnlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_Handler")]
		public virtual unsafe void OnlySetHttpConfig (global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config? p0)
		{
			// Resolves and caches the Java method ID on first use.
			if (id_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == IntPtr.Zero)
				id_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNIEnv.GetMethodID (class_ref, "onlySetHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V");
			// No try/finally is needed here, because the only argument is an existing Java object
			// and no local reference is created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same threshold check as in Init: a virtual call for the bound type itself, and a
			// nonvirtual call to Java's own method for managed subclasses. That second branch
			// looks up its method ID again on every call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onlySetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onlySetHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter for the native callable of parseResponseHandler. Its delegate type returns
		/// IntPtr, because the Java method returns an object.
		/// </summary>
		static Delegate GetParseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_Handler ()
		{
			// Cached after the first call, like the other handler delegates.
			if (cb_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_ == null)
				cb_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_);
			return cb_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_;
		}

		/// <summary>
		/// Java-to-managed entry point for parseResponseHandler. It returns a JNI handle for the
		/// managed result.
		/// </summary>
		static IntPtr n_ParseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Rennerio.Ting.Android.Opensdk.Httputil.BaseResponse? p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.BaseResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local reference that Java receives as the return
			// value of its native call.
			return JNIEnv.ToLocalJniHandle (__this.ParseResponseHandler (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='parseResponseHandler' and count(parameter)=1 and parameter[1][@type='com.rennerio.ting.android.opensdk.httputil.BaseResponse']]"
		[global::Android.Runtime.Register ("parseResponseHandler", "(Lcom/rennerio/ting/android/opensdk/httputil/BaseResponse;)Lcom/rennerio/ting/android/opensdk/datatrasfer/DataErrorCategory;", "GetParseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_Handler")]
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.DataErrorCategory? ParseResponseHandler (global::Com.Rennerio.Ting.Android.Opensdk.Httputil.BaseResponse? p0)
		{
			// The signature includes the return type, so the cached ID matches only this exact
			// overload.
			if (id_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_ == IntPtr.Zero)
				id_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_ = JNIEnv.GetMethodID (class_ref, "parseResponseHandler", "(Lcom/rennerio/ting/android/opensdk/httputil/BaseResponse;)Lcom/rennerio/ting/android/opensdk/datatrasfer/DataErrorCategory;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Filled by one of the two dispatch branches below.
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.DataErrorCategory? __ret;
			// TransferLocalRef hands the returned local reference to the wrapper, which takes
			// ownership. That is why no explicit DeleteLocalRef follows.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.DataErrorCategory> (JNIEnv.CallObjectMethod  (Handle, id_parseResponseHandler_Lcom_rennerio_ting_android_opensdk_httputil_BaseResponse_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.DataErrorCategory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseResponseHandler", "(Lcom/rennerio/ting/android/opensdk/httputil/BaseResponse;)Lcom/rennerio/ting/android/opensdk/datatrasfer/DataErrorCategory;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped result, which may be null when Java returns null.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='postColdBootTag' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("postColdBootTag", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void PostColdBootTag (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// Caches the static method ID on first use.
			if (id_postColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_postColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "postColdBootTag", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Creates a Java map from the dictionary; this method owns it until the finally block.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Fire-and-report: the result is reported only through the callback.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_postColdBootTag_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the map reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='postLiveBatchsRecords' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("postLiveBatchsRecords", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void PostLiveBatchsRecords (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// Lazily resolves and caches the ID for this static method.
			if (id_postLiveBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_postLiveBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "postLiveBatchsRecords", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map reference made here is released in finally.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The outcome reaches the caller through the callback.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_postLiveBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Keeps the local reference table from growing across calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='postLiveSingleRecord' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("postLiveSingleRecord", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void PostLiveSingleRecord (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// The ID is cached in a field used only by this method.
			if (id_postLiveSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_postLiveSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "postLiveSingleRecord", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Converts the dictionary into a local Java map reference.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Static JNI call on the class reference; it returns nothing.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_postLiveSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releases the map on every path out of the try block.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='postTrackBatchsRecords' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("postTrackBatchsRecords", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void PostTrackBatchsRecords (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// Resolves the static method ID once and reuses it.
			if (id_postTrackBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_postTrackBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "postTrackBatchsRecords", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map handle is owned here and freed below.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Any result is delivered through the callback argument.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_postTrackBatchsRecords_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the local map reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='postTrackSingleRecord' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("postTrackSingleRecord", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void PostTrackSingleRecord (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// Lazy one-time lookup of the static method ID.
			if (id_postTrackSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_postTrackSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "postTrackSingleRecord", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// A new local Java map is created for the duration of the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Results come back only through the callback.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_postTrackSingleRecord_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Releasing here covers both success and failure of the Java call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='searchTracks' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack']]"
		[global::Android.Runtime.Register ("searchTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void SearchTracks (global::System.Collections.Generic.IDictionary<string, string>? p0, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? p1)
		{
			// Caches the ID for the static search method on first use.
			if (id_searchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_searchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "searchTracks", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The query map is converted into a Java map local reference.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The search results, if any, arrive through the callback and not as a return
				// value.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_searchTracks_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				// Frees the query map's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute of SetAppkey, used to bind the Java method to its
		/// managed entry point.
		/// </summary>
		static Delegate GetSetAppkey_Ljava_lang_String_Handler ()
		{
			// The delegate is created once and then reused for every registration request.
			if (cb_setAppkey_Ljava_lang_String_ == null)
				cb_setAppkey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppkey_Ljava_lang_String_);
			return cb_setAppkey_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry point for setAppkey. It converts the raw string handle and forwards it to
		/// the managed virtual.
		/// </summary>
		static void n_SetAppkey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java string into a managed string; a null handle yields null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppkey (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='setAppkey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAppkey", "(Ljava/lang/String;)V", "GetSetAppkey_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppkey (string? p0)
		{
			// The instance method ID is resolved on first use and cached.
			if (id_setAppkey_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppkey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppkey", "(Ljava/lang/String;)V");
			// Makes a new Java string that is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the bound type itself. For managed subclasses it makes a
				// nonvirtual call to Java's implementation, so that Java does not dispatch back
				// into the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAppkey_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppkey", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the Java string on all paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute of SetDebugLevel; it supplies the native callable
		/// for the int overload.
		/// </summary>
		static Delegate GetSetDebugLevel_IHandler ()
		{
			// Created on first request and kept for later requests.
			if (cb_setDebugLevel_I == null)
				cb_setDebugLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDebugLevel_I);
			return cb_setDebugLevel_I;
		}

		/// <summary>
		/// The int argument arrives by value, so no handle conversion or ownership handling is
		/// needed for it.
		/// </summary>
		static void n_SetDebugLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Only the object handle is wrapped (borrowed, DoNotTransfer) before the managed
			// virtual is called.
			global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetDebugLevel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='setDebugLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDebugLevel", "(I)V", "GetSetDebugLevel_IHandler")]
		public virtual unsafe void SetDebugLevel (int p0)
		{
			// Caches the ID for the (I)V signature.
			if (id_setDebugLevel_I == IntPtr.Zero)
				id_setDebugLevel_I = JNIEnv.GetMethodID (class_ref, "setDebugLevel", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// A primitive int goes straight into the JValue, so no reference is created and none
			// is freed.
			__args [0] = new JValue (p0);
			// The same threshold dispatch as the other instance methods: a virtual call for the
			// bound type, and a nonvirtual call to Java's base for managed subclasses.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDebugLevel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebugLevel", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute of SetPackid, used to bind the Java method to its
		/// managed entry point.
		/// </summary>
		static Delegate GetSetPackid_Ljava_lang_String_Handler ()
		{
			// Built once and kept in its static field.
			if (cb_setPackid_Ljava_lang_String_ == null)
				cb_setPackid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackid_Ljava_lang_String_);
			return cb_setPackid_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry point for setPackid. It unwraps the object and the string argument, both as
		/// borrowed references.
		/// </summary>
		static void n_SetPackid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed virtual, so an override in a managed subclass runs.
			__this.SetPackid (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']/method[@name='setPackid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPackid", "(Ljava/lang/String;)V", "GetSetPackid_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPackid (string? p0)
		{
			// Lazily resolves and caches the method ID.
			if (id_setPackid_Ljava_lang_String_ == IntPtr.Zero)
				id_setPackid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPackid", "(Ljava/lang/String;)V");
			// Makes a new Java string local reference, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass whose override calls the base method, this branch calls
				// Java's setPackid directly and skips virtual dispatch, which would otherwise
				// return into the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPackid_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPackid", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the Java string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
