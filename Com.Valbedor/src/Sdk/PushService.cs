/*
 * Binds the Java class com/valbedor/sdk/PushService as a managed Android Service. The public
 * constructor creates the matching Java object through JNI. Java calls to onBind reach the managed
 * OnBind through a delegate that GetOnBind_Landroid_content_Intent_Handler builds once and caches,
 * wrapping n_OnBind_Landroid_content_Intent_.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Android.Content;
using Android.App;

namespace Com.Valbedor.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushService']"
	[global::Android.Runtime.Register ("com/valbedor/sdk/PushService", DoNotGenerateAcw=true)]
	public unsafe partial class PushService : global::Android.App.Service {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle, so the lookup by name
				// happens only on first access.
				return JNIEnv.FindClass ("com/valbedor/sdk/PushService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushService); }
		}

		protected PushService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='PushService']/constructor[@name='PushService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PushService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that already exists means the Java peer was made first, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = new JValue[] {  };
				// A managed subclass must create an instance of its own Java type, found by
				// GetType, so that Java sees the subclass and not PushService itself.
				if (GetType () != typeof (PushService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", __o),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", __o);
					return;
				}

				// The constructor method ID is looked up once and kept in id_ctor for every later
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __o),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __o);
			} finally {
			}
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both incoming references with the Java caller.
			global::Com.Valbedor.Sdk.PushService __this = global::Java.Lang.Object.GetObject<global::Com.Valbedor.Sdk.PushService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// OnBind dispatches virtually, and its binder is handed back to Java as a local JNI
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onBind_Landroid_content_Intent_;
	}
}
