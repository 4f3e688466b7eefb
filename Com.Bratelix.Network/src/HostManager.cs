/*
 * Makes a Java host-manager class usable from C# through JNI; it does not implement the logic
 * itself. Each field property and method finds its JNI field or method ID on first use and keeps
 * it in a static, turns managed arguments into JNI values or new local references, calls Java,
 * wraps the result, and deletes the local references it created. Virtual members call Java
 * virtually when the object is exactly HostManager and non-virtually for managed subclasses. The
 * n_ callbacks and their handler factories let Java reach managed overrides. Static members such
 * as Init, Instance, AddReservedHost and SetHostManagerFactory call Java statics on the class from
 * class_ref. The two nested interfaces have invoker classes that wrap Java implementations with no
 * managed peer; those invokers keep method IDs per instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Bratelix.Network
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']"
	[global::Android.Runtime.Register ("com/bratelix/network/HostManager", DoNotGenerateAcw=true)]
	public class HostManager : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI field ID for the Java static boolean hostLoaded. It stays IntPtr.Zero until
		/// the first get or set looks it up, and both accessors reuse it afterwards.
		/// </summary>
		static IntPtr hostLoaded_jfieldId;

		/// <summary>
		/// Reads and writes the Java static field on the class itself, so the value is shared by
		/// every HostManager object and by Java code. "Z" in the lookups is the JNI signature for
		/// boolean.
		/// </summary>
		[global::Android.Runtime.Register ("hostLoaded")]
		protected static bool HostLoaded {
			get {
				// The lookup is lazy. Both accessors repeat the same check, so whichever runs
				// first fills the cache and the other skips the GetStaticFieldID call.
				if (hostLoaded_jfieldId == IntPtr.Zero)
					hostLoaded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "hostLoaded", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, hostLoaded_jfieldId);
			}
			// A boolean crosses JNI by value, so unlike the object-typed fields below there is no
			// local reference to release, and the finally block stays empty.
			set {
				if (hostLoaded_jfieldId == IntPtr.Zero)
					hostLoaded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "hostLoaded", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, hostLoaded_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of mHostsMapping, which the lookups declare as java.util.Map. GetFieldID is
		/// used and the accessors read it through Handle, so it is a per-object field, not a static
		/// one.
		/// </summary>
		static IntPtr mHostsMapping_jfieldId;

		[global::Android.Runtime.Register ("mHostsMapping")]
		protected IDictionary MHostsMapping {
			get {
				if (mHostsMapping_jfieldId == IntPtr.Zero)
					mHostsMapping_jfieldId = JNIEnv.GetFieldID (class_ref, "mHostsMapping", "Ljava/util/Map;");
				// GetObjectField returns a new local reference. FromJniHandle with
				// TransferLocalRef hands that reference to the returned dictionary wrapper, which
				// is why the getter does not delete it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mHostsMapping_jfieldId);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHostsMapping_jfieldId == IntPtr.Zero)
					mHostsMapping_jfieldId = JNIEnv.GetFieldID (class_ref, "mHostsMapping", "Ljava/util/Map;");
				// Converts the managed dictionary into a Java map local reference. The finally
				// block deletes that reference once SetField has stored the object in the field,
				// so repeated assignments do not pile up local references.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mHostsMapping_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static field sAppContext, typed android.content.Context. It is resolved
		/// with GetStaticFieldID and accessed on class_ref, not on an instance.
		/// </summary>
		static IntPtr sAppContext_jfieldId;

		[global::Android.Runtime.Register ("sAppContext")]
		protected static global::Android.Content.Context SAppContext {
			get {
				if (sAppContext_jfieldId == IntPtr.Zero)
					sAppContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sAppContext", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sAppContext_jfieldId);
				// GetObject takes ownership of the returned local reference (TransferLocalRef) and
				// gives back the managed Context peer for that Java object, or null when the field
				// holds null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sAppContext_jfieldId == IntPtr.Zero)
					sAppContext_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sAppContext", "Landroid/content/Context;");
				// A new local reference is made for the context so it can be passed to
				// SetStaticField. It is deleted in the finally block whether or not the store
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, sAppContext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of sHttpGetter, typed as the nested HttpGet interface. It is looked up with
		/// GetFieldID and read from Handle, so it is handled as a per-object field.
		/// </summary>
		static IntPtr sHttpGetter_jfieldId;

		[global::Android.Runtime.Register ("sHttpGetter")]
		protected global::Com.Bratelix.Network.HostManager.IHttpGet SHttpGetter {
			get {
				if (sHttpGetter_jfieldId == IntPtr.Zero)
					sHttpGetter_jfieldId = JNIEnv.GetFieldID (class_ref, "sHttpGetter", "Lcom/bratelix/network/HostManager$HttpGet;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sHttpGetter_jfieldId);
				// The Java object is wrapped as IHttpGet. The Register attribute on IHttpGet names
				// IHttpGetInvoker, which the runtime uses when the object has no managed peer of
				// its own.
				return global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager.IHttpGet> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sHttpGetter_jfieldId == IntPtr.Zero)
					sHttpGetter_jfieldId = JNIEnv.GetFieldID (class_ref, "sHttpGetter", "Lcom/bratelix/network/HostManager$HttpGet;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sHttpGetter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Map field sReservedHosts. It is read and written on class_ref,
		/// so every instance sees the same map.
		/// </summary>
		static IntPtr sReservedHosts_jfieldId;

		[global::Android.Runtime.Register ("sReservedHosts")]
		protected static IDictionary SReservedHosts {
			get {
				if (sReservedHosts_jfieldId == IntPtr.Zero)
					sReservedHosts_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sReservedHosts", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sReservedHosts_jfieldId);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sReservedHosts_jfieldId == IntPtr.Zero)
					sReservedHosts_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sReservedHosts", "Ljava/util/Map;");
				// Same pattern as the mHostsMapping setter, but stored statically. The converted
				// local map reference is deleted after SetStaticField so no local reference leaks
				// per assignment.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, sReservedHosts_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the global reference to the Java class com/bratelix/network/HostManager. FindClass
		/// fills it through the ref parameter on the first call and returns the stored handle
		/// afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Root of every field, method and constructor lookup in this class. Each access goes
		/// through FindClass, but after the first call it only returns java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bratelix/network/HostManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the dispatch code which Java class and managed
		/// type this class stands for. Members compare GetType() with ThresholdType to choose
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HostManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected HostManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor IDs, one per Java constructor signature. They are used only when the
		/// object being built is exactly HostManager; a managed subclass goes through
		/// StartCreateInstance by type instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_;
		static IntPtr id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/constructor[@name='HostManager' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bratelix.network.HostFilter'] and parameter[3][@type='com.bratelix.network.HostManager.HttpGet'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;)V", "")]
		protected unsafe HostManager (global::Android.Content.Context p0, global::Com.Bratelix.Network.IHostFilter p1, global::Com.Bratelix.Network.HostManager.IHttpGet p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and the runtime is now making its managed peer. Returning here keeps a
			// second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// p3 becomes a Java string local reference before the arguments are packed. The
			// finally block deletes it after the constructor call, whether that call succeeds or
			// throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four stack JValues in the order of the Java signature: 0 context, 1 filter, 2
				// HttpGet, 3 the Java string made from p3. The object arguments are passed by
				// their existing handles, so only p3 needs a new reference.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java type so Java calls reach its overrides. StartCreateInstance is
				// therefore given GetType() rather than the HostManager class.
				if (GetType () != typeof (HostManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same signature and
					// arguments on the object that SetHandle has just bound to this managed
					// instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;)V", __args);
					return;
				}

				// Exact HostManager case: the <init> method ID for this four-argument signature is
				// looked up once and cached in the static field above.
				if (id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;)V");
				// SetHandle takes ownership of the new local reference and binds the Java object
				// to this managed instance before the constructor body runs in Java. That way,
				// calls back into managed code during construction find this peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/constructor[@name='HostManager' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bratelix.network.HostFilter'] and parameter[3][@type='com.bratelix.network.HostManager.HttpGet'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe HostManager (global::Android.Content.Context p0, global::Com.Bratelix.Network.IHostFilter p1, global::Com.Bratelix.Network.HostManager.IHttpGet p2, string p3, string p4, string p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the four-argument constructor: an existing Handle means the Java side
			// already built the object.
			if (Handle != IntPtr.Zero)
				return;

			// All three strings are converted before the try block. The finally block deletes each
			// of them, so none outlives the constructor call.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots: 0 to 2 hold the object arguments and 3 to 5 the Java strings from p3,
				// p4 and p5. Example: swapping slots 4 and 5 would hand Java p5 as its fifth
				// parameter and p4 as its sixth.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				// The subclass path mirrors the four-argument constructor. Only the signature
				// string differs, so Java selects the six-parameter constructor.
				if (GetType () != typeof (HostManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// Separate cached ID, because JNI method IDs are tied to a signature. The four-
				// and six-parameter constructors cannot share one.
				if (id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Delegate Java calls when a managed subclass overrides Host. It is null until
		/// GetGetHostHandler first creates it.
		/// </summary>
		static Delegate cb_getHost;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Host. It builds the delegate once,
		/// wrapping n_GetHost with JNINativeWrapper so the runtime's exception handling surrounds
		/// the managed call, and returns the same delegate each time afterwards.
		/// </summary>
		static Delegate GetGetHostHandler ()
		{
			if (cb_getHost == null)
				cb_getHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHost);
			return cb_getHost;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer of the Java this with DoNotTransfer,
		/// because that reference belongs to the JNI caller. It then reads the possibly overridden
		/// Host and returns it as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Host);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getHost method ID, used only by the virtual-call branch. The non-virtual branch
		/// looks the method up on ThresholdClass each time.
		/// </summary>
		static IntPtr id_getHost;
		protected virtual unsafe string Host {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getHost' and count(parameter)=0]"
			[Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler")]
			get {
				if (id_getHost == IntPtr.Zero)
					id_getHost = JNIEnv.GetMethodID (class_ref, "getHost", "()Ljava/lang/String;");
				try {

					// Example: a managed class MyManager overrides Host and reads base.Host. Its
					// GetType() is MyManager, not HostManager, so the else branch calls
					// HostManager.getHost non-virtually. A virtual call there would reach
					// MyManager's Java override, then n_GetHost, then the managed override again,
					// without end.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHost), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHost", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java method getInstance. It is resolved with GetStaticMethodID
		/// because the call goes to the class, not to an object.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::Com.Bratelix.Network.HostManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/bratelix/network/HostManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/bratelix/network/HostManager;");
				try {
					// The returned local reference is handed to GetObject with TransferLocalRef.
					// GetObject yields the managed HostManager registered for that Java object, or
					// a new wrapper made through the (IntPtr, JniHandleOwnership) constructor.
					return global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getProcessName;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ProcessName overrides. It creates the delegate around n_GetProcessName on
		/// first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetProcessNameHandler ()
		{
			if (cb_getProcessName == null)
				cb_getProcessName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProcessName);
			return cb_getProcessName;
		}

		/// <summary>
		/// Java-to-managed bridge: it resolves the peer without taking ownership, reads ProcessName
		/// through virtual dispatch so an override is used, and returns the value as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetProcessName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProcessName);
		}
#pragma warning restore 0169

		static IntPtr id_getProcessName;
		protected virtual unsafe string ProcessName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getProcessName' and count(parameter)=0]"
			[Register ("getProcessName", "()Ljava/lang/String;", "GetGetProcessNameHandler")]
			get {
				if (id_getProcessName == IntPtr.Zero)
					id_getProcessName = JNIEnv.GetMethodID (class_ref, "getProcessName", "()Ljava/lang/String;");
				try {

					// Same threshold rule as Host. A managed subclass reaching this getter through
					// base gets the Java implementation of getProcessName, not its own override
					// again.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProcessName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProcessName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static two-string method addReservedHost.
		/// </summary>
		static IntPtr id_addReservedHost_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='addReservedHost' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addReservedHost", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void AddReservedHost (string p0, string p1)
		{
			if (id_addReservedHost_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addReservedHost_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "addReservedHost", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// Argument order follows the signature "(Ljava/lang/String;Ljava/lang/String;)V":
				// p0 goes first and p1 second.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addReservedHost_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_checkHostMapping;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CheckHostMapping overrides. The delegate type returns bool because a JNI
		/// boolean result is passed back directly.
		/// </summary>
		static Delegate GetCheckHostMappingHandler ()
		{
			if (cb_checkHostMapping == null)
				cb_checkHostMapping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckHostMapping);
			return cb_checkHostMapping;
		}

		/// <summary>
		/// Resolves the managed peer and returns the override's bool result. No reference is
		/// created, so nothing is released.
		/// </summary>
		static bool n_CheckHostMapping (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckHostMapping ();
		}
#pragma warning restore 0169

		static IntPtr id_checkHostMapping;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='checkHostMapping' and count(parameter)=0]"
		[Register ("checkHostMapping", "()Z", "GetCheckHostMappingHandler")]
		protected virtual unsafe bool CheckHostMapping ()
		{
			if (id_checkHostMapping == IntPtr.Zero)
				id_checkHostMapping = JNIEnv.GetMethodID (class_ref, "checkHostMapping", "()Z");
			try {

				// Threshold dispatch with a boolean result. CallBooleanMethod and
				// CallNonvirtualBooleanMethod return the value directly, so the finally block has
				// nothing to free.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkHostMapping);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkHostMapping", "()Z"));
			} finally {
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Clear overrides. It is an Action delegate because the Java method returns
		/// void.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed bridge with no arguments or result: it resolves the peer and calls the
		/// possibly overridden Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {

				// Threshold dispatch for a void method. An exact HostManager calls clear
				// virtually, while a managed subclass's call runs HostManager's Java clear
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			} finally {
			}
		}

		static Delegate cb_fromJSON_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for FromJSON overrides. It wraps n_FromJSON_Ljava_lang_String_ once and caches
		/// the delegate.
		/// </summary>
		static Delegate GetFromJSON_Ljava_lang_String_Handler ()
		{
			if (cb_fromJSON_Ljava_lang_String_ == null)
				cb_fromJSON_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FromJSON_Ljava_lang_String_);
			return cb_fromJSON_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is read with DoNotTransfer because the Java caller owns that
		/// reference. Deleting it here would free a reference this code does not own.
		/// </summary>
		static void n_FromJSON_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FromJSON (p0);
		}
#pragma warning restore 0169

		static IntPtr id_fromJSON_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='fromJSON' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJSON", "(Ljava/lang/String;)V", "GetFromJSON_Ljava_lang_String_Handler")]
		protected virtual unsafe void FromJSON (string p0)
		{
			if (id_fromJSON_Ljava_lang_String_ == IntPtr.Zero)
				id_fromJSON_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromJSON", "(Ljava/lang/String;)V");
			// The managed string becomes a local reference that stays valid for both branches
			// below. The finally block deletes it after either call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Threshold dispatch as in Host. The single argument is passed through __args in
				// both the virtual and the non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fromJSON_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromJSON", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getFallbacksByHost_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument GetFallbacksByHost overload.
		/// </summary>
		static Delegate GetGetFallbacksByHost_Ljava_lang_String_Handler ()
		{
			if (cb_getFallbacksByHost_Ljava_lang_String_ == null)
				cb_getFallbacksByHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFallbacksByHost_Ljava_lang_String_);
			return cb_getFallbacksByHost_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the host string without taking ownership, calls the possibly overridden
		/// overload, and turns the managed Fallback into a new local reference that Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_GetFallbacksByHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bratelix.Network.Fallback __ret = __this.GetFallbacksByHost (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getFallbacksByHost_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getFallbacksByHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFallbacksByHost", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;", "GetGetFallbacksByHost_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bratelix.Network.Fallback GetFallbacksByHost (string p0)
		{
			// Cached ID for the "(Ljava/lang/String;)" form. The two-argument overload keeps its
			// own ID because JNI resolves methods by exact signature.
			if (id_getFallbacksByHost_Ljava_lang_String_ == IntPtr.Zero)
				id_getFallbacksByHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFallbacksByHost", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Com.Bratelix.Network.Fallback __ret;
				// In either branch the returned reference is given to GetObject with
				// TransferLocalRef, so the Fallback wrapper owns it and only native_p0 is left for
				// the finally block.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallObjectMethod  (Handle, id_getFallbacksByHost_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFallbacksByHost", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getFallbacksByHost_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that adds a boolean. Its delegate takes a bool as the fourth
		/// native parameter, matching "(Ljava/lang/String;Z)".
		/// </summary>
		static Delegate GetGetFallbacksByHost_Ljava_lang_String_ZHandler ()
		{
			if (cb_getFallbacksByHost_Ljava_lang_String_Z == null)
				cb_getFallbacksByHost_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetFallbacksByHost_Ljava_lang_String_Z);
			return cb_getFallbacksByHost_Ljava_lang_String_Z;
		}

		/// <summary>
		/// p1 arrives as a plain bool and needs no conversion. Only the string and the returned
		/// Fallback need reference handling.
		/// </summary>
		static IntPtr n_GetFallbacksByHost_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bratelix.Network.Fallback __ret = __this.GetFallbacksByHost (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getFallbacksByHost_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getFallbacksByHost' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("getFallbacksByHost", "(Ljava/lang/String;Z)Lcom/bratelix/network/Fallback;", "GetGetFallbacksByHost_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Bratelix.Network.Fallback GetFallbacksByHost (string p0, bool p1)
		{
			// Kept apart from the one-argument ID: looking up "getFallbacksByHost" with the wrong
			// signature would resolve the other overload or fail.
			if (id_getFallbacksByHost_Ljava_lang_String_Z == IntPtr.Zero)
				id_getFallbacksByHost_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getFallbacksByHost", "(Ljava/lang/String;Z)Lcom/bratelix/network/Fallback;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The boolean is packed by value in slot 1 after the string in slot 0. No local
				// reference is created for it.
				__args [1] = new JValue (p1);

				global::Com.Bratelix.Network.Fallback __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallObjectMethod  (Handle, id_getFallbacksByHost_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFallbacksByHost", "(Ljava/lang/String;Z)Lcom/bratelix/network/Fallback;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getFallbacksByURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetFallbacksByURL overrides.
		/// </summary>
		static Delegate GetGetFallbacksByURL_Ljava_lang_String_Handler ()
		{
			if (cb_getFallbacksByURL_Ljava_lang_String_ == null)
				cb_getFallbacksByURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFallbacksByURL_Ljava_lang_String_);
			return cb_getFallbacksByURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the host lookup bridge: it converts the URL string without taking
		/// ownership, calls the override, and returns the Fallback as a new local reference.
		/// </summary>
		static IntPtr n_GetFallbacksByURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bratelix.Network.Fallback __ret = __this.GetFallbacksByURL (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getFallbacksByURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getFallbacksByURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFallbacksByURL", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;", "GetGetFallbacksByURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Bratelix.Network.Fallback GetFallbacksByURL (string p0)
		{
			if (id_getFallbacksByURL_Ljava_lang_String_ == IntPtr.Zero)
				id_getFallbacksByURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFallbacksByURL", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Com.Bratelix.Network.Fallback __ret;
				// Threshold dispatch. The result is wrapped with TransferLocalRef, and native_p0
				// is released in the finally block even if the Java call throws.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallObjectMethod  (Handle, id_getFallbacksByURL_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFallbacksByURL", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getLocalFallback_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetLocalFallback overrides; protected in C#, but still reachable from Java
		/// through this delegate.
		/// </summary>
		static Delegate GetGetLocalFallback_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalFallback_Ljava_lang_String_ == null)
				cb_getLocalFallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalFallback_Ljava_lang_String_);
			return cb_getLocalFallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the peer and the string argument without taking ownership, calls the override,
		/// and returns its Fallback to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLocalFallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bratelix.Network.Fallback __ret = __this.GetLocalFallback (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getLocalFallback_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getLocalFallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLocalFallback", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;", "GetGetLocalFallback_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Bratelix.Network.Fallback GetLocalFallback (string p0)
		{
			if (id_getLocalFallback_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocalFallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocalFallback", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Com.Bratelix.Network.Fallback __ret;
				// Same dispatch and ownership pattern as GetFallbacksByURL, with the method name
				// "getLocalFallback".
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallObjectMethod  (Handle, id_getLocalFallback_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalFallback", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetRemoteFallbackJSON overrides. Its delegate has six parameters: env,
		/// this, three references and one bool.
		/// </summary>
		static Delegate GetGetRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Wraps the incoming list with JavaList&lt;string&gt;.FromJniHandle and the two strings
		/// with GetString, all with DoNotTransfer. The bool needs no conversion. The override's
		/// string result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetRemoteFallbackJSON (p0, p1, p2, p3);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='getRemoteFallbackJSON' and count(parameter)=4 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("getRemoteFallbackJSON", "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", "GetGetRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		protected virtual unsafe string GetRemoteFallbackJSON (global::System.Collections.Generic.IList<string> p0, string p1, string p2, bool p3)
		{
			if (id_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getRemoteFallbackJSON", "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;");
			// The list is converted first, then the two strings, giving three local references.
			// All three are deleted in the finally block after the call, in creation order.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots follow the signature
				// "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Z)": 0 list, 1 p1, 2
				// p2, 3 the bool by value.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);

				string __ret;
				// GetString with TransferLocalRef converts the returned Java string to a managed
				// string and releases that reference. A null return gives a null string.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRemoteFallbackJSON_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemoteFallbackJSON", "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID of the static six-parameter init method.
		/// </summary>
		static IntPtr id_init_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='init' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bratelix.network.HostFilter'] and parameter[3][@type='com.bratelix.network.HostManager.HttpGet'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("init", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, global::Com.Bratelix.Network.IHostFilter p1, global::Com.Bratelix.Network.HostManager.IHttpGet p2, string p3, string p4, string p5)
		{
			if (id_init_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Same slot layout as the six-argument constructor: 0 to 2 are the context, filter
				// and HttpGet handles, and 3 to 5 are the Java strings from p3, p4 and p5.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_init_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		static Delegate cb_loadHosts;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LoadHosts overrides.
		/// </summary>
		static Delegate GetLoadHostsHandler ()
		{
			if (cb_loadHosts == null)
				cb_loadHosts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadHosts);
			return cb_loadHosts;
		}

		/// <summary>
		/// Calls the possibly overridden LoadHosts and returns its string to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_LoadHosts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LoadHosts ());
		}
#pragma warning restore 0169

		static IntPtr id_loadHosts;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='loadHosts' and count(parameter)=0]"
		[Register ("loadHosts", "()Ljava/lang/String;", "GetLoadHostsHandler")]
		protected virtual unsafe string LoadHosts ()
		{
			if (id_loadHosts == IntPtr.Zero)
				id_loadHosts = JNIEnv.GetMethodID (class_ref, "loadHosts", "()Ljava/lang/String;");
			try {

				// Threshold dispatch with a string result converted through GetString. The Java
				// method takes no arguments, so there is nothing to release.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_loadHosts), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadHosts", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_persist;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Persist overrides.
		/// </summary>
		static Delegate GetPersistHandler ()
		{
			if (cb_persist == null)
				cb_persist = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Persist);
			return cb_persist;
		}

		/// <summary>
		/// Resolves the managed peer and calls its Persist, which may be a managed override.
		/// </summary>
		static void n_Persist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Persist ();
		}
#pragma warning restore 0169

		static IntPtr id_persist;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='persist' and count(parameter)=0]"
		[Register ("persist", "()V", "GetPersistHandler")]
		public virtual unsafe void Persist ()
		{
			if (id_persist == IntPtr.Zero)
				id_persist = JNIEnv.GetMethodID (class_ref, "persist", "()V");
			try {

				// Void threshold dispatch, the same as Clear, for the Java method persist.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_persist);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "persist", "()V"));
			} finally {
			}
		}

		static Delegate cb_purge;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Purge overrides.
		/// </summary>
		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Java-to-managed bridge for purge: it resolves the peer and calls Purge.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Purge ();
		}
#pragma warning restore 0169

		static IntPtr id_purge;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			if (id_purge == IntPtr.Zero)
				id_purge = JNIEnv.GetMethodID (class_ref, "purge", "()V");
			try {

				// Void threshold dispatch for purge. A managed subclass reaching this through base
				// runs HostManager's Java purge.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_purge);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purge", "()V"));
			} finally {
			}
		}

		static Delegate cb_refreshFallbacks;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RefreshFallbacks overrides.
		/// </summary>
		static Delegate GetRefreshFallbacksHandler ()
		{
			if (cb_refreshFallbacks == null)
				cb_refreshFallbacks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshFallbacks);
			return cb_refreshFallbacks;
		}

		/// <summary>
		/// Java-to-managed bridge for refreshFallbacks: it resolves the peer and calls the possibly
		/// overridden method.
		/// </summary>
		static void n_RefreshFallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshFallbacks ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshFallbacks;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='refreshFallbacks' and count(parameter)=0]"
		[Register ("refreshFallbacks", "()V", "GetRefreshFallbacksHandler")]
		public virtual unsafe void RefreshFallbacks ()
		{
			if (id_refreshFallbacks == IntPtr.Zero)
				id_refreshFallbacks = JNIEnv.GetMethodID (class_ref, "refreshFallbacks", "()V");
			try {

				// Void threshold dispatch for refreshFallbacks.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshFallbacks);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshFallbacks", "()V"));
			} finally {
			}
		}

		static Delegate cb_requestRemoteFallback_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for RequestRemoteFallback overrides.
		/// </summary>
		static Delegate GetRequestRemoteFallback_Ljava_lang_String_Handler ()
		{
			if (cb_requestRemoteFallback_Ljava_lang_String_ == null)
				cb_requestRemoteFallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestRemoteFallback_Ljava_lang_String_);
			return cb_requestRemoteFallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string without taking ownership, calls the override, and returns its
		/// Fallback to Java as a new local reference.
		/// </summary>
		static IntPtr n_RequestRemoteFallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bratelix.Network.Fallback __ret = __this.RequestRemoteFallback (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_requestRemoteFallback_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='requestRemoteFallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestRemoteFallback", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;", "GetRequestRemoteFallback_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Bratelix.Network.Fallback RequestRemoteFallback (string p0)
		{
			if (id_requestRemoteFallback_Ljava_lang_String_ == IntPtr.Zero)
				id_requestRemoteFallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestRemoteFallback", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				global::Com.Bratelix.Network.Fallback __ret;
				// Threshold dispatch with the result wrapped under TransferLocalRef. Only
				// native_p0 remains to be deleted.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallObjectMethod  (Handle, id_requestRemoteFallback_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestRemoteFallback", "(Ljava/lang/String;)Lcom/bratelix/network/Fallback;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setCurrentISP_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCurrentISP overrides.
		/// </summary>
		static Delegate GetSetCurrentISP_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentISP_Ljava_lang_String_ == null)
				cb_setCurrentISP_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentISP_Ljava_lang_String_);
			return cb_setCurrentISP_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string argument without taking ownership and passes it to the possibly
		/// overridden SetCurrentISP.
		/// </summary>
		static void n_SetCurrentISP_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentISP (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCurrentISP_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='setCurrentISP' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrentISP", "(Ljava/lang/String;)V", "GetSetCurrentISP_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCurrentISP (string p0)
		{
			if (id_setCurrentISP_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrentISP_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrentISP", "(Ljava/lang/String;)V");
			// The single string argument becomes a local reference, used in either dispatch branch
			// and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentISP_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentISP", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the static setHostManagerFactory method.
		/// </summary>
		static IntPtr id_setHostManagerFactory_Lcom_bratelix_network_HostManager_HostManagerFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='setHostManagerFactory' and count(parameter)=1 and parameter[1][@type='com.bratelix.network.HostManager.HostManagerFactory']]"
		[Register ("setHostManagerFactory", "(Lcom/bratelix/network/HostManager$HostManagerFactory;)V", "")]
		public static unsafe void SetHostManagerFactory (global::Com.Bratelix.Network.HostManager.IHostManagerFactory p0)
		{
			if (id_setHostManagerFactory_Lcom_bratelix_network_HostManager_HostManagerFactory_ == IntPtr.Zero)
				id_setHostManagerFactory_Lcom_bratelix_network_HostManager_HostManagerFactory_ = JNIEnv.GetStaticMethodID (class_ref, "setHostManagerFactory", "(Lcom/bratelix/network/HostManager$HostManagerFactory;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setHostManagerFactory_Lcom_bratelix_network_HostManager_HostManagerFactory_, __args);
			} finally {
			}
		}

		static Delegate cb_toJSON;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ToJSON overrides.
		/// </summary>
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
			return cb_toJSON;
		}

		/// <summary>
		/// Converts the override's managed JSONObject into a new local reference that Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
		}
#pragma warning restore 0169

		static IntPtr id_toJSON;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
		protected virtual unsafe global::Org.Json.JSONObject ToJSON ()
		{
			if (id_toJSON == IntPtr.Zero)
				id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Lorg/json/JSONObject;");
			try {

				// The returned JSONObject reference is handed to GetObject with TransferLocalRef
				// in both branches, so no explicit delete is needed.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UpdateFallbacks overrides. Its delegate takes env, this and two
		/// references.
		/// </summary>
		static Delegate GetUpdateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_Handler ()
		{
			if (cb_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_ == null)
				cb_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_);
			return cb_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_;
		}

		/// <summary>
		/// Wraps both arguments without taking ownership, the string through GetString and the
		/// Fallback through GetObject, then calls the possibly overridden UpdateFallbacks.
		/// </summary>
		static void n_UpdateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Bratelix.Network.HostManager __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Bratelix.Network.Fallback p1 = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.Fallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFallbacks (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager']/method[@name='updateFallbacks' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.bratelix.network.Fallback']]"
		[Register ("updateFallbacks", "(Ljava/lang/String;Lcom/bratelix/network/Fallback;)V", "GetUpdateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_Handler")]
		public virtual unsafe void UpdateFallbacks (string p0, global::Com.Bratelix.Network.Fallback p1)
		{
			if (id_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_ == IntPtr.Zero)
				id_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_ = JNIEnv.GetMethodID (class_ref, "updateFallbacks", "(Ljava/lang/String;Lcom/bratelix/network/Fallback;)V");
			// Only the string needs a new local reference. The Fallback is passed in slot 1 by its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateFallbacks_Ljava_lang_String_Lcom_bratelix_network_Fallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFallbacks", "(Ljava/lang/String;Lcom/bratelix/network/Fallback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager.HostManagerFactory']"
		[Register ("com/bratelix/network/HostManager$HostManagerFactory", "", "Com.Bratelix.Network.HostManager/IHostManagerFactoryInvoker")]
		public interface IHostManagerFactory : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager.HostManagerFactory']/method[@name='a' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bratelix.network.HostFilter'] and parameter[3][@type='com.bratelix.network.HostManager.HttpGet'] and parameter[4][@type='java.lang.String']]"
			[Register ("a", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;)Lcom/bratelix/network/HostManager;", "GetA_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Handler:Com.Bratelix.Network.HostManager/IHostManagerFactoryInvoker, LibAlriNix")]
			global::Com.Bratelix.Network.HostManager A (global::Android.Content.Context p0, global::Com.Bratelix.Network.IHostFilter p1, global::Com.Bratelix.Network.HostManager.IHttpGet p2, string p3);

		}

		/// <summary>
		/// Wraps a Java object that implements HostManagerFactory but has no managed class of its
		/// own. The IHostManagerFactory Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/bratelix/network/HostManager$HostManagerFactory", DoNotGenerateAcw=true)]
		internal class IHostManagerFactoryInvoker : global::Java.Lang.Object, global::Com.Bratelix.Network.HostManager.IHostManagerFactory {

			/// <summary>
			/// Per-instance global reference to the wrapped object's own runtime class, not the
			/// interface. It hides the outer static class_ref inside this class, and method lookups
			/// here resolve against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class, looked up once when the type initializes and used only by
			/// Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/bratelix/network/HostManager$HostManagerFactory");

			/// <summary>
			/// Returns the instance's runtime class, so ThresholdClass differs between invokers
			/// wrapping objects of different Java classes.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IHostManagerFactoryInvoker); }
			}

			/// <summary>
			/// Hides Java.Lang.Object.GetObject with a version that returns the interface type for
			/// the given handle and ownership.
			/// </summary>
			public static new HostManager.IHostManagerFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Bratelix.Network.HostManager.IHostManagerFactory> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, before the wrapper exists. A handle that is
			/// not an instance of the interface throws InvalidCastException naming the object's
			/// Java class and the expected interface, and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.bratelix.network.HostManager.HostManagerFactory"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a second Dispose does not
			/// delete it again. base.Dispose then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle first. The body then captures the object's runtime class
			/// for later method lookups.
			/// </summary>
			public IHostManagerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which is promoted to a global one
				// because it must outlive this constructor. The local reference is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector used when a managed class implements IHostManagerFactory and Java calls
			/// its method "a". It creates the delegate once and reuses it.
			/// </summary>
			static Delegate GetA_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_Handler ()
			{
				if (cb_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ == null)
					cb_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_);
				return cb_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the four incoming references without taking ownership: context, filter,
			/// HttpGet and string. It calls the managed implementation's A and returns the
			/// resulting HostManager as a new local reference.
			/// </summary>
			static IntPtr n_A_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Com.Bratelix.Network.HostManager.IHostManagerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager.IHostManagerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Bratelix.Network.IHostFilter p1 = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.IHostFilter> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Bratelix.Network.HostManager.IHttpGet p2 = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager.IHttpGet> (native_p2, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				global::Com.Bratelix.Network.HostManager __ret = __this.A (p0, p1, p2, p3);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because the ID is looked up on this instance's own
			/// class_ref. Invokers for different Java classes each resolve their own.
			/// </summary>
			IntPtr id_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_;
			/// <summary>
			/// Calls the Java method "a" virtually on the wrapped object, with no threshold check.
			/// The returned HostManager reference is wrapped under TransferLocalRef.
			/// </summary>
			public unsafe global::Com.Bratelix.Network.HostManager A (global::Android.Content.Context p0, global::Com.Bratelix.Network.IHostFilter p1, global::Com.Bratelix.Network.HostManager.IHttpGet p2, string p3)
			{
				if (id_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ == IntPtr.Zero)
					id_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/content/Context;Lcom/bratelix/network/HostFilter;Lcom/bratelix/network/HostManager$HttpGet;Ljava/lang/String;)Lcom/bratelix/network/HostManager;");
				// Only p3 needs a new local reference. The other three arguments go into slots 0
				// to 2 by their existing handles.
				IntPtr native_p3 = JNIEnv.NewString (p3);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				global::Com.Bratelix.Network.HostManager __ret = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager> (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_content_Context_Lcom_bratelix_network_HostFilter_Lcom_bratelix_network_HostManager_HttpGet_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The string reference is deleted after the call and its result have been handled.
				// This happens only on normal return, since there is no finally block here.
				JNIEnv.DeleteLocalRef (native_p3);
				return __ret;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager.HttpGet']"
		[Register ("com/bratelix/network/HostManager$HttpGet", "", "Com.Bratelix.Network.HostManager/IHttpGetInvoker")]
		public interface IHttpGet : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.bratelix.network']/class[@name='HostManager.HttpGet']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("a", "(Ljava/lang/String;)Ljava/lang/String;", "GetA_Ljava_lang_String_Handler:Com.Bratelix.Network.HostManager/IHttpGetInvoker, LibAlriNix")]
			string A (string p0);

		}

		/// <summary>
		/// Wraps a Java object implementing HttpGet that has no managed class of its own. It
		/// follows the same pattern as IHostManagerFactoryInvoker: validate, capture the runtime
		/// class, look up methods per instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/bratelix/network/HostManager$HttpGet", DoNotGenerateAcw=true)]
		internal class IHttpGetInvoker : global::Java.Lang.Object, global::Com.Bratelix.Network.HostManager.IHttpGet {

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class. ThresholdClass
			/// returns it and method lookups use it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The HttpGet interface class, resolved once and used only for the instance-of check
			/// in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/bratelix/network/HostManager$HttpGet");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IHttpGetInvoker); }
			}

			public static new HostManager.IHttpGet GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Bratelix.Network.HostManager.IHttpGet> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle whose object is not an
			/// HttpGet throws InvalidCastException naming the actual Java class and the expected
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.bratelix.network.HostManager.HttpGet"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once, zeroes the field to guard a repeated
			/// Dispose, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IHttpGetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global reference
				// and then deleted, so only the global one lives as long as the invoker.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_a_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector used when a managed class implements IHttpGet and Java calls its method
			/// "a".
			/// </summary>
			static Delegate GetA_Ljava_lang_String_Handler ()
			{
				if (cb_a_Ljava_lang_String_ == null)
					cb_a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Ljava_lang_String_);
				return cb_a_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string argument without taking ownership, calls the managed A, and
			/// returns its string result to Java as a new local reference.
			/// </summary>
			static IntPtr n_A_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Bratelix.Network.HostManager.IHttpGet __this = global::Java.Lang.Object.GetObject<global::Com.Bratelix.Network.HostManager.IHttpGet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string __ret = __this.A (p0);
				return JNIEnv.NewString (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved on this invoker's class_ref on the first call to A.
			/// </summary>
			IntPtr id_a_Ljava_lang_String_;
			public unsafe string A (string p0)
			{
				if (id_a_Ljava_lang_String_ == IntPtr.Zero)
					id_a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;)Ljava/lang/String;");
				// p0 becomes a local reference in slot 0. The Java result is converted to a
				// managed string and released through TransferLocalRef, and the argument reference
				// is deleted before returning.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_a_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

	}
}
