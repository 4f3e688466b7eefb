/*
 * Forwards SdkDownLoader's task, callback and download-directory calls to the wrapped Java object.
 * Every method gets its JNI method ID through Id, which fills the ref field on first use, and then
 * calls it on Handle. String, collection and array arguments become JNI local references before
 * the call and are deleted after it. The boolean calls that take one string share
 * CallBoolWithString for those steps. Ints, bools and Java objects go over directly as JValue.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Com.Valbedor.Download {
	// The managed-to-Java calls of SdkDownLoader that SdkDownLoader.cs leaves
	// out: each calls the Java method on the wrapped object through its cached method ID.
	public partial class SdkDownLoader {

		/// <summary>
		/// A zero field triggers GetMethodID against class_ref; any other value is returned as is.
		/// Passing the field by ref is what lets this one helper fill a separate cache for each
		/// method.
		/// </summary>
		static IntPtr Id (ref IntPtr id, string name, string signature)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, signature);
			return id;
		}

		/// <summary>
		/// IsRegistered and QueryTask both use this helper. It makes a Java string of p0, calls the
		/// (String)Z method named name, and frees the string, so callers only supply the cache
		/// field and the name.
		/// </summary>
		bool CallBoolWithString (ref IntPtr id, string name, string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, Id (ref id, name, "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// The bool is already read, so freeing the local reference here leaves the result
			// unaffected. It also stops string references from building up when the method is
			// called many times in one JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("a", "(Ljava/util/Collection;)V", "GetA_Ljava_util_Collection_Handler")]
		public virtual void A (ICollection p0)
		{
			// ToLocalJniHandle builds a java.util.Collection local reference holding p0's items.
			// It lives only for the call and is deleted right after the Java side returns.
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod (Handle, Id (ref id_a_Ljava_util_Collection_, "a", "(Ljava/util/Collection;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		[Register ("deleteTask", "(I)Z", "GetDeleteTask_IHandler")]
		public virtual bool DeleteTask (int p0) => JNIEnv.CallBooleanMethod (Handle, Id (ref id_deleteTask_I, "deleteTask", "(I)Z"), new JValue (p0));

		[Register ("deleteTask", "([I)Z", "GetDeleteTask_arrayIHandler")]
		public virtual bool DeleteTask (int[] p0)
		{
			// NewArray copies the managed ints into a fresh Java int[] local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, Id (ref id_deleteTask_arrayI, "deleteTask", "([I)Z"), new JValue (native_p0));
			// After the call, the Java array's contents are copied back into p0, so any change the
			// Java method makes to the ints shows up in the caller's array. The null check skips
			// the copy when there is no managed array.
			if (p0 != null)
				JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("getCallback", "(Ljava/lang/String;)Lcom/valbedor/download/IDownloadCallback;", "GetGetCallback_Ljava_lang_String_Handler")]
		public virtual IDownloadCallback GetCallback (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the returned local reference to the wrapper that GetObject
			// produces, so that reference must not be deleted here. Only the argument string is
			// released.
			var __ret = global::Java.Lang.Object.GetObject<IDownloadCallback> (JNIEnv.CallObjectMethod (Handle, Id (ref id_getCallback_Ljava_lang_String_, "getCallback", "(Ljava/lang/String;)Lcom/valbedor/download/IDownloadCallback;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		[Register ("isRegistered", "(Ljava/lang/String;)Z", "GetIsRegistered_Ljava_lang_String_Handler")]
		public virtual bool IsRegistered (string p0) => CallBoolWithString (ref id_isRegistered_Ljava_lang_String_, "isRegistered", p0);

		[Register ("newTask", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)I", "GetNewTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Handler")]
		public virtual int NewTask (string p0, string p1, string p2, bool p3, string p4)
		{
			// Four strings become local references. p3 is a bool and passes by value, which is why
			// only four deletes follow.
			IntPtr native_p0 = JNIEnv.NewString (p0), native_p1 = JNIEnv.NewString (p1), native_p2 = JNIEnv.NewString (p2), native_p4 = JNIEnv.NewString (p4);
			int __ret = JNIEnv.CallIntMethod (Handle, Id (ref id_newTask_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_, "newTask", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)I"),
					new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
			return __ret;
		}

		[Register ("pauseTask", "(I)Z", "GetPauseTask_IHandler")]
		public virtual bool PauseTask (int p0) => JNIEnv.CallBooleanMethod (Handle, Id (ref id_pauseTask_I, "pauseTask", "(I)Z"), new JValue (p0));

		[Register ("queryTask", "(Ljava/lang/String;)Z", "GetQueryTask_Ljava_lang_String_Handler")]
		public virtual bool QueryTask (string p0) => CallBoolWithString (ref id_queryTask_Ljava_lang_String_, "queryTask", p0);

		[Register ("registerDownloadCallback", "(Lcom/valbedor/download/IDownloadCallback;)V", "GetRegisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_Handler")]
		public virtual void RegisterDownloadCallback (IDownloadCallback p0) =>
			JNIEnv.CallVoidMethod (Handle, Id (ref id_registerDownloadCallback_Lcom_valbedor_download_IDownloadCallback_, "registerDownloadCallback", "(Lcom/valbedor/download/IDownloadCallback;)V"), new JValue (p0));

		[Register ("setDownloadDir", "(Ljava/lang/String;)V", "GetSetDownloadDir_Ljava_lang_String_Handler")]
		public virtual void SetDownloadDir (string p0)
		{
			// The directory string exists on the Java side only for this call and is freed once
			// setDownloadDir returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, Id (ref id_setDownloadDir_Ljava_lang_String_, "setDownloadDir", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		[Register ("startTask", "(I)Z", "GetStartTask_IHandler")]
		public virtual bool StartTask (int p0) => JNIEnv.CallBooleanMethod (Handle, Id (ref id_startTask_I, "startTask", "(I)Z"), new JValue (p0));

		[Register ("unregisterDownloadCallback", "(Lcom/valbedor/download/IDownloadCallback;)V", "GetUnregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_Handler")]
		public virtual void UnregisterDownloadCallback (IDownloadCallback p0) =>
			JNIEnv.CallVoidMethod (Handle, Id (ref id_unregisterDownloadCallback_Lcom_valbedor_download_IDownloadCallback_, "unregisterDownloadCallback", "(Lcom/valbedor/download/IDownloadCallback;)V"), new JValue (p0));

		[Register ("updateTask", "(ILjava/lang/String;Ljava/lang/String;)Z", "GetUpdateTask_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual bool UpdateTask (int p0, string p1, string p2)
		{
			// Only p1 and p2 need Java strings; the int p0 passes by value. Both strings are
			// deleted after the call, in the same order.
			IntPtr native_p1 = JNIEnv.NewString (p1), native_p2 = JNIEnv.NewString (p2);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, Id (ref id_updateTask_ILjava_lang_String_Ljava_lang_String_, "updateTask", "(ILjava/lang/String;Ljava/lang/String;)Z"), new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}
	}
}
