/*
 * Forwards IPushCore's activity and service lifecycle calls, and start, to the wrapped Java
 * object. Each method caches its JNI method ID in its own field on first use. It then fills a
 * stackalloc JValue array sized to the method's parameter count and calls through Handle. Java
 * objects pass by their handles and ints by value, so no local references are made. The array
 * lives on the stack, so nothing is freed afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Sdk
{
	// The managed-to-Java calls of IPushCoreInvoker that IPushCoreInvoker.cs leaves out; each calls
	// the Java method on the wrapped object through its cached method ID.
	internal partial class IPushCoreInvoker {

		public unsafe void OnActivityConfigurationChanged (global::Android.App.Activity p0, global::Android.Content.Res.Configuration p1)
		{
			if (id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onActivityConfigurationChanged", "(Landroid/app/Activity;Landroid/content/res/Configuration;)V");
			// stackalloc keeps the two JValues on this method's stack. The pointer overload reads
			// as many entries as the JNI signature has parameters, so the array size must match
			// the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_, __args);
		}

		/// <summary>
		/// Has the same two-entry layout as above. The Java boolean result is returned unchanged.
		/// </summary>
		public unsafe bool OnActivityCreateOptionsMenu (global::Android.App.Activity p0, global::Android.Views.IMenu p1)
		{
			if (id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ == IntPtr.Zero)
				id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ = JNIEnv.GetMethodID (class_ref, "onActivityCreateOptionsMenu", "(Landroid/app/Activity;Landroid/view/Menu;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_, __args);
		}

		public unsafe void OnActivityDestroy (global::Android.App.Activity p0)
		{
			if (id_onActivityDestroy_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityDestroy_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityDestroy", "(Landroid/app/Activity;)V");
			// One-argument lifecycle calls use a one-entry array holding just the activity.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityDestroy_Landroid_app_Activity_, __args);
		}

		public unsafe bool OnActivityKeyDown (global::Android.App.Activity p0, int p1, global::Android.Views.KeyEvent p2)
		{
			if (id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onActivityKeyDown", "(Landroid/app/Activity;ILandroid/view/KeyEvent;)Z");
			// The int key code sits between the two objects in the array. This matches the
			// (Activity, int, KeyEvent) order of the signature, and the entries must follow that
			// order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallBooleanMethod (Handle, id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_, __args);
		}

		public unsafe void OnActivityNewIntent (global::Android.App.Activity p0, global::Android.Content.Intent p1)
		{
			if (id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityNewIntent", "(Landroid/app/Activity;Landroid/content/Intent;)V");
			// The activity goes in entry 0 and the Intent in entry 1, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_, __args);
		}

		public unsafe void OnActivityPause (global::Android.App.Activity p0)
		{
			// Pause, restart, resume and stop share a shape but each has its own cache field.
			// Sharing one field would send every call to whichever method was looked up first.
			if (id_onActivityPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityPause", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityPause_Landroid_app_Activity_, __args);
		}

		public unsafe void OnActivityRestart (global::Android.App.Activity p0)
		{
			if (id_onActivityRestart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityRestart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityRestart", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityRestart_Landroid_app_Activity_, __args);
		}

		public unsafe void OnActivityResume (global::Android.App.Activity p0)
		{
			if (id_onActivityResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResume", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityResume_Landroid_app_Activity_, __args);
		}

		public unsafe void OnActivityStart (global::Android.App.Activity p0, global::Android.Content.Intent p1)
		{
			if (id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityStart", "(Landroid/app/Activity;Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_, __args);
		}

		public unsafe void OnActivityStop (global::Android.App.Activity p0)
		{
			if (id_onActivityStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityStop_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityStop", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityStop_Landroid_app_Activity_, __args);
		}

		public unsafe global::Android.OS.IBinder OnServiceBind (global::Android.Content.Intent p0)
		{
			if (id_onServiceBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onServiceBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onServiceBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned IBinder reference to its wrapper, so it is not
			// deleted here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_onServiceBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}

		public unsafe int OnServiceStartCommand (global::Android.Content.Intent p0, int p1, int p2)
		{
			if (id_onServiceStartCommand_Landroid_content_Intent_II == IntPtr.Zero)
				id_onServiceStartCommand_Landroid_content_Intent_II = JNIEnv.GetMethodID (class_ref, "onServiceStartCommand", "(Landroid/content/Intent;II)I");
			// The Intent comes first, then the two ints, in the order the (Intent, int, int)
			// signature gives them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return JNIEnv.CallIntMethod (Handle, id_onServiceStartCommand_Landroid_content_Intent_II, __args);
		}

		public unsafe bool Start (global::Android.Content.Context p0)
		{
			if (id_start_Landroid_content_Context_ == IntPtr.Zero)
				id_start_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns the boolean from the Java start method for the given Context.
			return JNIEnv.CallBooleanMethod (Handle, id_start_Landroid_content_Context_, __args);
		}
	}
}
