/*
 * Wraps a Java upgrade-model object and exposes its fields to C# as properties, each get or set
 * forwarded over JNI to the matching Java getter or setter on the held handle. Each accessor looks
 * up its Java method ID on first use and keeps it in a static field, then calls through JNIEnv.
 * When the runtime type is a C# subclass, the call is made nonvirtually against ThresholdClass
 * instead. The other direction runs through the Get...Handler methods named in each Register
 * attribute: each builds a delegate once around a static n_ method, which finds the managed peer
 * for a Java reference and reads or writes the C# property. Strings cross as Java string local
 * references that are created with NewString and deleted after each setter call, while int and
 * long values pass directly in a JValue.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.App {

	/// <summary>
	/// <para>客户端应用升级模型</para>
	/// </summary>
	/// <java-name>
	/// com/rennerio/ting/android/opensdk/model/app/AppModel
	/// </java-name>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/app/AppModel", DoNotGenerateAcw=true)]
	public class AppModel : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		/// <summary>
		/// Cache for this class's JNI class reference, filled on the first class_ref read; declared
		/// new so this type keeps its own Java class rather than sharing the base type's cached
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and returns the
		/// cached value afterwards, so every accessor can read this cheaply.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/app/AppModel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every accessor uses this as the target class for its nonvirtual calls when the runtime
		/// type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(): equal means a plain AppModel and a normal
		/// virtual call, anything else means a C# subclass and a nonvirtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppModel); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected AppModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only when an exact AppModel is
		/// first built from C#.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object; the base is given IntPtr.Zero so no handle exists until the
		/// body below sets one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public AppModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the peer is already bound to a Java object, and creating
			// another one would orphan it, so the body exits.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A C# subclass is built from the Java class that matches its own type, found
				// through GetType(), so that Java object can dispatch overridden methods back into
				// the subclass.
				if (GetType () != typeof (AppModel)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The handle is set before the Java constructor finishes, so a callback into
					// managed code during construction can find this peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact AppModel path needs this ID; the subclass path resolves its
				// constructor by type and signature instead.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which owns it
				// from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes the Java-side construction with the cached "<init>" ID on the object
				// whose handle was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate built once and reused for every registration of the Java getCreatedAt callback.
		/// </summary>
		static Delegate cb_getCreatedAt;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute; JNINativeWrapper wraps
		/// n_GetCreatedAt so a managed exception is handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedAt);
			return cb_getCreatedAt;
		}

		/// <summary>
		/// Entered from Java; GetObject uses DoNotTransfer because native__this still belongs to
		/// the Java caller, then the virtual property read lets a C# override answer.
		/// </summary>
		static long n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreatedAt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setCreatedAt callback, built on first request.
		/// </summary>
		static Delegate cb_setCreatedAt_J;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler: the first call creates the delegate, later
		/// calls return the stored one.
		/// </summary>
		static Delegate GetSetCreatedAt_JHandler ()
		{
			if (cb_setCreatedAt_J == null)
				cb_setCreatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedAt_J);
			return cb_setCreatedAt_J;
		}

		/// <summary>
		/// p0 arrives as a plain Java long, so it is assigned straight to the property with no
		/// conversion.
		/// </summary>
		static void n_SetCreatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreatedAt = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs stay zero until the first get or set; the lookup is repeated only while they
		/// are still zero.
		/// </summary>
		static IntPtr id_getCreatedAt;
		static IntPtr id_setCreatedAt_J;
		/// <summary>
		/// Java long maps to C# long, so the getter uses the ()J signature and the setter (J)V.
		/// </summary>
		public virtual unsafe long CreatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getCreatedAt' and count(parameter)=0]"
			[Register ("getCreatedAt", "()J", "GetGetCreatedAtHandler")]
			get {
				// The ID is resolved against class_ref, the AppModel class itself, so it is valid
				// for any object of this class or its subclasses.
				if (id_getCreatedAt == IntPtr.Zero)
					id_getCreatedAt = JNIEnv.GetMethodID (class_ref, "getCreatedAt", "()J");
				try {

					// In a subclass, a virtual call would dispatch to the Java subclass method,
					// which calls back into the C# override; if that override reads base.CreatedAt
					// it would loop, so the nonvirtual call runs the AppModel Java method instead.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCreatedAt);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreatedAt", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setCreatedAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setCreatedAt", "(J)V", "GetSetCreatedAt_JHandler")]
			set {
				if (id_setCreatedAt_J == IntPtr.Zero)
					id_setCreatedAt_J = JNIEnv.GetMethodID (class_ref, "setCreatedAt", "(J)V");
				try {
					// A one-element argument block on the stack, valid only for this call, carries
					// the long into the Java setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch choice as the getter: an exact AppModel gets a virtual call, a
					// subclass gets a nonvirtual call to the AppModel method.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCreatedAt_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreatedAt", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getDataId callback.
		/// </summary>
		static Delegate cb_getDataId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on the first request only, so repeated registrations share
		/// one instance.
		/// </summary>
		static Delegate GetGetDataIdHandler ()
		{
			if (cb_getDataId == null)
				cb_getDataId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDataId);
			return cb_getDataId;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of the Java reference, then returns
		/// the possibly overridden DataId.
		/// </summary>
		static long n_GetDataId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setDataId callback.
		/// </summary>
		static Delegate cb_setDataId_J;
#pragma warning disable 0169
		static Delegate GetSetDataId_JHandler ()
		{
			if (cb_setDataId_J == null)
				cb_setDataId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDataId_J);
			return cb_setDataId_J;
		}

		/// <summary>
		/// Writes the incoming Java long through the C# property so a subclass setter override sees
		/// it.
		/// </summary>
		static void n_SetDataId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DataId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled IDs for getDataId and setDataId on class_ref.
		/// </summary>
		static IntPtr id_getDataId;
		static IntPtr id_setDataId_J;
		public virtual unsafe long DataId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getDataId' and count(parameter)=0]"
			[Register ("getDataId", "()J", "GetGetDataIdHandler")]
			get {
				// For the subclass path the ID is looked up again on every call rather than
				// cached.
				if (id_getDataId == IntPtr.Zero)
					id_getDataId = JNIEnv.GetMethodID (class_ref, "getDataId", "()J");
				try {

					// Example: for a C# subclass of AppModel, GetType() differs from
					// ThresholdType, so CallNonvirtualLongMethod runs the AppModel getDataId and
					// skips the subclass override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getDataId);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setDataId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDataId", "(J)V", "GetSetDataId_JHandler")]
			set {
				if (id_setDataId_J == IntPtr.Zero)
					id_setDataId_J = JNIEnv.GetMethodID (class_ref, "setDataId", "(J)V");
				try {
					// The value is boxed into a JValue that lives only until this setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDataId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getDownloadUrl callback; strings cross as object
		/// references, so the delegate returns IntPtr.
		/// </summary>
		static Delegate cb_getDownloadUrl;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetDownloadUrl the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetDownloadUrlHandler ()
		{
			if (cb_getDownloadUrl == null)
				cb_getDownloadUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadUrl);
			return cb_getDownloadUrl;
		}

		/// <summary>
		/// The C# string is turned into a new Java string reference, which is what the Java caller
		/// receives as its return value.
		/// </summary>
		static IntPtr n_GetDownloadUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DownloadUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setDownloadUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDownloadUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setDownloadUrl_Ljava_lang_String_ == null)
				cb_setDownloadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadUrl_Ljava_lang_String_);
			return cb_setDownloadUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java string reference that must be converted to a C# string before the
		/// property can be set.
		/// </summary>
		static void n_SetDownloadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller, which still owns
			// it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the String getter and setter, resolved with the Ljava/lang/String; signatures.
		/// </summary>
		static IntPtr id_getDownloadUrl;
		static IntPtr id_setDownloadUrl_Ljava_lang_String_;
		public virtual unsafe string DownloadUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getDownloadUrl' and count(parameter)=0]"
			[Register ("getDownloadUrl", "()Ljava/lang/String;", "GetGetDownloadUrlHandler")]
			get {
				if (id_getDownloadUrl == IntPtr.Zero)
					id_getDownloadUrl = JNIEnv.GetMethodID (class_ref, "getDownloadUrl", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString release the local reference returned by the
					// Java getter once it has been copied into a C# string, so reads do not pile
					// up local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDownloadUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setDownloadUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDownloadUrl", "(Ljava/lang/String;)V", "GetSetDownloadUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setDownloadUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setDownloadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDownloadUrl", "(Ljava/lang/String;)V");
				// The Java string is created before the try so the finally block always has a
				// reference to delete, even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the string's reference, not its characters.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference here keeps repeated setter calls in one native
					// frame from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getFilename callback.
		/// </summary>
		static Delegate cb_getFilename;
#pragma warning disable 0169
		static Delegate GetGetFilenameHandler ()
		{
			if (cb_getFilename == null)
				cb_getFilename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilename);
			return cb_getFilename;
		}

		/// <summary>
		/// Converts the possibly overridden C# Filename into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetFilename (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Filename);
		}
#pragma warning restore 0169

		static Delegate cb_setFilename_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_setFilename_Ljava_lang_String_ == null)
				cb_setFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilename_Ljava_lang_String_);
			return cb_setFilename_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into C# and assigns it through the property so an
		/// override runs.
		/// </summary>
		static void n_SetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Filename = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFilename;
		static IntPtr id_setFilename_Ljava_lang_String_;
		/// <summary>
		/// Same shape as DownloadUrl: lazy IDs, virtual or nonvirtual dispatch, and local
		/// references released on both paths.
		/// </summary>
		public virtual unsafe string Filename {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getFilename' and count(parameter)=0]"
			[Register ("getFilename", "()Ljava/lang/String;", "GetGetFilenameHandler")]
			get {
				if (id_getFilename == IntPtr.Zero)
					id_getFilename = JNIEnv.GetMethodID (class_ref, "getFilename", "()Ljava/lang/String;");
				try {

					// The returned local reference is consumed by GetString on both branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFilename), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilename", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setFilename' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFilename", "(Ljava/lang/String;)V", "GetSetFilename_Ljava_lang_String_Handler")]
			set {
				if (id_setFilename_Ljava_lang_String_ == IntPtr.Zero)
					id_setFilename_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilename", "(Ljava/lang/String;)V");
				// A fresh Java string is made for each set; nothing is cached between calls.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFilename_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilename", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released after the call whether it succeeded or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getName callback.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// The Java caller gets a new string reference built from the C# Name value.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming reference stays owned by Java; only the copied C# string is kept.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		static IntPtr id_setName_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the Java name field through getName and setName.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					// A subclass read goes to the AppModel getName nonvirtually, so a C# override
					// calling base.Name does not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// Converted before the try so the finally block below always has this reference to
				// release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary Java string made for this set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getOsType callback; int values need no reference handling.
		/// </summary>
		static Delegate cb_getOsType;
#pragma warning disable 0169
		static Delegate GetGetOsTypeHandler ()
		{
			if (cb_getOsType == null)
				cb_getOsType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOsType);
			return cb_getOsType;
		}

		/// <summary>
		/// Returns the C# property value directly as a Java int.
		/// </summary>
		static int n_GetOsType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OsType;
		}
#pragma warning restore 0169

		static Delegate cb_setOsType_I;
#pragma warning disable 0169
		static Delegate GetSetOsType_IHandler ()
		{
			if (cb_setOsType_I == null)
				cb_setOsType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOsType_I);
			return cb_setOsType_I;
		}

		/// <summary>
		/// Assigns the Java int argument through the property.
		/// </summary>
		static void n_SetOsType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OsType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOsType;
		static IntPtr id_setOsType_I;
		public virtual unsafe int OsType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getOsType' and count(parameter)=0]"
			[Register ("getOsType", "()I", "GetGetOsTypeHandler")]
			get {
				if (id_getOsType == IntPtr.Zero)
					id_getOsType = JNIEnv.GetMethodID (class_ref, "getOsType", "()I");
				try {

					// CallIntMethod for a plain AppModel, CallNonvirtualIntMethod against
					// ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getOsType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOsType", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setOsType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOsType", "(I)V", "GetSetOsType_IHandler")]
			set {
				if (id_setOsType_I == IntPtr.Zero)
					id_setOsType_I = JNIEnv.GetMethodID (class_ref, "setOsType", "(I)V");
				try {
					// A single int argument; no local reference is created, so the finally block
					// has nothing to release.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOsType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOsType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getPackId callback.
		/// </summary>
		static Delegate cb_getPackId;
#pragma warning disable 0169
		static Delegate GetGetPackIdHandler ()
		{
			if (cb_getPackId == null)
				cb_getPackId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackId);
			return cb_getPackId;
		}

		/// <summary>
		/// Returns a new Java string built from the C# PackId.
		/// </summary>
		static IntPtr n_GetPackId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackId);
		}
#pragma warning restore 0169

		static Delegate cb_setPackId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPackId_Ljava_lang_String_Handler ()
		{
			if (cb_setPackId_Ljava_lang_String_ == null)
				cb_setPackId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackId_Ljava_lang_String_);
			return cb_setPackId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and stores it through the property.
		/// </summary>
		static void n_SetPackId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PackId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPackId;
		static IntPtr id_setPackId_Ljava_lang_String_;
		/// <summary>
		/// A String property handled like Name: lazy IDs, dispatch by runtime type, and local
		/// references released.
		/// </summary>
		public virtual unsafe string PackId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getPackId' and count(parameter)=0]"
			[Register ("getPackId", "()Ljava/lang/String;", "GetGetPackIdHandler")]
			get {
				if (id_getPackId == IntPtr.Zero)
					id_getPackId = JNIEnv.GetMethodID (class_ref, "getPackId", "()Ljava/lang/String;");
				try {

					// Both branches pass the returned reference to GetString with
					// TransferLocalRef, which releases it after copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setPackId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPackId", "(Ljava/lang/String;)V", "GetSetPackId_Ljava_lang_String_Handler")]
			set {
				if (id_setPackId_Ljava_lang_String_ == IntPtr.Zero)
					id_setPackId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPackId", "(Ljava/lang/String;)V");
				// Each set creates a new Java string that lives only until the finally block runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPackId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPackId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted here so the temporary reference does not outlive the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getReleaseInfo callback.
		/// </summary>
		static Delegate cb_getReleaseInfo;
#pragma warning disable 0169
		static Delegate GetGetReleaseInfoHandler ()
		{
			if (cb_getReleaseInfo == null)
				cb_getReleaseInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReleaseInfo);
			return cb_getReleaseInfo;
		}

		/// <summary>
		/// The C# value is converted into a new Java string returned to the Java caller.
		/// </summary>
		static IntPtr n_GetReleaseInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReleaseInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setReleaseInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReleaseInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setReleaseInfo_Ljava_lang_String_ == null)
				cb_setReleaseInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReleaseInfo_Ljava_lang_String_);
			return cb_setReleaseInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is read without taking ownership, then assigned through the property.
		/// </summary>
		static void n_SetReleaseInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseInfo = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReleaseInfo;
		static IntPtr id_setReleaseInfo_Ljava_lang_String_;
		/// <summary>
		/// Reads and writes the Java release-info String field by the same pattern as the other
		/// String properties.
		/// </summary>
		public virtual unsafe string ReleaseInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getReleaseInfo' and count(parameter)=0]"
			[Register ("getReleaseInfo", "()Ljava/lang/String;", "GetGetReleaseInfoHandler")]
			get {
				if (id_getReleaseInfo == IntPtr.Zero)
					id_getReleaseInfo = JNIEnv.GetMethodID (class_ref, "getReleaseInfo", "()Ljava/lang/String;");
				try {

					// A subclass read runs the AppModel getter nonvirtually instead of dispatching
					// to the subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReleaseInfo), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReleaseInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setReleaseInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setReleaseInfo", "(Ljava/lang/String;)V", "GetSetReleaseInfo_Ljava_lang_String_Handler")]
			set {
				if (id_setReleaseInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_setReleaseInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReleaseInfo", "(Ljava/lang/String;)V");
				// The temporary Java string is made outside the try so the finally can always
				// delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReleaseInfo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReleaseInfo", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary reference even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getReleaseType callback.
		/// </summary>
		static Delegate cb_getReleaseType;
#pragma warning disable 0169
		static Delegate GetGetReleaseTypeHandler ()
		{
			if (cb_getReleaseType == null)
				cb_getReleaseType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReleaseType);
			return cb_getReleaseType;
		}

		/// <summary>
		/// Returns the int property value directly to Java.
		/// </summary>
		static int n_GetReleaseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReleaseType;
		}
#pragma warning restore 0169

		static Delegate cb_setReleaseType_I;
#pragma warning disable 0169
		static Delegate GetSetReleaseType_IHandler ()
		{
			if (cb_setReleaseType_I == null)
				cb_setReleaseType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReleaseType_I);
			return cb_setReleaseType_I;
		}

		/// <summary>
		/// Passes the Java int straight into the C# property.
		/// </summary>
		static void n_SetReleaseType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReleaseType;
		static IntPtr id_setReleaseType_I;
		public virtual unsafe int ReleaseType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getReleaseType' and count(parameter)=0]"
			[Register ("getReleaseType", "()I", "GetGetReleaseTypeHandler")]
			get {
				if (id_getReleaseType == IntPtr.Zero)
					id_getReleaseType = JNIEnv.GetMethodID (class_ref, "getReleaseType", "()I");
				try {

					// A plain AppModel gets a virtual call; a subclass is routed nonvirtually to
					// the AppModel method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getReleaseType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReleaseType", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setReleaseType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setReleaseType", "(I)V", "GetSetReleaseType_IHandler")]
			set {
				if (id_setReleaseType_I == IntPtr.Zero)
					id_setReleaseType_I = JNIEnv.GetMethodID (class_ref, "setReleaseType", "(I)V");
				try {
					// The int is carried in a one-element stack block; no reference cleanup is
					// needed.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReleaseType_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReleaseType", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getUpdatedAt callback.
		/// </summary>
		static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdatedAt);
			return cb_getUpdatedAt;
		}

		/// <summary>
		/// Returns the long property value unchanged to Java.
		/// </summary>
		static long n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdatedAt;
		}
#pragma warning restore 0169

		static Delegate cb_setUpdatedAt_J;
#pragma warning disable 0169
		static Delegate GetSetUpdatedAt_JHandler ()
		{
			if (cb_setUpdatedAt_J == null)
				cb_setUpdatedAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdatedAt_J);
			return cb_setUpdatedAt_J;
		}

		/// <summary>
		/// Stores the Java long argument through the property.
		/// </summary>
		static void n_SetUpdatedAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatedAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdatedAt;
		static IntPtr id_setUpdatedAt_J;
		/// <summary>
		/// Shares CreatedAt's long handling: ()J to read and (J)V to write.
		/// </summary>
		public virtual unsafe long UpdatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getUpdatedAt' and count(parameter)=0]"
			[Register ("getUpdatedAt", "()J", "GetGetUpdatedAtHandler")]
			get {
				if (id_getUpdatedAt == IntPtr.Zero)
					id_getUpdatedAt = JNIEnv.GetMethodID (class_ref, "getUpdatedAt", "()J");
				try {

					// Dispatch chosen by runtime type, as with CreatedAt, so a subclass override
					// that calls base does not loop back through Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getUpdatedAt);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedAt", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setUpdatedAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUpdatedAt", "(J)V", "GetSetUpdatedAt_JHandler")]
			set {
				if (id_setUpdatedAt_J == IntPtr.Zero)
					id_setUpdatedAt_J = JNIEnv.GetMethodID (class_ref, "setUpdatedAt", "(J)V");
				try {
					// Holds the long for the setter call; it is freed when the method returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUpdatedAt_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdatedAt", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getVersionCode callback.
		/// </summary>
		static Delegate cb_getVersionCode;
#pragma warning disable 0169
		static Delegate GetGetVersionCodeHandler ()
		{
			if (cb_getVersionCode == null)
				cb_getVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersionCode);
			return cb_getVersionCode;
		}

		/// <summary>
		/// Returns the int property value to the Java caller.
		/// </summary>
		static int n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VersionCode;
		}
#pragma warning restore 0169

		static Delegate cb_setVersionCode_I;
#pragma warning disable 0169
		static Delegate GetSetVersionCode_IHandler ()
		{
			if (cb_setVersionCode_I == null)
				cb_setVersionCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVersionCode_I);
			return cb_setVersionCode_I;
		}

		/// <summary>
		/// Assigns the incoming Java int through the property so any override sees it.
		/// </summary>
		static void n_SetVersionCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VersionCode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVersionCode;
		static IntPtr id_setVersionCode_I;
		/// <summary>
		/// An int property read and written through getVersionCode and setVersionCode.
		/// </summary>
		public virtual unsafe int VersionCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getVersionCode' and count(parameter)=0]"
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				try {

					// Virtual call for a plain AppModel, nonvirtual call against ThresholdClass
					// for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getVersionCode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionCode", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setVersionCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setVersionCode", "(I)V", "GetSetVersionCode_IHandler")]
			set {
				if (id_setVersionCode_I == IntPtr.Zero)
					id_setVersionCode_I = JNIEnv.GetMethodID (class_ref, "setVersionCode", "(I)V");
				try {
					// The int goes into a single JValue; nothing needs releasing afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVersionCode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersionCode", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getVersionName callback.
		/// </summary>
		static Delegate cb_getVersionName;
#pragma warning disable 0169
		static Delegate GetGetVersionNameHandler ()
		{
			if (cb_getVersionName == null)
				cb_getVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionName);
			return cb_getVersionName;
		}

		/// <summary>
		/// Builds a new Java string from the C# VersionName for the caller.
		/// </summary>
		static IntPtr n_GetVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VersionName);
		}
#pragma warning restore 0169

		static Delegate cb_setVersionName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVersionName_Ljava_lang_String_Handler ()
		{
			if (cb_setVersionName_Ljava_lang_String_ == null)
				cb_setVersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersionName_Ljava_lang_String_);
			return cb_setVersionName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument without taking ownership and assigns it through the
		/// property.
		/// </summary>
		static void n_SetVersionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.App.AppModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VersionName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVersionName;
		static IntPtr id_setVersionName_Ljava_lang_String_;
		/// <summary>
		/// A String property handled like the other String properties, with its own lazily filled
		/// method IDs.
		/// </summary>
		public virtual unsafe string VersionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='getVersionName' and count(parameter)=0]"
			[Register ("getVersionName", "()Ljava/lang/String;", "GetGetVersionNameHandler")]
			get {
				if (id_getVersionName == IntPtr.Zero)
					id_getVersionName = JNIEnv.GetMethodID (class_ref, "getVersionName", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef releases the getter's local reference after
					// copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersionName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.app']/class[@name='AppModel']/method[@name='setVersionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVersionName", "(Ljava/lang/String;)V", "GetSetVersionName_Ljava_lang_String_Handler")]
			set {
				if (id_setVersionName_Ljava_lang_String_ == IntPtr.Zero)
					id_setVersionName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVersionName", "(Ljava/lang/String;)V");
				// Created before the try so the finally block can always free it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVersionName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersionName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary Java string so repeated sets do not accumulate local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
