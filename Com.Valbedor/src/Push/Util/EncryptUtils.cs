/*
 * Exposes one Java class's static members to managed code through JNI: a static string field,
 * getters for a string, a bool and an int, five methods that return byte arrays, and a
 * bool-returning reset. Each member finds the Java class through class_ref and looks up its field
 * or method ID on first use. It caches that ID in a static IntPtr, calls into Java, and converts
 * the JNI result into a managed string, bool, int or byte[]. None of these members reads instance
 * state; the public constructor only creates a Java peer object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Com.Valbedor.Push.Util
{
    [Register("com/valbedor/push/util/EncryptUtils", DoNotGenerateAcw = true)]
    public class EncryptUtils : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI field ID for the static errorMsg field, shared by the ErrorMsg getter and
        /// setter; zero means it has not been looked up yet.
        /// </summary>
        static IntPtr errorMsg_jfieldId;
        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter the first time class_ref is
        /// read, so later reads reuse the stored class reference.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field caches one JNI method ID and stays zero until its member first runs, so
        /// the by-name lookup happens once per member.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_getHttpGTCV;
        static IntPtr id_isLoadSuccess;
        static IntPtr id_getPacketId;
        static IntPtr id_getVersion;
        static IntPtr id_getHttpAESKey;
        static IntPtr id_getRSAKeyId;
        static IntPtr id_getSocketAESKey;
        static IntPtr id_initHttpAESKey;
        static IntPtr id_initSocketAESKey;
        static IntPtr id_reset;

        internal static IntPtr class_ref {
            get {
                // Passing java_class_handle by ref lets FindClass store the class reference on the
                // first call and return it on later calls.
                return JNIEnv.FindClass("com/valbedor/push/util/EncryptUtils", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof(EncryptUtils); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the reference in javaReference.
        /// </summary>
        protected EncryptUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe EncryptUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists, so no new one is created.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // For a managed subclass, the Java instance is created from the subclass's own
                // registered type so that the Java peer matches it, and the cached base-class
                // constructor ID is skipped.
                if (GetType() != typeof(EncryptUtils)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // TransferLocalRef hands the new local reference to this wrapper, which then owns
                // it.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            } finally {
            }
        }

        [Register("errorMsg")]
        public static string ErrorMsg {
            get {
                if (errorMsg_jfieldId == IntPtr.Zero)
                    errorMsg_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "errorMsg", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, errorMsg_jfieldId);
                // TransferLocalRef lets GetString release the local reference returned by the
                // field read once the string has been converted.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (errorMsg_jfieldId == IntPtr.Zero)
                    errorMsg_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "errorMsg", "Ljava/lang/String;");
                // The setter creates a Java string local reference and deletes it in the finally
                // block, so it is freed even if SetStaticField throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField(class_ref, errorMsg_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public static unsafe string HttpGTCV {
            [Register("getHttpGTCV", "()Ljava/lang/String;", "GetGetHttpGTCVHandler")]
            get {
                if (id_getHttpGTCV == IntPtr.Zero)
                    id_getHttpGTCV = JNIEnv.GetStaticMethodID(class_ref, "getHttpGTCV", "()Ljava/lang/String;");
                try {
                    // The call takes no arguments; the returned Java string is converted and its
                    // local reference released in the same step.
                    return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getHttpGTCV), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        public static unsafe bool IsLoadSuccess {
            [Register("isLoadSuccess", "()Z", "GetIsLoadSuccessHandler")]
            get {
                if (id_isLoadSuccess == IntPtr.Zero)
                    id_isLoadSuccess = JNIEnv.GetStaticMethodID(class_ref, "isLoadSuccess", "()Z");
                try {
                    // A boolean comes back as a primitive, so there is no reference to convert or
                    // release.
                    return JNIEnv.CallStaticBooleanMethod(class_ref, id_isLoadSuccess);
                } finally {
                }
            }
        }

        public static unsafe int PacketId {
            [Register("getPacketId", "()I", "GetGetPacketIdHandler")]
            get {
                if (id_getPacketId == IntPtr.Zero)
                    id_getPacketId = JNIEnv.GetStaticMethodID(class_ref, "getPacketId", "()I");
                try {
                    return JNIEnv.CallStaticIntMethod(class_ref, id_getPacketId);
                } finally {
                }
            }
        }

        public static unsafe string Version {
            [Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get {
                if (id_getVersion == IntPtr.Zero)
                    id_getVersion = JNIEnv.GetStaticMethodID(class_ref, "getVersion", "()Ljava/lang/String;");
                try {
                    return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getVersion), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("getHttpAESKey", "()[B", "")]
		public unsafe static byte[] GetHttpAESKey ()
		{
			if (id_getHttpAESKey == IntPtr.Zero)
				id_getHttpAESKey = JNIEnv.GetStaticMethodID (class_ref, "getHttpAESKey", "()[B");
			try {
				// GetArray turns the returned Java byte[] into a managed byte[] and, through
				// TransferLocalRef, releases the local reference; the other byte-array methods
				// below follow the same shape.
				return (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_getHttpAESKey), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		[Register ("getRSAKeyId", "()[B", "")]
		public unsafe static byte[] GetRSAKeyId ()
		{
			if (id_getRSAKeyId == IntPtr.Zero)
				id_getRSAKeyId = JNIEnv.GetStaticMethodID (class_ref, "getRSAKeyId", "()[B");
			try {
				return (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_getRSAKeyId), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		[Register ("getSocketAESKey", "()[B", "")]
		public unsafe static byte[] GetSocketAESKey ()
		{
			if (id_getSocketAESKey == IntPtr.Zero)
				id_getSocketAESKey = JNIEnv.GetStaticMethodID (class_ref, "getSocketAESKey", "()[B");
			try {
				return (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_getSocketAESKey), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		[Register ("initHttpAESKey", "()[B", "")]
		public unsafe static byte[] InitHttpAESKey ()
		{
			if (id_initHttpAESKey == IntPtr.Zero)
				id_initHttpAESKey = JNIEnv.GetStaticMethodID (class_ref, "initHttpAESKey", "()[B");
			try {
				// Any initialization is done inside the Java method; this wrapper only converts
				// the byte array it returns.
				return (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_initHttpAESKey), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		[Register ("initSocketAESKey", "()[B", "")]
		public unsafe static byte[] InitSocketAESKey ()
		{
			if (id_initSocketAESKey == IntPtr.Zero)
				id_initSocketAESKey = JNIEnv.GetStaticMethodID (class_ref, "initSocketAESKey", "()[B");
			try {
				return (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod  (class_ref, id_initSocketAESKey), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		[Register ("reset", "()Z", "")]
		public unsafe static bool Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetStaticMethodID (class_ref, "reset", "()Z");
			try {
                // Returns the Java method's boolean result directly.
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_reset);
			} finally {
			}
		}
	}
}
