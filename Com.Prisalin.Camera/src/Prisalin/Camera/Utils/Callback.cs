/*
 * Exposes the result codes of a Java callback class to C# and lets a Java-side callback object be
 * driven from C#. The abstract Callback class only carries constants, each tied by its Register
 * attribute to a Java static field of the same name, and CallbackConsts repeats it under a
 * deprecated name. ICallbackInvoker wraps an existing Java instance: it checks the instance's
 * class, holds a global reference to that class, and forwards OnFailure and OnSuccess to the Java
 * methods through method IDs looked up on first use. Its static n_ handlers carry calls the other
 * way, from Java into a managed ICallback.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Prisalin.Camera.Utils
{
    /// <summary>
    /// Binds the Java class com.prisalin.camera.utils.Callback; the constants mirror its static
    /// fields so result codes compare equal on both sides. Zero is success, login problems are
    /// small positive codes, and every other failure is negative.
    /// </summary>
    [Register("com/prisalin/camera/utils/Callback", DoNotGenerateAcw = true)]
    public abstract class Callback : Java.Lang.Object
    {
        [Register("ERROR_ALARM")]
        public const int ErrorAlarm = -5001;

        [Register("ERROR_DECRYPT_FAIL")]
        public const int ErrorDecryptFail = -30;

        [Register("ERROR_DEVICE_OFF_LINE")]
        public const int ErrorDeviceOffLine = -2;

        [Register("ERROR_ENCRYPT_FAIL")]
        public const int ErrorEncryptFail = -34;

        [Register("ERROR_FEQUENT_REQUEST")]
        public const int ErrorFequentRequest = -12;

        [Register("ERROR_INTERNAL_DEVICE_ERROR")]
        public const int ErrorInternalDeviceError = -5;

        [Register("ERROR_INTERNAL_SERVER_ERROR")]
        public const int ErrorInternalServerError = -4;

        [Register("ERROR_INVALID_REQUEST")]
        public const int ErrorInvalidRequest = -6;

        [Register("ERROR_JSON_PARSER_EXCEPTION")]
        public const int ErrorJsonParserException = -10000;

        [Register("ERROR_MAXIMAL_SHARE_REQUEST")]
        public const int ErrorMaximalShareRequest = -13;

        [Register("ERROR_MSG_FORMAT_ERROR")]
        public const int ErrorMsgFormatError = -8;

        [Register("ERROR_MSG_TOO_LONG")]
        public const int ErrorMsgTooLong = -7;

        [Register("ERROR_NETWORK_ERROR")]
        public const int ErrorNetworkError = -33;

        [Register("ERROR_NO_METHOD")]
        public const int ErrorNoMethod = -10;

        [Register("ERROR_PARAM_JSON_ERROR")]
        public const int ErrorParamJsonError = -35;

        [Register("ERROR_PERMISSION_DENIED")]
        public const int ErrorPermissionDenied = -1;

        [Register("ERROR_REPEATED_REQUEST")]
        public const int ErrorRepeatedRequest = -11;

        [Register("ERROR_REQUEST_TIME_OUT")]
        public const int ErrorRequestTimeOut = -3;

        [Register("ERROR_RESPONSE_JSON_FAIL")]
        public const int ErrorResponseJsonFail = -31;

        [Register("ERROR_SUBDEVICE_ERROR")]
        public const int ErrorSubdeviceError = -16;

        [Register("ERROR_SUBDEVICE_NOT_FOUND")]
        public const int ErrorSubdeviceNotFound = -14;

        [Register("ERROR_SUBDEVICE_NO_METHOD")]
        public const int ErrorSubdeviceNoMethod = -15;

        [Register("ERROR_UNKNOWN_ERROR")]
        public const int ErrorUnknownError = -9;

        [Register("ERROR_UNLOGIN")]
        public const int ErrorUnlogin = -32;

        /// <summary>
        /// Invalid is negative like the errors, so a plain "less than zero" test also counts it as
        /// a failure.
        /// </summary>
        [Register("INVALID")]
        public const int Invalid = -9999;

        /// <summary>
        /// LoginTimeOut and LoginBratelixAccountFail are the only positive codes, so a "not
        /// Success" test catches them while a "less than zero" test does not.
        /// </summary>
        [Register("LOGIN_TIME_OUT")]
        public const int LoginTimeOut = 2;

        [Register("LOGIN_BRATELIX_ACCOUNT_FAIL")]
        public const int LoginBratelixAccountFail = 1;

        [Register("SUCCESS")]
        public const int Success = 0;

        /// <summary>
        /// The internal constructor stops code outside this assembly from deriving from Callback,
        /// so there the type serves only as a holder of the constants.
        /// </summary>
        internal Callback()
        {
        }
    }

    /// <summary>
    /// Deprecated alias of Callback; its private constructor means nothing can derive from it or
    /// create it, so it is reachable only through its inherited constants.
    /// </summary>
    [Obsolete("Use the 'Callback' type. This type will be removed in a future release.")]
    [Register("com/prisalin/camera/utils/Callback", DoNotGenerateAcw = true)]
    public abstract class CallbackConsts : Callback
    {
        private CallbackConsts()
        {
        }
    }

    /// <summary>
    /// Wraps a Java object handed over as a raw handle so that managed code can call it through
    /// ICallback.
    /// </summary>
    [Register("com/prisalin/camera/utils/Callback", DoNotGenerateAcw = true)]
    internal class ICallbackInvoker : Java.Lang.Object, ICallback
    {
        /// <summary>
        /// Resolved once when the type is first used; Validate checks each incoming handle against
        /// it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/prisalin/camera/utils/Callback");

        /// <summary>
        /// Global reference to the wrapped object's own runtime class, which may be a subclass;
        /// method IDs are resolved against it. It is created in the constructor and deleted in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Marshalling delegate shared by every instance, created on first request and then reused.
        /// </summary>
        static Delegate cb_onFailure_ILjava_lang_String_;
        /// <summary>
        /// Method ID cached per instance, zero until the first OnFailure call.
        /// </summary>
        IntPtr id_onFailure_ILjava_lang_String_;

        static Delegate cb_onSuccess_Ljava_lang_Object_;
        IntPtr id_onSuccess_Ljava_lang_Object_;

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ICallbackInvoker); }
        }

        /// <summary>
        /// Returns the managed peer for a Java handle; transfer says whether the wrapper takes over
        /// the reference.
        /// </summary>
        public static ICallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICallback>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong class never becomes a
        /// wrapper. For example, a java.lang.String handle throws InvalidCastException naming
        /// java.lang.String and com.prisalin.camera.utils.Callback.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.prisalin.camera.utils.Callback"));
            return handle;
        }

        /// <summary>
        /// Resetting class_ref to zero means a second Dispose skips the delete; the base class then
        /// releases the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so it
            // outlives this call; the local one is then freed.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// Gives the runtime a delegate for Java's onFailure; JNINativeWrapper.CreateDelegate wraps
        /// the handler so managed exceptions are dealt with at the JNI boundary.
        /// </summary>
        static Delegate GetOnFailure_ILjava_lang_String_Handler()
        {
            if (cb_onFailure_ILjava_lang_String_ == null)
                cb_onFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_OnFailure_ILjava_lang_String_));
            return cb_onFailure_ILjava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java. Both handles are borrowed (DoNotTransfer) because Java still owns
        /// them, and the jstring is turned into a managed string before the managed OnFailure runs.
        /// </summary>
        static void n_OnFailure_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            ICallback callback = Java.Lang.Object.GetObject<ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            callback.OnFailure(p0, message);
        }

        /// <summary>
        /// Calls Java onFailure(int, String): p0 is passed as an int and p1 as a new local jstring,
        /// which is deleted after the call returns.
        /// </summary>
        public unsafe void OnFailure(int p0, string p1)
        {
            if (id_onFailure_ILjava_lang_String_ == IntPtr.Zero)
                id_onFailure_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(ILjava/lang/String;)V");
            IntPtr nativeMessage = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(nativeMessage);
            JNIEnv.CallVoidMethod(Handle, id_onFailure_ILjava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeMessage);
        }

        static Delegate GetOnSuccess_Ljava_lang_Object_Handler()
        {
            if (cb_onSuccess_Ljava_lang_Object_ == null)
                cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnSuccess_Ljava_lang_Object_));
            return cb_onSuccess_Ljava_lang_Object_;
        }

        /// <summary>
        /// Same pattern for onSuccess: the argument is wrapped without taking ownership, so the
        /// Java side keeps its reference.
        /// </summary>
        static void n_OnSuccess_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ICallback callback = Java.Lang.Object.GetObject<ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object result = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnSuccess(result);
        }

        /// <summary>
        /// ToLocalJniHandle yields a local reference to p0's Java object, which is passed as the
        /// single argument and freed once onSuccess returns.
        /// </summary>
        public unsafe void OnSuccess(Java.Lang.Object p0)
        {
            if (id_onSuccess_Ljava_lang_Object_ == IntPtr.Zero)
                id_onSuccess_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Ljava/lang/Object;)V");
            IntPtr nativeResult = JNIEnv.ToLocalJniHandle(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeResult);
            JNIEnv.CallVoidMethod(Handle, id_onSuccess_Ljava_lang_Object_, args);
            JNIEnv.DeleteLocalRef(nativeResult);
        }
    }
}
