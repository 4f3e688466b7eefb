/*
 * Asks the wrapped Java Tag object whether a string is a valid tag value, looking up the method ID
 * only once.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Sdk {
	// The managed-to-Java call of Tag that Tag.cs leaves out.
	public partial class Tag {

		[Register ("isValidTagValue", "(Ljava/lang/String;)Z", "GetIsValidTagValue_Ljava_lang_String_Handler")]
		public virtual bool IsValidTagValue (string p0)
		{
			if (id_isValidTagValue_Ljava_lang_String_ == IntPtr.Zero)
				id_isValidTagValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidTagValue", "(Ljava/lang/String;)Z");
			// p0 becomes a Java string local reference for the call. It is deleted afterwards,
			// once the result has been stored.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isValidTagValue_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
