/*
 * Wraps a Java PushTaskBean object so managed code can read and write its fields through JNI. Each
 * property getter or setter looks up the matching Java method ID once, caches it in a static
 * field, and calls it on the wrapped Handle, converting strings, lists, maps, byte arrays,
 * booleans and ints across the boundary. Calls from Java into an overriding managed subclass run
 * the other way: the runtime follows each Register attribute to a connector that builds a cached
 * delegate over a static n_ callback, which finds the managed peer and forwards to the virtual
 * member. Method IDs, delegates and the class reference are static and shared by every instance,
 * while each instance owns only its Handle. An exact PushTaskBean calls Java virtually, but a
 * managed subclass calls the Java implementation non-virtually, so an override that calls base
 * does not re-enter itself.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Valbedor.Push.Core.Bean
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']"
	[Register ("com/valbedor/push/core/bean/PushTaskBean", DoNotGenerateAcw=true)]
	public partial class PushTaskBean : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI method ID for Java getAction. IntPtr.Zero means it has not been looked up
		/// yet; the Action getter fills it on first use, and every instance then reuses it.
		/// </summary>
		static IntPtr id_getAction;
		static IntPtr id_setAction_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getAction' and count(parameter)=0]"
		public virtual string Action {
			// Ties this getter to Java getAction with descriptor ()Ljava/lang/String;, meaning no
			// arguments and a String result. The third argument names the connector the runtime
			// asks for a native callback when a managed subclass overrides Action.
			[Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				// Lazy lookup: the first read of Action on any instance pays for GetMethodID
				// against class_ref, and later reads skip it.
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				try {

					// Chooses the dispatch. For a plain PushTaskBean, GetType() equals
					// ThresholdType and the call is virtual, so a Java subclass override still
					// runs. For a managed subclass such as a type derived from PushTaskBean, the
					// call is non-virtual on ThresholdClass and reaches the Java getAction body
					// directly, so a managed override that calls base.Action does not bounce back
					// into itself. TransferLocalRef lets GetString take over and release the
					// returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Converts value to a Java string, passes it to setAction with the same dispatch rule
			// as the getter, then releases the temporary reference.
			set {
				if (id_setAction_Ljava_lang_String_ == IntPtr.Zero)
					id_setAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Ljava/lang/String;)V");
				// NewString yields a local reference owned by this setter; it must stay valid
				// until the Java call below has returned.
				IntPtr native_value = JNIEnv.NewString (value);
				// Unlike the getter's subclass branch, this one reuses the cached method ID, which
				// was resolved against the same class_ref.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAction_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAction_Ljava_lang_String_, new JValue (native_value));
				// Local references are normally released only when control returns to Java, so
				// managed code that sets Action many times in a loop would otherwise pile up
				// references for the whole loop.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills through class_ref on first access;
		/// it stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when the exact PushTaskBean
		/// type is being created.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Maps this constructor to the Java constructor with descriptor ()V, which takes no
		/// arguments.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public PushTaskBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already tied to this object, so nothing
			// is created here.
			if (Handle == IntPtr.Zero) {
				try {
					// A managed subclass needs an instance of its own Java class, not of
					// PushTaskBean, so the runtime creates one from GetType() and runs its ()V
					// constructor, then returns early so a second Java object is not made.
					if (GetType () != typeof (PushTaskBean)) {
						// TransferLocalRef makes this object the owner of the new reference;
						// SetHandle is done before the constructor runs.
						SetHandle (
								Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the object already stored in Handle, so any
						// callback during construction can find this managed peer.
						Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact-type path: resolve the ()V constructor once against class_ref and
					// reuse it for every later instance.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocation and the constructor call are separate steps, so Handle is set
					// before the Java constructor body runs, the same order as the subclass path.
					SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when Java
		/// hands back a PushTaskBean with no managed peer yet. transfer says whether this wrapper
		/// takes over the reference, as with TransferLocalRef, or leaves it with the caller, as
		/// with DoNotTransfer.
		/// </summary>
		protected PushTaskBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every method-ID lookup and non-virtual call in this class goes through this reference to
		/// the Java class com/valbedor/push/core/bean/PushTaskBean.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass stores its result in java_class_handle by ref, so the class is located
				// on the first access and read from the field after that.
				return JNIEnv.FindClass ("com/valbedor/push/core/bean/PushTaskBean", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies non-virtual calls reach when a managed
		/// subclass is calling.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: equal means virtual dispatch, different means a
		/// managed subclass is calling.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PushTaskBean); }
		}

		/// <summary>
		/// Cached delegate for the getAction callback, built once by GetGetActionHandler and shared
		/// across all instances.
		/// </summary>
		private static Delegate cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Action's getter. The runtime calls it when
		/// binding the native getAction of a managed subclass's Java type. CreateDelegate wraps
		/// n_GetAction so managed exceptions are handled at the boundary instead of unwinding
		/// through Java frames.
		/// </summary>
		private static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Entry point when Java calls getAction on an object backed by a managed subclass. It
		/// finds the managed peer, reads Action, which can run the override, and returns a new
		/// local string reference for Java to own.
		/// </summary>
		private static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the current JNI call frame, not
			// to the managed wrapper.
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into a fresh Java string on each callback, so later changes on
			// the managed side do not alter what Java already received.
			return JNIEnv.NewString (__this.Action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAction callback; null until the connector below first runs.
		/// </summary>
		private static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAction_Ljava_lang_String_ == null)
				cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAction_Ljava_lang_String_);
			return cb_setAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setAction: turns the incoming Java string into a managed string
		/// and assigns Action, so a managed override of the setter sees the value.
		/// </summary>
		private static void n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the calling Java frame, so the string is read
			// without taking it over.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Action = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getActionChains, filled on first request by its connector.
		/// </summary>
		private static Delegate cb_getActionChains;
#pragma warning disable 0169
		private static Delegate GetGetActionChainsHandler ()
		{
			if (cb_getActionChains == null)
				cb_getActionChains = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionChains);
			return cb_getActionChains;
		}

		/// <summary>
		/// Returns ActionChains to Java: the managed list is turned into a Java List reference that
		/// the Java caller receives as its own local reference.
		/// </summary>
		private static IntPtr n_GetActionChains (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a java.util.List from the managed IList<BaseAction>, so
			// Java sees a real List whatever managed collection the override returned.
			return JavaList<Com.Valbedor.Push.Core.Bean.BaseAction>.ToLocalJniHandle (__this.ActionChains);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setActionChains; like the others it is created at most once per
		/// process unless the field is reset.
		/// </summary>
		private static Delegate cb_setActionChains_Ljava_util_List_;
#pragma warning disable 0169
		private static Delegate GetSetActionChains_Ljava_util_List_Handler ()
		{
			if (cb_setActionChains_Ljava_util_List_ == null)
				cb_setActionChains_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionChains_Ljava_util_List_);
			return cb_setActionChains_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for setActionChains: wraps the incoming Java List and assigns it to
		/// ActionChains on the managed peer.
		/// </summary>
		private static void n_SetActionChains_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java List as IList<BaseAction> without taking over the
			// argument reference, which stays with the Java caller.
			System.Collections.Generic.IList<Com.Valbedor.Push.Core.Bean.BaseAction> p0 = JavaList<Com.Valbedor.Push.Core.Bean.BaseAction>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActionChains = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getActionChains;
		static IntPtr id_setActionChains_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getActionChains' and count(parameter)=0]"
		public virtual IList<BaseAction> ActionChains {
			// Descriptor ()Ljava/util/List; carries no element type, because Java erases generics;
			// the BaseAction element type exists only on this managed side.
			[Register ("getActionChains", "()Ljava/util/List;", "GetGetActionChainsHandler")]
			get {
				if (id_getActionChains == IntPtr.Zero)
					id_getActionChains = JNIEnv.GetMethodID (class_ref, "getActionChains", "()Ljava/util/List;");
				try {

					// The Java List result is wrapped as IList<BaseAction>, and TransferLocalRef
					// hands its local reference to that wrapper.
					if (GetType () == ThresholdType)
						return JavaList<Com.Valbedor.Push.Core.Bean.BaseAction>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getActionChains), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<Com.Valbedor.Push.Core.Bean.BaseAction>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionChains", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (id_setActionChains_Ljava_util_List_ == IntPtr.Zero)
					id_setActionChains_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setActionChains", "(Ljava/util/List;)V");
				// Converts the managed list into a Java List local reference before choosing the
				// dispatch; the setter owns this reference.
				IntPtr native_value = JavaList<Com.Valbedor.Push.Core.Bean.BaseAction>.ToLocalJniHandle (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setActionChains_Ljava_util_List_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setActionChains_Ljava_util_List_, new JValue (native_value));
				// Releases the temporary List reference once setActionChains has returned,
				// mirroring the string setters.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for getAppKey, lazily made by GetGetAppKeyHandler.
		/// </summary>
		private static Delegate cb_getAppKey;
#pragma warning disable 0169
		private static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		/// <summary>
		/// Callback for Java getAppKey on a managed subclass: reads AppKey from the peer and
		/// returns it as a fresh Java string.
		/// </summary>
		private static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppKey);
		}
#pragma warning restore 0169

		private static Delegate cb_setAppKey_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetAppKey_Ljava_lang_String_Handler ()
		{
			if (cb_setAppKey_Ljava_lang_String_ == null)
				cb_setAppKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppKey_Ljava_lang_String_);
			return cb_setAppKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setAppKey: copies the Java string argument into a managed string and
		/// assigns AppKey.
		/// </summary>
		private static void n_SetAppKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppKey = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getAppKey and setAppKey, each looked up on its first use and kept for the
		/// process.
		/// </summary>
		static IntPtr id_getAppKey;
		static IntPtr id_setAppKey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getAppKey' and count(parameter)=0]"
		public virtual string AppKey {
			// Binds to Java getAppKey, ()Ljava/lang/String;, with GetGetAppKeyHandler as the
			// connector for subclass overrides.
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				if (id_getAppKey == IntPtr.Zero)
					id_getAppKey = JNIEnv.GetMethodID (class_ref, "getAppKey", "()Ljava/lang/String;");
				try {

					// Same dispatch as Action: virtual for an exact PushTaskBean, non-virtual on
					// ThresholdClass for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (id_setAppKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppKey", "(Ljava/lang/String;)V");
				// Temporary Java string for setAppKey, deleted after the call, as in the Action
				// setter.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAppKey_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppKey_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for getAppid.
		/// </summary>
		private static Delegate cb_getAppid;
#pragma warning disable 0169
		private static Delegate GetGetAppidHandler ()
		{
			if (cb_getAppid == null)
				cb_getAppid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppid);
			return cb_getAppid;
		}

		/// <summary>
		/// Callback for Java getAppid: returns Appid from the managed peer as a new Java string
		/// reference.
		/// </summary>
		private static IntPtr n_GetAppid (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Appid);
		}
#pragma warning restore 0169

		private static Delegate cb_setAppid_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetAppid_Ljava_lang_String_Handler ()
		{
			if (cb_setAppid_Ljava_lang_String_ == null)
				cb_setAppid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppid_Ljava_lang_String_);
			return cb_setAppid_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setAppid: the string argument is read but stays owned by the Java
		/// frame.
		/// </summary>
		private static void n_SetAppid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Appid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method IDs for getAppid and setAppid; zero means they have not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_getAppid;
		static IntPtr id_setAppid_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getAppid' and count(parameter)=0]"
		public virtual string Appid {
			// Binds to Java getAppid, which takes no arguments and returns a String.
			[Register ("getAppid", "()Ljava/lang/String;", "GetGetAppidHandler")]
			get {
				if (id_getAppid == IntPtr.Zero)
					id_getAppid = JNIEnv.GetMethodID (class_ref, "getAppid", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for Appid: creates a Java string, calls setAppid with the usual dispatch,
			// then deletes the string reference.
			set {
				if (id_setAppid_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppid", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAppid_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAppid_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for isCDNType; a boolean getter, so it returns a bool rather than a
		/// reference.
		/// </summary>
		private static Delegate cb_isCDNType;
#pragma warning disable 0169
		private static Delegate GetIsCDNTypeHandler ()
		{
			if (cb_isCDNType == null)
				cb_isCDNType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCDNType);
			return cb_isCDNType;
		}

		/// <summary>
		/// Callback for Java isCDNType: the bool goes back as a JNI boolean, so no reference is
		/// created and none needs releasing.
		/// </summary>
		private static bool n_IsCDNType (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CDNType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setCDNType; the _Z suffix follows the JNI descriptor letter for
		/// boolean.
		/// </summary>
		private static Delegate cb_setCDNType_Z;
#pragma warning disable 0169
		private static Delegate GetSetCDNType_ZHandler ()
		{
			if (cb_setCDNType_Z == null)
				cb_setCDNType_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCDNType_Z);
			return cb_setCDNType_Z;
		}

		/// <summary>
		/// Callback for Java setCDNType: the boolean arrives by value and is assigned straight to
		/// CDNType.
		/// </summary>
		private static void n_SetCDNType_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CDNType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isCDNType and setCDNType. The getter uses Java's is- prefix, so the
		/// lookup name differs from the setter's set- name.
		/// </summary>
		static IntPtr id_isCDNType;
		static IntPtr id_setCDNType_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='isCDNType' and count(parameter)=0]"
		public virtual bool CDNType {
			// Descriptor ()Z: no arguments, boolean result.
			[Register ("isCDNType", "()Z", "GetIsCDNTypeHandler")]
			get {
				if (id_isCDNType == IntPtr.Zero)
					id_isCDNType = JNIEnv.GetMethodID (class_ref, "isCDNType", "()Z");
				try {

					// CallBooleanMethod returns the Java boolean as a C# bool directly; no string
					// or collection conversion is involved.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCDNType);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCDNType", "()Z"));
				} finally {
				}
			}
			// Boolean setter: the value goes by value in a JValue, so there is no local reference
			// to create or delete.
			set {
				if (id_setCDNType_Z == IntPtr.Zero)
					id_setCDNType_Z = JNIEnv.GetMethodID (class_ref, "setCDNType", "(Z)V");
				// JValue(bool) passes true as JNI true and false as JNI false to setCDNType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCDNType_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCDNType_Z, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for getConditionMap.
		/// </summary>
		private static Delegate cb_getConditionMap;
#pragma warning disable 0169
		private static Delegate GetGetConditionMapHandler ()
		{
			if (cb_getConditionMap == null)
				cb_getConditionMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConditionMap);
			return cb_getConditionMap;
		}

		/// <summary>
		/// Callback for Java getConditionMap: turns the managed dictionary into a Java Map for the
		/// caller.
		/// </summary>
		private static IntPtr n_GetConditionMap (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle builds a java.util.Map from the IDictionary<string, string>, with
			// keys and values marshaled as Java strings.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ConditionMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setConditionMap.
		/// </summary>
		private static Delegate cb_setConditionMap_Ljava_util_Map_;
#pragma warning disable 0169
		private static Delegate GetSetConditionMap_Ljava_util_Map_Handler ()
		{
			if (cb_setConditionMap_Ljava_util_Map_ == null)
				cb_setConditionMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConditionMap_Ljava_util_Map_);
			return cb_setConditionMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for Java setConditionMap: wraps the incoming Map and assigns ConditionMap on
		/// the managed peer.
		/// </summary>
		private static void n_SetConditionMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Map argument is wrapped as IDictionary<string, string> without taking its
			// reference, which the Java caller still owns.
			System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConditionMap = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getConditionMap and setConditionMap, cached on first use.
		/// </summary>
		static IntPtr id_getConditionMap;
		static IntPtr id_setConditionMap_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getConditionMap' and count(parameter)=0]"
		public virtual IDictionary<string, string> ConditionMap {
			// Descriptor ()Ljava/util/Map; erases the key and value types; this binding exposes
			// both as string.
			[Register ("getConditionMap", "()Ljava/util/Map;", "GetGetConditionMapHandler")]
			get {
				if (id_getConditionMap == IntPtr.Zero)
					id_getConditionMap = JNIEnv.GetMethodID (class_ref, "getConditionMap", "()Ljava/util/Map;");
				try {

					// Wraps the returned Java Map as IDictionary<string, string>, with
					// TransferLocalRef giving its reference to the wrapper.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getConditionMap), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConditionMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for ConditionMap: converts value to a Java Map reference, calls
			// setConditionMap, then releases the temporary reference.
			set {
				if (id_setConditionMap_Ljava_util_Map_ == IntPtr.Zero)
					id_setConditionMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setConditionMap", "(Ljava/util/Map;)V");
				// The Java Map reference made here belongs to this setter until the release after
				// the call.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setConditionMap_Ljava_util_Map_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setConditionMap_Ljava_util_Map_, new JValue (native_value));
				// Frees the temporary Map reference, the same way the List setter frees its own.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for getCurrentActionid.
		/// </summary>
		private static Delegate cb_getCurrentActionid;
#pragma warning disable 0169
		private static Delegate GetGetCurrentActionidHandler ()
		{
			if (cb_getCurrentActionid == null)
				cb_getCurrentActionid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentActionid);
			return cb_getCurrentActionid;
		}

		/// <summary>
		/// Callback for Java getCurrentActionid: Java int and C# int are both 32-bit, so the value
		/// is returned unchanged.
		/// </summary>
		private static int n_GetCurrentActionid (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentActionid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setCurrentActionid; _I is the JNI descriptor letter for int.
		/// </summary>
		private static Delegate cb_setCurrentActionid_I;
#pragma warning disable 0169
		private static Delegate GetSetCurrentActionid_IHandler ()
		{
			if (cb_setCurrentActionid_I == null)
				cb_setCurrentActionid_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentActionid_I);
			return cb_setCurrentActionid_I;
		}

		/// <summary>
		/// Callback for Java setCurrentActionid: the int argument is assigned as is.
		/// </summary>
		private static void n_SetCurrentActionid_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentActionid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCurrentActionid and setCurrentActionid.
		/// </summary>
		static IntPtr id_getCurrentActionid;
		static IntPtr id_setCurrentActionid_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getCurrentActionid' and count(parameter)=0]"
		public virtual int CurrentActionid {
			// Descriptor ()I: no arguments, int result.
			[Register ("getCurrentActionid", "()I", "GetGetCurrentActionidHandler")]
			get {
				if (id_getCurrentActionid == IntPtr.Zero)
					id_getCurrentActionid = JNIEnv.GetMethodID (class_ref, "getCurrentActionid", "()I");
				try {

					// CallIntMethod returns the Java int as a C# int; any value from int.MinValue
					// to int.MaxValue round-trips exactly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrentActionid);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentActionid", "()I"));
				} finally {
				}
			}
			// Int setter: for example, setting 3 passes JValue(3) to setCurrentActionid, and no
			// references are involved.
			set {
				if (id_setCurrentActionid_I == IntPtr.Zero)
					id_setCurrentActionid_I = JNIEnv.GetMethodID (class_ref, "setCurrentActionid", "(I)V");
				// Same dispatch as the other setters: virtual for an exact PushTaskBean,
				// non-virtual for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCurrentActionid_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCurrentActionid_I, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for getExecuteTimes.
		/// </summary>
		private static Delegate cb_getExecuteTimes;
#pragma warning disable 0169
		private static Delegate GetGetExecuteTimesHandler ()
		{
			if (cb_getExecuteTimes == null)
				cb_getExecuteTimes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExecuteTimes);
			return cb_getExecuteTimes;
		}

		/// <summary>
		/// Callback for Java getExecuteTimes: returns the managed peer's ExecuteTimes as a plain
		/// int.
		/// </summary>
		private static int n_GetExecuteTimes (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExecuteTimes;
		}
#pragma warning restore 0169

		private static Delegate cb_setExecuteTimes_I;
#pragma warning disable 0169
		private static Delegate GetSetExecuteTimes_IHandler ()
		{
			if (cb_setExecuteTimes_I == null)
				cb_setExecuteTimes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExecuteTimes_I);
			return cb_setExecuteTimes_I;
		}

		/// <summary>
		/// Callback for Java setExecuteTimes: assigns the incoming int to ExecuteTimes on the peer.
		/// </summary>
		private static void n_SetExecuteTimes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteTimes = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getExecuteTimes and setExecuteTimes, resolved on first use.
		/// </summary>
		static IntPtr id_getExecuteTimes;
		static IntPtr id_setExecuteTimes_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getExecuteTimes' and count(parameter)=0]"
		public virtual int ExecuteTimes {
			// Binds to Java getExecuteTimes, descriptor ()I, with GetGetExecuteTimesHandler as its
			// connector.
			[Register ("getExecuteTimes", "()I", "GetGetExecuteTimesHandler")]
			get {
				if (id_getExecuteTimes == IntPtr.Zero)
					id_getExecuteTimes = JNIEnv.GetMethodID (class_ref, "getExecuteTimes", "()I");
				try {

					// The value comes straight from Java; this wrapper keeps no copy, so every
					// read makes a JNI call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getExecuteTimes);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecuteTimes", "()I"));
				} finally {
				}
			}
			// Setter for ExecuteTimes: the cached method ID plus a JValue int, with no release
			// step needed.
			set {
				if (id_setExecuteTimes_I == IntPtr.Zero)
					id_setExecuteTimes_I = JNIEnv.GetMethodID (class_ref, "setExecuteTimes", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setExecuteTimes_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setExecuteTimes_I, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for isHttpImg.
		/// </summary>
		private static Delegate cb_isHttpImg;
#pragma warning disable 0169
		private static Delegate GetIsHttpImgHandler ()
		{
			if (cb_isHttpImg == null)
				cb_isHttpImg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHttpImg);
			return cb_isHttpImg;
		}

		/// <summary>
		/// Callback for Java isHttpImg: returns HttpImg from the managed peer as a JNI boolean.
		/// </summary>
		private static bool n_IsHttpImg (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HttpImg;
		}
#pragma warning restore 0169

		private static Delegate cb_setHttpImg_Z;
#pragma warning disable 0169
		private static Delegate GetSetHttpImg_ZHandler ()
		{
			if (cb_setHttpImg_Z == null)
				cb_setHttpImg_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHttpImg_Z);
			return cb_setHttpImg_Z;
		}

		/// <summary>
		/// Callback for Java setHttpImg: assigns the incoming boolean to HttpImg.
		/// </summary>
		private static void n_SetHttpImg_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HttpImg = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isHttpImg and setHttpImg; the getter name carries Java's is- prefix.
		/// </summary>
		static IntPtr id_isHttpImg;
		static IntPtr id_setHttpImg_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='isHttpImg' and count(parameter)=0]"
		public virtual bool HttpImg {
			// Descriptor ()Z, so HttpImg is exposed as a C# bool.
			[Register ("isHttpImg", "()Z", "GetIsHttpImgHandler")]
			get {
				if (id_isHttpImg == IntPtr.Zero)
					id_isHttpImg = JNIEnv.GetMethodID (class_ref, "isHttpImg", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isHttpImg);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHttpImg", "()Z"));
				} finally {
				}
			}
			// Boolean setter for HttpImg: passes value through JValue with the usual dispatch.
			set {
				if (id_setHttpImg_Z == IntPtr.Zero)
					id_setHttpImg_Z = JNIEnv.GetMethodID (class_ref, "setHttpImg", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHttpImg_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setHttpImg_Z, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for getId.
		/// </summary>
		private static Delegate cb_getId;
#pragma warning disable 0169
		private static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Callback for Java getId: returns Id from the managed peer as a new Java string reference
		/// owned by the caller.
		/// </summary>
		private static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		private static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setId: reads the Java string argument without owning it and assigns
		/// Id.
		/// </summary>
		private static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getId and setId.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getId' and count(parameter)=0]"
		public virtual string Id {
			// Binds to Java getId, descriptor ()Ljava/lang/String;.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for Id: makes a Java string, calls setId, then deletes that local reference.
			set {
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setId_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for getMessageId.
		/// </summary>
		private static Delegate cb_getMessageId;
#pragma warning disable 0169
		private static Delegate GetGetMessageIdHandler ()
		{
			if (cb_getMessageId == null)
				cb_getMessageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageId);
			return cb_getMessageId;
		}

		/// <summary>
		/// Callback for Java getMessageId: converts MessageId from the peer into a fresh Java
		/// string.
		/// </summary>
		private static IntPtr n_GetMessageId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MessageId);
		}
#pragma warning restore 0169

		private static Delegate cb_setMessageId_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetMessageId_Ljava_lang_String_Handler ()
		{
			if (cb_setMessageId_Ljava_lang_String_ == null)
				cb_setMessageId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageId_Ljava_lang_String_);
			return cb_setMessageId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setMessageId: assigns the string argument to MessageId on the peer.
		/// </summary>
		private static void n_SetMessageId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getMessageId and setMessageId, zero until first looked up.
		/// </summary>
		static IntPtr id_getMessageId;
		static IntPtr id_setMessageId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getMessageId' and count(parameter)=0]"
		public virtual string MessageId {
			// Binds to Java getMessageId, a no-argument String getter.
			[Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler")]
			get {
				if (id_getMessageId == IntPtr.Zero)
					id_getMessageId = JNIEnv.GetMethodID (class_ref, "getMessageId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessageId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for MessageId: the Java string is created before the dispatch choice and
			// deleted after it, so both branches share one temporary.
			set {
				if (id_setMessageId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMessageId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMessageId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMessageId_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMessageId_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for getMsgAddress.
		/// </summary>
		private static Delegate cb_getMsgAddress;
#pragma warning disable 0169
		private static Delegate GetGetMsgAddressHandler ()
		{
			if (cb_getMsgAddress == null)
				cb_getMsgAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgAddress);
			return cb_getMsgAddress;
		}

		/// <summary>
		/// Callback for Java getMsgAddress: returns MsgAddress from the managed peer as a Java
		/// string reference.
		/// </summary>
		private static IntPtr n_GetMsgAddress (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MsgAddress);
		}
#pragma warning restore 0169

		private static Delegate cb_setMsgAddress_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetMsgAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setMsgAddress_Ljava_lang_String_ == null)
				cb_setMsgAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgAddress_Ljava_lang_String_);
			return cb_setMsgAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setMsgAddress: copies the argument into a managed string, then assigns
		/// MsgAddress.
		/// </summary>
		private static void n_SetMsgAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MsgAddress = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getMsgAddress and setMsgAddress.
		/// </summary>
		static IntPtr id_getMsgAddress;
		static IntPtr id_setMsgAddress_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getMsgAddress' and count(parameter)=0]"
		public virtual string MsgAddress {
			// Binds to Java getMsgAddress, descriptor ()Ljava/lang/String;.
			[Register ("getMsgAddress", "()Ljava/lang/String;", "GetGetMsgAddressHandler")]
			get {
				if (id_getMsgAddress == IntPtr.Zero)
					id_getMsgAddress = JNIEnv.GetMethodID (class_ref, "getMsgAddress", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMsgAddress), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsgAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for MsgAddress: converts, calls setMsgAddress, then releases the temporary
			// string reference.
			set {
				if (id_setMsgAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_setMsgAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMsgAddress", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMsgAddress_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMsgAddress_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for getPerActionid.
		/// </summary>
		private static Delegate cb_getPerActionid;
#pragma warning disable 0169
		private static Delegate GetGetPerActionidHandler ()
		{
			if (cb_getPerActionid == null)
				cb_getPerActionid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPerActionid);
			return cb_getPerActionid;
		}

		/// <summary>
		/// Callback for Java getPerActionid: the int is returned as is.
		/// </summary>
		private static int n_GetPerActionid (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PerActionid;
		}
#pragma warning restore 0169

		private static Delegate cb_setPerActionid_I;
#pragma warning disable 0169
		private static Delegate GetSetPerActionid_IHandler ()
		{
			if (cb_setPerActionid_I == null)
				cb_setPerActionid_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPerActionid_I);
			return cb_setPerActionid_I;
		}

		/// <summary>
		/// Callback for Java setPerActionid: assigns the int argument to PerActionid.
		/// </summary>
		private static void n_SetPerActionid_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PerActionid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getPerActionid and setPerActionid.
		/// </summary>
		static IntPtr id_getPerActionid;
		static IntPtr id_setPerActionid_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getPerActionid' and count(parameter)=0]"
		public virtual int PerActionid {
			// Binds to Java getPerActionid, descriptor ()I.
			[Register ("getPerActionid", "()I", "GetGetPerActionidHandler")]
			get {
				if (id_getPerActionid == IntPtr.Zero)
					id_getPerActionid = JNIEnv.GetMethodID (class_ref, "getPerActionid", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPerActionid);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPerActionid", "()I"));
				} finally {
				}
			}
			// Int setter for PerActionid, following the same pattern as CurrentActionid.
			set {
				if (id_setPerActionid_I == IntPtr.Zero)
					id_setPerActionid_I = JNIEnv.GetMethodID (class_ref, "setPerActionid", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPerActionid_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPerActionid_I, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for getStatus.
		/// </summary>
		private static Delegate cb_getStatus;
#pragma warning disable 0169
		private static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Callback for Java getStatus: returns Status from the managed peer unchanged.
		/// </summary>
		private static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Status;
		}
#pragma warning restore 0169

		private static Delegate cb_setStatus_I;
#pragma warning disable 0169
		private static Delegate GetSetStatus_IHandler ()
		{
			if (cb_setStatus_I == null)
				cb_setStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatus_I);
			return cb_setStatus_I;
		}

		/// <summary>
		/// Callback for Java setStatus: assigns the int argument to Status.
		/// </summary>
		private static void n_SetStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Status = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getStatus and setStatus.
		/// </summary>
		static IntPtr id_getStatus;
		static IntPtr id_setStatus_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getStatus' and count(parameter)=0]"
		public virtual int Status {
			// Binds to Java getStatus, descriptor ()I. Any meaning of particular status numbers is
			// defined on the Java side, not here.
			[Register ("getStatus", "()I", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()I"));
				} finally {
				}
			}
			// Int setter for Status: the value is passed through JValue exactly as given, with no
			// range check here.
			set {
				if (id_setStatus_I == IntPtr.Zero)
					id_setStatus_I = JNIEnv.GetMethodID (class_ref, "setStatus", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStatus_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setStatus_I, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for isStop.
		/// </summary>
		private static Delegate cb_isStop;
#pragma warning disable 0169
		private static Delegate GetIsStopHandler ()
		{
			if (cb_isStop == null)
				cb_isStop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStop);
			return cb_isStop;
		}

		/// <summary>
		/// Callback for Java isStop: returns Stop from the managed peer as a JNI boolean.
		/// </summary>
		private static bool n_IsStop (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stop;
		}
#pragma warning restore 0169

		private static Delegate cb_setStop_Z;
#pragma warning disable 0169
		private static Delegate GetSetStop_ZHandler ()
		{
			if (cb_setStop_Z == null)
				cb_setStop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStop_Z);
			return cb_setStop_Z;
		}

		/// <summary>
		/// Callback for Java setStop: assigns the boolean argument to Stop.
		/// </summary>
		private static void n_SetStop_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isStop and setStop.
		/// </summary>
		static IntPtr id_isStop;
		static IntPtr id_setStop_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='isStop' and count(parameter)=0]"
		public virtual bool Stop {
			// Binds to Java isStop, descriptor ()Z.
			[Register ("isStop", "()Z", "GetIsStopHandler")]
			get {
				if (id_isStop == IntPtr.Zero)
					id_isStop = JNIEnv.GetMethodID (class_ref, "isStop", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isStop);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStop", "()Z"));
				} finally {
				}
			}
			// Boolean setter for Stop, passing the value through JValue.
			set {
				if (id_setStop_Z == IntPtr.Zero)
					id_setStop_Z = JNIEnv.GetMethodID (class_ref, "setStop", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStop_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setStop_Z, new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for getTaskId.
		/// </summary>
		private static Delegate cb_getTaskId;
#pragma warning disable 0169
		private static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskId);
			return cb_getTaskId;
		}

		/// <summary>
		/// Callback for Java getTaskId: returns TaskId as a new Java string reference.
		/// </summary>
		private static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TaskId);
		}
#pragma warning restore 0169

		private static Delegate cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ == null)
				cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java setTaskId: reads the string argument without owning it and assigns
		/// TaskId.
		/// </summary>
		private static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TaskId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getTaskId and setTaskId.
		/// </summary>
		static IntPtr id_getTaskId;
		static IntPtr id_setTaskId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getTaskId' and count(parameter)=0]"
		public virtual string TaskId {
			// Binds to Java getTaskId, descriptor ()Ljava/lang/String;.
			[Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				if (id_getTaskId == IntPtr.Zero)
					id_getTaskId = JNIEnv.GetMethodID (class_ref, "getTaskId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTaskId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTaskId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for TaskId: converts value, calls setTaskId, then deletes the temporary
			// string reference.
			set {
				if (id_setTaskId_Ljava_lang_String_ == IntPtr.Zero)
					id_setTaskId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTaskId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTaskId_Ljava_lang_String_, new JValue (native_value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTaskId_Ljava_lang_String_, new JValue (native_value));
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument getBaseAction callback; its Func shape adds an
		/// IntPtr for the String parameter.
		/// </summary>
		private static Delegate cb_getBaseAction_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetGetBaseAction_Ljava_lang_String_Handler ()
		{
			if (cb_getBaseAction_Ljava_lang_String_ == null)
				cb_getBaseAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBaseAction_Ljava_lang_String_);
			return cb_getBaseAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java getBaseAction(String) on a managed subclass: converts the argument,
		/// calls the virtual GetBaseAction, and hands the result back as a local reference.
		/// </summary>
		private static IntPtr n_GetBaseAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The String argument stays owned by the Java frame, so it is read with DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned BaseAction's Java
			// object, which the Java caller then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBaseAction (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getBaseAction(String). It is used by both dispatch branches here,
		/// unlike the property getters.
		/// </summary>
		static IntPtr id_getBaseAction_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getBaseAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBaseAction", "(Ljava/lang/String;)Lcom/valbedor/push/core/bean/BaseAction;", "GetGetBaseAction_Ljava_lang_String_Handler")]
		public virtual Com.Valbedor.Push.Core.Bean.BaseAction GetBaseAction (string p0)
		{
			// Descriptor (Ljava/lang/String;)Lcom/valbedor/push/core/bean/BaseAction; takes one
			// String and returns a BaseAction.
			if (id_getBaseAction_Ljava_lang_String_ == IntPtr.Zero)
				id_getBaseAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBaseAction", "(Ljava/lang/String;)Lcom/valbedor/push/core/bean/BaseAction;");
			// Java copy of p0 that this method owns until it is deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Holds the wrapped result so the argument reference can be released before returning.
			Com.Valbedor.Push.Core.Bean.BaseAction __ret;
			// GetObject with TransferLocalRef returns a BaseAction wrapper for the Java result and
			// takes over its reference; which managed wrapper comes back is decided by GetObject,
			// not here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.BaseAction> (JNIEnv.CallObjectMethod (Handle, id_getBaseAction_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.BaseAction> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBaseAction_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary String argument only after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getMsgExtra.
		/// </summary>
		private static Delegate cb_getMsgExtra;
#pragma warning disable 0169
		private static Delegate GetGetMsgExtraHandler ()
		{
			if (cb_getMsgExtra == null)
				cb_getMsgExtra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsgExtra);
			return cb_getMsgExtra;
		}

		/// <summary>
		/// Callback for Java getMsgExtra: calls the virtual GetMsgExtra and returns its bytes as a
		/// new Java array.
		/// </summary>
		private static IntPtr n_GetMsgExtra (IntPtr jnienv, IntPtr native__this)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a fresh Java byte[], so Java gets its own
			// copy rather than a view of the managed array.
			return JNIEnv.NewArray (__this.GetMsgExtra ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getMsgExtra.
		/// </summary>
		static IntPtr id_getMsgExtra;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valbedor.push.core.bean']/class[@name='PushTaskBean']/method[@name='getMsgExtra' and count(parameter)=0]"
		[Register ("getMsgExtra", "()[B", "GetGetMsgExtraHandler")]
		public virtual byte[] GetMsgExtra ()
		{
			// Descriptor ()[B: no arguments, Java byte[] result.
			if (id_getMsgExtra == IntPtr.Zero)
				id_getMsgExtra = JNIEnv.GetMethodID (class_ref, "getMsgExtra", "()[B");
			try {

				// GetArray copies the Java byte[] into a new managed byte[] and releases the
				// returned reference. Java bytes are signed, so a Java -1 reads back as 255 here.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getMsgExtra), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsgExtra", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setMsgExtra callback, built by GetSetMsgExtra_arrayBHandler.
		/// </summary>
		private static Delegate cb_setMsgExtra_arrayB;
		/// <summary>
		/// Cached ID for Java setMsgExtra with descriptor ([B)V, one byte[] argument and no result.
		/// </summary>
		static IntPtr id_setMsgExtra_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setMsgExtra callback, creating the delegate over n_SetMsgExtra_arrayB
		/// once.
		/// </summary>
		private static Delegate GetSetMsgExtra_arrayBHandler ()
		{
			if (cb_setMsgExtra_arrayB == null)
				cb_setMsgExtra_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMsgExtra_arrayB);
			return cb_setMsgExtra_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls setMsgExtra on an object backed by a managed subclass. The
		/// Java byte[] is copied into a managed array, passed to SetMsgExtra, and any changes made
		/// to that array are copied back.
		/// </summary>
		private static void n_SetMsgExtra_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Valbedor.Push.Core.Bean.PushTaskBean __this = global::Java.Lang.Object.GetObject<Com.Valbedor.Push.Core.Bean.PushTaskBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Takes a managed copy of the Java array; the array reference itself stays owned by
			// the Java caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// SetMsgExtra receives the copy, not the Java array, so writes it makes are not yet
			// visible to Java.
			__this.SetMsgExtra (p0);
			// Copies p0 back into the Java array so any changes SetMsgExtra made to the bytes
			// reach the Java caller. For example, a managed 200 lands in Java as -56. The copy is
			// skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169
	}
}
