/*
 * Wraps a Java object that implements a Java interface so managed code can hold it as an
 * IPushCore, and lets Java call back into managed IPushCore implementations. The constructor
 * checks the handle against the interface class and keeps a global reference to the object's
 * actual Java class in class_ref. ThresholdClass exposes that reference, and OnServiceDestroy uses
 * it to look up its Java method ID. For each interface method, a static getter lazily builds a
 * delegate over an n_ method, which turns raw JNI handles into managed wrappers and forwards the
 * call. Dispose releases class_ref, so outbound calls must come between construction and disposal.
 */
using System;
using Android.Runtime;

namespace Com.Valbedor.Sdk
{
	[global::Android.Runtime.Register ("com/valbedor/sdk/IPushCore", DoNotGenerateAcw=true)]
	internal partial class IPushCoreInvoker : global::Java.Lang.Object, global::Com.Valbedor.Sdk.IPushCore {
		/// <summary>
		/// Resolved once per process when the type is first used, and shared by every instance.
		/// Only Validate reads it, as the type that incoming handles must be instances of.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/valbedor/sdk/IPushCore");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// implementing class rather than the interface. This invoker owns it: the constructor sets
		/// it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Base-class code that needs this object's Java class gets the concrete class captured in
		/// the constructor here, not the static interface class; it reads zero once Dispose has
		/// run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker itself as the managed type at this level of the hierarchy.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPushCoreInvoker); }
		}

		/// <summary>
		/// Gets the managed wrapper for a Java handle, reusing an existing one where the runtime
		/// has it. transfer says whether the caller's JNI reference passes to the wrapper or stays
		/// with the caller.
		/// </summary>
		public static Com.Valbedor.Sdk.IPushCore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument, so a wrong handle throws before the base constructor
		/// wraps it. The exception names the object's real Java class, for example a plain Java
		/// object passed where the interface is expected. Under JNI rules a null handle counts as
		/// an instance of any class and passes this check.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valbedor.sdk.IPushCore"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, and then zeroes it, so a
		/// second Dispose call does not delete the same reference twice. The base class then
		/// releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run and the base constructor has set Handle, so GetObjectClass
		/// works on a checked object. The class comes back as a local reference, which is valid
		/// only in the current JNI frame. It is therefore promoted to a global reference for the
		/// invoker's lifetime, and the local one is deleted at once so it does not use up the local
		/// reference table.
		/// </summary>
		public IPushCoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, static and so shared by all instances. It stays null until its
		/// getter first runs, and every other cb_ field below follows the same pattern.
		/// </summary>
		static Delegate cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on the first call.
		/// JNINativeWrapper.CreateDelegate wraps the n_ method so the runtime can handle managed
		/// exceptions at the boundary when Java invokes it. The null check is not locked, so two
		/// first calls at once can each build a delegate, and the last one stored is kept.
		/// </summary>
		static Delegate GetOnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ == null)
				cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_);
			return cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Entry point when Java calls the method: jnienv is the JNI environment and native__this
		/// is the Java object being called. Each argument is wrapped with DoNotTransfer because the
		/// references still belong to the Java caller, and the wrappers must not delete them.
		/// </summary>
		static void n_OnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p1 = global::Java.Lang.Object.GetObject<Android.Content.Res.Configuration> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed implementation receives the wrapped Activity and Configuration, and
			// nothing is returned to Java.
			__this.OnActivityConfigurationChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_;
		static Delegate cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetOnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_Handler ()
		{
			if (cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ == null)
				cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_);
			return cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_;
		}

		/// <summary>
		/// Same conversion as above, but the managed bool result is returned to Java as the JNI
		/// boolean result of the call.
		/// </summary>
		static bool n_OnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.IMenu p1 = global::Java.Lang.Object.GetObject<Android.Views.IMenu> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnActivityCreateOptionsMenu (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_;
		static Delegate cb_onActivityDestroy_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityDestroy_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityDestroy_Landroid_app_Activity_ == null)
				cb_onActivityDestroy_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityDestroy_Landroid_app_Activity_);
			return cb_onActivityDestroy_Landroid_app_Activity_;
		}

		static void n_OnActivityDestroy_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityDestroy (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityDestroy_Landroid_app_Activity_;
		static Delegate cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ == null)
				cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_);
			return cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// The int argument p1 is a Java primitive, so it goes through as-is with no wrapping; only
		/// the two object handles are converted.
		/// </summary>
		static bool n_OnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent p2 = global::Java.Lang.Object.GetObject<Android.Views.KeyEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Both object arguments and the unchanged int reach the managed handler in Java's
			// order, and its bool result goes back to the Java caller.
			bool __ret = __this.OnActivityKeyDown (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_;
		static Delegate cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_Handler ()
		{
			if (cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ == null)
				cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_);
			return cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_;
		}

		/// <summary>
		/// Forwards a new Intent for an Activity; like the other void callbacks, it does only
		/// argument conversion and the call.
		/// </summary>
		static void n_OnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityNewIntent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_;
		static Delegate cb_onActivityPause_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityPause_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityPause_Landroid_app_Activity_ == null)
				cb_onActivityPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityPause_Landroid_app_Activity_);
			return cb_onActivityPause_Landroid_app_Activity_;
		}

		/// <summary>
		/// Single-argument lifecycle callbacks such as this one and the restart, resume and stop
		/// handlers below wrap only the Activity handle before forwarding.
		/// </summary>
		static void n_OnActivityPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPause (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityPause_Landroid_app_Activity_;
		static Delegate cb_onActivityRestart_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityRestart_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityRestart_Landroid_app_Activity_ == null)
				cb_onActivityRestart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityRestart_Landroid_app_Activity_);
			return cb_onActivityRestart_Landroid_app_Activity_;
		}

		static void n_OnActivityRestart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityRestart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityRestart_Landroid_app_Activity_;
		static Delegate cb_onActivityResume_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityResume_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityResume_Landroid_app_Activity_ == null)
				cb_onActivityResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityResume_Landroid_app_Activity_);
			return cb_onActivityResume_Landroid_app_Activity_;
		}

		static void n_OnActivityResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResume (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityResume_Landroid_app_Activity_;
		static Delegate cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityStart_Landroid_app_Activity_Landroid_content_Intent_Handler ()
		{
			if (cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ == null)
				cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnActivityStart_Landroid_app_Activity_Landroid_content_Intent_);
			return cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_;
		}

		static void n_OnActivityStart_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStart (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_;
		static Delegate cb_onActivityStop_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityStop_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStop_Landroid_app_Activity_ == null)
				cb_onActivityStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityStop_Landroid_app_Activity_);
			return cb_onActivityStop_Landroid_app_Activity_;
		}

		static void n_OnActivityStop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStop (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityStop_Landroid_app_Activity_;
		static Delegate cb_onServiceBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnServiceBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onServiceBind_Landroid_content_Intent_ == null)
				cb_onServiceBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceBind_Landroid_content_Intent_);
			return cb_onServiceBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// This callback returns an object, so the managed result must be turned back into a JNI
		/// handle before Java can use it.
		/// </summary>
		static IntPtr n_OnServiceBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Java peer of the returned
			// object, which the Java caller receives as the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnServiceBind (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onServiceBind_Landroid_content_Intent_;
		static Delegate cb_onServiceDestroy;
