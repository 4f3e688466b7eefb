/*
 * Sends a byte array to the wrapped Java object's setMsgExtra, looking up the method ID once and
 * reusing it.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Push.Core.Bean
{
	// The managed-to-Java call of PushTaskBean that PushTaskBean.cs leaves out.
	public partial class PushTaskBean
	{
		[Register ("setMsgExtra", "([B)V", "GetSetMsgExtra_arrayBHandler")]
		public virtual void SetMsgExtra (byte[] p0)
		{
			if (id_setMsgExtra_arrayB == IntPtr.Zero)
				id_setMsgExtra_arrayB = JNIEnv.GetMethodID (class_ref, "setMsgExtra", "([B)V");
			// NewArray copies p0 into a new Java byte[] local reference, which is deleted after
			// the call. Nothing is copied back, so changes Java makes to it don't reach p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JNIEnv.CallVoidMethod (Handle, id_setMsgExtra_arrayB, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
