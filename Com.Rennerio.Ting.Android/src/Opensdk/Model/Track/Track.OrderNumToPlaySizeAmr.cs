/*
 * Exposes a group of Java Track getters and setters to C# as properties, and lets Java call back
 * into managed overrides of them. Each accessor looks up its JNI method ID on first use and caches
 * it in a static field shared by all instances. It then calls the Java method on this object's
 * Handle: virtually when the managed type is exactly the bound type, and nonvirtually on
 * ThresholdClass otherwise. In the other direction, each Get...Handler connector named in a
 * Register attribute builds and caches a delegate to an n_ method, which maps the raw JNI this
 * reference back to the managed Track and forwards to the property. Strings cross the boundary as
 * JNI local references that are created, converted and released around each call.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']"
	public partial class Track : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getOrderNum' and count(parameter)=0]"
		public virtual unsafe int OrderNum {
			// Binds this getter to Java getOrderNum with the JNI descriptor ()I, meaning no
			// parameters and an int result; the third argument names the connector method that
			// supplies the callback delegate when a managed subclass overrides the property.
			[global::Android.Runtime.Register ("getOrderNum", "()I", "GetGetOrderNumHandler")]
			get {
				const string __id = "getOrderNum.()I";
			try {
				// A cached ID of IntPtr.Zero means the lookup has not run yet. After the first
				// call, every later call and every instance reuses the ID stored in the static
				// field, so the cost of GetMethodID is paid once per method.
				if (id_getOrderNum == IntPtr.Zero)
					id_getOrderNum = JNIEnv.GetMethodID (class_ref, "getOrderNum", "()I");
				// If the runtime type is exactly the bound type, a virtual call lets Java dispatch
				// to whatever override the Java object has. A managed subclass has its own Java
				// peer, so a virtual call would route back into the managed override and recurse
				// when that override calls base. The nonvirtual call on ThresholdClass runs the
				// bound class's Java code instead, and that branch looks its ID up again on every
				// call rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOrderNum);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderNum", "()I"));
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setOrderNum' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
			set {
				const string __id = "setOrderNum.(I)V";
				try {
					// JNI takes arguments as a JValue array; one stack-allocated slot holds the
					// int, so no managed heap allocation is made and the buffer disappears when
					// the accessor returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setOrderNum_I == IntPtr.Zero)
						id_setOrderNum_I = JNIEnv.GetMethodID (class_ref, "setOrderNum", "(I)V");
					// Same dispatch choice as the getter, so that a base call from a managed
					// override of OrderNum reaches Java's setOrderNum instead of re-entering the
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOrderNum_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderNum", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getOrderPositon' and count(parameter)=0]"
		static Delegate GetGetOrderPositonHandler ()
		{
			// The delegate is created once and kept in a static field, so every registration
			// receives the same instance and it stays referenced while the type is loaded.
			// JNINativeWrapper.CreateDelegate wraps n_GetOrderPositon for exception handling
			// across the JNI boundary.
			if (cb_getOrderPositon == null)
				cb_getOrderPositon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrderPositon);
			return cb_getOrderPositon;
		}

		/// <summary>
		/// Entry point that Java calls with the JNI environment and the Java this reference. It
		/// reads OrderPositon through the managed object, so a managed override of the property is
		/// what answers the Java caller.
		/// </summary>
		static int n_GetOrderPositon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the JNI caller's frame and must
			// be neither released nor taken over by the managed wrapper.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrderPositon;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setOrderPositon' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate GetSetOrderPositon_IHandler ()
		{
			if (cb_setOrderPositon_I == null)
				cb_setOrderPositon_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrderPositon_I);
			return cb_setOrderPositon_I;
		}

		/// <summary>
		/// Setter side of the same callback pair. The int p0 arrives unchanged from Java and is
		/// assigned through the property, so an override's setter runs.
		/// </summary>
		static void n_SetOrderPositon_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderPositon = p0;
		}

		/// <summary>
		/// Int property over getOrderPositon and setOrderPositon. It uses the same cached-ID,
		/// exact-type dispatch as OrderNum, with n_GetOrderPositon and n_SetOrderPositon_I handling
		/// the Java-to-managed direction.
		/// </summary>
		public virtual unsafe int OrderPositon {
			[global::Android.Runtime.Register ("getOrderPositon", "()I", "GetGetOrderPositonHandler")]
			get {
				const string __id = "getOrderPositon.()I";
			try {
				// Resolved against class_ref, the bound Java class, and not ThresholdClass, so the
				// cached ID is valid for the virtual call on any instance of that class.
				if (id_getOrderPositon == IntPtr.Zero)
					id_getOrderPositon = JNIEnv.GetMethodID (class_ref, "getOrderPositon", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOrderPositon);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderPositon", "()I"));
			} finally {
			}
			}
			// Descriptor (I)V: one int parameter and a void return, matching the JValue built from
			// value below.
			[global::Android.Runtime.Register ("setOrderPositon", "(I)V", "GetSetOrderPositon_IHandler")]
			set {
				const string __id = "setOrderPositon.(I)V";
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setOrderPositon_I == IntPtr.Zero)
						id_setOrderPositon_I = JNIEnv.GetMethodID (class_ref, "setOrderPositon", "(I)V");
					// For a managed subclass, the nonvirtual call runs Java's own setOrderPositon
					// on this object rather than the subclass's Java peer, which would call back
					// into managed code.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOrderPositon_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderPositon", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='isPaid' and count(parameter)=0]"
		static Delegate GetIsPaidHandler ()
		{
			// Uses the same lazy, once-only delegate caching as the other connectors; the Func
			// type ends in bool to match the Java boolean result of isPaid.
			if (cb_isPaid == null)
				cb_isPaid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaid);
			return cb_isPaid;
		}

		/// <summary>
		/// A Java boolean (descriptor Z) arrives here and leaves as a C# bool. Both this callback
		/// and the Paid accessors use that mapping, so no extra conversion is written.
		/// </summary>
		static bool n_IsPaid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Paid;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPaid' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate GetSetPaid_ZHandler ()
		{
			if (cb_setPaid_Z == null)
				cb_setPaid_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPaid_Z);
			return cb_setPaid_Z;
		}

		/// <summary>
		/// Receives the Java boolean argument as p0 and assigns it through Paid, so a managed
		/// subclass's setter override is invoked when Java calls setPaid.
		/// </summary>
		static void n_SetPaid_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Paid = p0;
		}

		/// <summary>
		/// Paid maps to the Java pair isPaid and setPaid rather than to get and set names. The
		/// Register attributes on each accessor tie the property to those Java names.
		/// </summary>
		public virtual unsafe bool Paid {
			[global::Android.Runtime.Register ("isPaid", "()Z", "GetIsPaidHandler")]
			get {
				const string __id = "isPaid.()Z";
			try {
				if (id_isPaid == IntPtr.Zero)
					id_isPaid = JNIEnv.GetMethodID (class_ref, "isPaid", "()Z");
				// CallBooleanMethod converts the Java result to bool directly. The branch follows
				// the same exact-type test as the int properties, so subclass base calls stay
				// nonvirtual.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPaid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPaid", "()Z"));
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPaid", "(Z)V", "GetSetPaid_ZHandler")]
			set {
				const string __id = "setPaid.(Z)V";
				try {
					JValue* __args = stackalloc JValue [1];
					// new JValue(bool) fills the single argument slot that the (Z)V signature
					// expects; a wrong slot type here would give Java a garbled argument.
					__args [0] = new JValue (value);
					if (id_setPaid_Z == IntPtr.Zero)
						id_setPaid_Z = JNIEnv.GetMethodID (class_ref, "setPaid", "(Z)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPaid_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaid", "(Z)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlayCount' and count(parameter)=0]"
		static Delegate GetGetPlayCountHandler ()
		{
			// Connector for getPlayCount. It is built on first request and then returned
			// unchanged, the same as the OrderPositon and Paid connectors.
			if (cb_getPlayCount == null)
				cb_getPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayCount);
			return cb_getPlayCount;
		}

		/// <summary>
		/// Returns the managed PlayCount, which for a plain Track instance calls back into Java's
		/// getPlayCount through the property getter below.
		/// </summary>
		static int n_GetPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlayCount' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate GetSetPlayCount_IHandler ()
		{
			if (cb_setPlayCount_I == null)
				cb_setPlayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayCount_I);
			return cb_setPlayCount_I;
		}

		/// <summary>
		/// Forwards the int that Java passed to setPlayCount into the managed PlayCount property.
		/// </summary>
		static void n_SetPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayCount = p0;
		}

		/// <summary>
		/// Int property over getPlayCount and setPlayCount. An ID cached in id_getPlayCount or
		/// id_setPlayCount_I serves every later call on any instance.
		/// </summary>
		public virtual unsafe int PlayCount {
			[global::Android.Runtime.Register ("getPlayCount", "()I", "GetGetPlayCountHandler")]
			get {
				const string __id = "getPlayCount.()I";
			try {
				if (id_getPlayCount == IntPtr.Zero)
					id_getPlayCount = JNIEnv.GetMethodID (class_ref, "getPlayCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPlayCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayCount", "()I"));
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlayCount", "(I)V", "GetSetPlayCount_IHandler")]
			set {
				const string __id = "setPlayCount.(I)V";
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setPlayCount_I == IntPtr.Zero)
						id_setPlayCount_I = JNIEnv.GetMethodID (class_ref, "setPlayCount", "(I)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlayCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlayPathHq' and count(parameter)=0]"
		static Delegate GetGetPlayPathHqHandler ()
		{
			// The Func returns IntPtr because the Java method yields a String reference, not a
			// value type.
			if (cb_getPlayPathHq == null)
				cb_getPlayPathHq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayPathHq);
			return cb_getPlayPathHq;
		}

		/// <summary>
		/// Callback for getPlayPathHq. It turns the managed string into a new Java string reference
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetPlayPathHq (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference is returned, not deleted; deleting it here would give Java
			// an invalid reference as the method's result.
			return JNIEnv.NewString (__this.PlayPathHq);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlayPathHq' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate GetSetPlayPathHq_Ljava_lang_String_Handler ()
		{
			if (cb_setPlayPathHq_Ljava_lang_String_ == null)
				cb_setPlayPathHq_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayPathHq_Ljava_lang_String_);
			return cb_setPlayPathHq_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument arrives as a raw JNI reference, native_p0, that must be converted
		/// before the managed setter can use it.
		/// </summary>
		static void n_SetPlayPathHq_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java text into a managed string. DoNotTransfer leaves the
			// incoming reference to JNI, which releases it when the native call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayPathHq = p0;
		}

		/// <summary>
		/// String property over getPlayPathHq and setPlayPathHq. Unlike the int properties, each
		/// call also creates or consumes a Java string reference.
		/// </summary>
		public virtual unsafe string PlayPathHq {
			[global::Android.Runtime.Register ("getPlayPathHq", "()Ljava/lang/String;", "GetGetPlayPathHqHandler")]
			get {
				const string __id = "getPlayPathHq.()Ljava/lang/String;";
			try {
				if (id_getPlayPathHq == IntPtr.Zero)
					id_getPlayPathHq = JNIEnv.GetMethodID (class_ref, "getPlayPathHq", "()Ljava/lang/String;");
				// The Java call returns a local reference to a java.lang.String. With
				// TransferLocalRef, GetString deletes that reference after copying the text, so
				// repeated reads in one native frame do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlayPathHq), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayPathHq", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlayPathHq", "(Ljava/lang/String;)V", "GetSetPlayPathHq_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlayPathHq.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally block always holds the
				// exact reference it has to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the string's JNI reference, not the characters, so
					// native_value must stay alive until the Java call below returns.
					__args [0] = new JValue (native_value);
					if (id_setPlayPathHq_Ljava_lang_String_ == IntPtr.Zero)
						id_setPlayPathHq_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlayPathHq", "(Ljava/lang/String;)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlayPathHq_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayPathHq", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference from NewString whether the Java call succeeded
					// or threw. If the Java setter keeps the string, it holds its own Java
					// reference and is not affected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlaySize24M4a' and count(parameter)=0]"
		static Delegate GetGetPlaySize24M4aHandler ()
		{
			// Connector for getPlaySize24M4a. Its delegate type returns IntPtr because this Java
			// getter yields a String, though its neighbours named PlaySize32 and PlaySize64 return
			// int.
			if (cb_getPlaySize24M4a == null)
				cb_getPlaySize24M4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaySize24M4a);
			return cb_getPlaySize24M4a;
		}

		static IntPtr n_GetPlaySize24M4a (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed value into a fresh Java string reference that becomes the
			// return value of the Java call.
			return JNIEnv.NewString (__this.PlaySize24M4a);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlaySize24M4a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate GetSetPlaySize24M4a_Ljava_lang_String_Handler ()
		{
			if (cb_setPlaySize24M4a_Ljava_lang_String_ == null)
				cb_setPlaySize24M4a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaySize24M4a_Ljava_lang_String_);
			return cb_setPlaySize24M4a_Ljava_lang_String_;
		}

		static void n_SetPlaySize24M4a_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string into managed memory before assigning PlaySize24M4a;
			// the JNI reference itself is left to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlaySize24M4a = p0;
		}

		/// <summary>
		/// String property following the PlayPathHq pattern. The getter transfers the returned
		/// reference so it is freed after conversion, and the setter frees the reference it
		/// creates.
		/// </summary>
		public virtual unsafe string PlaySize24M4a {
			[global::Android.Runtime.Register ("getPlaySize24M4a", "()Ljava/lang/String;", "GetGetPlaySize24M4aHandler")]
			get {
				const string __id = "getPlaySize24M4a.()Ljava/lang/String;";
			try {
				if (id_getPlaySize24M4a == IntPtr.Zero)
					id_getPlaySize24M4a = JNIEnv.GetMethodID (class_ref, "getPlaySize24M4a", "()Ljava/lang/String;");
				// Uses the exact-type test to choose between a virtual call through the cached ID
				// and a nonvirtual call through ThresholdClass, with both results converted and
				// their references released the same way.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlaySize24M4a), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize24M4a", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlaySize24M4a", "(Ljava/lang/String;)V", "GetSetPlaySize24M4a_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlaySize24M4a.(Ljava/lang/String;)V";
				// Converts value to a Java string ahead of the try block, so cleanup in finally
				// has a reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (id_setPlaySize24M4a_Ljava_lang_String_ == IntPtr.Zero)
						id_setPlaySize24M4a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlaySize24M4a", "(Ljava/lang/String;)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaySize24M4a_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize24M4a", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the setter's temporary Java string even when CallVoidMethod throws,
					// keeping the local reference table from growing on failures.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlaySize32' and count(parameter)=0]"
		static Delegate GetGetPlaySize32Handler ()
		{
			// Connector for getPlaySize32. It returns an int through JNI with no reference
			// handling, unlike the string properties.
			if (cb_getPlaySize32 == null)
				cb_getPlaySize32 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySize32);
			return cb_getPlaySize32;
		}

		/// <summary>
		/// Returns PlaySize32 from the managed object, so a managed override of the property can
		/// answer Java's getPlaySize32.
		/// </summary>
		static int n_GetPlaySize32 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaySize32;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlaySize32' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate GetSetPlaySize32_IHandler ()
		{
			if (cb_setPlaySize32_I == null)
				cb_setPlaySize32_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaySize32_I);
			return cb_setPlaySize32_I;
		}

		/// <summary>
		/// Assigns the int that Java passed to setPlaySize32 through the managed property.
		/// </summary>
		static void n_SetPlaySize32_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlaySize32 = p0;
		}

		/// <summary>
		/// Int property over getPlaySize32 and setPlaySize32, using the same cached-ID, exact-type
		/// dispatch as OrderNum.
		/// </summary>
		public virtual unsafe int PlaySize32 {
			[global::Android.Runtime.Register ("getPlaySize32", "()I", "GetGetPlaySize32Handler")]
			get {
				const string __id = "getPlaySize32.()I";
			try {
				if (id_getPlaySize32 == IntPtr.Zero)
					id_getPlaySize32 = JNIEnv.GetMethodID (class_ref, "getPlaySize32", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPlaySize32);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize32", "()I"));
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlaySize32", "(I)V", "GetSetPlaySize32_IHandler")]
			set {
				const string __id = "setPlaySize32.(I)V";
				try {
					JValue* __args = stackalloc JValue [1];
					// The int value fills the only slot the (I)V descriptor expects.
					__args [0] = new JValue (value);
					if (id_setPlaySize32_I == IntPtr.Zero)
						id_setPlaySize32_I = JNIEnv.GetMethodID (class_ref, "setPlaySize32", "(I)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlaySize32_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize32", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlaySize64' and count(parameter)=0]"
		static Delegate GetGetPlaySize64Handler ()
		{
			// Connector for getPlaySize64, cached in cb_getPlaySize64 after the first request.
			if (cb_getPlaySize64 == null)
				cb_getPlaySize64 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySize64);
			return cb_getPlaySize64;
		}

		/// <summary>
		/// Maps the JNI this reference to the managed Track and returns its PlaySize64 value.
		/// </summary>
		static int n_GetPlaySize64 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaySize64;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlaySize64' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate GetSetPlaySize64_IHandler ()
		{
			if (cb_setPlaySize64_I == null)
				cb_setPlaySize64_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaySize64_I);
			return cb_setPlaySize64_I;
		}

		/// <summary>
		/// Passes Java's int argument unchanged into the managed PlaySize64 setter.
		/// </summary>
		static void n_SetPlaySize64_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlaySize64 = p0;
		}

		/// <summary>
		/// Int property over getPlaySize64 and setPlaySize64. A managed subclass reaches Java's
		/// implementation through the nonvirtual branch.
		/// </summary>
		public virtual unsafe int PlaySize64 {
			[global::Android.Runtime.Register ("getPlaySize64", "()I", "GetGetPlaySize64Handler")]
			get {
				const string __id = "getPlaySize64.()I";
			try {
				if (id_getPlaySize64 == IntPtr.Zero)
					id_getPlaySize64 = JNIEnv.GetMethodID (class_ref, "getPlaySize64", "()I");
				// The ID in id_getPlaySize64 is only used for the exact bound type; subclasses
				// always resolve against ThresholdClass in the else branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPlaySize64);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize64", "()I"));
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlaySize64", "(I)V", "GetSetPlaySize64_IHandler")]
			set {
				const string __id = "setPlaySize64.(I)V";
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Resolves setPlaySize64 on first use and caches it in id_setPlaySize64_I,
					// which is separate from the getter's ID because the two signatures differ.
					if (id_setPlaySize64_I == IntPtr.Zero)
						id_setPlaySize64_I = JNIEnv.GetMethodID (class_ref, "setPlaySize64", "(I)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlaySize64_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize64", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlaySize64m4a' and count(parameter)=0]"
		static Delegate GetGetPlaySize64m4aHandler ()
		{
			// Connector for getPlaySize64m4a. Its delegate returns IntPtr because the Java result
			// is a String reference.
			if (cb_getPlaySize64m4a == null)
				cb_getPlaySize64m4a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaySize64m4a);
			return cb_getPlaySize64m4a;
		}

		static IntPtr n_GetPlaySize64m4a (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new string reference built from the managed value; it is not deleted
			// here because it is the call's result.
			return JNIEnv.NewString (__this.PlaySize64m4a);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlaySize64m4a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate GetSetPlaySize64m4a_Ljava_lang_String_Handler ()
		{
			if (cb_setPlaySize64m4a_Ljava_lang_String_ == null)
				cb_setPlaySize64m4a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaySize64m4a_Ljava_lang_String_);
			return cb_setPlaySize64m4a_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter callback for setPlaySize64m4a: the raw JNI string reference native_p0 must be
		/// converted before assignment.
		/// </summary>
		static void n_SetPlaySize64m4a_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, since the argument reference belongs to JNI's frame for this native
			// call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlaySize64m4a = p0;
		}

		/// <summary>
		/// String property over getPlaySize64m4a and setPlaySize64m4a, with the same reference
		/// discipline as PlayPathHq and PlaySize24M4a.
		/// </summary>
		public virtual unsafe string PlaySize64m4a {
			[global::Android.Runtime.Register ("getPlaySize64m4a", "()Ljava/lang/String;", "GetGetPlaySize64m4aHandler")]
			get {
				const string __id = "getPlaySize64m4a.()Ljava/lang/String;";
			try {
				if (id_getPlaySize64m4a == IntPtr.Zero)
					id_getPlaySize64m4a = JNIEnv.GetMethodID (class_ref, "getPlaySize64m4a", "()Ljava/lang/String;");
				// The returned Java string is converted and its local reference released by
				// GetString under TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlaySize64m4a), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySize64m4a", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlaySize64m4a", "(Ljava/lang/String;)V", "GetSetPlaySize64m4a_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlaySize64m4a.(Ljava/lang/String;)V";
				// The temporary Java string created here is owned by this accessor until the
				// finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (id_setPlaySize64m4a_Ljava_lang_String_ == IntPtr.Zero)
						id_setPlaySize64m4a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlaySize64m4a", "(Ljava/lang/String;)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaySize64m4a_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySize64m4a", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary Java string on both success and exception paths.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlaySizeAmr' and count(parameter)=0]"
		static Delegate GetGetPlaySizeAmrHandler ()
		{
			// Connector for getPlaySizeAmr. It returns an int, so there is no string conversion or
			// reference cleanup on this path.
			if (cb_getPlaySizeAmr == null)
				cb_getPlaySizeAmr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySizeAmr);
			return cb_getPlaySizeAmr;
		}

		/// <summary>
		/// Reads PlaySizeAmr through the managed object, so an override defined in C# is what Java
		/// observes.
		/// </summary>
		static int n_GetPlaySizeAmr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaySizeAmr;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='setPlaySizeAmr' and count(parameter)=1 and parameter[1][@type='int']]"
		static Delegate GetSetPlaySizeAmr_IHandler ()
		{
			if (cb_setPlaySizeAmr_I == null)
				cb_setPlaySizeAmr_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaySizeAmr_I);
			return cb_setPlaySizeAmr_I;
		}

		/// <summary>
		/// Assigns the int from Java's setPlaySizeAmr call through the managed property.
		/// </summary>
		static void n_SetPlaySizeAmr_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlaySizeAmr = p0;
		}

		/// <summary>
		/// Int property over getPlaySizeAmr and setPlaySizeAmr; each accessor caches its own method
		/// ID separately.
		/// </summary>
		public virtual unsafe int PlaySizeAmr {
			[global::Android.Runtime.Register ("getPlaySizeAmr", "()I", "GetGetPlaySizeAmrHandler")]
			get {
				const string __id = "getPlaySizeAmr.()I";
			try {
				if (id_getPlaySizeAmr == IntPtr.Zero)
					id_getPlaySizeAmr = JNIEnv.GetMethodID (class_ref, "getPlaySizeAmr", "()I");
				// Virtual call for the exact bound type, or a nonvirtual call on ThresholdClass
				// for managed subclasses, as in every accessor in this class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPlaySizeAmr);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaySizeAmr", "()I"));
			} finally {
			}
			}
			[global::Android.Runtime.Register ("setPlaySizeAmr", "(I)V", "GetSetPlaySizeAmr_IHandler")]
			set {
				const string __id = "setPlaySizeAmr.(I)V";
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Looks up setPlaySizeAmr once with descriptor (I)V and stores it in
					// id_setPlaySizeAmr_I for later calls.
					if (id_setPlaySizeAmr_I == IntPtr.Zero)
						id_setPlaySizeAmr_I = JNIEnv.GetMethodID (class_ref, "setPlaySizeAmr", "(I)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPlaySizeAmr_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaySizeAmr", "(I)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='Track']/method[@name='getPlaySource' and count(parameter)=0]"
		static Delegate GetGetPlaySourceHandler ()
		{
			// Connector for getPlaySource. It creates the delegate on first request and caches it
			// in cb_getPlaySource, like the other connectors.
			if (cb_getPlaySource == null)
				cb_getPlaySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaySource);
			return cb_getPlaySource;
		}

		/// <summary>
		/// Java-to-managed entry for getPlaySource. The int result comes from the managed
		/// PlaySource property, so an override of that property answers the Java call.
		/// </summary>
		static int n_GetPlaySource (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps the JNI-owned this reference untouched while it is used to find
			// the managed Track.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaySource;
		}
	}
}
