/*
 * Declares the one-method callback interface PlayAdsCallback and an invoker that lets managed code
 * call onFinish on a Java object implementing it. When a Java callback object reaches .NET, the
 * invoker checks its class and keeps a global reference to that class. It then forwards OnFinish
 * through JNI with a boolean argument. In the other direction, Java reaches n_OnFinish_Z through
 * the connector named in the Register attribute, and that method dispatches to the managed
 * implementation of OnFinish.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Android.Util;
using Com.Rennerio.Ting.Android.Opensdk.Player.Service;
using Com.Rennerio.Ting.Android.Opensdk.Player.Advertis;

namespace Com.Rennerio.Ting.Android.Opensdk.Player.Advertis
{
    public partial class XmAdsManager
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager']/interface[@name='XmAdsManager.PlayAdsCallback']"
        [Register("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback", "", "Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager/IPlayAdsCallbackInvoker")]
        public partial interface IPlayAdsCallback : global::Android.Runtime.IJavaObject
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.PlayAdsCallback']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("onFinish", "(Z)V", "GetOnFinish_ZHandler:Com.Rennerio.Ting.Android.Opensdk.Player.Advertis.XmAdsManager/IPlayAdsCallbackInvoker, JaltaNia")]
            void OnFinish(bool p0);
        }

        [global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback", DoNotGenerateAcw = true)]
        internal class IPlayAdsCallbackInvoker : global::Java.Lang.Object, IPlayAdsCallback
        {
            /// <summary>
            /// Looked up once per process and used only by Validate to check that a handle really
            /// implements PlayAdsCallback.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/rennerio/ting/android/opensdk/player/advertis/XmAdsManager$PlayAdsCallback");
            /// <summary>
            /// Per-instance global reference to the concrete Java class of the wrapped object;
            /// OnFinish resolves its method ID against this class.
            /// </summary>
            IntPtr class_ref;

            public static XmAdsManager.IPlayAdsCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<XmAdsManager.IPlayAdsCallback>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so a handle of the wrong Java
            /// type raises InvalidCastException instead of being wrapped.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                 JNIEnv.GetClassNameFromInstance(handle), "com.rennerio.ting.android.opensdk.player.advertis.XmAdsManager.PlayAdsCallback"));
                return handle;
            }

            #pragma warning disable 0169
            static Delegate cb_onFinish_Z;
            #pragma warning restore 0169

            IntPtr id_onFinish_Z;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(IPlayAdsCallbackInvoker); }
            }

            public IPlayAdsCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference, which is valid only within the current
                // JNI frame. It is therefore promoted to a global reference, and the local one is
                // released.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);

            }

            /// <summary>
            /// Releases the global class reference before base disposal. Resetting the field to
            /// zero makes a second Dispose skip DeleteGlobalRef.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the JNI-compatible delegate for n_OnFinish_Z on first request and returns the
            /// cached one afterwards.
            /// </summary>
            private static Delegate GetOnFinish_ZHandler()
            {
                if (cb_onFinish_Z == null)
                    cb_onFinish_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnFinish_Z);
                return cb_onFinish_Z;
            }

            private static void n_OnFinish_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // The Java object is wrapped without taking ownership of native__this, which stays
                // with the JNI caller.
                XmAdsManager.IPlayAdsCallback __this = global::Java.Lang.Object.GetObject<XmAdsManager.IPlayAdsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnFinish(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.player.advertis']/class[@name='XmAdsManager.PlayAdsCallback']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='boolean']]"
            public unsafe void OnFinish(bool p0)
            {
                // The method ID is cached per instance on the first call. The "(Z)V" signature
                // means one boolean parameter and a void return.
                if (id_onFinish_Z == IntPtr.Zero)
                    id_onFinish_Z = JNIEnv.GetMethodID(class_ref, "onFinish", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onFinish_Z, __args);
            }
        }
    }
}
