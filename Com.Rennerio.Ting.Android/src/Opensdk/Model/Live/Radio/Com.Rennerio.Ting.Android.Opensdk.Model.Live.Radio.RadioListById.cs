/*
 * Wraps a Java RadioListById response object whose data is a list of Radio objects, exposed as the
 * Radios property with a getter and a setter. Each access calls getRadios or setRadios through
 * JNI, converting between the managed IList<Radio> and java.util.List with JavaList<Radio>. The
 * class handle and method IDs are cached in static fields on first use, and GetType() compared
 * with ThresholdType decides between a virtual and a nonvirtual call. The n_ callbacks let Java
 * reach the managed property when a subclass overrides it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='RadioListById']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/radio/RadioListById", DoNotGenerateAcw=true)]
	public class RadioListById : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Declared with new so this class caches its own Java class handle, apart from the one
		/// held by RennerioResponse.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/radio/RadioListById", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the accessors: a match means an exact RadioListById and a
		/// plain virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RadioListById); }
		}

		protected RadioListById (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='RadioListById']/constructor[@name='RadioListById' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RadioListById () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java instance of its own Java type, created by type with
			// signature ()V.
			if (GetType () != typeof (RadioListById)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference from StartCreateInstance is handed to SetHandle before
			// FinishCreateInstance runs the Java constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Callback delegates for getRadios and setRadios, each created once on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_getRadios;
		static Delegate cb_setRadios_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetRadiosHandler ()
		{
			if (cb_getRadios == null)
				cb_getRadios = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadios);
			return cb_getRadios;
		}

		/// <summary>
		/// Runs when Java calls getRadios on a managed peer; the managed Radios list is returned to
		/// Java as a local list reference.
		/// </summary>
		static IntPtr n_GetRadios (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.RadioListById __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.RadioListById> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.ToLocalJniHandle (__this.Radios);
		}

		static Delegate GetSetRadios_Ljava_util_List_Handler ()
		{
			if (cb_setRadios_Ljava_util_List_ == null)
				cb_setRadios_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadios_Ljava_util_List_);
			return cb_setRadios_Ljava_util_List_;
		}

		static void n_SetRadios_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.RadioListById __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.RadioListById> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller still owns native_p0, so the list is wrapped with DoNotTransfer
			// before being stored through the managed setter.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Radios = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRadios;
		static IntPtr id_setRadios_Ljava_util_List_;
		/// <summary>
		/// Each get yields a new wrapper around the list returned by getRadios, so the wrapper
		/// reflects the Java list rather than a field of this object.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> Radios {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='RadioListById']/method[@name='getRadios' and count(parameter)=0]"
			[Register ("getRadios", "()Ljava/util/List;", "GetGetRadiosHandler")]
			get {
				if (id_getRadios == IntPtr.Zero)
					id_getRadios = JNIEnv.GetMethodID (class_ref, "getRadios", "()Ljava/util/List;");
				// TransferLocalRef gives the returned list reference to the JavaList wrapper;
				// subclasses use a nonvirtual call on ThresholdClass so an overriding getter does
				// not loop.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRadios), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadios", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRadios", "(Ljava/util/List;)V", "GetSetRadios_Ljava_util_List_Handler")]
			set {
				if (id_setRadios_Ljava_util_List_ == IntPtr.Zero)
					id_setRadios_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setRadios", "(Ljava/util/List;)V");
				// The Java list reference made from value belongs to this setter and is deleted in
				// the finally block whether setRadios returns or throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same exact-type check as in the getter picks a virtual or a nonvirtual
					// call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRadios_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadios", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
