/*
 * Lets managed code and a Java object that implements the ValbeDorMsgService interface call each
 * other over JNI. The constructor checks that the handle really implements the Java interface. It
 * then keeps a global reference to the object's concrete runtime class, which is used to look up
 * instance method IDs and is released in Dispose. Each Get…Handler method builds a delegate once
 * and caches it in a static field; its n_ target is the entry point for a Java-to-managed call.
 * That target finds the managed object for the Java this reference, converts JNI strings and byte
 * arrays into managed values, and forwards the call. The public instance methods go the other way:
 * each caches a method ID for this invoker and calls the Java method on Handle.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;

namespace Com.Valbedor.Sdk.Aidl
{
    [Register("com/valbedor/sdk/aidl/ValbeDorMsgService", DoNotGenerateAcw = true)]
    internal partial class ValbeDorMsgServiceInvoker : Java.Lang.Object, ValbeDorMsgService
    {
        /// <summary>
        /// Resolved once when the type is initialized and used only by Validate to test handles
        /// against the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/valbedor/sdk/aidl/ValbeDorMsgService");

        /// <summary>
        /// A global reference to the wrapped object's concrete runtime class rather than the
        /// interface, owned by this instance and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The cb_ delegates are static and shared by all instances, while the id_ method IDs are
        /// per instance because each invoker looks them up on its own class_ref.
        /// </summary>
        static Delegate cb_extFunction_arrayB;
        IntPtr id_extFunction_arrayB;
        static Delegate cb_isStarted_Ljava_lang_String_;
        IntPtr id_isStarted_Ljava_lang_String_;
        static Delegate cb_onASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
        IntPtr id_onASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
        static Delegate cb_onASNLNetworkConnected;
        IntPtr id_onASNLNetworkConnected;
        static Delegate cb_onASNLNetworkDisconnected;
        IntPtr id_onASNLNetworkDisconnected;
        static Delegate cb_onPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
        IntPtr id_onPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
        static Delegate cb_receiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB;
        IntPtr id_receiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB;
        static Delegate cb_sendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB;
        IntPtr id_sendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB;
        static Delegate cb_setSilentTime_IILjava_lang_String_;
        IntPtr id_setSilentTime_IILjava_lang_String_;
        static Delegate cb_startService_Ljava_lang_String_;
        IntPtr id_startService_Ljava_lang_String_;
        static Delegate cb_stopService_Ljava_lang_String_;
        IntPtr id_stopService_Ljava_lang_String_;
        static Delegate cb_asBinder;
        IntPtr id_asBinder;

        /// <summary>
        /// Validate runs while the base-constructor argument is evaluated, so a handle of the wrong
        /// type throws before the base wrapper is built.
        /// </summary>
        public ValbeDorMsgServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference; it is promoted to a global one so that it
            // stays valid after the current JNI frame, and the local copy is then deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof(ValbeDorMsgServiceInvoker); }
        }

        public static ValbeDorMsgService GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            // Returns a managed object of the ValbeDorMsgService type for the handle, with
            // transfer deciding who owns the reference.
            return Java.Lang.Object.GetObject<ValbeDorMsgService>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Example: a handle whose Java class does not implement the interface raises
            // InvalidCastException, and the message names that handle's actual class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.valbedor.sdk.aidl.ValbeDorMsgService"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing class_ref after deleting it means a second Dispose call skips the delete;
            // the base dispose runs last.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        private static Delegate GetExtFunction_arrayBHandler()
        {
            // The delegate is created on the first request only and then reused for every later
            // registration.
            if (cb_extFunction_arrayB == null)
                cb_extFunction_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ExtFunction_arrayB);
            return cb_extFunction_arrayB;
        }

        static IntPtr n_ExtFunction_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the Java caller still owns the this reference and the
            // argument references.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed result is turned into a new Java array, whose reference is the value
            // handed back to Java.
            IntPtr __ret = JNIEnv.NewArray(__this.ExtFunction(p0));
            // The managed array's contents are written back into the caller's Java array, so
            // changes the implementation makes to p0 become visible to Java; a null array skips
            // this step.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        private static Delegate GetIsStarted_Ljava_lang_String_Handler()
        {
            if (cb_isStarted_Ljava_lang_String_ == null)
                cb_isStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_IsStarted_Ljava_lang_String_);
            return cb_isStarted_Ljava_lang_String_;
        }

        static int n_IsStarted_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Only the string argument needs converting; the int result goes back to Java
            // unchanged.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.IsStarted(p0);
            return __ret;
        }

        private static Delegate GetOnASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler()
        {
            if (cb_onASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_onASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, int>)n_OnASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J);
            return cb_onASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
        }

        static int n_OnASNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3)
        {
            // Three Java strings are converted, while the long p3 arrives as a plain value and is
            // passed through unchanged.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.OnASNLConnected(p0, p1, p2, p3);
            return __ret;
        }

        private static Delegate GetOnASNLNetworkConnectedHandler()
        {
            if (cb_onASNLNetworkConnected == null)
                cb_onASNLNetworkConnected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_OnASNLNetworkConnected);
            return cb_onASNLNetworkConnected;
        }

        static int n_OnASNLNetworkConnected(IntPtr jnienv, IntPtr native__this)
        {
            // With no arguments, the call only needs the managed object for the Java this
            // reference.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnASNLNetworkConnected();
        }

        /// <summary>
        /// Outgoing direction: calls the Java object's onASNLNetworkConnected through a method ID
        /// cached per invoker on its runtime class.
        /// </summary>
        public int OnASNLNetworkConnected()
        {
            if (id_onASNLNetworkConnected == IntPtr.Zero)
                id_onASNLNetworkConnected = JNIEnv.GetMethodID(class_ref, "onASNLNetworkConnected", "()I");
            return JNIEnv.CallIntMethod(Handle, id_onASNLNetworkConnected);
        }

        private static Delegate GetOnASNLNetworkDisconnectedHandler()
        {
            if (cb_onASNLNetworkDisconnected == null)
                cb_onASNLNetworkDisconnected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_OnASNLNetworkDisconnected);
            return cb_onASNLNetworkDisconnected;
        }

        static int n_OnASNLNetworkDisconnected(IntPtr jnienv, IntPtr native__this)
        {
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnASNLNetworkDisconnected();
        }

        public int OnASNLNetworkDisconnected()
        {
            // The ID is looked up on class_ref, so it matches the concrete Java class of this
            // instance.
            if (id_onASNLNetworkDisconnected == IntPtr.Zero)
                id_onASNLNetworkDisconnected = JNIEnv.GetMethodID(class_ref, "onASNLNetworkDisconnected", "()I");
            return JNIEnv.CallIntMethod(Handle, id_onASNLNetworkDisconnected);
        }

        private static Delegate GetOnPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler()
        {
            if (cb_onPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_onPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, int>)n_OnPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J);
            return cb_onPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
        }

        static int n_OnPSNLConnected_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, long p3)
        {
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.OnPSNLConnected(p0, p1, p2, p3);
            return __ret;
        }

        private static Delegate GetReceiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayBHandler()
        {
            if (cb_receiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB == null)
                cb_receiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_ReceiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB);
            return cb_receiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB;
        }

        static int n_ReceiveToPSNL_Ljava_lang_String_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // The byte-array argument follows the same copy-back rule as in n_ExtFunction, so the
            // Java side sees edits that ReceiveToPSNL makes to p2.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int __ret = __this.ReceiveToPSNL(p0, p1, p2);
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
            return __ret;
        }

        private static Delegate GetSendByASNL_Ljava_lang_String_Ljava_lang_String_arrayBHandler()
        {
            if (cb_sendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB == null)
                cb_sendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_SendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB);
            return cb_sendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB;
        }

        static int n_SendByASNL_Ljava_lang_String_Ljava_lang_String_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // Same conversion and copy-back pattern as n_ReceiveToPSNL, forwarding instead to
            // SendByASNL.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[])JNIEnv.GetArray(native_p2, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int __ret = __this.SendByASNL(p0, p1, p2);
            if (p2 != null)
                JNIEnv.CopyArray(p2, native_p2);
            return __ret;
        }

        private static Delegate GetSetSilentTime_IILjava_lang_String_Handler()
        {
            if (cb_setSilentTime_IILjava_lang_String_ == null)
                cb_setSilentTime_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr, int>)n_SetSilentTime_IILjava_lang_String_);
            return cb_setSilentTime_IILjava_lang_String_;
        }

        /// <summary>
        /// The two ints pass through as JNI primitives; only the trailing string p2 is converted.
        /// </summary>
        static int n_SetSilentTime_IILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetSilentTime(p0, p1, p2);
            return __ret;
        }

        private static Delegate GetStartService_Ljava_lang_String_Handler()
        {
            if (cb_startService_Ljava_lang_String_ == null)
                cb_startService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_StartService_Ljava_lang_String_);
            return cb_startService_Ljava_lang_String_;
        }

        static int n_StartService_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Converts the single string argument and forwards to StartService, returning its int
            // result to Java.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.StartService(p0);
            return __ret;
        }

        private static Delegate GetStopService_Ljava_lang_String_Handler()
        {
            if (cb_stopService_Ljava_lang_String_ == null)
                cb_stopService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_StopService_Ljava_lang_String_);
            return cb_stopService_Ljava_lang_String_;
        }

        static int n_StopService_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Same shape as n_StartService, forwarding instead to StopService.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.StopService(p0);
            return __ret;
        }

        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // The managed object is cast to IInterface to get its binder, and ToLocalJniHandle
            // gives Java a local reference to that binder.
            ValbeDorMsgService __this = Java.Lang.Object.GetObject<ValbeDorMsgService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(((IInterface)__this).AsBinder());
        }

        public IBinder AsBinder()
        {
            // Outgoing call to the Java asBinder; TransferLocalRef lets the returned IBinder
            // wrapper take over the local reference.
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }
    }
}
