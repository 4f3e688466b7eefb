/*
 * Forwards the message-service calls to the wrapped Java object and returns the Java int or byte[]
 * result. Three helpers group the methods by JNI signature: CallWithString for one string,
 * CallConnected for three strings and a long, and CallWithBytes for two strings and a byte array.
 * Each helper caches its method ID in the field passed by ref, turns the arguments into local
 * references, calls, and then deletes them. ExtFunction and SetSilentTime have signatures of their
 * own and do the same steps inline.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Sdk.Aidl
{
    // The managed-to-Java calls of ValbeDorMsgServiceInvoker that ValbeDorMsgServiceInvoker.cs
    // leaves out; each calls the Java method on the wrapped object through its cached method ID.
    internal partial class ValbeDorMsgServiceInvoker
    {
        public byte[] ExtFunction(byte[] p0)
        {
            if (id_extFunction_arrayB == IntPtr.Zero)
                id_extFunction_arrayB = JNIEnv.GetMethodID(class_ref, "extFunction", "([B)[B");
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            // GetArray copies the returned Java byte[] into a new managed array. With
            // TransferLocalRef it also takes over the returned reference, so only the argument
            // array is deleted here.
            byte[] __ret = (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_extFunction_arrayB, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef, typeof(byte));
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

        public int IsStarted(string p0) => CallWithString(ref id_isStarted_Ljava_lang_String_, "isStarted", p0);
        public int StartService(string p0) => CallWithString(ref id_startService_Ljava_lang_String_, "startService", p0);
        public int StopService(string p0) => CallWithString(ref id_stopService_Ljava_lang_String_, "stopService", p0);

        int CallWithString(ref IntPtr id, string name, string p0)
        {
            // The signature is fixed in this helper, so it only suits methods that take one String
            // and return int.
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID(class_ref, name, "(Ljava/lang/String;)I");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            int __ret = JNIEnv.CallIntMethod(Handle, id, new JValue(native_p0));
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }

        /// <summary>
        /// Both take three strings and a long and return int. The long p3 passes by value.
        /// </summary>
        public int OnASNLConnected(string p0, string p1, string p2, long p3) => CallConnected(ref id_onASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J, "onASNLConnected", p0, p1, p2, p3);
        public int OnPSNLConnected(string p0, string p1, string p2, long p3) => CallConnected(ref id_onPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J, "onPSNLConnected", p0, p1, p2, p3);

        int CallConnected(ref IntPtr id, string name, string p0, string p1, string p2, long p3)
        {
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID(class_ref, name, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)I");
            // Three local references are made here, and each is deleted after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0), native_p1 = JNIEnv.NewString(p1), native_p2 = JNIEnv.NewString(p2);
            int __ret = JNIEnv.CallIntMethod(Handle, id, new JValue(native_p0), new JValue(native_p1), new JValue(native_p2), new JValue(p3));
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p2);
            return __ret;
        }

        public int ReceiveToPSNL(string p0, string p1, byte[] p2) => CallWithBytes(ref id_receiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB, "receiveToPSNL", p0, p1, p2);
        public int SendByASNL(string p0, string p1, byte[] p2) => CallWithBytes(ref id_sendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB, "sendByASNL", p0, p1, p2);

        int CallWithBytes(ref IntPtr id, string name, string p0, string p1, byte[] p2)
        {
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID(class_ref, name, "(Ljava/lang/String;Ljava/lang/String;[B)I");
            // p2 becomes a Java byte[] copy and is not copied back, so changes made on the Java
            // side don't reach the caller's array.
            IntPtr native_p0 = JNIEnv.NewString(p0), native_p1 = JNIEnv.NewString(p1), native_p2 = JNIEnv.NewArray(p2);
            int __ret = JNIEnv.CallIntMethod(Handle, id, new JValue(native_p0), new JValue(native_p1), new JValue(native_p2));
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p2);
            return __ret;
        }

        public int SetSilentTime(int p0, int p1, string p2)
        {
            if (id_setSilentTime_IILjava_lang_String_ == IntPtr.Zero)
                id_setSilentTime_IILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSilentTime", "(IILjava/lang/String;)I");
            // Only p2 needs a Java string; p0 and p1 pass as Java ints.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            int __ret = JNIEnv.CallIntMethod(Handle, id_setSilentTime_IILjava_lang_String_, new JValue(p0), new JValue(p1), new JValue(native_p2));
            JNIEnv.DeleteLocalRef(native_p2);
            return __ret;
        }
    }
}