#pragma warning disable 0169
		static Delegate GetOnServiceDestroyHandler ()
		{
			if (cb_onServiceDestroy == null)
				cb_onServiceDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnServiceDestroy);
			return cb_onServiceDestroy;
		}

		/// <summary>
		/// With no arguments, only the environment and the Java this pointer come in; the managed
		/// wrapper is looked up and the call forwarded.
		/// </summary>
		static void n_OnServiceDestroy (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceDestroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the outbound onServiceDestroy call. It is cached per instance because it
		/// is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_onServiceDestroy;
		/// <summary>
		/// Goes the other way from the n_ methods: managed code calls into the wrapped Java object.
		/// The first call resolves the method ID by name with signature ()V (no arguments, void
		/// return) against class_ref, and later calls reuse the cached ID. This has to happen
		/// before Dispose, which zeroes class_ref.
		/// </summary>
		public unsafe void OnServiceDestroy ()
		{
			if (id_onServiceDestroy == IntPtr.Zero)
				id_onServiceDestroy = JNIEnv.GetMethodID (class_ref, "onServiceDestroy", "()V");
			// Virtual call on the wrapped Java object, so the implementing class's override runs.
			JNIEnv.CallVoidMethod  (Handle, id_onServiceDestroy);
		}

		static Delegate cb_onServiceStartCommand_Landroid_content_Intent_II;
#pragma warning disable 0169
		static Delegate GetOnServiceStartCommand_Landroid_content_Intent_IIHandler ()
		{
			if (cb_onServiceStartCommand_Landroid_content_Intent_II == null)
				cb_onServiceStartCommand_Landroid_content_Intent_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnServiceStartCommand_Landroid_content_Intent_II);
			return cb_onServiceStartCommand_Landroid_content_Intent_II;
		}

		/// <summary>
		/// Both int arguments pass through unchanged, and the managed int result goes straight back
		/// to Java as the call's return value.
		/// </summary>
		static int n_OnServiceStartCommand_Landroid_content_Intent_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnServiceStartCommand (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onServiceStartCommand_Landroid_content_Intent_II;
		static Delegate cb_start_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStart_Landroid_content_Context_Handler ()
		{
			if (cb_start_Landroid_content_Context_ == null)
				cb_start_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Start_Landroid_content_Context_);
			return cb_start_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the incoming Context without taking ownership, calls the managed Start, and
		/// returns its bool result to the Java caller.
		/// </summary>
		static bool n_Start_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Start (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_start_Landroid_content_Context_;
	}

}
