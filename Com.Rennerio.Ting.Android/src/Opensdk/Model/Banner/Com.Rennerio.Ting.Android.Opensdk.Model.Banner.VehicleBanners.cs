/*
 * Exposes a Java banner object's numeric id, title, URL and track id as .NET properties, and lets
 * Java code call back into .NET overrides of those same accessors. Each property getter or setter
 * looks up its JNI method ID once, caches it in a static field and then calls the Java method on
 * Handle. When the instance is a .NET subclass, it instead calls the Java implementation
 * non-virtually through ThresholdClass, so it does not dispatch back into the override. The static
 * cb_ delegates and n_ methods form the reverse path: Java invokes a connector, which finds the
 * .NET wrapper for the Java instance and forwards to the virtual property. class_ref supplies the
 * Java class handle that every method-ID lookup here depends on.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Banner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/banner/VehicleBanners", DoNotGenerateAcw=true)]
	public class VehicleBanners : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
	{

		/// <summary>
		/// Holds the resolved Java class handle. It stays zero until class_ref first runs;
		/// FindClass fills it through the ref argument, so later reads reuse it instead of
		/// searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID call in this class passes this handle, so the Java class must be
		/// loadable before any constructor or property here is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/banner/VehicleBanners", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies are called non-virtually when the
		/// instance's runtime type differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value to choose between an ordinary virtual
		/// JNI call and a non-virtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VehicleBanners); }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one; transfer tells the
		/// base class whether this wrapper takes over the given reference or must leave it to the
		/// caller.
		/// </summary>
		protected VehicleBanners (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the Java no-argument constructor, filled on the first direct construction
		/// of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/constructor[@name='VehicleBanners' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VehicleBanners () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the base constructor already attached a Java object,
			// for instance when the Java side created it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass the Java object is created from the subclass's own Java
				// type, looked up by signature each time, so the new peer matches the subclass
				// rather than this base type.
				if (GetType () != typeof (VehicleBanners)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact VehicleBanners type reaches this point, so the cached constructor
				// ID is always resolved against class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor call are split so the new local reference is
				// attached to this wrapper through SetHandle before FinishCreateInstance runs the
				// Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET getBannerId path; it stays null until the handler
		/// below is first asked for it.
		/// </summary>
		static Delegate cb_getBannerId;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, so the runtime calls it to obtain the
		/// delegate that Java's getBannerId is routed to for .NET subclasses. The delegate is
		/// created once and then reused.
		/// </summary>
		static Delegate GetGetBannerIdHandler ()
		{
			if (cb_getBannerId == null)
				cb_getBannerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBannerId);
			return cb_getBannerId;
		}

		/// <summary>
		/// Runs when Java calls getBannerId on an object backed by .NET code. It resolves the
		/// wrapper without taking ownership of native__this, then reads the virtual property, so a
		/// subclass override supplies the value.
		/// </summary>
		static long n_GetBannerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BannerId;
		}
#pragma warning restore 0169

		static Delegate cb_setBannerId_J;
#pragma warning disable 0169
		static Delegate GetSetBannerId_JHandler ()
		{
			if (cb_setBannerId_J == null)
				cb_setBannerId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBannerId_J);
			return cb_setBannerId_J;
		}

		/// <summary>
		/// The Java long arrives as a .NET long with no conversion and is assigned through the
		/// virtual setter, so an override sees every value Java sets.
		/// </summary>
		static void n_SetBannerId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BannerId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs for the Java getter and setter. Both start at zero and are filled on
		/// first use of the matching accessor.
		/// </summary>
		static IntPtr id_getBannerId;
		static IntPtr id_setBannerId_J;
		public virtual unsafe long BannerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='getBannerId' and count(parameter)=0]"
			[Register ("getBannerId", "()J", "GetGetBannerIdHandler")]
			get {
				if (id_getBannerId == IntPtr.Zero)
					id_getBannerId = JNIEnv.GetMethodID (class_ref, "getBannerId", "()J");
				try {

					// Example: on a plain VehicleBanners instance the types match and the call
					// dispatches normally in Java. On a subclass instance they differ, and the
					// non-virtual call reaches the Java getBannerId body, not a .NET override.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getBannerId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='setBannerId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setBannerId", "(J)V", "GetSetBannerId_JHandler")]
			set {
				if (id_setBannerId_J == IntPtr.Zero)
					id_setBannerId_J = JNIEnv.GetMethodID (class_ref, "setBannerId", "(J)V");
				try {
					// A single stack-allocated JValue carries the long argument. It lives only
					// until this setter returns, which is long enough because the JNI call
					// completes before then.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBannerId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerId", "(J)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getBannerTitle;
#pragma warning disable 0169
		static Delegate GetGetBannerTitleHandler ()
		{
			if (cb_getBannerTitle == null)
				cb_getBannerTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerTitle);
			return cb_getBannerTitle;
		}

		static IntPtr n_GetBannerTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property's .NET string is copied into a new Java string, and that reference is
			// returned to the Java caller as the method's result.
			return JNIEnv.NewString (__this.BannerTitle);
		}
#pragma warning restore 0169

		static Delegate cb_setBannerTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBannerTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setBannerTitle_Ljava_lang_String_ == null)
				cb_setBannerTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBannerTitle_Ljava_lang_String_);
			return cb_setBannerTitle_Ljava_lang_String_;
		}

		static void n_SetBannerTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference belongs to the Java caller's
			// frame; this code only reads it into a .NET string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerTitle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBannerTitle;
		static IntPtr id_setBannerTitle_Ljava_lang_String_;
		public virtual unsafe string BannerTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='getBannerTitle' and count(parameter)=0]"
			[Register ("getBannerTitle", "()Ljava/lang/String;", "GetGetBannerTitleHandler")]
			get {
				if (id_getBannerTitle == IntPtr.Zero)
					id_getBannerTitle = JNIEnv.GetMethodID (class_ref, "getBannerTitle", "()Ljava/lang/String;");
				try {

					// The Java result is a local reference. Passing TransferLocalRef lets
					// GetString release it once the text is copied, so repeated reads do not pile
					// up local references.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBannerTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='setBannerTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBannerTitle", "(Ljava/lang/String;)V", "GetSetBannerTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setBannerTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setBannerTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBannerTitle", "(Ljava/lang/String;)V");
				// The Java string is created before the try block, so the finally block below
				// always has a reference to release, whether the JNI call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBannerTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Each assignment creates exactly one Java string, and this releases it after
					// the setter has run. Example: setting BannerTitle three times creates and
					// frees three local references, one per call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getBannerUrl;
#pragma warning disable 0169
		static Delegate GetGetBannerUrlHandler ()
		{
			if (cb_getBannerUrl == null)
				cb_getBannerUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerUrl);
			return cb_getBannerUrl;
		}

		static IntPtr n_GetBannerUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual BannerUrl getter is read here, so a subclass override decides the text
			// Java receives, converted into a new Java string reference.
			return JNIEnv.NewString (__this.BannerUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setBannerUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBannerUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setBannerUrl_Ljava_lang_String_ == null)
				cb_setBannerUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBannerUrl_Ljava_lang_String_);
			return cb_setBannerUrl_Ljava_lang_String_;
		}

		static void n_SetBannerUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is copied into .NET text without taking ownership, then
			// passed to the virtual setter so an override can intercept Java's setBannerUrl.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBannerUrl;
		static IntPtr id_setBannerUrl_Ljava_lang_String_;
		public virtual unsafe string BannerUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='getBannerUrl' and count(parameter)=0]"
			[Register ("getBannerUrl", "()Ljava/lang/String;", "GetGetBannerUrlHandler")]
			get {
				if (id_getBannerUrl == IntPtr.Zero)
					id_getBannerUrl = JNIEnv.GetMethodID (class_ref, "getBannerUrl", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBannerUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='setBannerUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBannerUrl", "(Ljava/lang/String;)V", "GetSetBannerUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setBannerUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setBannerUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBannerUrl", "(Ljava/lang/String;)V");
				// The managed value becomes a Java string local reference that the Java setter
				// receives as its only argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBannerUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument string once setBannerUrl has returned; the Java object
					// keeps its own reference if it stores the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTrackId;
#pragma warning disable 0169
		static Delegate GetGetTrackIdHandler ()
		{
			if (cb_getTrackId == null)
				cb_getTrackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackId);
			return cb_getTrackId;
		}

		static IntPtr n_GetTrackId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Track id is exposed as text, unlike the long BannerId. Its value comes from the
			// virtual TrackId getter and is converted to a Java string for the caller.
			return JNIEnv.NewString (__this.TrackId);
		}
#pragma warning restore 0169

		static Delegate cb_setTrackId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTrackId_Ljava_lang_String_Handler ()
		{
			if (cb_setTrackId_Ljava_lang_String_ == null)
				cb_setTrackId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackId_Ljava_lang_String_);
			return cb_setTrackId_Ljava_lang_String_;
		}

		static void n_SetTrackId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.VehicleBanners> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is read without transferring ownership before the value is handed
			// to the virtual TrackId setter.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTrackId;
		static IntPtr id_setTrackId_Ljava_lang_String_;
		/// <summary>
		/// TrackId follows the same shape as BannerTitle and BannerUrl: a string getter and setter,
		/// each with its own cached method ID and its own connector delegate.
		/// </summary>
		public virtual unsafe string TrackId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='getTrackId' and count(parameter)=0]"
			[Register ("getTrackId", "()Ljava/lang/String;", "GetGetTrackIdHandler")]
			get {
				if (id_getTrackId == IntPtr.Zero)
					id_getTrackId = JNIEnv.GetMethodID (class_ref, "getTrackId", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTrackId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='VehicleBanners']/method[@name='setTrackId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTrackId", "(Ljava/lang/String;)V", "GetSetTrackId_Ljava_lang_String_Handler")]
			set {
				if (id_setTrackId_Ljava_lang_String_ == IntPtr.Zero)
					id_setTrackId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrackId", "(Ljava/lang/String;)V");
				// A new Java string is built from value for each set and passed through the
				// one-element argument block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTrackId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference here keeps JNI local references balanced: one
					// is created and one is released per setter call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
