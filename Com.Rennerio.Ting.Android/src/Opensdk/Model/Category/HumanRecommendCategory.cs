/*
 * Exposes a Java category object with an id, names, three cover URLs and an order number to .NET
 * code through JNI, extending RennerioResponse. Each property accessor calls the matching Java
 * getter or setter through a method ID that is looked up once and kept in a static field. Each
 * accessor also has a static n_ entry point and a cached delegate, which let Java code call into
 * managed subclasses that override the property. All of these statics start empty and are filled
 * on first use. Whether a call dispatches virtually or nonvirtually depends on whether the
 * instance is exactly this type or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Category
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/category/HumanRecommendCategory", DoNotGenerateAcw=true)]
	public class HumanRecommendCategory : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse
	{

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; it hides the base class's
		/// field so this type caches its own Java class and not its parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access; FindClass writes into java_class_handle through
		/// the ref, so later reads reuse the stored handle instead of searching again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/category/HumanRecommendCategory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class for the nonvirtual calls the accessors make when the instance
		/// is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Each accessor compares GetType() with this to tell an exact HumanRecommendCategory from
		/// a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HumanRecommendCategory); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper now
		/// owns javaReference or must leave it to the caller.
		/// </summary>
		protected HumanRecommendCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only on the exact-type
		/// construction path and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/constructor[@name='HumanRecommendCategory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HumanRecommendCategory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this object, so creating
			// another would give it two peers.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the runtime type rather
			// than class_ref, so the Java class registered for that subclass is the one
			// instantiated and can route overridden accessors back to managed code.
			if (GetType () != typeof (HumanRecommendCategory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: the handle is stored first, then the Java
				// constructor runs. Any callback the Java constructor makes into managed overrides
				// therefore finds an already-bound peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is resolved once and cached for every later
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The local reference from StartCreateInstance was handed to SetHandle with
			// TransferLocalRef, so the wrapper owns it and no separate delete is needed here.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached connector delegate for getCategoryId; null until the runtime first asks for it.
		/// </summary>
		static Delegate cb_getCategoryId;
		/// <summary>
		/// The Register attribute on the CategoryId getter names this method. When a Java subclass
		/// peer binds its native getCategoryId, the runtime calls it to get a delegate wrapping
		/// n_GetCategoryId. Creating the delegate once keeps repeated registrations from allocating
		/// new wrappers.
		/// </summary>
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Entry point from Java. It maps native__this back to its managed object, and reads the
		/// virtual CategoryId, so a subclass override is the code that runs.
		/// </summary>
		static long n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the lookup must not take
			// ownership of it or release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}

		/// <summary>
		/// Setter connector cache, filled by GetSetCategoryId_JHandler in the same lazy way as the
		/// getter's.
		/// </summary>
		static Delegate cb_setCategoryId_J;
		static Delegate GetSetCategoryId_JHandler ()
		{
			if (cb_setCategoryId_J == null)
				cb_setCategoryId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCategoryId_J);
			return cb_setCategoryId_J;
		}

		/// <summary>
		/// Receives the Java long as a C# long (JNI type J) and assigns it through the virtual
		/// setter, so a managed override observes the write.
		/// </summary>
		static void n_SetCategoryId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}

		/// <summary>
		/// Method IDs for the two Java accessors; IntPtr.Zero means not yet looked up, and each is
		/// resolved on the first get or set respectively.
		/// </summary>
		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getCategoryId' and count(parameter)=0]"
		public unsafe virtual long CategoryId {
			// The signature ()J means no parameters and a long result; the third argument names
			// the connector method used when Java calls an override.
			[Register ("getCategoryId", "()J", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()J");
				// Consider a managed class Sub that overrides CategoryId and calls
				// base.CategoryId. In that case GetType() is Sub, not ThresholdType, and the base
				// getter makes a nonvirtual call to this class's Java method. A virtual call would
				// dispatch back through Java to Sub's override and recurse. On this path the
				// method ID is fetched on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()J"));
			}
			// (J)V: takes one long and returns void.
			[Register ("setCategoryId", "(J)V", "GetSetCategoryId_JHandler")]
			set {
				if (id_setCategoryId_J == IntPtr.Zero)
					id_setCategoryId_J = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(J)V");
				// A single JValue on the stack carries the argument for this one call; it is not
				// kept after the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same exact-type versus subclass choice as the getter, for the same recursion
				// reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCategoryId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Connector cache for getCategoryName, returning a Java string reference to native
		/// callers.
		/// </summary>
		static Delegate cb_getCategoryName;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetCategoryName for the runtime; the first call stores the delegate and
		/// later calls return the same instance.
		/// </summary>
		static Delegate GetGetCategoryNameHandler ()
		{
			if (cb_getCategoryName == null)
				cb_getCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryName);
			return cb_getCategoryName;
		}

		/// <summary>
		/// The return value is an IntPtr because the managed string must be turned into a Java
		/// string reference before it goes back to Java.
		/// </summary>
		static IntPtr n_GetCategoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh Java local reference from the managed value; it is the
			// result the Java caller receives.
			return JNIEnv.NewString (__this.CategoryName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Connector cache for setCategoryName, which takes a Java string argument.
		/// </summary>
		static Delegate cb_setCategoryName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCategoryName_Ljava_lang_String_Handler ()
		{
			if (cb_setCategoryName_Ljava_lang_String_ == null)
				cb_setCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryName_Ljava_lang_String_);
			return cb_setCategoryName_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java string the Java caller passed in.
		/// </summary>
		static void n_SetCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is converted with
			// DoNotTransfer and not deleted here.
			string  p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CategoryName = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCategoryName and setCategoryName, each resolved on first use.
		/// </summary>
		static IntPtr id_getCategoryName;
		static IntPtr id_setCategoryName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getCategoryName' and count(parameter)=0]"
		public unsafe virtual string CategoryName {
			// ()Ljava/lang/String; means no parameters and a java.lang.String result.
			[Register ("getCategoryName", "()Ljava/lang/String;", "GetGetCategoryNameHandler")]
			get {
				if (id_getCategoryName == IntPtr.Zero)
					id_getCategoryName = JNIEnv.GetMethodID (class_ref, "getCategoryName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the local reference Java returned once it
				// has built the managed string. Without this, each read would leave one local
				// reference behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// (Ljava/lang/String;)V: one string parameter, no return value.
			[Register ("setCategoryName", "(Ljava/lang/String;)V", "GetSetCategoryName_Ljava_lang_String_Handler")]
			set {
				if (id_setCategoryName_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategoryName", "(Ljava/lang/String;)V");
				// Converts the managed value into a Java local reference that the Java setter can
				// accept.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block ensures the string reference is released even when the Java setter
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Local references count against a limited per-thread table, so each setter
					// call frees the one it created.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getCoverUrlLarge; it follows the same pattern as CategoryName.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
		#pragma warning disable 0169
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the other string getters, the managed value is converted to a new Java
			// reference for the caller.
			return JNIEnv.NewString (__this.CoverUrlLarge);
		}
		#pragma warning restore 0169

		static Delegate cb_setCoverUrlLarge_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCoverUrlLarge_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlLarge_Ljava_lang_String_ == null)
				cb_setCoverUrlLarge_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlLarge_Ljava_lang_String_);
			return cb_setCoverUrlLarge_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned Java string without taking ownership and passes it to the
		/// virtual CoverUrlLarge setter.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string  p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
		public unsafe virtual string CoverUrlLarge {
			// Registered with getter signature ()Ljava/lang/String; and connector
			// GetGetCoverUrlLargeHandler.
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				// Subclass instances take the nonvirtual branch so that base calls from overrides
				// reach the Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the large cover URL, registered with signature (Ljava/lang/String;)V.
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// A new local reference is created for each assignment and freed in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the reference whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getCoverUrlMiddle; it works in the same way as the other string
		/// accessors.
		/// </summary>
		static Delegate cb_getCoverUrlMiddle;
		#pragma warning disable 0169
		static Delegate GetGetCoverUrlMiddleHandler ()
		{
			if (cb_getCoverUrlMiddle == null)
				cb_getCoverUrlMiddle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlMiddle);
			return cb_getCoverUrlMiddle;
		}

		static IntPtr n_GetCoverUrlMiddle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed CoverUrlMiddle value.
			return JNIEnv.NewString (__this.CoverUrlMiddle);
		}
		#pragma warning restore 0169

		static Delegate cb_setCoverUrlMiddle_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCoverUrlMiddle_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlMiddle_Ljava_lang_String_ == null)
				cb_setCoverUrlMiddle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlMiddle_Ljava_lang_String_);
			return cb_setCoverUrlMiddle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setCoverUrlMiddle; it reads the caller's string reference
		/// without releasing it.
		/// </summary>
		static void n_SetCoverUrlMiddle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string  p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlMiddle = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getCoverUrlMiddle;
		static IntPtr id_setCoverUrlMiddle_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getCoverUrlMiddle' and count(parameter)=0]"
		public unsafe virtual string CoverUrlMiddle {
			// Middle cover URL getter; its method ID is cached after the first lookup.
			[Register ("getCoverUrlMiddle", "()Ljava/lang/String;", "GetGetCoverUrlMiddleHandler")]
			get {
				if (id_getCoverUrlMiddle == IntPtr.Zero)
					id_getCoverUrlMiddle = JNIEnv.GetMethodID (class_ref, "getCoverUrlMiddle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlMiddle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlMiddle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Middle cover URL setter; it converts the value, calls Java and frees the reference.
			[Register ("setCoverUrlMiddle", "(Ljava/lang/String;)V", "GetSetCoverUrlMiddle_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlMiddle_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlMiddle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlMiddle", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlMiddle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlMiddle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// This delete matches the NewString call earlier in this setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getCoverUrlSmall.
		/// </summary>
		static Delegate cb_getCoverUrlSmall;
		#pragma warning disable 0169
		static Delegate GetGetCoverUrlSmallHandler ()
		{
			if (cb_getCoverUrlSmall == null)
				cb_getCoverUrlSmall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlSmall);
			return cb_getCoverUrlSmall;
		}

		static IntPtr n_GetCoverUrlSmall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed small cover URL to a Java string reference for the Java caller.
			return JNIEnv.NewString (__this.CoverUrlSmall);
		}
		#pragma warning restore 0169

		static Delegate cb_setCoverUrlSmall_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCoverUrlSmall_Ljava_lang_String_Handler ()
		{
			if (cb_setCoverUrlSmall_Ljava_lang_String_ == null)
				cb_setCoverUrlSmall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCoverUrlSmall_Ljava_lang_String_);
			return cb_setCoverUrlSmall_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns through the virtual setter so that a managed override of CoverUrlSmall sees
		/// writes made from Java.
		/// </summary>
		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string  p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getCoverUrlSmall' and count(parameter)=0]"
		public unsafe virtual string CoverUrlSmall {
			// Small cover URL getter; it returns the converted string and releases Java's local
			// reference.
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Small cover URL setter; it uses the same local-reference handling as the other
			// string setters.
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string reference created for this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getHumanRecommendCategoryName. It is a separate Java accessor from
		/// getCategoryName, with its own method IDs and connectors.
		/// </summary>
		static Delegate cb_getHumanRecommendCategoryName;
		#pragma warning disable 0169
		static Delegate GetGetHumanRecommendCategoryNameHandler ()
		{
			if (cb_getHumanRecommendCategoryName == null)
				cb_getHumanRecommendCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHumanRecommendCategoryName);
			return cb_getHumanRecommendCategoryName;
		}

		static IntPtr n_GetHumanRecommendCategoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string reference from the managed HumanRecommendCategoryName
			// value.
			return JNIEnv.NewString (__this.HumanRecommendCategoryName);
		}
		#pragma warning restore 0169

		static Delegate cb_setHumanRecommendCategoryName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetHumanRecommendCategoryName_Ljava_lang_String_Handler ()
		{
			if (cb_setHumanRecommendCategoryName_Ljava_lang_String_ == null)
				cb_setHumanRecommendCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHumanRecommendCategoryName_Ljava_lang_String_);
			return cb_setHumanRecommendCategoryName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java argument without taking ownership and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetHumanRecommendCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string  p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HumanRecommendCategoryName = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getHumanRecommendCategoryName;
		static IntPtr id_setHumanRecommendCategoryName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getHumanRecommendCategoryName' and count(parameter)=0]"
		public unsafe virtual string HumanRecommendCategoryName {
			// Getter for the Java getHumanRecommendCategoryName, resolved by name and signature on
			// first use.
			[Register ("getHumanRecommendCategoryName", "()Ljava/lang/String;", "GetGetHumanRecommendCategoryNameHandler")]
			get {
				if (id_getHumanRecommendCategoryName == IntPtr.Zero)
					id_getHumanRecommendCategoryName = JNIEnv.GetMethodID (class_ref, "getHumanRecommendCategoryName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHumanRecommendCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHumanRecommendCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter for the Java setHumanRecommendCategoryName, which takes a single string.
			[Register ("setHumanRecommendCategoryName", "(Ljava/lang/String;)V", "GetSetHumanRecommendCategoryName_Ljava_lang_String_Handler")]
			set {
				if (id_setHumanRecommendCategoryName_Ljava_lang_String_ == IntPtr.Zero)
					id_setHumanRecommendCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHumanRecommendCategoryName", "(Ljava/lang/String;)V");
				// The reference created here must be freed after the Java call; the finally block
				// below does that.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHumanRecommendCategoryName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHumanRecommendCategoryName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector cache for getOrderNum, whose Java return type is int.
		/// </summary>
		static Delegate cb_getOrderNum;
		#pragma warning disable 0169
		static Delegate GetGetOrderNumHandler ()
		{
			if (cb_getOrderNum == null)
				cb_getOrderNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrderNum);
			return cb_getOrderNum;
		}

		/// <summary>
		/// Returns a plain int (JNI type I), so no reference conversion or cleanup is needed,
		/// unlike the string accessors.
		/// </summary>
		static int n_GetOrderNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads the virtual OrderNum, so an override on a managed subclass supplies the
			// value Java receives.
			return __this.OrderNum;
		}
		#pragma warning restore 0169

		static Delegate cb_setOrderNum_I;
		#pragma warning disable 0169
		static Delegate GetSetOrderNum_IHandler ()
		{
			if (cb_setOrderNum_I == null)
				cb_setOrderNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrderNum_I);
			return cb_setOrderNum_I;
		}

		/// <summary>
		/// Receives the Java int directly and stores it through the virtual setter.
		/// </summary>
		static void n_SetOrderNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Category.HumanRecommendCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderNum = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getOrderNum;
		static IntPtr id_setOrderNum_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.category']/class[@name='HumanRecommendCategory']/method[@name='getOrderNum' and count(parameter)=0]"
		public unsafe virtual int OrderNum {
			[Register ("getOrderNum", "()I", "GetGetOrderNumHandler")]
			get {
				if (id_getOrderNum == IntPtr.Zero)
					id_getOrderNum = JNIEnv.GetMethodID (class_ref, "getOrderNum", "()I");
				// CallIntMethod for the exact type, and a nonvirtual call against ThresholdClass
				// for subclasses, as in the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getOrderNum);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderNum", "()I"));
			}
			// (I)V: one int parameter and no return value.
			[Register ("setOrderNum", "(I)V", "GetSetOrderNum_IHandler")]
			set {
				if (id_setOrderNum_I == IntPtr.Zero)
					id_setOrderNum_I = JNIEnv.GetMethodID (class_ref, "setOrderNum", "(I)V");
				// A primitive int needs no Java reference, so there is no try/finally here, unlike
				// the string setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same dispatch choice as the getter, so an override that calls
				// base.OrderNum reaches the Java implementation without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOrderNum_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrderNum", "(I)V"), __args);
			}
		}

	}
}
