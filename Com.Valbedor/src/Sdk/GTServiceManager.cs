/*
 * Binds the Java class com/valbedor/sdk/GTServiceManager. The static Instance property returns the
 * object that Java's getInstance yields, and the instance methods pass service lifecycle calls
 * (create, bind, start command, low memory) on to that object. The class reference is found once
 * and kept in java_class_handle. Each method ID is looked up on first use and cached in its static
 * field.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.sdk']/class[@name='GTServiceManager']"
	[global::Android.Runtime.Register ("com/valbedor/sdk/GTServiceManager", DoNotGenerateAcw=true)]
	public partial class GTServiceManager : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this on the first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/valbedor/sdk/GTServiceManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object runtime reads these two overrides to learn which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GTServiceManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java GTServiceManager reference under the
		/// given ownership.
		/// </summary>
		protected GTServiceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static global::Com.Valbedor.Sdk.GTServiceManager Instance {
			[Register ("getInstance", "()Lcom/valbedor/sdk/GTServiceManager;", "GetGetInstanceHandler")]
			get {
				// getInstance is static, so its ID comes from GetStaticMethodID and the call
				// targets class_ref rather than an instance.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/valbedor/sdk/GTServiceManager;");
				// TransferLocalRef gives the returned reference to the wrapper that GetObject
				// produces. Each read of Instance calls Java again.
				return global::Java.Lang.Object.GetObject<global::Com.Valbedor.Sdk.GTServiceManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_onBind_Landroid_content_Intent_;
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public virtual global::Android.OS.IBinder OnBind (global::Android.Content.Intent p0)
		{
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			// The returned IBinder's local reference passes to its wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_onBind_Landroid_content_Intent_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onCreate_Landroid_app_Service_;
		[Register ("onCreate", "(Landroid/app/Service;)V", "GetOnCreate_Landroid_app_Service_Handler")]
		public virtual void OnCreate (global::Android.App.Service p0)
		{
			if (id_onCreate_Landroid_app_Service_ == IntPtr.Zero)
				id_onCreate_Landroid_app_Service_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/app/Service;)V");
			JNIEnv.CallVoidMethod (Handle, id_onCreate_Landroid_app_Service_, new JValue (p0));
		}

		static IntPtr id_onLowMemory;
		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler")]
		public virtual void OnLowMemory ()
		{
			if (id_onLowMemory == IntPtr.Zero)
				id_onLowMemory = JNIEnv.GetMethodID (class_ref, "onLowMemory", "()V");
			// Takes no arguments, so the cached ID is all the call needs.
			JNIEnv.CallVoidMethod (Handle, id_onLowMemory);
		}

		static IntPtr id_onStartCommand_Landroid_app_Service_Landroid_content_Intent_II;
		[Register ("onStartCommand", "(Landroid/app/Service;Landroid/content/Intent;II)I", "GetOnStartCommand_Landroid_app_Service_Landroid_content_Intent_IIHandler")]
		public virtual int OnStartCommand (global::Android.App.Service p0, global::Android.Content.Intent p1, int p2, int p3)
		{
			if (id_onStartCommand_Landroid_app_Service_Landroid_content_Intent_II == IntPtr.Zero)
				id_onStartCommand_Landroid_app_Service_Landroid_content_Intent_II = JNIEnv.GetMethodID (class_ref, "onStartCommand", "(Landroid/app/Service;Landroid/content/Intent;II)I");
			// p2 and p3 pass as Java ints, and the int that the Java onStartCommand returns comes
			// back unchanged.
			return JNIEnv.CallIntMethod (Handle, id_onStartCommand_Landroid_app_Service_Landroid_content_Intent_II, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}
	}
}
