/*
 * Wraps a Java Province object so managed code can read and write its creation time, code, id and
 * name as C# properties, each backed by a Java getter and setter called through JNI. The Java
 * class handle and each method ID are looked up on first use and kept in static fields for every
 * later call. Each accessor compares the runtime type with ThresholdType to choose between a
 * virtual and a nonvirtual Java call. The static n_ methods, returned by the Get...Handler
 * factories named in the Register attributes, let Java invoke the managed properties, so managed
 * overrides are honoured from both sides.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='Province']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/provinces/Province", DoNotGenerateAcw=true)]
	public class Province : global::Java.Lang.Object {
		/// <summary>
		/// Java class reference filled in by the first FindClass call and reused afterwards;
		/// declared with new so this class resolves its own Java class instead of the one cached by
		/// its base.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is still zero and stores
				// the result through the ref argument, so later reads return the cached handle.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/provinces/Province", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for; the accessors below compare GetType() with ThresholdType to decide when a
		/// nonvirtual call on ThresholdClass is needed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Province); }
		}

		/// <summary>
		/// Binds the wrapper to an existing Java reference; transfer says whether the wrapper takes
		/// over that JNI reference or leaves it with the caller.
		/// </summary>
		protected Province (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved only when an exact Province is
		/// first created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='Province']/constructor[@name='Province' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Province () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this wrapper, so creating
			// a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own Java type, so the object is
			// created from GetType() with signature ()V instead of from Province's constructor ID.
			if (GetType () != typeof (Province)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference that SetHandle takes over through
			// TransferLocalRef; FinishCreateInstance then runs the Java constructor on that
			// object, so both steps are required and in this order.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegates created at most once each and then reused whenever Java needs the getCreatedAt
		/// or setCreatedAt callback.
		/// </summary>
		static Delegate cb_getCreatedAt;
		static Delegate cb_setCreatedAt_J;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on the CreatedAt getter rather than by a
		/// direct call; CreateDelegate wraps n_GetCreatedAt before it is given to Java.
		/// </summary>
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
			return cb_getCreatedAt;
		}

		/// <summary>
		/// Runs when Java calls getCreatedAt on a managed peer: it looks up the managed object for
		/// native__this without taking over the reference, which stays with the caller, and returns
		/// the managed CreatedAt, which may be an override.
		/// </summary>
		static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatedAt;
		}

		static Delegate GetSetCreatedAt_JHandler ()
		{
			if (cb_setCreatedAt_J == null)
				cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
			return cb_setCreatedAt_J;
		}

		/// <summary>
		/// The Java long p0 is stored through the managed setter, so a subclass that overrides
		/// CreatedAt also sees writes made from Java.
		/// </summary>
		static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreatedAt = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCreatedAt()J and setCreatedAt(J)V, looked up against class_ref once
		/// and shared by all instances.
		/// </summary>
		static IntPtr id_getCreatedAt;
		static IntPtr id_setCreatedAt_J;
		/// <summary>
		/// C# long and Java long are both 64-bit, so values pass through unchanged in either
		/// direction.
		/// </summary>
		public virtual unsafe long CreatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='Province']/method[@name='getCreatedAt' and count(parameter)=0]"
			[Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
			get {
				if (id_getCreatedAt == IntPtr.Zero)
					id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
				// For an exact Province a normal virtual call is made; for a subclass the
				// nonvirtual call pins Province's Java implementation, so an override that calls
				// base does not loop back into itself through Java dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCreatedAt);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
			}
			[Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
			set {
				if (id_setCreatedAt_J == IntPtr.Zero)
					id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
				// The one argument travels in a stack-allocated JValue array; for example, setting
				// CreatedAt to 1500 puts 1500 in __args[0], which setCreatedAt(J)V receives as its
				// long parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same rule as in the getter chooses a virtual or a nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCreatedAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Cached callback delegates for getProvinceCode and setProvinceCode, created on first
		/// request just as for CreatedAt.
		/// </summary>
		static Delegate cb_getProvinceCode;
		static Delegate cb_setProvinceCode_J;
#pragma warning disable 0169
		static Delegate GetGetProvinceCodeHandler ()
		{
			if (cb_getProvinceCode == null)
				cb_getProvinceCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProvinceCode);
			return cb_getProvinceCode;
		}

		static long n_GetProvinceCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProvinceCode;
		}

		static Delegate GetSetProvinceCode_JHandler ()
		{
			if (cb_setProvinceCode_J == null)
				cb_setProvinceCode_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProvinceCode_J);
			return cb_setProvinceCode_J;
		}

		static void n_SetProvinceCode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProvinceCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProvinceCode;
		static IntPtr id_setProvinceCode_J;
		/// <summary>
		/// Long property backed by getProvinceCode()J and setProvinceCode(J)V, using the same ID
		/// caching and dispatch steps as CreatedAt.
		/// </summary>
		public virtual unsafe long ProvinceCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='Province']/method[@name='getProvinceCode' and count(parameter)=0]"
			[Register ("getProvinceCode", "()J", "GetGetProvinceCodeHandler")]
			get {
				if (id_getProvinceCode == IntPtr.Zero)
					id_getProvinceCode = JNIEnv.GetMethodID (class_ref, "getProvinceCode", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getProvinceCode);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvinceCode", "()J"));
			}
			[Register ("setProvinceCode", "(J)V", "GetSetProvinceCode_JHandler")]
			set {
				if (id_setProvinceCode_J == IntPtr.Zero)
					id_setProvinceCode_J = JNIEnv.GetMethodID (class_ref, "setProvinceCode", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProvinceCode_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProvinceCode", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Cached callback delegates for getProvinceId and setProvinceId.
		/// </summary>
		static Delegate cb_getProvinceId;
		static Delegate cb_setProvinceId_J;
#pragma warning disable 0169
		static Delegate GetGetProvinceIdHandler ()
		{
			if (cb_getProvinceId == null)
				cb_getProvinceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProvinceId);
			return cb_getProvinceId;
		}

		static long n_GetProvinceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProvinceId;
		}

		static Delegate GetSetProvinceId_JHandler ()
		{
			if (cb_setProvinceId_J == null)
				cb_setProvinceId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProvinceId_J);
			return cb_setProvinceId_J;
		}

		static void n_SetProvinceId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProvinceId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProvinceId;
		static IntPtr id_setProvinceId_J;
		/// <summary>
		/// Long property backed by getProvinceId()J and setProvinceId(J)V, following the CreatedAt
		/// pattern.
		/// </summary>
		public virtual unsafe long ProvinceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='Province']/method[@name='getProvinceId' and count(parameter)=0]"
			[Register ("getProvinceId", "()J", "GetGetProvinceIdHandler")]
			get {
				if (id_getProvinceId == IntPtr.Zero)
					id_getProvinceId = JNIEnv.GetMethodID (class_ref, "getProvinceId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getProvinceId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvinceId", "()J"));
			}
			[Register ("setProvinceId", "(J)V", "GetSetProvinceId_JHandler")]
			set {
				if (id_setProvinceId_J == IntPtr.Zero)
					id_setProvinceId_J = JNIEnv.GetMethodID (class_ref, "setProvinceId", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProvinceId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProvinceId", "(J)V"), __args);
			}
		}

		static Delegate cb_getProvinceName;
		static Delegate cb_setProvinceName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProvinceNameHandler ()
		{
			if (cb_getProvinceName == null)
				cb_getProvinceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvinceName);
			return cb_getProvinceName;
		}

		/// <summary>
		/// Builds a new Java string from the managed ProvinceName and hands it back to the Java
		/// caller as a local reference.
		/// </summary>
		static IntPtr n_GetProvinceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProvinceName);
		}

		static Delegate GetSetProvinceName_Ljava_lang_String_Handler ()
		{
			if (cb_setProvinceName_Ljava_lang_String_ == null)
				cb_setProvinceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProvinceName_Ljava_lang_String_);
			return cb_setProvinceName_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and not released here.
		/// </summary>
		static void n_SetProvinceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProvinceName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProvinceName;
		static IntPtr id_setProvinceName_Ljava_lang_String_;
		/// <summary>
		/// Unlike the long properties, values cross the boundary as java.lang.String references,
		/// which must be converted and released on each access.
		/// </summary>
		public virtual unsafe string ProvinceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='Province']/method[@name='getProvinceName' and count(parameter)=0]"
			[Register ("getProvinceName", "()Ljava/lang/String;", "GetGetProvinceNameHandler")]
			get {
				if (id_getProvinceName == IntPtr.Zero)
					id_getProvinceName = JNIEnv.GetMethodID (class_ref, "getProvinceName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference, so repeated reads do not build up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProvinceName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvinceName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProvinceName", "(Ljava/lang/String;)V", "GetSetProvinceName_Ljava_lang_String_Handler")]
			set {
				if (id_setProvinceName_Ljava_lang_String_ == IntPtr.Zero)
					id_setProvinceName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProvinceName", "(Ljava/lang/String;)V");
				// NewString creates a local reference owned by this setter; the finally block
				// deletes it whether the Java call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProvinceName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProvinceName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
