/*
 * Forwards four DownloadInfo calls to the wrapped Java object. Each method looks up its JNI method
 * ID only while its cache field is still zero, keeps it there, and then invokes it on Handle, so
 * later calls skip the lookup. Arguments go over as JValue with no conversion, so these methods
 * create no local references and release none.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Download {
	// The managed-to-Java calls of DownloadInfo that DownloadInfo.cs leaves out: each calls the
	// Java method on the wrapped object through its cached method ID.
	public partial class DownloadInfo {

		[Register ("canUseNetwork", "(ZZ)Z", "GetCanUseNetwork_ZZHandler")]
		public virtual bool CanUseNetwork (bool p0, bool p1)
		{
			// A zero ID means the lookup has not run yet. Once GetMethodID fills it, every later
			// call reuses it, so the name and signature here must match the Java method exactly.
			if (id_canUseNetwork_ZZ == IntPtr.Zero)
				id_canUseNetwork_ZZ = JNIEnv.GetMethodID (class_ref, "canUseNetwork", "(ZZ)Z");
			// With the (ZZ)Z signature, two Java booleans go in and one comes out. Both flags pass
			// by value, so nothing needs releasing afterwards.
			return JNIEnv.CallBooleanMethod (Handle, id_canUseNetwork_ZZ, new JValue (p0), new JValue (p1));
		}

		[Register ("copyFrom", "(Lcom/valbedor/download/DownloadInfo;)V", "GetCopyFrom_Lcom_valbedor_download_DownloadInfo_Handler")]
		public virtual void CopyFrom (DownloadInfo p0)
		{
			if (id_copyFrom_Lcom_valbedor_download_DownloadInfo_ == IntPtr.Zero)
				id_copyFrom_Lcom_valbedor_download_DownloadInfo_ = JNIEnv.GetMethodID (class_ref, "copyFrom", "(Lcom/valbedor/download/DownloadInfo;)V");
			// p0 goes over as its existing Java handle through JValue. No new local reference is
			// made here, so none is deleted.
			JNIEnv.CallVoidMethod (Handle, id_copyFrom_Lcom_valbedor_download_DownloadInfo_, new JValue (p0));
		}

		[Register ("isReadyToRestart", "(J)Z", "GetIsReadyToRestart_JHandler")]
		public virtual bool IsReadyToRestart (long p0)
		{
			if (id_isReadyToRestart_J == IntPtr.Zero)
				id_isReadyToRestart_J = JNIEnv.GetMethodID (class_ref, "isReadyToRestart", "(J)Z");
			// The (J)Z signature takes a Java long, which is 64 bits like the C# long, so p0 is
			// not narrowed.
			return JNIEnv.CallBooleanMethod (Handle, id_isReadyToRestart_J, new JValue (p0));
		}

		[Register ("isReadyToStart", "(J)Z", "GetIsReadyToStart_JHandler")]
		public virtual bool IsReadyToStart (long p0)
		{
			// This has the same shape as IsReadyToRestart but its own cache field. Sharing one
			// field between the two would send calls to whichever method was looked up first.
			if (id_isReadyToStart_J == IntPtr.Zero)
				id_isReadyToStart_J = JNIEnv.GetMethodID (class_ref, "isReadyToStart", "(J)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isReadyToStart_J, new JValue (p0));
		}
	}
}
