/*
 * Lets managed code call Java objects that implement the IDataCallBack and IUploadCallBack
 * interfaces, and lets Java call managed implementations of them. When managed code calls out,
 * each invoker first checks the object against the interface. It keeps a global reference to the
 * object's concrete class and resolves each method ID against that class on the first call.
 * Arguments are passed as a stack-allocated JValue array, and any local references created along
 * the way are freed. When Java calls in, the static n_ methods find the managed object for the
 * incoming handle, convert the arguments and call the interface method. The Get…Handler methods
 * create the delegates around those n_ methods and cache them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Java.Lang;


namespace Com.Rennerio.Ting.Android.Opensdk.Datatrasfer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.datatrasfer']/interface[@name='IDataCallBack']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack", DoNotGenerateAcw=true)]
	internal class IDataCallBackInvoker : Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack {

		/// <summary>
		/// Handle of the interface class itself, found once when the type is initialised. Validate
		/// uses it to check objects before they are wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/datatrasfer/IDataCallBack");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDataCallBackInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface. Method
		/// IDs are resolved against it, which is why it is per instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the object typed as IDataCallBack.
		/// </summary>
		public static new global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A non-matching object therefore fails
		/// here with an InvalidCastException naming its Java class, rather than being wrapped and
		/// failing on its first method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.datatrasfer.IDataCallBack"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference. Setting it to zero afterwards means a repeated Dispose
		/// does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so that it lives as long as this
			// wrapper, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnError_ILjava_lang_String_ in a delegate on the first request and returns the
		/// same delegate afterwards.
		/// </summary>
		static Delegate GetOnError_ILjava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_ == null)
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnError_ILjava_lang_String_);
			return cb_onError_ILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for onError. DoNotTransfer is used because the caller still owns
		/// both handles. The int passes through unchanged, and the string handle is copied into a
		/// managed string.
		/// </summary>
		static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance because it is resolved against this object's class_ref. Zero means not
		/// yet looked up.
		/// </summary>
		IntPtr id_onError_ILjava_lang_String_;
		public unsafe void OnError (int p0, string? p1)
		{
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			// The managed string becomes a Java string held by a local reference. It is passed as
			// the second argument and freed once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onError_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_Object_ == null)
				cb_onSuccess_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Ljava_lang_Object_);
			return cb_onSuccess_Ljava_lang_Object_;
		}

		static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack? __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IDataCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument can be any Java object. Managed implementations receive it as
			// Java.Lang.Object and must cast it to the type they expect.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::Java.Lang.Object? p0)
		{
			if (id_onSuccess_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Object;)V");
			// ToLocalJniHandle produces a local reference that this method owns. It is released
			// right after the Java call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Follows the same steps for IUploadCallBack, which adds onProgress with two longs and an
	/// onSuccess with no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/datatrasfer/IUploadCallBack", DoNotGenerateAcw=true)]
	internal class IUploadCallBackInvoker : Java.Lang.Object, global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack {

		/// <summary>
		/// Interface class handle used by this invoker's Validate, separate from the IDataCallBack
		/// one above.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/datatrasfer/IUploadCallBack");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUploadCallBackInvoker); }
		}

		IntPtr class_ref;

		public static new global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.rennerio.ting.android.opensdk.datatrasfer.IUploadCallBack"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The concrete class is captured here. OnError, OnProgress and OnSuccess all resolve their
		/// IDs against it.
		/// </summary>
		public IUploadCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onError_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnError_ILjava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_ == null)
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnError_ILjava_lang_String_);
			return cb_onError_ILjava_lang_String_;
		}

		/// <summary>
		/// The string handle is converted while the Java caller still owns it, before control
		/// passes to the managed OnError.
		/// </summary>
		static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack? __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_ILjava_lang_String_;
		public unsafe void OnError (int p0, string? p1)
		{
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onError_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onProgress_JJ;
#pragma warning disable 0169
		static Delegate GetOnProgress_JJHandler ()
		{
			if (cb_onProgress_JJ == null)
				cb_onProgress_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_OnProgress_JJ);
			return cb_onProgress_JJ;
		}

		/// <summary>
		/// JNI long values arrive as C# long values, so they need no conversion or release before
		/// OnProgress is called.
		/// </summary>
		static void n_OnProgress_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack? __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProgress_JJ;
		public unsafe void OnProgress (long p0, long p1)
		{
			if (id_onProgress_JJ == IntPtr.Zero)
				id_onProgress_JJ = JNIEnv.GetMethodID (class_ref, "onProgress", "(JJ)V");
			// Only primitives are passed here, so unlike OnError there is no local reference to
			// free after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProgress_JJ, __args);
		}

		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSuccess);
			return cb_onSuccess;
		}

		/// <summary>
		/// With no arguments, the only conversion needed is finding the managed object for
		/// native__this.
		/// </summary>
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack? __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.IUploadCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onSuccess;
		public void OnSuccess ()
		{
			if (id_onSuccess == IntPtr.Zero)
				id_onSuccess = JNIEnv.GetMethodID (class_ref, "onSuccess", "()V");
			// The overload without a JValue array is used, because onSuccess takes no arguments.
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess);
		}

	}
}
