/*
 * Wraps a Java request class for C# through JNI, with calls going both ways. Calls into Java work
 * like this: each member looks up its Java method ID once, keeps it in a static field, and calls
 * it on the Java object behind Handle, or on class_ref for static members. Strings and maps are
 * converted on the way in and out. Instance members make a plain virtual call only when the
 * object's runtime type is exactly CommonRequest; otherwise they make a nonvirtual call on
 * ThresholdClass. Calls from Java arrive through the static n_ callbacks, which their
 * Get...Handler factories create and cache; each callback finds the managed peer and forwards to
 * the C# member, so a managed override gets the call. Local references made for arguments are
 * deleted in finally blocks after each call.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/class[@name='CommonRequest']"
	public partial class CommonRequest : global::Java.Lang.Object {

		/// <summary>
		/// The getter wraps the returned Java object as a Config peer. TransferLocalRef hands the
		/// JNI local reference to that wrapper, so nothing here releases it.
		/// </summary>
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config HttpConfig {
			[Register ("getHttpConfig", "()Lcom/rennerio/ting/android/opensdk/httputil/Config;", "GetGetHttpConfigHandler")]
			get {
				// IntPtr.Zero means the method ID has not been looked up yet. After the first
				// lookup against class_ref the ID stays in the static field, and later calls skip
				// the lookup.
				if (id_getHttpConfig == IntPtr.Zero)
					id_getHttpConfig = JNIEnv.GetMethodID (class_ref, "getHttpConfig", "()Lcom/rennerio/ting/android/opensdk/httputil/Config;");
				// A virtual JNI call here would let Java-side overrides run. For a managed
				// subclass it would also come back through the registered handler into the C#
				// override, which could call this base member again and loop forever. The
				// nonvirtual call on ThresholdClass runs the Java base implementation directly.
				// That branch looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config> (JNIEnv.CallObjectMethod (Handle, id_getHttpConfig), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Httputil.Config> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttpConfig", "()Lcom/rennerio/ting/android/opensdk/httputil/Config;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V", "GetSetHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_Handler")]
			set {
				if (id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ == IntPtr.Zero)
					id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_ = JNIEnv.GetMethodID (class_ref, "setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V");
				// The one-slot argument array lives on the stack only for the length of this call.
				// The value's existing Java handle goes into it, so no new local reference is made
				// and none is deleted afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((IJavaObject) value);
				// Same split as the getter: a virtual call for the exact type, a nonvirtual call
				// to the Java base setter for managed subclasses.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setHttpConfig_Lcom_rennerio_ting_android_opensdk_httputil_Config_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHttpConfig", "(Lcom/rennerio/ting/android/opensdk/httputil/Config;)V"), __args);
			}
		}

		/// <summary>
		/// The native-callable delegate is made once and cached in cb_getImeiId. The Register
		/// attribute on ImeiId names this factory, which is how a Java call to getImeiId reaches a
		/// C# override.
		/// </summary>
		static Delegate GetGetImeiIdHandler ()
		{
			if (cb_getImeiId == null)
				cb_getImeiId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImeiId);
			return cb_getImeiId;
		}

		static IntPtr n_GetImeiId (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the calling JNI frame, so DoNotTransfer leaves that
			// reference for the caller to release.
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, and that local reference is the value
			// returned to Java.
			return JNIEnv.NewString (__this.ImeiId);
		}

		/// <summary>
		/// The Java string comes back as a local reference. GetString converts it to a C# string
		/// and, under TransferLocalRef, releases the reference.
		/// </summary>
		public virtual string ImeiId {
			[Register ("getImeiId", "()Ljava/lang/String;", "GetGetImeiIdHandler")]
			get {
				if (id_getImeiId == IntPtr.Zero)
					id_getImeiId = JNIEnv.GetMethodID (class_ref, "getImeiId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getImeiId), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImeiId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		public static CommonRequest Instanse {
			[Register ("getInstanse", "()Lcom/rennerio/ting/android/opensdk/datatrasfer/CommonRequest;", "GetGetInstanseHandler")]
			get {
				// Static methods are not dispatched on an instance, so there is no ThresholdType
				// check. The ID comes from GetStaticMethodID and the call goes to class_ref.
				if (id_getInstanse == IntPtr.Zero)
					id_getInstanse = JNIEnv.GetStaticMethodID (class_ref, "getInstanse", "()Lcom/rennerio/ting/android/opensdk/datatrasfer/CommonRequest;");
				// The returned Java object is wrapped as a CommonRequest peer. Each read calls
				// into Java again; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<CommonRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstanse), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler factory for LocalMacAddress. It works like GetGetImeiIdHandler, with its own
		/// cached delegate field.
		/// </summary>
		static Delegate GetGetLocalMacAddressHandler ()
		{
			if (cb_getLocalMacAddress == null)
				cb_getLocalMacAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalMacAddress);
			return cb_getLocalMacAddress;
		}

		static IntPtr n_GetLocalMacAddress (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is read through the virtual property, so a managed override supplies what
			// Java receives.
			return JNIEnv.NewString (__this.LocalMacAddress);
		}

		public virtual string LocalMacAddress {
			[Register ("getLocalMacAddress", "()Ljava/lang/String;", "GetGetLocalMacAddressHandler")]
			get {
				if (id_getLocalMacAddress == IntPtr.Zero)
					id_getLocalMacAddress = JNIEnv.GetMethodID (class_ref, "getLocalMacAddress", "()Ljava/lang/String;");
				// Exact-type objects make a virtual call; managed subclasses make a nonvirtual
				// call to the Java base getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLocalMacAddress), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalMacAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNetWorkTypeHandler ()
		{
			if (cb_getNetWorkType == null)
				cb_getNetWorkType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetWorkType);
			return cb_getNetWorkType;
		}

		/// <summary>
		/// Entry point when Java calls getNetWorkType on an object whose managed type overrides
		/// NetWorkType.
		/// </summary>
		static IntPtr n_GetNetWorkType (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetWorkType);
		}

		public virtual string NetWorkType {
			[Register ("getNetWorkType", "()Ljava/lang/String;", "GetGetNetWorkTypeHandler")]
			get {
				if (id_getNetWorkType == IntPtr.Zero)
					id_getNetWorkType = JNIEnv.GetMethodID (class_ref, "getNetWorkType", "()Ljava/lang/String;");
				// The exact-type check decides between virtual and nonvirtual dispatch, as in
				// ImeiId.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNetWorkType), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetWorkType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPackIdHandler ()
		{
			if (cb_getPackId == null)
				cb_getPackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackId);
			return cb_getPackId;
		}

		/// <summary>
		/// The borrowed this reference is not released here; the string result becomes a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_GetPackId (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackId);
		}

		public virtual string PackId {
			[Register ("getPackId", "()Ljava/lang/String;", "GetGetPackIdHandler")]
			get {
				if (id_getPackId == IntPtr.Zero)
					id_getPackId = JNIEnv.GetMethodID (class_ref, "getPackId", "()Ljava/lang/String;");
				// Virtual call only when no managed subclass is involved.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPackId), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// Forwards Java's getPackageName call to the managed PackageName property, including any
		/// override of it.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackageName);
		}

		public virtual string PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				// Same threshold split as the other string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		/// <summary>
		/// Converts the managed SdkVersion value into a fresh Java string local reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SdkVersion);
		}

		public virtual string SdkVersion {
			[Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
			get {
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				// The threshold check keeps subclass calls from looping back through
				// GetGetSdkVersionHandler.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSdkVersion), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSdkVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSimNameHandler ()
		{
			if (cb_getSimName == null)
				cb_getSimName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimName);
			return cb_getSimName;
		}

		/// <summary>
		/// Entry point for Java calls to getSimName on overriding managed subclasses.
		/// </summary>
		static IntPtr n_GetSimName (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimName);
		}

		public virtual string SimName {
			[Register ("getSimName", "()Ljava/lang/String;", "GetGetSimNameHandler")]
			get {
				if (id_getSimName == IntPtr.Zero)
					id_getSimName = JNIEnv.GetMethodID (class_ref, "getSimName", "()Ljava/lang/String;");
				// Virtual for the exact type, nonvirtual on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSimName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetUseHttpsHandler ()
		{
			// The delegate type returns bool rather than IntPtr, because a JNI boolean crosses the
			// boundary by value.
			if (cb_getUseHttps == null)
				cb_getUseHttps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseHttps);
			return cb_getUseHttps;
		}

		/// <summary>
		/// Returns the managed value straight to Java; no reference is created or released.
		/// </summary>
		static bool n_GetUseHttps (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseHttps;
		}

		/// <summary>
		/// UseHttps registers handlers for both get and set, so a managed subclass can override
		/// either direction.
		/// </summary>
		static Delegate GetSetUseHttps_ZHandler ()
		{
			if (cb_setUseHttps_Z == null)
				cb_setUseHttps_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseHttps_Z);
			return cb_setUseHttps_Z;
		}

		static void n_SetUseHttps_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java boolean p0 is forwarded into the managed setter, which may be overridden.
			__this.UseHttps = p0;
		}

		public virtual unsafe bool UseHttps {
			[Register ("getUseHttps", "()Z", "GetGetUseHttpsHandler")]
			get {
				if (id_getUseHttps == IntPtr.Zero)
					id_getUseHttps = JNIEnv.GetMethodID (class_ref, "getUseHttps", "()Z");
				// CallBooleanMethod returns the primitive directly, so there is no ownership flag,
				// unlike the object getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseHttps);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseHttps", "()Z"));
			}
			[Register ("setUseHttps", "(Z)V", "GetSetUseHttps_ZHandler")]
			set {
				if (id_setUseHttps_Z == IntPtr.Zero)
					id_setUseHttps_Z = JNIEnv.GetMethodID (class_ref, "setUseHttps", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is stored by value in the argument slot; there is nothing to delete
				// after the call.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setUseHttps_Z, __args);
					return;
				}
				// The nonvirtual path calls the Java base setUseHttps so that a managed override
				// is not called again.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseHttps", "(Z)V"), __args);
			}
		}

		public static string UserAgent {
			[Register ("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler")]
			get {
				// Static lookup on class_ref with no threshold check; the returned string's local
				// reference is released by GetString.
				if (id_getUserAgent == IntPtr.Zero)
					id_getUserAgent = JNIEnv.GetStaticMethodID (class_ref, "getUserAgent", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getUserAgent), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An empty connector in Register means no Java-to-C# handler exists, which fits a static
		/// method that cannot be overridden.
		/// </summary>
		[Register ("CommonParams", "(Ljava/util/Map;)Ljava/util/Map;", "")]
		public static unsafe IDictionary<string, string> CommonParams (IDictionary<string, string> p0)
		{
			if (id_CommonParams_Ljava_util_Map_ == IntPtr.Zero)
				id_CommonParams_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "CommonParams", "(Ljava/util/Map;)Ljava/util/Map;");
			// The dictionary becomes a new java.util.Map local reference, which must be deleted
			// after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// try/finally deletes the argument reference whether the Java call returns or throws.
			// Without it, repeated calls could fill the JNI local reference table.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Map handle is wrapped under TransferLocalRef, so the wrapper takes
				// over that reference. The caller gets a dictionary built from Java's result, not
				// p0 itself.
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_CommonParams_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetAssembleCommonParamsHandler ()
		{
			if (cb_assembleCommonParams == null)
				cb_assembleCommonParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AssembleCommonParams);
			return cb_assembleCommonParams;
		}

		/// <summary>
		/// Called by Java on overriding subclasses. The managed dictionary is turned into a new
		/// local Map reference, which is returned to Java without being deleted here.
		/// </summary>
		static IntPtr n_AssembleCommonParams (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AssembleCommonParams ());
		}

		[Register ("assembleCommonParams", "()Ljava/util/Map;", "GetAssembleCommonParamsHandler")]
		public virtual IDictionary<string, string> AssembleCommonParams ()
		{
			if (id_assembleCommonParams == IntPtr.Zero)
				id_assembleCommonParams = JNIEnv.GetMethodID (class_ref, "assembleCommonParams", "()Ljava/util/Map;");
			// Same virtual versus nonvirtual choice as the properties; the Map result is wrapped
			// and owns its local reference.
			if (GetType () == ThresholdType)
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_assembleCommonParams), JniHandleOwnership.TransferLocalRef);
			return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assembleCommonParams", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("baseGetRequest", "(Ljava/lang/String;Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;Lcom/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$IRequestCallBack;)V", "")]
		[JavaTypeParameters (new string [] {"T extends com.rennerio.ting.android.opensdk.datatrasfer.RennerioResponse"})]
		public static unsafe void BaseGetRequest (string p0, IDictionary<string, string> p1, IDataCallBack p2, CommonRequest.IRequestCallBack p3)
		{
			if (id_baseGetRequest_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_datatrasfer_CommonRequest_IRequestCallBack_ == IntPtr.Zero)
				id_baseGetRequest_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_datatrasfer_CommonRequest_IRequestCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "baseGetRequest", "(Ljava/lang/String;Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;Lcom/rennerio/ting/android/opensdk/datatrasfer/CommonRequest$IRequestCallBack;)V");
			// Only p0 and p1 get new local references; the two callbacks are passed through their
			// existing peer handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				// There are four slots because the Java signature takes a String, a Map and two
				// callback objects, in that order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue ((IJavaObject) p2);
				__args [3] = new JValue ((IJavaObject) p3);
				// The Java method returns void, so any outcome has to come back through the
				// callback objects.
				JNIEnv.CallStaticVoidMethod (class_ref, id_baseGetRequest_Ljava_lang_String_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_Lcom_rennerio_ting_android_opensdk_datatrasfer_CommonRequest_IRequestCallBack_, __args);
			} finally {
				// Only the two references made above are deleted. The callback handles belong to
				// their managed peers and stay valid.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the managed Destroy, so an override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			CommonRequest __this = global::Java.Lang.Object.GetObject<CommonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			// destroy takes no arguments, so there is no argument array; the method ID is cached
			// like the others.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_destroy);
				return;
			}
			// For managed subclasses, the Java base destroy is called nonvirtually so it does not
			// re-enter the override.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		[Register ("getAdvertis", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAdvertis (IDictionary<string, string> p0, IDataCallBack p1)
		{
			if (id_getAdvertis_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAdvertis_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAdvertis", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The parameter map is converted to a local reference, and the finally block deletes
			// it after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((IJavaObject) p1);
				// A static void call: whatever the Java side produces has to reach the caller
				// through p1.
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAdvertis_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("getAlbumList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		public static unsafe void GetAlbumList (IDictionary<string, string> p0, IDataCallBack p1)
		{
			if (id_getAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAlbumList", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// Same pattern as GetAdvertis: a converted map and a callback passed by handle, with
			// only the map reference deleted.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((IJavaObject) p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAlbumList_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("getAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V", "")]
		[Obsolete (@"deprecated")]
		public static unsafe void GetAlbums (IDictionary<string, string> p0, IDataCallBack p1)
		{
			if (id_getAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ == IntPtr.Zero)
				id_getAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_ = JNIEnv.GetStaticMethodID (class_ref, "getAlbums", "(Ljava/util/Map;Lcom/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack;)V");
			// The map's local reference is created here and deleted in finally after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((IJavaObject) p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getAlbums_Ljava_util_Map_Lcom_rennerio_ting_android_opensdk_datatrasfer_IDataCallBack_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
