/*
 * Exposes a Java track object's play source, five playback URLs, price and two price-type integers
 * to .NET by forwarding each property getter and setter through JNI to the matching Java method on
 * the wrapped instance. Every accessor resolves a JNI method ID against class_ref once and keeps
 * it in a static field. It then calls the method virtually when the instance is exactly
 * ThresholdType, or nonvirtually against ThresholdClass when a managed subclass wraps it. Calls
 * from Java into .NET run through static handler factories named in the Register attributes, which
 * lazily build and cache delegates over the n_ callbacks. Each callback resolves the managed peer
 * and goes through the virtual property, so managed overrides run. Strings cross as JNI local
 * references, which the getters release through GetString with TransferLocalRef and the setters
 * delete in finally blocks.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	public partial class Track
	{
		/// <summary>
		/// Integer property bound to Java getPlaySource/setPlaySource; the JNI signature "()I"
		/// means no arguments returning int, and "(I)V" means one int argument returning void.
		/// </summary>
		public virtual unsafe int PlaySource {
			[Register ("getPlaySource", "()I", "GetGetPlaySourceHandler")]
			get {
			// IntPtr.Zero marks the method ID as not yet resolved, so only the first read pays for
			// the lookup and later reads reuse the static value.
			if (id_getPlaySource == IntPtr.Zero)
				id_getPlaySource = JNIEnv.GetMethodID (class_ref, "getPlaySource", "()I");
			// For the exact bound type a virtual call lets Java overrides run. For a managed
			// subclass the nonvirtual call on ThresholdClass reaches the Java implementation
			// directly, so a managed override calling this base getter does not loop back into
			// itself through a registered callback. This branch looks up its method ID on every
			// call rather than caching it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getPlaySource);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySource", "()I"));
			}
			[Register ("setPlaySource", "(I)V", "GetSetPlaySource_IHandler")]
			set {
			if (id_setPlaySource_I == IntPtr.Zero)
				id_setPlaySource_I = JNIEnv.GetMethodID (class_ref, "setPlaySource", "(I)V");
			// A single stack slot holds the one int argument; it lives only for this call, which
			// is why the property is declared unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// The same dispatch choice as the getter applies, comparing the runtime type against
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPlaySource_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySource", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Supplies Java with the delegate for n_SetPlaySource_I, as named in the setter's Register
		/// attribute. It is created once, and the static cb_setPlaySource_I field keeps it
		/// referenced for later calls.
		/// </summary>
		static Delegate GetSetPlaySource_IHandler ()
		{
			if (cb_setPlaySource_I == null)
				cb_setPlaySource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaySource_I);
			return cb_setPlaySource_I;
		}

		static void n_SetPlaySource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// GetObject with DoNotTransfer finds or creates the managed Track for the Java handle
			// without taking ownership of that reference, which stays with the Java caller.
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override of PlaySource handle
			// the value.
			__this.PlaySource = p0;
		}

		/// <summary>
		/// String property; "()Ljava/lang/String;" is a no-argument method returning
		/// java.lang.String, and "(Ljava/lang/String;)V" takes one String and returns void.
		/// </summary>
		public virtual unsafe string PlayUrl64M4a {
			[Register ("getPlayUrl64M4a", "()Ljava/lang/String;", "GetGetPlayUrl64M4aHandler")]
			get {
			if (id_getPlayUrl64M4a == IntPtr.Zero)
				id_getPlayUrl64M4a = JNIEnv.GetMethodID (class_ref, "getPlayUrl64M4a", "()Ljava/lang/String;");
			// The Java call yields a local reference; TransferLocalRef makes GetString release it
			// after copying the text, so repeated reads do not pile up local references.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl64M4a), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl64M4a", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl64M4a", "(Ljava/lang/String;)V", "GetSetPlayUrl64M4a_Ljava_lang_String_Handler")]
			set {
			if (id_setPlayUrl64M4a_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayUrl64M4a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl64M4a", "(Ljava/lang/String;)V");
			// NewString copies the .NET string into a new Java string and returns a local
			// reference that this setter owns until the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			// The try/finally deletes the reference even when the Java setter throws, since local
			// references otherwise stay alive until the native frame returns.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl64M4a_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl64M4a", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes only this code's reference; a value the Java setter stored stays
				// reachable on the Java side.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Lazily wraps n_GetPlayUrl64M4a in a Func delegate and returns the same cached instance
		/// on every later call.
		/// </summary>
		static Delegate GetGetPlayUrl64M4aHandler ()
		{
			if (cb_getPlayUrl64M4a == null)
				cb_getPlayUrl64M4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl64M4a);
			return cb_getPlayUrl64M4a;
		}

		static IntPtr n_GetPlayUrl64M4a (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a jstring, so the managed value goes back through NewString; the new
			// local reference is the return value and is deliberately not deleted here.
			return JNIEnv.NewString (__this.PlayUrl64M4a);
		}

		static Delegate GetSetPlayUrl64M4a_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl64M4a_Ljava_lang_String_ == null)
				cb_setPlayUrl64M4a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl64M4a_Ljava_lang_String_);
			return cb_setPlayUrl64M4a_Ljava_lang_String_;
		}

		static void n_SetPlayUrl64M4a_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the incoming string reference belongs to the Java
			// caller's frame; this code only reads it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl64M4a = p0;
		}

		public virtual unsafe string PlayUrlAmr {
			[Register ("getPlayUrlAmr", "()Ljava/lang/String;", "GetGetPlayUrlAmrHandler")]
			get {
			if (id_getPlayUrlAmr == IntPtr.Zero)
				id_getPlayUrlAmr = JNIEnv.GetMethodID (class_ref, "getPlayUrlAmr", "()Ljava/lang/String;");
			// GetType() is checked on every read, so a managed subclass always takes the
			// nonvirtual branch, even when it does not override PlayUrlAmr.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrlAmr), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrlAmr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrlAmr", "(Ljava/lang/String;)V", "GetSetPlayUrlAmr_Ljava_lang_String_Handler")]
			set {
			if (id_setPlayUrlAmr_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayUrlAmr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrlAmr", "(Ljava/lang/String;)V");
			// For example, setting PlayUrlAmr to a string s creates reference r, stores r in
			// __args[0], and invokes setPlayUrlAmr(r) on Handle. The finally block then deletes r.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayUrlAmr_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrlAmr", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		static Delegate GetGetPlayUrlAmrHandler ()
		{
			// The null check means concurrent first calls could each build a delegate; either
			// result wraps the same n_GetPlayUrlAmr method.
			if (cb_getPlayUrlAmr == null)
				cb_getPlayUrlAmr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrlAmr);
			return cb_getPlayUrlAmr;
		}

		static IntPtr n_GetPlayUrlAmr (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override-aware property read runs first; its result is then turned into a fresh
			// Java string for the caller.
			return JNIEnv.NewString (__this.PlayUrlAmr);
		}

		static Delegate GetSetPlayUrlAmr_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrlAmr_Ljava_lang_String_ == null)
				cb_setPlayUrlAmr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrlAmr_Ljava_lang_String_);
			return cb_setPlayUrlAmr_Ljava_lang_String_;
		}

		static void n_SetPlayUrlAmr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied before the property assignment, so the setter never sees the
			// raw JNI handle.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrlAmr = p0;
		}

		public virtual unsafe string PlayUrl24M4a {
			[Register ("getPlayUrl24M4a", "()Ljava/lang/String;", "GetGetPlayUrl24M4aHandler")]
			get {
			if (id_getPlayUrl24M4a == IntPtr.Zero)
				id_getPlayUrl24M4a = JNIEnv.GetMethodID (class_ref, "getPlayUrl24M4a", "()Ljava/lang/String;");
			// Identical flow to the other URL getters; only the cached ID field and the Java
			// method name differ.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl24M4a), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl24M4a", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl24M4a", "(Ljava/lang/String;)V", "GetSetPlayUrl24M4a_Ljava_lang_String_Handler")]
			set {
			if (id_setPlayUrl24M4a_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayUrl24M4a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl24M4a", "(Ljava/lang/String;)V");
			// The argument is converted before the try block, so the finally block always has a
			// reference to delete.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl24M4a_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl24M4a", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		static Delegate GetGetPlayUrl24M4aHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr> matches the callback's shape: JNI environment, object
			// handle, and a returned string reference.
			if (cb_getPlayUrl24M4a == null)
				cb_getPlayUrl24M4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl24M4a);
			return cb_getPlayUrl24M4a;
		}

		static IntPtr n_GetPlayUrl24M4a (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlayUrl24M4a);
		}

		static Delegate GetSetPlayUrl24M4a_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl24M4a_Ljava_lang_String_ == null)
				cb_setPlayUrl24M4a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl24M4a_Ljava_lang_String_);
			return cb_setPlayUrl24M4a_Ljava_lang_String_;
		}

		static void n_SetPlayUrl24M4a_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The peer lookup precedes the string conversion; both use DoNotTransfer because
			// neither reference is owned here.
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl24M4a = p0;
		}

		public virtual unsafe string PlayUrl32 {
			[Register ("getPlayUrl32", "()Ljava/lang/String;", "GetGetPlayUrl32Handler")]
			get {
			if (id_getPlayUrl32 == IntPtr.Zero)
				id_getPlayUrl32 = JNIEnv.GetMethodID (class_ref, "getPlayUrl32", "()Ljava/lang/String;");
			// The virtual branch uses the cached id_getPlayUrl32, while the nonvirtual branch asks
			// ThresholdClass for the method each time.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl32), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl32", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl32", "(Ljava/lang/String;)V", "GetSetPlayUrl32_Ljava_lang_String_Handler")]
			set {
			if (id_setPlayUrl32_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayUrl32_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl32", "(Ljava/lang/String;)V");
			// Conversion, dispatch and release follow the same order as every other string setter,
			// keeping the local reference alive only across the Java call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl32_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl32", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		static Delegate GetGetPlayUrl32Handler ()
		{
			// Caching in cb_getPlayUrl32 means registering the callback repeatedly yields one
			// delegate, not one per request.
			if (cb_getPlayUrl32 == null)
				cb_getPlayUrl32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl32);
			return cb_getPlayUrl32;
		}

		static IntPtr n_GetPlayUrl32 (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null managed value is passed to NewString unchanged; the caller receives whatever
			// reference that produces.
			return JNIEnv.NewString (__this.PlayUrl32);
		}

		static Delegate GetSetPlayUrl32_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl32_Ljava_lang_String_ == null)
				cb_setPlayUrl32_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl32_Ljava_lang_String_);
			return cb_setPlayUrl32_Ljava_lang_String_;
		}

		static void n_SetPlayUrl32_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The converted value reaches the virtual PlayUrl32 setter, so a managed override may
			// transform or reject it before anything is forwarded.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl32 = p0;
		}

		public virtual unsafe string PlayUrl64 {
			[Register ("getPlayUrl64", "()Ljava/lang/String;", "GetGetPlayUrl64Handler")]
			get {
			if (id_getPlayUrl64 == IntPtr.Zero)
				id_getPlayUrl64 = JNIEnv.GetMethodID (class_ref, "getPlayUrl64", "()Ljava/lang/String;");
			// Each read returns a new .NET string instance copied from Java, so managed code
			// cannot alter the Java value through it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayUrl64), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayUrl64", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlayUrl64", "(Ljava/lang/String;)V", "GetSetPlayUrl64_Ljava_lang_String_Handler")]
			set {
			if (id_setPlayUrl64_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlayUrl64_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayUrl64", "(Ljava/lang/String;)V");
			// The local reference is scoped to this one setter call and is never stored in a
			// field.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayUrl64_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayUrl64", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		static Delegate GetGetPlayUrl64Handler ()
		{
			if (cb_getPlayUrl64 == null)
				cb_getPlayUrl64 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayUrl64);
			return cb_getPlayUrl64;
		}

		static IntPtr n_GetPlayUrl64 (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the managed property so an override can supply a different URL than
			// the Java field holds.
			return JNIEnv.NewString (__this.PlayUrl64);
		}

		static Delegate GetSetPlayUrl64_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayUrl64_Ljava_lang_String_ == null)
				cb_setPlayUrl64_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayUrl64_Ljava_lang_String_);
			return cb_setPlayUrl64_Ljava_lang_String_;
		}

		static void n_SetPlayUrl64_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayUrl64 = p0;
		}

		/// <summary>
		/// Double property; "()D" returns a Java double and "(D)V" accepts one, so values pass
		/// without conversion or range checks on the managed side.
		/// </summary>
		public virtual unsafe double Price {
			[Register ("getPrice", "()D", "GetGetPriceHandler")]
			get {
			if (id_getPrice == IntPtr.Zero)
				id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()D");
			// Primitive results need no reference management, unlike the string properties: the
			// double is returned directly from the JNI call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod (Handle, id_getPrice);
			else
				return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrice", "()D"));
			}
			[Register ("setPrice", "(D)V", "GetSetPrice_DHandler")]
			set {
			if (id_setPrice_D == IntPtr.Zero)
				id_setPrice_D = JNIEnv.GetMethodID (class_ref, "setPrice", "(D)V");
			// The value is wrapped as a JValue double, keeping full precision across the boundary.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPrice_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrice", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Func&lt;IntPtr, IntPtr, double&gt; fixes the callback shape to environment, object
		/// handle and a double result.
		/// </summary>
		static Delegate GetGetPriceHandler ()
		{
			if (cb_getPrice == null)
				cb_getPrice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPrice);
			return cb_getPrice;
		}

		static double n_GetPrice (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property is read so a managed override of Price supplies the value Java
			// receives.
			return __this.Price;
		}

		static Delegate GetSetPrice_DHandler ()
		{
			if (cb_setPrice_D == null)
				cb_setPrice_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetPrice_D);
			return cb_setPrice_D;
		}

		static void n_SetPrice_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so an override sees the price Java passed before
			// any forwarding.
			__this.Price = p0;
		}

		/// <summary>
		/// Integer property bound to getPriceTypeEnum/setPriceTypeEnum; the raw int passes through
		/// unvalidated in both directions.
		/// </summary>
		public virtual unsafe int PriceTypeEnum {
			[Register ("getPriceTypeEnum", "()I", "GetGetPriceTypeEnumHandler")]
			get {
			if (id_getPriceTypeEnum == IntPtr.Zero)
				id_getPriceTypeEnum = JNIEnv.GetMethodID (class_ref, "getPriceTypeEnum", "()I");
			// The same cached-ID and virtual-or-nonvirtual dispatch as PlaySource applies.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getPriceTypeEnum);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPriceTypeEnum", "()I"));
			}
			[Register ("setPriceTypeEnum", "(I)V", "GetSetPriceTypeEnum_IHandler")]
			set {
			if (id_setPriceTypeEnum_I == IntPtr.Zero)
				id_setPriceTypeEnum_I = JNIEnv.GetMethodID (class_ref, "setPriceTypeEnum", "(I)V");
			// The stack-allocated argument block holds only this int and is discarded when the
			// setter returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPriceTypeEnum_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriceTypeEnum", "(I)V"), __args);
			}
		}

		static Delegate GetGetPriceTypeEnumHandler ()
		{
			// Built on first request and reused afterward, like every other handler factory here.
			if (cb_getPriceTypeEnum == null)
				cb_getPriceTypeEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriceTypeEnum);
			return cb_getPriceTypeEnum;
		}

		static int n_GetPriceTypeEnum (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property's value, so an override in a subclass determines what
			// Java sees.
			return __this.PriceTypeEnum;
		}

		static Delegate GetSetPriceTypeEnum_IHandler ()
		{
			if (cb_setPriceTypeEnum_I == null)
				cb_setPriceTypeEnum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPriceTypeEnum_I);
			return cb_setPriceTypeEnum_I;
		}

		static void n_SetPriceTypeEnum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setPriceTypeEnum call into the managed setter with the int unchanged.
			__this.PriceTypeEnum = p0;
		}

		/// <summary>
		/// A separate integer from PriceTypeEnum, bound to getPriceTypeId/setPriceTypeId; nothing
		/// here links the two values.
		/// </summary>
		public virtual unsafe int PriceTypeId {
			[Register ("getPriceTypeId", "()I", "GetGetPriceTypeIdHandler")]
			get {
			if (id_getPriceTypeId == IntPtr.Zero)
				id_getPriceTypeId = JNIEnv.GetMethodID (class_ref, "getPriceTypeId", "()I");
			// Reads are dispatched to Java on every access; no value is cached in managed memory.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getPriceTypeId);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPriceTypeId", "()I"));
			}
			[Register ("setPriceTypeId", "(I)V", "GetSetPriceTypeId_IHandler")]
			set {
			if (id_setPriceTypeId_I == IntPtr.Zero)
				id_setPriceTypeId_I = JNIEnv.GetMethodID (class_ref, "setPriceTypeId", "(I)V");
			// Writes pass the int as the single JValue argument to setPriceTypeId.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setPriceTypeId_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriceTypeId", "(I)V"), __args);
			}
		}

		static Delegate GetGetPriceTypeIdHandler ()
		{
			// The cached delegate over n_GetPriceTypeId is returned on every request after the
			// first.
			if (cb_getPriceTypeId == null)
				cb_getPriceTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriceTypeId);
			return cb_getPriceTypeId;
		}

		static int n_GetPriceTypeId (IntPtr jnienv, IntPtr native__this)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property read lets an override answer the Java getter.
			return __this.PriceTypeId;
		}

		static Delegate GetSetPriceTypeId_IHandler ()
		{
			if (cb_setPriceTypeId_I == null)
				cb_setPriceTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPriceTypeId_I);
			return cb_setPriceTypeId_I;
		}

		static void n_SetPriceTypeId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Track __this = GetObject<Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's value is handed to the virtual setter, so an override decides whether and how
			// it reaches the Java object.
			__this.PriceTypeId = p0;
		}

		/// <summary>
		/// Func&lt;IntPtr, IntPtr, long&gt; means n_GetProgramId takes the JNI environment and
		/// object handle and returns a long, matching a Java long getter; the delegate is cached in
		/// cb_getProgramId after the first request.
		/// </summary>
		static Delegate GetGetProgramIdHandler ()
		{
			if (cb_getProgramId == null)
				cb_getProgramId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProgramId);
			return cb_getProgramId;
		}

	}
}
