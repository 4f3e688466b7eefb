/*
 * Exposes a Java schedule object to C# through JNI. Each property reads or writes the Java object
 * behind Handle by calling its Java getter or setter, and the static n_ callbacks let Java call
 * back into a C# subclass that overrides those properties. Method and field IDs are looked up on
 * first use and cached in static fields shared by all instances, and all of them are resolved
 * against class_ref. Each accessor checks whether the runtime type is exactly Schedule: if so it
 * makes an ordinary virtual Java call, otherwise it makes a non-virtual call on ThresholdClass so
 * that an override in a C# subclass does not loop back into itself. Strings cross as JNI local
 * references, which are released after use.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/schedule/Schedule", DoNotGenerateAcw=true)]
	public class Schedule : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel {

		/// <summary>
		/// Zero until Creator is first read. After that it holds the static field ID of CREATOR,
		/// which every later read from any instance reuses.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The field ID lookup runs only while the cache is zero. Two threads racing here
				// would both store the same ID, since a field ID stays valid as long as the class
				// is loaded.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The field is read again on every access, so each call returns a wrapper for
				// whatever CREATOR currently holds. TransferLocalRef gives the local reference to
				// GetObject, which releases it after wrapping.
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass fills this through its ref parameter on the first class_ref read, and while it
		/// is non-zero the class search is skipped.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID in this type is resolved against this class, and
		/// ThresholdClass returns it as well, so the virtual and non-virtual paths share one class
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/schedule/Schedule", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this marks the type boundary that each accessor tests. Only
		/// when GetType() equals ThresholdType does the call dispatch virtually; for any subclass
		/// the call is made non-virtually against this Java class, so this class's own Java
		/// implementation runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns Schedule itself, so a plain Schedule instance compares equal and only subclass
		/// instances take the non-virtual branches.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Schedule); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject in the n_ callbacks
		/// needs a new C# peer. transfer decides whether this wrapper takes over the incoming
		/// reference or leaves it with the caller.
		/// </summary>
		protected Schedule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. Only the exact Schedule type uses it,
		/// because subclasses are created through their own Java class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/constructor[@name='Schedule' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Schedule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so the
			// constructor stops here rather than creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java class is found from GetType(), so the new Java
				// object belongs to the subclass's own Java class and Java calls to overridden
				// accessors reach the subclass through the n_ callbacks. The signature "()V"
				// selects the no-argument constructor.
				if (GetType () != typeof (Schedule)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and SetHandle binds it to this peer
					// before FinishCreateInstance runs the Java constructor, so any callback made
					// during construction already finds its C# peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For Schedule itself, the constructor ID is looked up once and reused for every
				// later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to call getEndTime on a C# subclass. It is built on first
		/// request, and the same instance is returned afterward.
		/// </summary>
		static Delegate cb_getEndTime;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the EndTime getter names this method, so the runtime, not code
		/// in this class, calls it when it binds getEndTime for a subclass.
		/// </summary>
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// Runs when Java calls getEndTime on a subclass instance. It finds the C# peer for
		/// native__this without taking that reference, reads the virtual EndTime so an override is
		/// honoured, and returns a new Java string as a local reference for the JVM to own.
		/// </summary>
		static IntPtr n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EndTime);
		}
#pragma warning restore 0169

		static Delegate cb_setEndTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEndTime_Ljava_lang_String_Handler ()
		{
			if (cb_setEndTime_Ljava_lang_String_ == null)
				cb_setEndTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndTime_Ljava_lang_String_);
			return cb_setEndTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references belong to the JVM for the duration of this native call, so the
		/// peer and the string are read with DoNotTransfer and nothing here deletes them.
		/// </summary>
		static void n_SetEndTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs are zero until the first get or set. They serve only the virtual path, because
		/// the non-virtual branch looks up its ID on ThresholdClass each time it runs.
		/// </summary>
		static IntPtr id_getEndTime;
		static IntPtr id_setEndTime_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='EndTime']"
		public virtual unsafe string EndTime {
			[Register ("getEndTime", "()Ljava/lang/String;", "GetGetEndTimeHandler")]
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()Ljava/lang/String;");
				// Example: on a plain Schedule, GetType() equals ThresholdType and getEndTime is
				// dispatched virtually. In a subclass MySchedule whose EndTime override calls
				// base.EndTime, the else branch calls Java's Schedule.getEndTime non-virtually, so
				// the call does not come back through n_GetEndTime into the override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEndTime", "(Ljava/lang/String;)V", "GetSetEndTime_Ljava_lang_String_Handler")]
			set {
				if (id_setEndTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setEndTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndTime", "(Ljava/lang/String;)V");
				// NewString creates a local reference that this setter owns. The finally block
				// deletes it whether or not the Java setter throws, so repeated sets do not fill
				// the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack-allocated JValue carries the one argument and is freed when
					// the setter returns, so no heap allocation is made per call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEndTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getListenBackUrl;
#pragma warning disable 0169
		static Delegate GetGetListenBackUrlHandler ()
		{
			if (cb_getListenBackUrl == null)
				cb_getListenBackUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListenBackUrl);
			return cb_getListenBackUrl;
		}

		/// <summary>
		/// The returned string is a fresh local reference handed back as the native method's
		/// result. The JVM frees it when the call returns, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetListenBackUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ListenBackUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setListenBackUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetListenBackUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setListenBackUrl_Ljava_lang_String_ == null)
				cb_setListenBackUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListenBackUrl_Ljava_lang_String_);
			return cb_setListenBackUrl_Ljava_lang_String_;
		}

		static void n_SetListenBackUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ListenBackUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getListenBackUrl;
		static IntPtr id_setListenBackUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='ListenBackUrl']"
		public virtual unsafe string ListenBackUrl {
			[Register ("getListenBackUrl", "()Ljava/lang/String;", "GetGetListenBackUrlHandler")]
			get {
				if (id_getListenBackUrl == IntPtr.Zero)
					id_getListenBackUrl = JNIEnv.GetMethodID (class_ref, "getListenBackUrl", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getListenBackUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListenBackUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListenBackUrl", "(Ljava/lang/String;)V", "GetSetListenBackUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setListenBackUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setListenBackUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setListenBackUrl", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setListenBackUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListenBackUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getPlayType;
#pragma warning disable 0169
		static Delegate GetGetPlayTypeHandler ()
		{
			if (cb_getPlayType == null)
				cb_getPlayType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayType);
			return cb_getPlayType;
		}

		/// <summary>
		/// The int crosses JNI as a plain value, so unlike the string callbacks there is no
		/// reference to create or release.
		/// </summary>
		static int n_GetPlayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayType;
		}
#pragma warning restore 0169

		static Delegate cb_setPlayType_I;
#pragma warning disable 0169
		static Delegate GetSetPlayType_IHandler ()
		{
			if (cb_setPlayType_I == null)
				cb_setPlayType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlayType_I);
			return cb_setPlayType_I;
		}

		static void n_SetPlayType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPlayType;
		static IntPtr id_setPlayType_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='PlayType']"
		public virtual unsafe int PlayType {
			[Register ("getPlayType", "()I", "GetGetPlayTypeHandler")]
			get {
				if (id_getPlayType == IntPtr.Zero)
					id_getPlayType = JNIEnv.GetMethodID (class_ref, "getPlayType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPlayType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayType", "()I"));
			}
			[Register ("setPlayType", "(I)V", "GetSetPlayType_IHandler")]
			set {
				if (id_setPlayType_I == IntPtr.Zero)
					id_setPlayType_I = JNIEnv.GetMethodID (class_ref, "setPlayType", "(I)V");
				// The primitive goes straight into the JValue, so this setter needs no
				// try/finally: no local reference is created that would later have to be deleted.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayType", "(I)V"), __args);
			}
		}

		static Delegate cb_getRadioId;
#pragma warning disable 0169
		static Delegate GetGetRadioIdHandler ()
		{
			if (cb_getRadioId == null)
				cb_getRadioId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRadioId);
			return cb_getRadioId;
		}

		static long n_GetRadioId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RadioId;
		}
#pragma warning restore 0169

		static Delegate cb_setRadioId_J;
#pragma warning disable 0169
		static Delegate GetSetRadioId_JHandler ()
		{
			if (cb_setRadioId_J == null)
				cb_setRadioId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRadioId_J);
			return cb_setRadioId_J;
		}

		static void n_SetRadioId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RadioId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRadioId;
		static IntPtr id_setRadioId_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='RadioId']"
		public virtual unsafe long RadioId {
			// J is a 64-bit Java long, which matches C# long. A value such as 3000000000, above
			// the int range, passes through both directions without truncation.
			[Register ("getRadioId", "()J", "GetGetRadioIdHandler")]
			get {
				if (id_getRadioId == IntPtr.Zero)
					id_getRadioId = JNIEnv.GetMethodID (class_ref, "getRadioId", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRadioId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioId", "()J"));
			}
			[Register ("setRadioId", "(J)V", "GetSetRadioId_JHandler")]
			set {
				if (id_setRadioId_J == IntPtr.Zero)
					id_setRadioId_J = JNIEnv.GetMethodID (class_ref, "setRadioId", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRadioId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioId", "(J)V"), __args);
			}
		}

		static Delegate cb_getRadioName;
#pragma warning disable 0169
		static Delegate GetGetRadioNameHandler ()
		{
			if (cb_getRadioName == null)
				cb_getRadioName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioName);
			return cb_getRadioName;
		}

		static IntPtr n_GetRadioName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RadioName);
		}
#pragma warning restore 0169

		static Delegate cb_setRadioName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRadioName_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioName_Ljava_lang_String_ == null)
				cb_setRadioName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioName_Ljava_lang_String_);
			return cb_setRadioName_Ljava_lang_String_;
		}

		static void n_SetRadioName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRadioName;
		static IntPtr id_setRadioName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='RadioName']"
		public virtual unsafe string RadioName {
			[Register ("getRadioName", "()Ljava/lang/String;", "GetGetRadioNameHandler")]
			get {
				if (id_getRadioName == IntPtr.Zero)
					id_getRadioName = JNIEnv.GetMethodID (class_ref, "getRadioName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered with its own handler name, so a subclass may override get
			// and set separately, and each accessor reaches Java through its own callback.
			[Register ("setRadioName", "(Ljava/lang/String;)V", "GetSetRadioName_Ljava_lang_String_Handler")]
			set {
				if (id_setRadioName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getRadioPlayCount;
#pragma warning disable 0169
		static Delegate GetGetRadioPlayCountHandler ()
		{
			if (cb_getRadioPlayCount == null)
				cb_getRadioPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRadioPlayCount);
			return cb_getRadioPlayCount;
		}

		static int n_GetRadioPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RadioPlayCount;
		}
#pragma warning restore 0169

		static Delegate cb_setRadioPlayCount_I;
#pragma warning disable 0169
		static Delegate GetSetRadioPlayCount_IHandler ()
		{
			if (cb_setRadioPlayCount_I == null)
				cb_setRadioPlayCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRadioPlayCount_I);
			return cb_setRadioPlayCount_I;
		}

		static void n_SetRadioPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RadioPlayCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRadioPlayCount;
		static IntPtr id_setRadioPlayCount_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='RadioPlayCount']"
		public virtual unsafe int RadioPlayCount {
			// Same 32-bit mapping as PlayType, so a count above 2147483647 cannot be represented
			// on either side.
			[Register ("getRadioPlayCount", "()I", "GetGetRadioPlayCountHandler")]
			get {
				if (id_getRadioPlayCount == IntPtr.Zero)
					id_getRadioPlayCount = JNIEnv.GetMethodID (class_ref, "getRadioPlayCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRadioPlayCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioPlayCount", "()I"));
			}
			[Register ("setRadioPlayCount", "(I)V", "GetSetRadioPlayCount_IHandler")]
			set {
				if (id_setRadioPlayCount_I == IntPtr.Zero)
					id_setRadioPlayCount_I = JNIEnv.GetMethodID (class_ref, "setRadioPlayCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRadioPlayCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioPlayCount", "(I)V"), __args);
			}
		}

		static Delegate cb_getRealBeginTime;
#pragma warning disable 0169
		static Delegate GetGetRealBeginTimeHandler ()
		{
			if (cb_getRealBeginTime == null)
				cb_getRealBeginTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealBeginTime);
			return cb_getRealBeginTime;
		}

		static IntPtr n_GetRealBeginTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RealBeginTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// RealBeginTime and RealOverTime are read-only from C#: only getter IDs and getter
		/// callbacks exist for them, so a subclass can override only the reading side.
		/// </summary>
		static IntPtr id_getRealBeginTime;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='RealBeginTime']"
		public virtual unsafe string RealBeginTime {
			[Register ("getRealBeginTime", "()Ljava/lang/String;", "GetGetRealBeginTimeHandler")]
			get {
				if (id_getRealBeginTime == IntPtr.Zero)
					id_getRealBeginTime = JNIEnv.GetMethodID (class_ref, "getRealBeginTime", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRealBeginTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRealBeginTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRealOverTime;
#pragma warning disable 0169
		static Delegate GetGetRealOverTimeHandler ()
		{
			if (cb_getRealOverTime == null)
				cb_getRealOverTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealOverTime);
			return cb_getRealOverTime;
		}

		static IntPtr n_GetRealOverTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RealOverTime);
		}
#pragma warning restore 0169

		static IntPtr id_getRealOverTime;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='RealOverTime']"
		public virtual unsafe string RealOverTime {
			[Register ("getRealOverTime", "()Ljava/lang/String;", "GetGetRealOverTimeHandler")]
			get {
				if (id_getRealOverTime == IntPtr.Zero)
					id_getRealOverTime = JNIEnv.GetMethodID (class_ref, "getRealOverTime", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRealOverTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRealOverTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRelatedProgram;
#pragma warning disable 0169
		static Delegate GetGetRelatedProgramHandler ()
		{
			if (cb_getRelatedProgram == null)
				cb_getRelatedProgram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRelatedProgram);
			return cb_getRelatedProgram;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Program's Java object, which the
		/// JVM takes over as the return value of the native call.
		/// </summary>
		static IntPtr n_GetRelatedProgram (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RelatedProgram);
		}
#pragma warning restore 0169

		static Delegate cb_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_;
#pragma warning disable 0169
		static Delegate GetSetRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_Handler ()
		{
			if (cb_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_ == null)
				cb_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_);
			return cb_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_;
		}

		/// <summary>
		/// The Program argument is looked up with DoNotTransfer because the JVM still owns
		/// native_p0. GetObject returns the existing C# peer for that Java object or makes a new
		/// wrapper.
		/// </summary>
		static void n_SetRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program p0 = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RelatedProgram = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs are resolved with the full Program class signature, so they match only Java
		/// methods that take or return that class.
		/// </summary>
		static IntPtr id_getRelatedProgram;
		static IntPtr id_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='RelatedProgram']"
		public virtual unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program RelatedProgram {
			[Register ("getRelatedProgram", "()Lcom/rennerio/ting/android/opensdk/model/live/program/Program;", "GetGetRelatedProgramHandler")]
			get {
				if (id_getRelatedProgram == IntPtr.Zero)
					id_getRelatedProgram = JNIEnv.GetMethodID (class_ref, "getRelatedProgram", "()Lcom/rennerio/ting/android/opensdk/model/live/program/Program;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper keeps what it needs and the local reference is released.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (JNIEnv.CallObjectMethod  (Handle, id_getRelatedProgram), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRelatedProgram", "()Lcom/rennerio/ting/android/opensdk/model/live/program/Program;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRelatedProgram", "(Lcom/rennerio/ting/android/opensdk/model/live/program/Program;)V", "GetSetRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_Handler")]
			set {
				if (id_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_ == IntPtr.Zero)
					id_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_ = JNIEnv.GetMethodID (class_ref, "setRelatedProgram", "(Lcom/rennerio/ting/android/opensdk/model/live/program/Program;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the Program's existing handle, so unlike the string
				// setters no new reference is created and no finally block is needed to delete
				// one.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRelatedProgram_Lcom_rennerio_ting_android_opensdk_model_live_program_Program_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRelatedProgram", "(Lcom/rennerio/ting/android/opensdk/model/live/program/Program;)V"), __args);
			}
		}

		static Delegate cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartTime);
			return cb_getStartTime;
		}

		static IntPtr n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartTime);
		}
#pragma warning restore 0169

		static Delegate cb_setStartTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStartTime_Ljava_lang_String_Handler ()
		{
			if (cb_setStartTime_Ljava_lang_String_ == null)
				cb_setStartTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartTime_Ljava_lang_String_);
			return cb_setStartTime_Ljava_lang_String_;
		}

		static void n_SetStartTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStartTime;
		static IntPtr id_setStartTime_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='StartTime']"
		public virtual unsafe string StartTime {
			[Register ("getStartTime", "()Ljava/lang/String;", "GetGetStartTimeHandler")]
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStartTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStartTime", "(Ljava/lang/String;)V", "GetSetStartTime_Ljava_lang_String_Handler")]
			set {
				if (id_setStartTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setStartTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStartTime", "(Ljava/lang/String;)V");
				// StartTime and EndTime travel as plain Java strings. This wrapper neither parses
				// nor compares them, so any ordering between the two is left to the Java object.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getUpdateAt;
#pragma warning disable 0169
		static Delegate GetGetUpdateAtHandler ()
		{
			if (cb_getUpdateAt == null)
				cb_getUpdateAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdateAt);
			return cb_getUpdateAt;
		}

		static long n_GetUpdateAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateAt;
		}
#pragma warning restore 0169

		static Delegate cb_setUpdateAt_J;
#pragma warning disable 0169
		static Delegate GetSetUpdateAt_JHandler ()
		{
			if (cb_setUpdateAt_J == null)
				cb_setUpdateAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdateAt_J);
			return cb_setUpdateAt_J;
		}

		static void n_SetUpdateAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.Schedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAt = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first get and the first set respectively. The setter lookup uses the
		/// "(J)V" signature, meaning one long argument and no return value.
		/// </summary>
		static IntPtr id_getUpdateAt;
		static IntPtr id_setUpdateAt_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.schedule']/class[@name='Schedule']/property[@name='UpdateAt']"
		public virtual unsafe long UpdateAt {
			[Register ("getUpdateAt", "()J", "GetGetUpdateAtHandler")]
			get {
				if (id_getUpdateAt == IntPtr.Zero)
					id_getUpdateAt = JNIEnv.GetMethodID (class_ref, "getUpdateAt", "()J");
				// Same 64-bit mapping as RadioId. For example, 1700000000000 exceeds the int range
				// and still round-trips, because both sides use 64-bit longs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getUpdateAt);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateAt", "()J"));
			}
			[Register ("setUpdateAt", "(J)V", "GetSetUpdateAt_JHandler")]
			set {
				if (id_setUpdateAt_J == IntPtr.Zero)
					id_setUpdateAt_J = JNIEnv.GetMethodID (class_ref, "setUpdateAt", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclass instances reach Java's setUpdateAt non-virtually, so a C# override of
				// the setter that calls base.UpdateAt stores the value in the Java object rather
				// than recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUpdateAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateAt", "(J)V"), __args);
			}
		}

	}
}
