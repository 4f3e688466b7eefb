/*
 * Exposes a Java download-manager object to C# through JNI on Android. Each instance wraps a Java
 * reference. The UpdateData property reads and writes the Java updateData map field, and
 * PauseAllTask and RefreshList call the Java methods of the same names. For each other Java method
 * listed here, a cached delegate and a static n_ callback let Java call into the managed object:
 * the callback finds the managed wrapper for the Java handle, converts the JNI arguments to
 * managed values, calls the instance method and converts the result back. Field and method IDs are
 * looked up on first use and kept in static fields, all resolved against the class handle from
 * class_ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Valbedor.Download {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.download']/class[@name='SdkDownLoader']"
	[global::Android.Runtime.Register ("com/valbedor/download/SdkDownLoader", DoNotGenerateAcw=true)]
	public partial class SdkDownLoader : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for updateData. It stays zero until the UpdateData getter or setter
		/// first resolves it, and is then reused for every instance.
		/// </summary>
		static IntPtr updateData_jfieldId;
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It is passed by ref, so
		/// the lookup runs only while it is still zero.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached value
				// afterwards, so every ID lookup in this class starts from the same class
				// reference.
				return JNIEnv.FindClass ("com/valbedor/download/SdkDownLoader", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of nonvirtual calls when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}


		/// <summary>
		/// Compared with GetType() in PauseAllTask and RefreshList to choose between a virtual and
		/// a nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SdkDownLoader); }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer telling the base class how to treat the
		/// given reference. This is the constructor shape the runtime uses when it needs a managed
		/// wrapper for a Java object, for example inside GetObject in the callbacks below.
		/// </summary>
		protected SdkDownLoader(IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valbedor.download']/class[@name='SdkDownLoader']/field[@name='updateData']"
		[Register ("updateData")]
		public global::System.Collections.IDictionary UpdateData {
			get {
				// The signature Ljava/util/Map; must match the Java field's declared type, or
				// GetFieldID fails.
				if (updateData_jfieldId == IntPtr.Zero)
					updateData_jfieldId = JNIEnv.GetFieldID (class_ref, "updateData", "Ljava/util/Map;");
				// Reads the field as a new local reference that this getter now owns.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, updateData_jfieldId);
				// TransferLocalRef hands that local reference to the returned dictionary wrapper,
				// so the getter does not delete it itself. Each read builds a fresh wrapper over
				// whatever map the Java field holds at that moment.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (updateData_jfieldId == IntPtr.Zero)
					updateData_jfieldId = JNIEnv.GetFieldID (class_ref, "updateData", "Ljava/util/Map;");
				// Converts the managed dictionary to a Java map local reference owned by this
				// setter.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, updateData_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the local reference even if SetField throws.
					// Once stored, the Java field keeps the map reachable on its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Created once and held in this static, so the delegate that Java calls stays alive for
		/// the life of the process.
		/// </summary>
		static Delegate cb_a_Ljava_util_Collection_;
		static IntPtr id_a_Ljava_util_Collection_;
		/// <summary>
		/// Returns the delegate that dispatches Java calls of a(java.util.Collection) into managed
		/// code, creating it on first request. Every Get...Handler method below follows this same
		/// lazy pattern.
		/// </summary>
		static Delegate GetA_Ljava_util_Collection_Handler ()
		{
			if (cb_a_Ljava_util_Collection_ == null)
				cb_a_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Ljava_util_Collection_);
			return cb_a_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java-to-managed entry for a(Collection). It looks up the managed SdkDownLoader for the
		/// Java this, wraps the argument as an ICollection and passes it to A.
		/// </summary>
		static void n_A_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference untouched, because the Java caller still
			// owns the argument.
			global::System.Collections.ICollection p0 = (global::System.Collections.ICollection) global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.A (p0);
		}
		
		static Delegate cb_deleteTask_I;
		static IntPtr id_deleteTask_I;
		static Delegate GetDeleteTask_IHandler ()
		{
			if (cb_deleteTask_I == null)
				cb_deleteTask_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_DeleteTask_I);
			return cb_deleteTask_I;
		}

		/// <summary>
		/// Forwards deleteTask(int) from Java. The int needs no conversion, and the bool result
		/// goes straight back to Java.
		/// </summary>
		static bool n_DeleteTask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteTask (p0);
		}
		
		static Delegate cb_deleteTask_arrayI;
		static IntPtr id_deleteTask_arrayI;
		static Delegate GetDeleteTask_arrayIHandler ()
		{
			if (cb_deleteTask_arrayI == null)
				cb_deleteTask_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DeleteTask_arrayI);
			return cb_deleteTask_arrayI;
		}

		/// <summary>
		/// Forwards deleteTask(int[]). It copies the Java array into a managed int[], runs
		/// DeleteTask, then writes the managed elements back so the Java caller sees any changes.
		/// Example: if DeleteTask sets p0[0] to 0, the Java array's first element reads 0
		/// afterwards.
		/// </summary>
		static bool n_DeleteTask_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = __this.DeleteTask (p0);
			// Guards against a null managed array, which has nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		
		static Delegate cb_getCallback_Ljava_lang_String_;
		static IntPtr id_getCallback_Ljava_lang_String_;
		static Delegate GetGetCallback_Ljava_lang_String_Handler ()
		{
			if (cb_getCallback_Ljava_lang_String_ == null)
				cb_getCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCallback_Ljava_lang_String_);
			return cb_getCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards getCallback(String). The Java string becomes a managed string, and the object
		/// GetCallback returns is converted to a new local reference that becomes the Java return
		/// value.
		/// </summary>
		static IntPtr n_GetCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCallback (p0));
			return __ret;
		}
		static  IntPtr id_getInstantiate_Landroid_content_Context_;

		
		static Delegate cb_isRegistered_Ljava_lang_String_;
		static IntPtr id_isRegistered_Ljava_lang_String_;
		static Delegate GetIsRegistered_Ljava_lang_String_Handler ()
		{
			if (cb_isRegistered_Ljava_lang_String_ == null)
				cb_isRegistered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsRegistered_Ljava_lang_String_);
			return cb_isRegistered_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards isRegistered(String), converting the string to a managed string first.
		/// </summary>
		static bool n_IsRegistered_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsRegistered (p0);
			return __ret;
		}
		
		static Delegate cb_newTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		static IntPtr id_newTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		static Delegate GetNewTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Handler ()
		{
			if (cb_newTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ == null)
				cb_newTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, int>) n_NewTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_);
			return cb_newTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		}

		/// <summary>
		/// Forwards newTask with four strings and a boolean. The strings are converted in argument
		/// order, p3 arrives as a bool unchanged, and the int that NewTask returns goes back to
		/// Java.
		/// </summary>
		static int n_NewTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.NewTask (p0, p1, p2, p3, p4);
			return __ret;
		}
		
		static Delegate cb_pauseAllTask;
		static IntPtr id_pauseAllTask;
		static Delegate GetPauseAllTaskHandler ()
		{
			if (cb_pauseAllTask == null)
				cb_pauseAllTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PauseAllTask);
			return cb_pauseAllTask;
		}

		/// <summary>
		/// Forwards pauseAllTask from Java to the managed PauseAllTask, which may be an override in
		/// a subclass.
		/// </summary>
		static bool n_PauseAllTask (IntPtr jnienv, IntPtr native__this)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PauseAllTask ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/class[@name='SdkDownLoader']/method[@name='pauseAllTask' and count(parameter)=0]"
		[Register ("pauseAllTask", "()Z", "GetPauseAllTaskHandler")]
		public virtual bool PauseAllTask ()
		{
			// The method ID is resolved against class_ref once and cached for the exact-type case.
			if (id_pauseAllTask == IntPtr.Zero)
				id_pauseAllTask = JNIEnv.GetMethodID (class_ref, "pauseAllTask", "()Z");
			try {

				// When the object is exactly SdkDownLoader, a normal virtual call lets Java
				// dispatch. For a managed subclass, a nonvirtual call on ThresholdClass runs the
				// Java base implementation directly, so an override that calls base does not loop
				// back through Java into itself. The nonvirtual branch looks up its method ID on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_pauseAllTask);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseAllTask", "()Z"));
			} finally {
			}
		}

		static Delegate cb_pauseTask_I;
		static IntPtr id_pauseTask_I;
		static Delegate GetPauseTask_IHandler ()
		{
			if (cb_pauseTask_I == null)
				cb_pauseTask_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_PauseTask_I);
			return cb_pauseTask_I;
		}

		/// <summary>
		/// Forwards pauseTask(int); the int and the bool result pass through unchanged.
		/// </summary>
		static bool n_PauseTask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PauseTask (p0);
		}

		static Delegate cb_queryTask_Ljava_lang_String_;
		static IntPtr id_queryTask_Ljava_lang_String_;
		static Delegate GetQueryTask_Ljava_lang_String_Handler ()
		{
			if (cb_queryTask_Ljava_lang_String_ == null)
				cb_queryTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_QueryTask_Ljava_lang_String_);
			return cb_queryTask_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards queryTask(String) after converting the Java string to a managed string.
		/// </summary>
		static bool n_QueryTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.QueryTask (p0);
			return __ret;
		}
		
		static Delegate cb_refreshList;
		static IntPtr id_refreshList;
		static Delegate GetRefreshListHandler ()
		{
			if (cb_refreshList == null)
				cb_refreshList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshList);
			return cb_refreshList;
		}

		/// <summary>
		/// Forwards refreshList from Java to the managed RefreshList.
		/// </summary>
		static void n_RefreshList (IntPtr jnienv, IntPtr native__this)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshList ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.download']/class[@name='SdkDownLoader']/method[@name='refreshList' and count(parameter)=0]"
		[Register ("refreshList", "()V", "GetRefreshListHandler")]
		public virtual void RefreshList ()
		{
			if (id_refreshList == IntPtr.Zero)
				id_refreshList = JNIEnv.GetMethodID (class_ref, "refreshList", "()V");
			try {

				// Uses the same dispatch rule as PauseAllTask: a virtual call for the exact type,
				// and a nonvirtual call on the Java base class for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshList", "()V"));
			} finally {
			}
		}

		static Delegate cb_registerDownloadCallback_Lcom_valbedor_download_IDownloadCallback_;
		static IntPtr id_registerDownloadCallback_Lcom_valbedor_download_IDownloadCallback_;
		static Delegate GetRegisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_Handler ()
		{
			if (cb_registerDownloadCallback_Lcom_valbedor_download_IDownloadCallback_ == null)
				cb_registerDownloadCallback_Lcom_valbedor_download_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_);
			return cb_registerDownloadCallback_Lcom_valbedor_download_IDownloadCallback_;
		}

		/// <summary>
		/// Forwards registerDownloadCallback. The Java callback object is resolved to its managed
		/// IDownloadCallback wrapper before being passed on.
		/// </summary>
		static void n_RegisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Valbedor.Download.IDownloadCallback p0 = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.IDownloadCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDownloadCallback (p0);
		}

		
		static Delegate cb_setDownloadDir_Ljava_lang_String_;
		static IntPtr id_setDownloadDir_Ljava_lang_String_;
		static Delegate GetSetDownloadDir_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadDir_Ljava_lang_String_ == null)
				cb_setDownloadDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadDir_Ljava_lang_String_);
			return cb_setDownloadDir_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards setDownloadDir(String) after converting the path to a managed string.
		/// </summary>
		static void n_SetDownloadDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDownloadDir (p0);
		}

		static Delegate cb_startTask_I;
		static IntPtr id_startTask_I;
		static Delegate GetStartTask_IHandler ()
		{
			if (cb_startTask_I == null)
				cb_startTask_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_StartTask_I);
			return cb_startTask_I;
		}

		/// <summary>
		/// Forwards startTask(int); the argument and the result pass through without conversion.
		/// </summary>
		static bool n_StartTask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartTask (p0);
		}

		static Delegate cb_unregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_;
		static IntPtr id_unregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_;
		static Delegate GetUnregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_Handler ()
		{
			if (cb_unregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_ == null)
				cb_unregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_);
			return cb_unregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_;
		}

		/// <summary>
		/// Mirrors the register path: it resolves the Java callback to IDownloadCallback and passes
		/// it to UnregisterDownloadCallback.
		/// </summary>
		static void n_UnregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Valbedor.Download.IDownloadCallback p0 = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.IDownloadCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDownloadCallback (p0);
		}

		static Delegate cb_updateTask_ILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_updateTask_ILjava_lang_String_Ljava_lang_String_;
		static Delegate GetUpdateTask_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateTask_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_updateTask_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_UpdateTask_ILjava_lang_String_Ljava_lang_String_);
			return cb_updateTask_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards updateTask(int, String, String). The int passes through, the two strings are
		/// converted, and the bool result goes back to Java.
		/// </summary>
		static bool n_UpdateTask_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			SdkDownLoader __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Download.SdkDownLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateTask (p0, p1, p2);
			return __ret;
		}
	}
}
