/*
 * Connects a managed object to a Java object of the same class so that each field of a banner
 * record is read and written across JNI. Each property getter and setter calls the matching Java
 * getter or setter on the wrapped handle, and the Java-side and managed-side objects stay one
 * logical object. The reverse path runs through the static Get...Handler methods and their n_
 * callbacks, which let Java code reach managed overrides of these properties. The Java class
 * handle, the method IDs and the callback delegates are static, are shared by every instance, and
 * are each filled in on first use. Construction must give the object a valid Handle before any
 * property is touched, because every accessor calls through that handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Banner {
	/// <java-name>
	/// com/rennerio/ting/android/opensdk/model/banner/Banner
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/banner/Banner", DoNotGenerateAcw=true)]
	public class Banner : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in through its ref parameter. It is
		/// zero until class_ref is first read, and after that every method-ID lookup in this class
		/// reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by ref, so the class lookup happens only while the
		/// handle is still zero. Every later read returns the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/banner/Banner", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that the nonvirtual branch of every accessor calls into.
		/// Returning Banner's own class means a managed subclass that reaches these accessors runs
		/// Banner's Java implementation, not a Java-side override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). When the two are equal, the object is
		/// exactly a Banner and an ordinary virtual JNI call is enough. Otherwise it is a managed
		/// subclass and the nonvirtual branch is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Banner); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes over the passed reference, for example
		/// TransferLocalRef, or leaves it with the caller, as DoNotTransfer does.
		/// </summary>
		protected Banner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI method ID of the Java no-argument constructor. Only the exact-Banner
		/// branch below uses it, and it stays zero until the first such construction.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Banner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer was attached before this body ran, as when
			// construction starts on the Java side. Creating a second Java instance would then
			// leave two Java objects behind one wrapper, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, so Java-side virtual calls on it can reach the subclass's overrides.
				// StartCreateInstance resolves that class from the managed type and the "()V"
				// signature.
				if (GetType () != typeof (Banner)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps. StartCreateInstance allocates the object,
					// and SetHandle registers it with this wrapper before FinishCreateInstance
					// runs the Java constructor body, so any callback the constructor makes
					// already finds this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once and stored. Every later `new Banner()` of
				// the exact type skips GetMethodID and uses the cached value.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which then manages it. The reference is not released here.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// This is the same two-step creation as the subclass branch, but against Banner's
				// cached class reference and constructor ID instead of a class resolved from the
				// managed type.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that the runtime binds to Java's getAlbumId when a managed
		/// implementation must answer Java callers. The Register attribute on the getter names
		/// GetGetAlbumIdHandler as the method that supplies it.
		/// </summary>
		static Delegate cb_getAlbumId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper delegate around n_GetAlbumId the first time it is asked for, and
		/// returns the same instance on every later call.
		/// </summary>
		static Delegate GetGetAlbumIdHandler ()
		{
			if (cb_getAlbumId == null)
				cb_getAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAlbumId);
			return cb_getAlbumId;
		}

		/// <summary>
		/// Entry point for Java calling getAlbumId. jnienv is the calling thread's JNI environment
		/// and native__this is the Java object. The C# long returned here is the 64-bit jlong named
		/// by "J" in "()J".
		/// </summary>
		static long n_GetAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is lent by the Java caller for the length
			// of this call. Looking up the managed wrapper must not take over or release that
			// reference.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AlbumId is read through the virtual property, so a managed subclass override decides
			// the value the Java caller receives.
			return __this.AlbumId;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _J suffix mirrors the JNI descriptor of the single long parameter of setAlbumId,
		/// "(J)V". The delegate is cached here the same way as the getter's.
		/// </summary>
		static Delegate cb_setAlbumId_J;
#pragma warning disable 0169
		static Delegate GetSetAlbumId_JHandler ()
		{
			if (cb_setAlbumId_J == null)
				cb_setAlbumId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAlbumId_J);
			return cb_setAlbumId_J;
		}

		/// <summary>
		/// p0 arrives as a 64-bit long matching Java's long, so it is assigned without conversion.
		/// The virtual setter lets a subclass override see the value.
		/// </summary>
		static void n_SetAlbumId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlbumId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These two method IDs are shared by all instances, because JNI method IDs belong to the
		/// class, not to an object. Each stays zero until its accessor first runs.
		/// </summary>
		static IntPtr id_getAlbumId;
		static IntPtr id_setAlbumId_J;
		/// <summary>
		/// The property is virtual, so a managed subclass can override it. Java callers then reach
		/// the override through n_GetAlbumId and n_SetAlbumId_J, while managed callers reach it
		/// directly.
		/// </summary>
		public virtual unsafe long AlbumId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getAlbumId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAlbumId", "()J", "GetGetAlbumIdHandler")]
			get {
				// On the first read, id_getAlbumId is zero, so GetMethodID resolves "getAlbumId"
				// with descriptor "()J" on class_ref and stores the result. Every later read skips
				// the lookup.
				if (id_getAlbumId == IntPtr.Zero)
					id_getAlbumId = JNIEnv.GetMethodID (class_ref, "getAlbumId", "()J");
				try {

					// For an exact Banner, the cached ID is called virtually. For a subclass, for
					// example one deriving from Banner, GetType() differs from ThresholdType, so
					// Banner's Java method is called nonvirtually. This keeps a managed override
					// that calls base.AlbumId from being routed back into itself through Java
					// dispatch. The nonvirtual ID is looked up on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getAlbumId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setAlbumId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setAlbumId", "(J)V", "GetSetAlbumId_JHandler")]
			set {
				// The setter has its own cached ID, resolved with descriptor "(J)V": one long
				// argument and a void return.
				if (id_setAlbumId_J == IntPtr.Zero)
					id_setAlbumId_J = JNIEnv.GetMethodID (class_ref, "setAlbumId", "(J)V");
				try {
					// A single JValue slot on the stack carries the one argument. stackalloc
					// memory is released when the accessor returns and is never moved by the
					// garbage collector.
					JValue* __args = stackalloc JValue [1];
					// The JValue(long) constructor stores the value as a jlong, which is what the
					// "(J)V" signature expects.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This getter delegate is for Java's getBannerContentType. Its value type is a 32-bit int,
		/// so the Func below returns int.
		/// </summary>
		static Delegate cb_getBannerContentType;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once on first request and then reused for every later binding
		/// request.
		/// </summary>
		static Delegate GetGetBannerContentTypeHandler ()
		{
			if (cb_getBannerContentType == null)
				cb_getBannerContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBannerContentType);
			return cb_getBannerContentType;
		}

		/// <summary>
		/// Entry point for Java calling getBannerContentType. The int returned here is the jint
		/// named by "I" in "()I".
		/// </summary>
		static int n_GetBannerContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a managed override supply the content type seen by
			// Java.
			return __this.BannerContentType;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _I suffix reflects the single int parameter, as in the JNI descriptor "(I)V".
		/// </summary>
		static Delegate cb_setBannerContentType_I;
#pragma warning disable 0169
		static Delegate GetSetBannerContentType_IHandler ()
		{
			if (cb_setBannerContentType_I == null)
				cb_setBannerContentType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBannerContentType_I);
			return cb_setBannerContentType_I;
		}

		/// <summary>
		/// p0 is a 32-bit int straight from Java. Assigning it through the virtual setter lets a
		/// subclass intercept it.
		/// </summary>
		static void n_SetBannerContentType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BannerContentType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the getter and setter method IDs for the content type, filled lazily and
		/// shared by every instance.
		/// </summary>
		static IntPtr id_getBannerContentType;
		static IntPtr id_setBannerContentType_I;
		/// <summary>
		/// The Java int is exposed as a plain C# int with no range check on either side. Any 32-bit
		/// value, for example -1 or 0, passes through unchanged.
		/// </summary>
		public virtual unsafe int BannerContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerContentType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerContentType", "()I", "GetGetBannerContentTypeHandler")]
			get {
				// The ID is resolved once with "()I"; a mismatch between this descriptor and the
				// Java method's real signature would make the lookup fail.
				if (id_getBannerContentType == IntPtr.Zero)
					id_getBannerContentType = JNIEnv.GetMethodID (class_ref, "getBannerContentType", "()I");
				try {

					// The same exact-type test as the other accessors: a subclass instance takes
					// the nonvirtual call to Banner's Java getter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBannerContentType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerContentType", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerContentType' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setBannerContentType", "(I)V", "GetSetBannerContentType_IHandler")]
			set {
				if (id_setBannerContentType_I == IntPtr.Zero)
					id_setBannerContentType_I = JNIEnv.GetMethodID (class_ref, "setBannerContentType", "(I)V");
				try {
					// One stack slot is enough because setBannerContentType takes exactly one
					// argument.
					JValue* __args = stackalloc JValue [1];
					// JValue(int) stores the value as a jint, matching "(I)V".
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerContentType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerContentType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This delegate caches the callback through which Java reads BannerId from a managed
		/// override.
		/// </summary>
		static Delegate cb_getBannerId;
#pragma warning disable 0169
		static Delegate GetGetBannerIdHandler ()
		{
			if (cb_getBannerId == null)
				cb_getBannerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBannerId);
			return cb_getBannerId;
		}

		/// <summary>
		/// Entry point for Java calling getBannerId. The 64-bit result is the jlong named by "()J".
		/// </summary>
		static long n_GetBannerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes from the virtual managed property, so overrides are honoured for
			// Java callers.
			return __this.BannerId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback delegate for setBannerId, whose single long parameter gives
		/// the _J suffix.
		/// </summary>
		static Delegate cb_setBannerId_J;
#pragma warning disable 0169
		static Delegate GetSetBannerId_JHandler ()
		{
			if (cb_setBannerId_J == null)
				cb_setBannerId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBannerId_J);
			return cb_setBannerId_J;
		}

		static void n_SetBannerId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 keeps its full 64 bits when stored through the managed setter.
			__this.BannerId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the lazily filled method IDs for getBannerId and setBannerId, shared by every
		/// instance.
		/// </summary>
		static IntPtr id_getBannerId;
		static IntPtr id_setBannerId_J;
		public virtual unsafe long BannerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerId", "()J", "GetGetBannerIdHandler")]
			get {
				// The first access resolves "getBannerId" with "()J", and later accesses reuse the
				// cached ID.
				if (id_getBannerId == IntPtr.Zero)
					id_getBannerId = JNIEnv.GetMethodID (class_ref, "getBannerId", "()J");
				try {

					// An exact Banner takes the virtual call. For a subclass, the nonvirtual ID is
					// looked up fresh on each read instead of being cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getBannerId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setBannerId", "(J)V", "GetSetBannerId_JHandler")]
			set {
				if (id_setBannerId_J == IntPtr.Zero)
					id_setBannerId_J = JNIEnv.GetMethodID (class_ref, "setBannerId", "(J)V");
				try {
					// A single-argument call needs only one JValue on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This callback delegate returns a Java string reference rather than a primitive, so its
		/// Func result type is IntPtr.
		/// </summary>
		static Delegate cb_getBannerRedirectUrl;
#pragma warning disable 0169
		static Delegate GetGetBannerRedirectUrlHandler ()
		{
			if (cb_getBannerRedirectUrl == null)
				cb_getBannerRedirectUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerRedirectUrl);
			return cb_getBannerRedirectUrl;
		}

		/// <summary>
		/// Entry point for Java calling getBannerRedirectUrl. The managed string is read from the
		/// virtual property and converted by NewString into a new Java string reference, which
		/// becomes the method's return value.
		/// </summary>
		static IntPtr n_GetBannerRedirectUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BannerRedirectUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// The suffix _Ljava_lang_String_ mirrors the descriptor Ljava/lang/String; of the single
		/// parameter, with slashes and the semicolon replaced to make a legal C# name.
		/// </summary>
		static Delegate cb_setBannerRedirectUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBannerRedirectUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setBannerRedirectUrl_Ljava_lang_String_ == null)
				cb_setBannerRedirectUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBannerRedirectUrl_Ljava_lang_String_);
			return cb_setBannerRedirectUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to the Java string argument, not a managed string, so it
		/// must be converted before use.
		/// </summary>
		static void n_SetBannerRedirectUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string. DoNotTransfer
			// leaves native_p0 with the Java caller, which still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerRedirectUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These two IDs serve the string getter and setter. Their descriptors,
		/// "()Ljava/lang/String;" and "(Ljava/lang/String;)V", name the full Java class.
		/// </summary>
		static IntPtr id_getBannerRedirectUrl;
		static IntPtr id_setBannerRedirectUrl_Ljava_lang_String_;
		/// <summary>
		/// The Java String is exposed as a C# string. Every read copies it out of Java and every
		/// write copies it in, so the managed string and the Java field never share storage.
		/// </summary>
		public virtual unsafe string BannerRedirectUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerRedirectUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerRedirectUrl", "()Ljava/lang/String;", "GetGetBannerRedirectUrlHandler")]
			get {
				if (id_getBannerRedirectUrl == IntPtr.Zero)
					id_getBannerRedirectUrl = JNIEnv.GetMethodID (class_ref, "getBannerRedirectUrl", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference to the Java string.
					// TransferLocalRef lets GetString release it after copying, so repeated reads
					// in a loop do not pile up local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBannerRedirectUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerRedirectUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerRedirectUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setBannerRedirectUrl", "(Ljava/lang/String;)V", "GetSetBannerRedirectUrl_Ljava_lang_String_Handler")]
			set {
				// The ID is resolved once with the String-parameter descriptor; a later write
				// reuses it.
				if (id_setBannerRedirectUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setBannerRedirectUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBannerRedirectUrl", "(Ljava/lang/String;)V");
				// The Java copy of value is created before the try block so that the finally block
				// always has a reference to release, even if the call below throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the Java string reference, not the managed string. The
					// reference stays valid until DeleteLocalRef below.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerRedirectUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerRedirectUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary local reference whether the Java call returned or
					// threw. If the Java setter kept the string in a field, that field holds its
					// own reference, so the stored value survives this deletion.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This callback delegate lets Java read BannerShortTitle from a managed override. Its
		/// IntPtr result carries a Java string reference.
		/// </summary>
		static Delegate cb_getBannerShortTitle;
#pragma warning disable 0169
		static Delegate GetGetBannerShortTitleHandler ()
		{
			if (cb_getBannerShortTitle == null)
				cb_getBannerShortTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerShortTitle);
			return cb_getBannerShortTitle;
		}

		static IntPtr n_GetBannerShortTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString produces a fresh Java string from the managed value. That reference is
			// what the Java caller receives as the return value.
			return JNIEnv.NewString (__this.BannerShortTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the setter callback for setBannerShortTitle, which takes one java.lang.String.
		/// </summary>
		static Delegate cb_setBannerShortTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBannerShortTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setBannerShortTitle_Ljava_lang_String_ == null)
				cb_setBannerShortTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBannerShortTitle_Ljava_lang_String_);
			return cb_setBannerShortTitle_Ljava_lang_String_;
		}

		static void n_SetBannerShortTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is copied into a managed string without taking ownership of
			// native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerShortTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the method IDs for the short-title getter and setter, both resolved lazily
		/// against class_ref.
		/// </summary>
		static IntPtr id_getBannerShortTitle;
		static IntPtr id_setBannerShortTitle_Ljava_lang_String_;
		public virtual unsafe string BannerShortTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerShortTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerShortTitle", "()Ljava/lang/String;", "GetGetBannerShortTitleHandler")]
			get {
				if (id_getBannerShortTitle == IntPtr.Zero)
					id_getBannerShortTitle = JNIEnv.GetMethodID (class_ref, "getBannerShortTitle", "()Ljava/lang/String;");
				try {

					// The returned local string reference is consumed by GetString through
					// TransferLocalRef, on both the virtual and the nonvirtual branch.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBannerShortTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerShortTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerShortTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setBannerShortTitle", "(Ljava/lang/String;)V", "GetSetBannerShortTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setBannerShortTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setBannerShortTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBannerShortTitle", "(Ljava/lang/String;)V");
				// A new Java string is created for each write. The finally block below deletes it
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerShortTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerShortTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freeing the temporary reference here keeps each write from leaving a local
					// reference behind in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This callback delegate backs Java calls to getBannerTitle on an object whose managed
		/// class overrides BannerTitle.
		/// </summary>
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The title returned to Java is a newly created Java string holding a copy of the
			// managed value.
			return JNIEnv.NewString (__this.BannerTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached setter callback for setBannerTitle; it is built once and reused for
		/// each later request.
		/// </summary>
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into managed memory before the assignment, and the caller
			// keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerTitle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The IDs for getBannerTitle and setBannerTitle stay zero until the title is first read or
		/// written.
		/// </summary>
		static IntPtr id_getBannerTitle;
		static IntPtr id_setBannerTitle_Ljava_lang_String_;
		public virtual unsafe string BannerTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerTitle", "()Ljava/lang/String;", "GetGetBannerTitleHandler")]
			get {
				if (id_getBannerTitle == IntPtr.Zero)
					id_getBannerTitle = JNIEnv.GetMethodID (class_ref, "getBannerTitle", "()Ljava/lang/String;");
				try {

					// Here too an exact Banner gets a virtual call and a subclass gets the
					// nonvirtual call into Banner's Java getter. Either way, the result is copied
					// and its local reference released.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBannerTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setBannerTitle", "(Ljava/lang/String;)V", "GetSetBannerTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setBannerTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setBannerTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBannerTitle", "(Ljava/lang/String;)V");
				// Converts the managed title into a temporary Java string for the duration of the
				// setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted in finally so that an exception from setBannerTitle does not leak
					// the temporary reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This delegate backs Java's getBannerUid. Like the content type, its value is a 32-bit
		/// int.
		/// </summary>
		static Delegate cb_getBannerUid;
#pragma warning disable 0169
		static Delegate GetGetBannerUidHandler ()
		{
			if (cb_getBannerUid == null)
				cb_getBannerUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBannerUid);
			return cb_getBannerUid;
		}

		/// <summary>
		/// Entry point for Java calling getBannerUid. It returns the managed override's int as a
		/// jint for "()I".
		/// </summary>
		static int n_GetBannerUid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BannerUid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback for setBannerUid, whose int parameter gives the _I suffix.
		/// </summary>
		static Delegate cb_setBannerUid_I;
#pragma warning disable 0169
		static Delegate GetSetBannerUid_IHandler ()
		{
			if (cb_setBannerUid_I == null)
				cb_setBannerUid_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBannerUid_I);
			return cb_setBannerUid_I;
		}

		static void n_SetBannerUid_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the Java int through the virtual setter, so a subclass override receives it.
			__this.BannerUid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the lazily resolved IDs for the uid accessors, one per direction.
		/// </summary>
		static IntPtr id_getBannerUid;
		static IntPtr id_setBannerUid_I;
		public virtual unsafe int BannerUid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerUid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerUid", "()I", "GetGetBannerUidHandler")]
			get {
				// Resolves "getBannerUid" once; later reads use the cached ID.
				if (id_getBannerUid == IntPtr.Zero)
					id_getBannerUid = JNIEnv.GetMethodID (class_ref, "getBannerUid", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBannerUid);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerUid", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerUid' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setBannerUid", "(I)V", "GetSetBannerUid_IHandler")]
			set {
				if (id_setBannerUid_I == IntPtr.Zero)
					id_setBannerUid_I = JNIEnv.GetMethodID (class_ref, "setBannerUid", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Wraps the int in a jint slot for the "(I)V" call.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerUid_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerUid", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This callback delegate serves Java calls to getBannerUrl and returns a Java string
		/// reference as IntPtr.
		/// </summary>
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL string handed back to Java is a new Java string built from the managed
			// property value.
			return JNIEnv.NewString (__this.BannerUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the setter callback delegate for setBannerUrl, keyed by its String parameter
		/// descriptor.
		/// </summary>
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java URL into a managed string while leaving the caller's
			// reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the shared, lazily filled method IDs for getBannerUrl and setBannerUrl.
		/// </summary>
		static IntPtr id_getBannerUrl;
		static IntPtr id_setBannerUrl_Ljava_lang_String_;
		public virtual unsafe string BannerUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getBannerUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBannerUrl", "()Ljava/lang/String;", "GetGetBannerUrlHandler")]
			get {
				if (id_getBannerUrl == IntPtr.Zero)
					id_getBannerUrl = JNIEnv.GetMethodID (class_ref, "getBannerUrl", "()Ljava/lang/String;");
				try {

					// The local string reference from either branch is released by GetString once
					// its characters have been copied.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBannerUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setBannerUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setBannerUrl", "(Ljava/lang/String;)V", "GetSetBannerUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setBannerUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setBannerUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBannerUrl", "(Ljava/lang/String;)V");
				// Creates the temporary Java string that carries value into setBannerUrl.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBannerUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Always releases the temporary URL reference, even when the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java's accessor for this flag is isCanShare, not getCanShare. The Register attribute on
		/// the getter ties the C# CanShare property to that Java name.
		/// </summary>
		static Delegate cb_isCanShare;
#pragma warning disable 0169
		static Delegate GetIsCanShareHandler ()
		{
			if (cb_isCanShare == null)
				cb_isCanShare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanShare);
			return cb_isCanShare;
		}

		/// <summary>
		/// Entry point for Java calling isCanShare. The bool returned here is the jboolean named by
		/// "Z" in "()Z".
		/// </summary>
		static bool n_IsCanShare (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanShare;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix comes from the JNI descriptor letter for boolean in "(Z)V".
		/// </summary>
		static Delegate cb_setCanShare_Z;
#pragma warning disable 0169
		static Delegate GetSetCanShare_ZHandler ()
		{
			if (cb_setCanShare_Z == null)
				cb_setCanShare_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCanShare_Z);
			return cb_setCanShare_Z;
		}

		static void n_SetCanShare_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Java boolean straight to the virtual managed setter.
			__this.CanShare = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the method IDs for isCanShare and setCanShare, looked up with the "Z"
		/// descriptors on first use.
		/// </summary>
		static IntPtr id_isCanShare;
		static IntPtr id_setCanShare_Z;
		/// <summary>
		/// Maps the Java is/set pair to one C# bool property that a subclass can override.
		/// </summary>
		public virtual unsafe bool CanShare {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='isCanShare' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCanShare", "()Z", "GetIsCanShareHandler")]
			get {
				if (id_isCanShare == IntPtr.Zero)
					id_isCanShare = JNIEnv.GetMethodID (class_ref, "isCanShare", "()Z");
				try {

					// Exact Banner objects call isCanShare virtually, while subclasses call
					// Banner's Java method nonvirtually to avoid re-entering their own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCanShare);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCanShare", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setCanShare' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setCanShare", "(Z)V", "GetSetCanShare_ZHandler")]
			set {
				if (id_setCanShare_Z == IntPtr.Zero)
					id_setCanShare_Z = JNIEnv.GetMethodID (class_ref, "setCanShare", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) encodes the flag as a jboolean for the "(Z)V" call.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCanShare_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanShare", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Unlike BannerContentType, which is an int, ColumnContentType is a Java String, so this
		/// callback returns a string reference.
		/// </summary>
		static Delegate cb_getColumnContentType;
#pragma warning disable 0169
		static Delegate GetGetColumnContentTypeHandler ()
		{
			if (cb_getColumnContentType == null)
				cb_getColumnContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnContentType);
			return cb_getColumnContentType;
		}

		static IntPtr n_GetColumnContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value is copied into a new Java string that is returned to the Java
			// caller.
			return JNIEnv.NewString (__this.ColumnContentType);
		}
#pragma warning restore 0169

		static Delegate cb_setColumnContentType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColumnContentType_Ljava_lang_String_Handler ()
		{
			if (cb_setColumnContentType_Ljava_lang_String_ == null)
				cb_setColumnContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColumnContentType_Ljava_lang_String_);
			return cb_setColumnContentType_Ljava_lang_String_;
		}

		static void n_SetColumnContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into managed memory without taking over native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ColumnContentType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These method IDs use the String descriptors, because ColumnContentType is text, not a
		/// number.
		/// </summary>
		static IntPtr id_getColumnContentType;
		static IntPtr id_setColumnContentType_Ljava_lang_String_;
		public virtual unsafe string ColumnContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getColumnContentType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColumnContentType", "()Ljava/lang/String;", "GetGetColumnContentTypeHandler")]
			get {
				if (id_getColumnContentType == IntPtr.Zero)
					id_getColumnContentType = JNIEnv.GetMethodID (class_ref, "getColumnContentType", "()Ljava/lang/String;");
				try {

					// Either branch yields a local string reference, which GetString consumes
					// through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getColumnContentType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnContentType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setColumnContentType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setColumnContentType", "(Ljava/lang/String;)V", "GetSetColumnContentType_Ljava_lang_String_Handler")]
			set {
				if (id_setColumnContentType_Ljava_lang_String_ == IntPtr.Zero)
					id_setColumnContentType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setColumnContentType", "(Ljava/lang/String;)V");
				// The temporary Java copy of the column content type is released in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnContentType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnContentType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed on every exit path, including when setColumnContentType throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This callback delegate lets Java read ColumnId, a 32-bit int, from a managed override.
		/// </summary>
		static Delegate cb_getColumnId;
#pragma warning disable 0169
		static Delegate GetGetColumnIdHandler ()
		{
			if (cb_getColumnId == null)
				cb_getColumnId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnId);
			return cb_getColumnId;
		}

		static int n_GetColumnId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the virtual property is returned as a jint for "()I".
			return __this.ColumnId;
		}
#pragma warning restore 0169

		static Delegate cb_setColumnId_I;
#pragma warning disable 0169
		static Delegate GetSetColumnId_IHandler ()
		{
			if (cb_setColumnId_I == null)
				cb_setColumnId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnId_I);
			return cb_setColumnId_I;
		}

		static void n_SetColumnId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the Java int through the virtual setter.
			__this.ColumnId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the IDs for getColumnId and setColumnId, shared across instances and resolved
		/// on first use.
		/// </summary>
		static IntPtr id_getColumnId;
		static IntPtr id_setColumnId_I;
		public virtual unsafe int ColumnId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getColumnId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColumnId", "()I", "GetGetColumnIdHandler")]
			get {
				if (id_getColumnId == IntPtr.Zero)
					id_getColumnId = JNIEnv.GetMethodID (class_ref, "getColumnId", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getColumnId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnId", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setColumnId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setColumnId", "(I)V", "GetSetColumnId_IHandler")]
			set {
				if (id_setColumnId_I == IntPtr.Zero)
					id_setColumnId_I = JNIEnv.GetMethodID (class_ref, "setColumnId", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A single jint argument in one stack slot matches "(I)V".
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setColumnId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnId", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// As with CanShare, the Java getter is named isExternalUrl, and Register binds
		/// ExternalUrl's getter to that name.
		/// </summary>
		static Delegate cb_isExternalUrl;
#pragma warning disable 0169
		static Delegate GetIsExternalUrlHandler ()
		{
			if (cb_isExternalUrl == null)
				cb_isExternalUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExternalUrl);
			return cb_isExternalUrl;
		}

		/// <summary>
		/// Entry point for Java calling isExternalUrl. It returns the managed override's bool as a
		/// jboolean.
		/// </summary>
		static bool n_IsExternalUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExternalUrl;
		}
#pragma warning restore 0169

		static Delegate cb_setExternalUrl_Z;
#pragma warning disable 0169
		static Delegate GetSetExternalUrl_ZHandler ()
		{
			if (cb_setExternalUrl_Z == null)
				cb_setExternalUrl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExternalUrl_Z);
			return cb_setExternalUrl_Z;
		}

		static void n_SetExternalUrl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java boolean to the virtual setter so a subclass override can react to it.
			__this.ExternalUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the lazily resolved IDs for isExternalUrl and setExternalUrl, both using "Z"
		/// descriptors.
		/// </summary>
		static IntPtr id_isExternalUrl;
		static IntPtr id_setExternalUrl_Z;
		public virtual unsafe bool ExternalUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='isExternalUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isExternalUrl", "()Z", "GetIsExternalUrlHandler")]
			get {
				if (id_isExternalUrl == IntPtr.Zero)
					id_isExternalUrl = JNIEnv.GetMethodID (class_ref, "isExternalUrl", "()Z");
				try {

					// An exact Banner calls isExternalUrl virtually, and a subclass instance calls
					// Banner's Java implementation nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isExternalUrl);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExternalUrl", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setExternalUrl' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setExternalUrl", "(Z)V", "GetSetExternalUrl_ZHandler")]
			set {
				if (id_setExternalUrl_Z == IntPtr.Zero)
					id_setExternalUrl_Z = JNIEnv.GetMethodID (class_ref, "setExternalUrl", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Encodes the flag as a jboolean for the single-argument setter.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExternalUrl_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExternalUrl", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This callback delegate backs Java reads of ThirdPartyUrl and returns a Java string
		/// reference.
		/// </summary>
		static Delegate cb_getThirdPartyUrl;
#pragma warning disable 0169
		static Delegate GetGetThirdPartyUrlHandler ()
		{
			if (cb_getThirdPartyUrl == null)
				cb_getThirdPartyUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartyUrl);
			return cb_getThirdPartyUrl;
		}

		static IntPtr n_GetThirdPartyUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string copied from the managed ThirdPartyUrl value.
			return JNIEnv.NewString (__this.ThirdPartyUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setThirdPartyUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetThirdPartyUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setThirdPartyUrl_Ljava_lang_String_ == null)
				cb_setThirdPartyUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThirdPartyUrl_Ljava_lang_String_);
			return cb_setThirdPartyUrl_Ljava_lang_String_;
		}

		static void n_SetThirdPartyUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the caller-owned Java string into a managed copy before the assignment.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ThirdPartyUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the String-descriptor method IDs for the third-party URL accessors, filled on
		/// first access.
		/// </summary>
		static IntPtr id_getThirdPartyUrl;
		static IntPtr id_setThirdPartyUrl_Ljava_lang_String_;
		public virtual unsafe string ThirdPartyUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getThirdPartyUrl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getThirdPartyUrl", "()Ljava/lang/String;", "GetGetThirdPartyUrlHandler")]
			get {
				if (id_getThirdPartyUrl == IntPtr.Zero)
					id_getThirdPartyUrl = JNIEnv.GetMethodID (class_ref, "getThirdPartyUrl", "()Ljava/lang/String;");
				try {

					// GetString copies the returned Java string and releases its local reference
					// on both branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getThirdPartyUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThirdPartyUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setThirdPartyUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setThirdPartyUrl", "(Ljava/lang/String;)V", "GetSetThirdPartyUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setThirdPartyUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setThirdPartyUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThirdPartyUrl", "(Ljava/lang/String;)V");
				// Creates the temporary Java string for this write before the try block, so the
				// finally block can always release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setThirdPartyUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThirdPartyUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the temporary reference whatever the outcome of setThirdPartyUrl.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This delegate backs Java's getTrackId. Like AlbumId and BannerId, the value is a 64-bit
		/// long.
		/// </summary>
		static Delegate cb_getTrackId;
#pragma warning disable 0169
		static Delegate GetGetTrackIdHandler ()
		{
			if (cb_getTrackId == null)
				cb_getTrackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTrackId);
			return cb_getTrackId;
		}

		static long n_GetTrackId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's 64-bit value as the jlong required by "()J".
			return __this.TrackId;
		}
#pragma warning restore 0169

		static Delegate cb_setTrackId_J;
#pragma warning disable 0169
		static Delegate GetSetTrackId_JHandler ()
		{
			if (cb_setTrackId_J == null)
				cb_setTrackId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTrackId_J);
			return cb_setTrackId_J;
		}

		static void n_SetTrackId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the full 64-bit Java long through the virtual setter.
			__this.TrackId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are the IDs for getTrackId and setTrackId, zero until the track id is first read
		/// or written.
		/// </summary>
		static IntPtr id_getTrackId;
		static IntPtr id_setTrackId_J;
		public virtual unsafe long TrackId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='getTrackId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrackId", "()J", "GetGetTrackIdHandler")]
			get {
				// Resolves "getTrackId" with "()J" once and reuses the ID afterwards.
				if (id_getTrackId == IntPtr.Zero)
					id_getTrackId = JNIEnv.GetMethodID (class_ref, "getTrackId", "()J");
				try {

					// Exact Banner instances call getTrackId virtually, and subclasses reach
					// Banner's Java getter through the nonvirtual branch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getTrackId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='Banner']/method[@name='setTrackId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setTrackId", "(J)V", "GetSetTrackId_JHandler")]
			set {
				if (id_setTrackId_J == IntPtr.Zero)
					id_setTrackId_J = JNIEnv.GetMethodID (class_ref, "setTrackId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Wraps the long as a jlong in the single stack slot passed to setTrackId.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTrackId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackId", "(J)V"), __args);
				} finally {
				}
			}
		}

	}
}
