/*
 * Exposes a Java response object that holds a list of Announcer items to .NET through JNI, as a
 * subclass of the base response wrapper. The Announcers property reads and writes the list by
 * calling the Java getAnnouncers and setAnnouncers methods, converting between a Java list and
 * IList with JavaList, and caches each JNI method ID in a static field after its first lookup. The
 * n_ callbacks run the other way: Java can call them to reach the .NET property, including a .NET
 * override. Each Get...Handler method creates the delegate for one callback once and caches it.
 * The constructor either keeps an existing peer or creates a new Java instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='AnnouncerListByIds']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/AnnouncerListByIds", DoNotGenerateAcw=true)]
	public class AnnouncerListByIds : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Holds the JNI class reference; FindClass fills it through the ref argument on first
		/// access, and later accesses reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/AnnouncerListByIds", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare the runtime type with ThresholdType to decide whether a plain
		/// virtual Java call is enough or a nonvirtual call on ThresholdClass is needed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnnouncerListByIds); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected AnnouncerListByIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='AnnouncerListByIds']/constructor[@name='AnnouncerListByIds' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnnouncerListByIds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue[] __args = Array.Empty<JValue> ();
				// A .NET subclass is created from its own runtime type so that the Java object
				// matches the subclass; the cached id_ctor below applies only to this exact type.
				if (GetType () != typeof (AnnouncerListByIds)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", __args);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
						JniHandleOwnership.TransferLocalRef);
				// The object is allocated first and the Java constructor runs second, so Handle is
				// already set when FinishCreateInstance uses it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
			} finally {
			}
		}

		static Delegate cb_getAnnouncers;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method; it builds the native-callable
		/// delegate once and returns the cached delegate after that.
		/// </summary>
		static Delegate GetGetAnnouncersHandler ()
		{
			if (cb_getAnnouncers == null)
				cb_getAnnouncers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnouncers);
			return cb_getAnnouncers;
		}

		/// <summary>
		/// Java calls this to read the list: it finds the .NET wrapper without taking ownership of
		/// the reference, reads Announcers (which may be overridden) and returns the result as a
		/// new local JNI list reference.
		/// </summary>
		static IntPtr n_GetAnnouncers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.AnnouncerListByIds __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.AnnouncerListByIds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Announcer>.ToLocalJniHandle (__this.Announcers);
		}
#pragma warning restore 0169

		static Delegate cb_setAnnouncers_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAnnouncers_Ljava_util_List_Handler ()
		{
			if (cb_setAnnouncers_Ljava_util_List_ == null)
				cb_setAnnouncers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnouncers_Ljava_util_List_);
			return cb_setAnnouncers_Ljava_util_List_;
		}

		static void n_SetAnnouncers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.AnnouncerListByIds __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.AnnouncerListByIds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list is wrapped without taking ownership, because the reference still
			// belongs to the calling Java frame.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Announcers = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAnnouncers;
		static IntPtr id_setAnnouncers_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Announcer> Announcers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='AnnouncerListByIds']/method[@name='getAnnouncers' and count(parameter)=0]"
			[Register ("getAnnouncers", "()Ljava/util/List;", "GetGetAnnouncersHandler")]
			get {
				if (id_getAnnouncers == IntPtr.Zero)
					id_getAnnouncers = JNIEnv.GetMethodID (class_ref, "getAnnouncers", "()Ljava/util/List;");
				try {

					// For a subclass, a virtual call could dispatch back into a .NET override and
					// loop, so the Java method of this class is called nonvirtually. The returned
					// local reference passes to the wrapper through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JavaList<Announcer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAnnouncers), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<Announcer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnouncers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='AnnouncerListByIds']/method[@name='setAnnouncers' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setAnnouncers", "(Ljava/util/List;)V", "GetSetAnnouncers_Ljava_util_List_Handler")]
			set {
				if (id_setAnnouncers_Ljava_util_List_ == IntPtr.Zero)
					id_setAnnouncers_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAnnouncers", "(Ljava/util/List;)V");
				// The value becomes a local Java list reference, which the finally block deletes
				// after the call, even when the call throws.
				IntPtr native_value = JavaList<Announcer>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAnnouncers_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnouncers", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
