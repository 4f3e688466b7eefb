/*
 * Wraps a Java object holding an integer DimId and two strings, DimName and DimValue, and reads
 * and writes them through JNI getter and setter calls. Method IDs are looked up lazily and cached
 * in static fields, with class_ref resolving the Java class once through java_class_handle. Each
 * property also has a handler and an n_ callback so that Java calls can reach a managed subclass
 * override. String values cross the boundary as Java string local references, which are created
 * and released around each call.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized {

	/// <summary>
	/// <para>自定义查询结果中的维度 </para>
	/// </summary>
	/// <remarks>
	/// <para>自定义查询结果中的维度 </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/customized/CustomizedDimension", DoNotGenerateAcw=true)]
	public class CustomizedDimension : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class handle after the first FindClass; zero until then.
		/// </summary>
		internal  static IntPtr java_class_handle;
		internal  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/CustomizedDimension", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType to choose between virtual and nonvirtual JNI calls. When the
		/// runtime type is a managed subclass, calls go nonvirtually to this Java class so that an
		/// override does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomizedDimension); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides who owns the
		/// passed reference.
		/// </summary>
		protected CustomizedDimension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CustomizedDimension () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is created from its own Java type with the no-argument signature;
				// only the exact type uses the cached id_ctor below.
				if (GetType () != typeof (CustomizedDimension)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Lazily created, statically held callback delegates, one per getter and setter, so each
		/// is built once and stays reachable for Java.
		/// </summary>
		static Delegate cb_getDimId;
		static Delegate cb_setDimId_I;
#pragma warning disable 0169
		static Delegate GetGetDimIdHandler ()
		{
			if (cb_getDimId == null)
				cb_getDimId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDimId);
			return cb_getDimId;
		}

		/// <summary>
		/// Called from Java; finds the managed peer without owning the reference and returns the
		/// managed DimId, which may be overridden.
		/// </summary>
		static int n_GetDimId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DimId;
		}

		static Delegate GetSetDimId_IHandler ()
		{
			if (cb_setDimId_I == null)
				cb_setDimId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDimId_I);
			return cb_setDimId_I;
		}

		static void n_SetDimId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DimId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDimId;
		static IntPtr id_setDimId_I;
		public virtual unsafe int DimId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedDimension']/method[@name='getDimId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDimId", "()I", "GetGetDimIdHandler")]
			get {
				if (id_getDimId == IntPtr.Zero)
					id_getDimId = JNIEnv.GetMethodID (class_ref, "getDimId", "()I");
				// The exact type makes a virtual call through the cached ID; a subclass makes a
				// nonvirtual call with an ID looked up on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDimId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimId", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedDimension']/method[@name='setDimId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDimId", "(I)V", "GetSetDimId_IHandler")]
			set {
				if (id_setDimId_I == IntPtr.Zero)
					id_setDimId_I = JNIEnv.GetMethodID (class_ref, "setDimId", "(I)V");
				// A single stack-allocated JValue carries the int argument to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDimId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimId", "(I)V"), __args);
			}
		}

		static Delegate cb_getDimName;
		static Delegate cb_setDimName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDimNameHandler ()
		{
			if (cb_getDimName == null)
				cb_getDimName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimName);
			return cb_getDimName;
		}

		static IntPtr n_GetDimName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string local reference, which is handed
			// to Java as the return value.
			return JNIEnv.NewString (__this.DimName);
		}

		static Delegate GetSetDimName_Ljava_lang_String_Handler ()
		{
			if (cb_setDimName_Ljava_lang_String_ == null)
				cb_setDimName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimName_Ljava_lang_String_);
			return cb_setDimName_Ljava_lang_String_;
		}

		static void n_SetDimName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference belongs to the Java caller, so it is read with DoNotTransfer
			// and is not released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DimName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDimName;
		static IntPtr id_setDimName_Ljava_lang_String_;
		public virtual unsafe string DimName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedDimension']/method[@name='getDimName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDimName", "()Ljava/lang/String;", "GetGetDimNameHandler")]
			get {
				if (id_getDimName == IntPtr.Zero)
					id_getDimName = JNIEnv.GetMethodID (class_ref, "getDimName", "()Ljava/lang/String;");
				// The returned local string reference is converted to a managed string, and
				// TransferLocalRef lets the conversion release that reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDimName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedDimension']/method[@name='setDimName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDimName", "(Ljava/lang/String;)V", "GetSetDimName_Ljava_lang_String_Handler")]
			set {
				if (id_setDimName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDimName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDimName", "(Ljava/lang/String;)V");
				// The managed value is copied into a new Java string local reference before the
				// call, because JNI arguments must be Java objects.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDimName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releasing in finally frees the temporary Java string even if the call
					// throws; a reference kept by the Java setter is unaffected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDimValue;
		static Delegate cb_setDimValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDimValueHandler ()
		{
			if (cb_getDimValue == null)
				cb_getDimValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDimValue);
			return cb_getDimValue;
		}

		static IntPtr n_GetDimValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as DimName: the result becomes a new Java string local reference for
			// the caller.
			return JNIEnv.NewString (__this.DimValue);
		}

		static Delegate GetSetDimValue_Ljava_lang_String_Handler ()
		{
			if (cb_setDimValue_Ljava_lang_String_ == null)
				cb_setDimValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDimValue_Ljava_lang_String_);
			return cb_setDimValue_Ljava_lang_String_;
		}

		static void n_SetDimValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedDimension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The value is read from the caller's reference without owning it, then stored through
			// the managed property.
			__this.DimValue = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDimValue;
		static IntPtr id_setDimValue_Ljava_lang_String_;
		public virtual unsafe string DimValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedDimension']/method[@name='getDimValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDimValue", "()Ljava/lang/String;", "GetGetDimValueHandler")]
			get {
				if (id_getDimValue == IntPtr.Zero)
					id_getDimValue = JNIEnv.GetMethodID (class_ref, "getDimValue", "()Ljava/lang/String;");
				// Same dispatch and reference handling as the DimName getter, for getDimValue.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDimValue), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDimValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedDimension']/method[@name='setDimValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDimValue", "(Ljava/lang/String;)V", "GetSetDimValue_Ljava_lang_String_Handler")]
			set {
				if (id_setDimValue_Ljava_lang_String_ == IntPtr.Zero)
					id_setDimValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDimValue", "(Ljava/lang/String;)V");
				// Same temporary-reference pattern as the DimName setter; the local reference is
				// created here and deleted in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDimValue_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDimValue", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
