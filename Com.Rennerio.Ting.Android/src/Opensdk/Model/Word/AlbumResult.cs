/*
 * Wraps a Java object that has a parameterless constructor and five get/set pairs: one long and
 * four strings. Each C# property forwards to the matching Java getter or setter through JNI. The
 * class reference and method IDs are looked up on first use and cached in static fields that every
 * instance shares. For the other direction, each static n_ callback lets Java code reach a managed
 * override, and the Get…Handler method named in each Register attribute builds and caches that
 * callback's delegate. Every accessor makes a virtual call when the object's exact type is
 * AlbumResult and a nonvirtual call otherwise, so a managed subclass calling the base property
 * reaches the Java implementation rather than looping back into its own override.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Word
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/word/AlbumResult", DoNotGenerateAcw=true)]
	public class AlbumResult : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI method ID for the Java "()V" constructor. It stays zero until the first
		/// direct construction of an AlbumResult.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']/constructor[@name='AlbumResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AlbumResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this managed object, so
			// creating another Java instance here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the runtime type rather
			// than class_ref. The Java object is then the subclass's own Java type, whose
			// overridden methods can call back into managed code.
			if (GetType () != typeof (AlbumResult)) {
				// SetHandle takes over the local reference returned by StartCreateInstance, as
				// TransferLocalRef directs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is set. Any callback made from
				// inside that constructor can then find this managed instance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID is looked up once and reused by all later constructions of the exact
			// AlbumResult type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Filled in by FindClass through the ref parameter on the first access to class_ref. Later
		/// accesses reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class for every JNI lookup in this type. Both the method-ID caches and
		/// ThresholdClass depend on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/word/AlbumResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare against this class and ThresholdType to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Example: for a plain AlbumResult, GetType() equals this value, so accessors use the
		/// cached ID and a virtual call. For a managed subclass it differs, and they call
		/// AlbumResult's Java method nonvirtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AlbumResult); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value states whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected AlbumResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute, so the runtime can bind Java's getAlbumId on a
		/// managed subclass to n_GetAlbumId. The delegate is created once and then returned from
		/// the static cache.
		/// </summary>
		static Delegate GetGetAlbumIdHandler ()
		{
			if (cb_getAlbumId == null)
				cb_getAlbumId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAlbumId);
			return cb_getAlbumId;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java "this" without taking ownership of the reference.
		/// It then reads the virtual property, so a subclass override supplies the value.
		/// </summary>
		static long n_GetAlbumId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlbumId;
		}

		/// <summary>
		/// Supplies the delegate that binds Java's setAlbumId(long) to n_SetAlbumId_J. The delegate
		/// is built once and kept in cb_setAlbumId_J.
		/// </summary>
		static Delegate GetSetAlbumId_JHandler ()
		{
			if (cb_setAlbumId_J == null)
				cb_setAlbumId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAlbumId_J);
			return cb_setAlbumId_J;
		}

		/// <summary>
		/// The long arrives unchanged from Java and is passed to the virtual setter, where a
		/// subclass override can handle it.
		/// </summary>
		static void n_SetAlbumId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlbumId = p0;
		}

		/// <summary>
		/// Supplies the delegate for Java calls to getAlbumTitle, cached after the first request.
		/// </summary>
		static Delegate GetGetAlbumTitleHandler ()
		{
			if (cb_getAlbumTitle == null)
				cb_getAlbumTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumTitle);
			return cb_getAlbumTitle;
		}

		/// <summary>
		/// The managed string is turned into a new Java string, and that JNI reference is what the
		/// Java caller receives.
		/// </summary>
		static IntPtr n_GetAlbumTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AlbumTitle);
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to setAlbumTitle(String).
		/// </summary>
		static Delegate GetSetAlbumTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumTitle_Ljava_lang_String_ == null)
				cb_setAlbumTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumTitle_Ljava_lang_String_);
			return cb_setAlbumTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string without taking ownership, since
		/// the reference belongs to the Java caller.
		/// </summary>
		static void n_SetAlbumTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AlbumTitle = p0;
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to getCategoryName.
		/// </summary>
		static Delegate GetGetCategoryNameHandler ()
		{
			if (cb_getCategoryName == null)
				cb_getCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryName);
			return cb_getCategoryName;
		}

		/// <summary>
		/// Same pattern as n_GetAlbumTitle: read the virtual property, then hand Java a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetCategoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CategoryName);
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to setCategoryName(String).
		/// </summary>
		static Delegate GetSetCategoryName_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryName_Ljava_lang_String_ == null)
				cb_setCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryName_Ljava_lang_String_);
			return cb_setCategoryName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument without taking ownership, then stores it through the virtual
		/// CategoryName setter.
		/// </summary>
		static void n_SetCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CategoryName = p0;
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to getCoverUrlSmall.
		/// </summary>
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
			return cb_getCoverUrlSmall;
		}

		/// <summary>
		/// Reads CoverUrlSmall through the virtual property and returns it to Java as a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CoverUrlSmall);
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to setCoverUrlSmall(String).
		/// </summary>
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and passes it to the virtual CoverUrlSmall setter.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to getHightlightAlbumTitle.
		/// </summary>
		static Delegate GetGetHightlightAlbumTitleHandler ()
		{
			if (cb_getHightlightAlbumTitle == null)
				cb_getHightlightAlbumTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHightlightAlbumTitle);
			return cb_getHightlightAlbumTitle;
		}

		/// <summary>
		/// Reads HightlightAlbumTitle through the virtual property and returns a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetHightlightAlbumTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HightlightAlbumTitle);
		}

		/// <summary>
		/// Builds and caches the delegate for Java calls to setHightlightAlbumTitle(String).
		/// </summary>
		static Delegate GetSetHightlightAlbumTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setHightlightAlbumTitle_Ljava_lang_String_ == null)
				cb_setHightlightAlbumTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHightlightAlbumTitle_Ljava_lang_String_);
			return cb_setHightlightAlbumTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and stores it through the virtual HightlightAlbumTitle
		/// setter.
		/// </summary>
		static void n_SetHightlightAlbumTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Word.AlbumResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HightlightAlbumTitle = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Each property uses four static caches: two delegates for calls from Java and two method
		/// IDs for calls into Java. All of them start as null or zero and are filled on first use.
		/// </summary>
		static Delegate cb_getAlbumId;
		static Delegate cb_setAlbumId_J;
		static IntPtr id_getAlbumId;
		static IntPtr id_setAlbumId_J;
		public virtual unsafe long AlbumId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']/method[@name='getAlbumId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAlbumId", "()J", "GetGetAlbumIdHandler")]
			get {
				if (id_getAlbumId == IntPtr.Zero)
					id_getAlbumId = JNIEnv.GetMethodID (class_ref, "getAlbumId", "()J");
				// Only the virtual branch uses the cached ID. The nonvirtual branch looks up the
				// method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getAlbumId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumId", "()J"));
			}
			// The "(J)V" signature declares a single long parameter, which is passed as one
			// JValue.
			[global::Android.Runtime.Register ("setAlbumId", "(J)V", "GetSetAlbumId_JHandler")]
			set {
				if (id_setAlbumId_J == IntPtr.Zero)
					id_setAlbumId_J = JNIEnv.GetMethodID (class_ref, "setAlbumId", "(J)V");
				// A one-slot stack buffer holds the argument. It lasts only for this call, so
				// nothing needs freeing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAlbumId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumId", "(J)V"), __args);
			}
		}

		static Delegate cb_getAlbumTitle;
		static Delegate cb_setAlbumTitle_Ljava_lang_String_;
		static IntPtr id_getAlbumTitle;
		static IntPtr id_setAlbumTitle_Ljava_lang_String_;
		public virtual unsafe string AlbumTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']/method[@name='getAlbumTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAlbumTitle", "()Ljava/lang/String;", "GetGetAlbumTitleHandler")]
			get {
				// The string getters follow the same lazy lookup as AlbumId, with a signature that
				// returns a Java String.
				if (id_getAlbumTitle == IntPtr.Zero)
					id_getAlbumTitle = JNIEnv.GetMethodID (class_ref, "getAlbumTitle", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. GetString with TransferLocalRef
				// converts it and takes ownership of that reference, so the getter leaves no
				// reference behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlbumTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAlbumTitle", "(Ljava/lang/String;)V", "GetSetAlbumTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setAlbumTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setAlbumTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlbumTitle", "(Ljava/lang/String;)V");
				// NewString creates a local reference for the value. It has to outlive the call
				// below, so it is released only in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlbumTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally frees the reference even if the Java call throws.
					// Repeated sets then don't pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCategoryName;
		static Delegate cb_setCategoryName_Ljava_lang_String_;
		static IntPtr id_getCategoryName;
		static IntPtr id_setCategoryName_Ljava_lang_String_;
		public virtual unsafe string CategoryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']/method[@name='getCategoryName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCategoryName", "()Ljava/lang/String;", "GetGetCategoryNameHandler")]
			get {
				// CategoryName follows the same lazy lookup and exact-type test as AlbumTitle.
				if (id_getCategoryName == IntPtr.Zero)
					id_getCategoryName = JNIEnv.GetMethodID (class_ref, "getCategoryName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCategoryName", "(Ljava/lang/String;)V", "GetSetCategoryName_Ljava_lang_String_Handler")]
			set {
				if (id_setCategoryName_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategoryName", "(Ljava/lang/String;)V");
				// Same ownership rule as AlbumTitle: create the Java string, pass it, and delete
				// it in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCoverUrlSmall;
		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		public virtual unsafe string CoverUrlSmall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']/method[@name='getCoverUrlSmall' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				// CoverUrlSmall follows the same pattern, with its own pair of cached method IDs.
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				// The temporary Java string is released below regardless of whether the set
				// succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getHightlightAlbumTitle;
		static Delegate cb_setHightlightAlbumTitle_Ljava_lang_String_;
		static IntPtr id_getHightlightAlbumTitle;
		static IntPtr id_setHightlightAlbumTitle_Ljava_lang_String_;
		public virtual unsafe string HightlightAlbumTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.word']/class[@name='AlbumResult']/method[@name='getHightlightAlbumTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHightlightAlbumTitle", "()Ljava/lang/String;", "GetGetHightlightAlbumTitleHandler")]
			get {
				// HightlightAlbumTitle uses the same pattern as the other string properties, with
				// its own cached IDs.
				if (id_getHightlightAlbumTitle == IntPtr.Zero)
					id_getHightlightAlbumTitle = JNIEnv.GetMethodID (class_ref, "getHightlightAlbumTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHightlightAlbumTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHightlightAlbumTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHightlightAlbumTitle", "(Ljava/lang/String;)V", "GetSetHightlightAlbumTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setHightlightAlbumTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setHightlightAlbumTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHightlightAlbumTitle", "(Ljava/lang/String;)V");
				// This local reference is freed in the finally block once the Java setter returns
				// or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHightlightAlbumTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHightlightAlbumTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
