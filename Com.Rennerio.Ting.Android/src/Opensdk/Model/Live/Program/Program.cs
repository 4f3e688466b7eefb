/*
 * Wraps a Java model object so C# code can read and write its fields, including a list of
 * announcers, several URL strings, two longs and an int array of bitrates, and can parcel it. Each
 * member looks up its Java method ID once, caches it in a static field, and then calls into Java
 * through JNI, converting strings, lists and arrays at the boundary and releasing any local
 * references it creates. Calls also run the other way: every member has a lazily built delegate
 * and a static n_ callback, so Java can reach overrides written in managed subclasses. The class
 * handle, method IDs and delegates are static, so all instances share them. Comparing GetType()
 * with ThresholdType decides, on each call, between a virtual JNI call and a nonvirtual one.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program;

// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']"
[global::Android.Runtime.RegisterAttribute ("com/rennerio/ting/android/opensdk/model/live/program/Program", DoNotGenerateAcw=true)]
public class Program : global::Java.Lang.Object, global::Android.OS.IParcelable {

	/// <summary>
	/// JNI field ID of the static Java CREATOR field. Zero means it has not been looked up yet, so
	/// the first read of Creator fills it in.
	/// </summary>
	static IntPtr CREATOR_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/field[@name='CREATOR']"
	[Register ("CREATOR")]
	public static global::Android.OS.IParcelableCreator? Creator {
		get {
			// The ID is looked up once, but the field value itself is fetched on every read, so
			// each access returns whatever object the Java field holds at that moment.
			if (CREATOR_jfieldId == IntPtr.Zero)
				CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
			// GetStaticObjectField returns a new local reference each time. TransferLocalRef lets
			// GetObject take over that reference and release it after wrapping, so repeated reads
			// do not pile up local references.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}


	/// <summary>
	/// Cached Java class reference. FindClass with ref stores the handle here on the first lookup
	/// and returns the stored value afterward, so every method ID in this class is resolved against
	/// the same class object.
	/// </summary>
	internal  static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// The slash-separated name is the JNI form of the Java class name and must name the
			// same class as the Register attribute on this type.
			return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/program/Program", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark the boundary between this wrapper and any managed
	/// subclass. Members compare GetType() with ThresholdType, and when the two differ they call
	/// the Java method nonvirtually on ThresholdClass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// For an instance of exactly Program, GetType() equals this value, so the cached virtual-call
	/// path is used. An instance of a subclass takes the nonvirtual path, which runs Java's own
	/// implementation instead of dispatching back into the subclass override and looping.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (Program); }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists, such as one
	/// returned from a JNI call. transfer tells the base class whether it takes over the given
	/// reference or only borrows it.
	/// </summary>
	protected Program (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Method ID of the no-argument Java constructor. It is cached on first use and used only when
	/// the instance is exactly Program.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/constructor[@name='Program' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public Program () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object already exists and this managed peer is being
		// attached to it, so the constructor stops here rather than creating a second Java
		// instance.
		if (Handle != IntPtr.Zero)
			return;

		// For a managed subclass, the Java object must be an instance of that subclass's own Java
		// peer class so that Java calls reach its overrides. For that reason the managed type and
		// the "()V" signature are passed here instead of the base class and a cached ID.
		if (GetType () != typeof (Program)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			// Creation happens in two steps. SetHandle binds the newly allocated object to this
			// peer before FinishCreateInstance runs the Java constructor, so a callback made
			// during construction can already find the managed peer.
			JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		// When the instance is exactly Program, the constructor ID is looked up once and reused
		// for every later instance.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		// The same allocate, bind, then construct order as the subclass path, but with the class
		// and constructor ID passed explicitly.
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Cached delegate for the getAnnouncerList callback from Java. The Register attribute on
	/// AnnouncerList names the handler that returns it, and it is built only on the first request.
	/// </summary>
	static Delegate? cb_getAnnouncerList;
#pragma warning disable 0169
	/// <summary>
	/// Returns one shared delegate, so repeated native registrations reuse it.
	/// JNINativeWrapper.CreateDelegate wraps n_GetAnnouncerList so that a managed exception is
	/// handled at the JNI boundary instead of unwinding through native frames.
	/// </summary>
	static Delegate GetGetAnnouncerListHandler ()
	{
		if (cb_getAnnouncerList == null)
			cb_getAnnouncerList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnnouncerList);
		return cb_getAnnouncerList;
	}

	/// <summary>
	/// Java calls this when a managed subclass overrides AnnouncerList. It resolves the managed
	/// peer for native__this with DoNotTransfer, because the JNI caller owns that reference. It
	/// then reads the virtual property and hands back a new local reference to a Java list.
	/// </summary>
	static IntPtr n_GetAnnouncerList (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnnouncerList);
	}
#pragma warning restore 0169

	/// <summary>
	/// Connector delegate for setAnnouncerList, created lazily in the same way as the getter's.
	/// </summary>
	static Delegate? cb_setAnnouncerList_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetSetAnnouncerList_Ljava_util_List_Handler ()
	{
		if (cb_setAnnouncerList_Ljava_util_List_ == null)
			cb_setAnnouncerList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnnouncerList_Ljava_util_List_);
		return cb_setAnnouncerList_Ljava_util_List_;
	}

	static void n_SetAnnouncerList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming list is converted with DoNotTransfer because the argument reference belongs
		// to the Java caller and must not be freed here.
		global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>? p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Assigning through the virtual property means a subclass override of the setter receives
		// the value.
		__this.AnnouncerList = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Getter and setter method IDs. Each is resolved against class_ref on first use and then
	/// shared by all instances.
	/// </summary>
	static IntPtr id_getAnnouncerList;
	static IntPtr id_setAnnouncerList_Ljava_util_List_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getAnnouncerList' and count(parameter)=0]"
	[Register ("getAnnouncerList", "()Ljava/util/List;", "GetGetAnnouncerListHandler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>? AnnouncerList {
		get {
			if (id_getAnnouncerList == IntPtr.Zero)
				id_getAnnouncerList = JNIEnv.GetMethodID (class_ref, "getAnnouncerList", "()Ljava/util/List;");
			try {

				// The virtual path uses the cached ID, while the nonvirtual path looks the ID up
				// from ThresholdClass on every call. Either way, FromJniHandle receives the
				// returned local reference with TransferLocalRef, so it owns that reference and no
				// separate delete is needed.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAnnouncerList), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnouncerList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		[Register ("setAnnouncerList", "(Ljava/util/List;)V", "GetSetAnnouncerList_Ljava_util_List_Handler")]
		set {
			if (id_setAnnouncerList_Ljava_util_List_ == IntPtr.Zero)
				id_setAnnouncerList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAnnouncerList", "(Ljava/util/List;)V");
			// ToLocalJniHandle yields a local reference to a Java list holding value's elements.
			// It must stay alive until the Java call returns, which is why it is deleted only in
			// the finally block.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Schedule.LiveAnnouncer>.ToLocalJniHandle (value);
			try {
				// A single stack-allocated argument slot; the JValue carries the list reference
				// into the Java method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnnouncerList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnouncerList", "(Ljava/util/List;)V"), __args);
			} finally {
				// Runs even if the Java call throws, so repeated sets never leak local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getBackPicUrl callback, built on first request.
	/// </summary>
	static Delegate? cb_getBackPicUrl;
#pragma warning disable 0169
	static Delegate GetGetBackPicUrlHandler ()
	{
		if (cb_getBackPicUrl == null)
			cb_getBackPicUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackPicUrl);
		return cb_getBackPicUrl;
	}

	static IntPtr n_GetBackPicUrl (IntPtr jnienv, IntPtr native__this)
	{
		// NewString copies the managed result into a new Java string and returns its local
		// reference to the Java caller. The string properties below follow the same conversion.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BackPicUrl);
	}
#pragma warning restore 0169

	/// <summary>
	/// Connector delegate for the setBackPicUrl callback.
	/// </summary>
	static Delegate? cb_setBackPicUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetBackPicUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setBackPicUrl_Ljava_lang_String_ == null)
			cb_setBackPicUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackPicUrl_Ljava_lang_String_);
		return cb_setBackPicUrl_Ljava_lang_String_;
	}

	static void n_SetBackPicUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString with DoNotTransfer copies the Java string argument into a managed string
		// without releasing the caller's reference.
		string? p0 = (string?) JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.BackPicUrl = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the BackPicUrl accessors, cached on first use.
	/// </summary>
	static IntPtr id_getBackPicUrl;
	static IntPtr id_setBackPicUrl_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getBackPicUrl' and count(parameter)=0]"
	[Register ("getBackPicUrl", "()Ljava/lang/String;", "GetGetBackPicUrlHandler")]
	public virtual unsafe string? BackPicUrl {
		get {
			if (id_getBackPicUrl == IntPtr.Zero)
				id_getBackPicUrl = JNIEnv.GetMethodID (class_ref, "getBackPicUrl", "()Ljava/lang/String;");
			try {

				// GetString with TransferLocalRef converts the returned Java string and then frees
				// its local reference. A null Java string yields null here.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBackPicUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackPicUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setBackPicUrl", "(Ljava/lang/String;)V", "GetSetBackPicUrl_Ljava_lang_String_Handler")]
		set {
			if (id_setBackPicUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setBackPicUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBackPicUrl", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference for value. It is passed as the
			// single argument and deleted in the finally block once the call has finished.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackPicUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackPicUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the argument string whether or not the Java setter threw.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getProgramId callback, built on first request.
	/// </summary>
	static Delegate? cb_getProgramId;
#pragma warning disable 0169
	static Delegate GetGetProgramIdHandler ()
	{
		if (cb_getProgramId == null)
			cb_getProgramId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProgramId);
		return cb_getProgramId;
	}

	/// <summary>
	/// A Java long maps directly to a C# long, so this callback does no conversion and handles no
	/// references.
	/// </summary>
	static long n_GetProgramId (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProgramId;
	}
#pragma warning restore 0169

	static Delegate? cb_setProgramId_J;
#pragma warning disable 0169
	static Delegate GetSetProgramId_JHandler ()
	{
		if (cb_setProgramId_J == null)
			cb_setProgramId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProgramId_J);
		return cb_setProgramId_J;
	}

	/// <summary>
	/// Sets through the virtual property, so a subclass override of the setter runs.
	/// </summary>
	static void n_SetProgramId_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProgramId = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the ProgramId accessors. The "J" in their signatures is the JNI descriptor
	/// for long.
	/// </summary>
	static IntPtr id_getProgramId;
	static IntPtr id_setProgramId_J;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getProgramId' and count(parameter)=0]"
	[Register ("getProgramId", "()J", "GetGetProgramIdHandler")]
	public virtual unsafe long ProgramId {
		get {
			if (id_getProgramId == IntPtr.Zero)
				id_getProgramId = JNIEnv.GetMethodID (class_ref, "getProgramId", "()J");
			try {

				// CallLongMethod returns the primitive value directly. No local reference is
				// produced, so unlike the string getters there is nothing to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getProgramId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramId", "()J"));
			} finally {
			}
		}
		[Register ("setProgramId", "(J)V", "GetSetProgramId_JHandler")]
		set {
			if (id_setProgramId_J == IntPtr.Zero)
				id_setProgramId_J = JNIEnv.GetMethodID (class_ref, "setProgramId", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the long by value, which is why this setter has no local
				// reference to delete in its finally block.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgramId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramId", "(J)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getProgramName callback.
	/// </summary>
	static Delegate? cb_getProgramName;
#pragma warning disable 0169
	static Delegate GetGetProgramNameHandler ()
	{
		if (cb_getProgramName == null)
			cb_getProgramName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramName);
		return cb_getProgramName;
	}

	static IntPtr n_GetProgramName (IntPtr jnienv, IntPtr native__this)
	{
		// Converts the managed name into a new Java string for the caller, the same way as the
		// BackPicUrl callback.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProgramName);
	}
#pragma warning restore 0169

	static Delegate? cb_setProgramName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetProgramName_Ljava_lang_String_Handler ()
	{
		if (cb_setProgramName_Ljava_lang_String_ == null)
			cb_setProgramName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramName_Ljava_lang_String_);
		return cb_setProgramName_Ljava_lang_String_;
	}

	static void n_SetProgramName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrows the caller's string reference without freeing it.
		string? p0 = (string?) JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ProgramName = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the ProgramName accessors, shared by all instances.
	/// </summary>
	static IntPtr id_getProgramName;
	static IntPtr id_setProgramName_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getProgramName' and count(parameter)=0]"
	[Register ("getProgramName", "()Ljava/lang/String;", "GetGetProgramNameHandler")]
	public virtual unsafe string? ProgramName {
		get {
			if (id_getProgramName == IntPtr.Zero)
				id_getProgramName = JNIEnv.GetMethodID (class_ref, "getProgramName", "()Ljava/lang/String;");
			try {

				// Converts and frees the returned string reference; a Java null comes back as
				// null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProgramName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setProgramName", "(Ljava/lang/String;)V", "GetSetProgramName_Ljava_lang_String_Handler")]
		set {
			if (id_setProgramName_Ljava_lang_String_ == IntPtr.Zero)
				id_setProgramName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgramName", "(Ljava/lang/String;)V");
			// Allocates the Java string argument, which the finally block releases after the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgramName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getRate24AacUrl callback.
	/// </summary>
	static Delegate? cb_getRate24AacUrl;
#pragma warning disable 0169
	static Delegate GetGetRate24AacUrlHandler ()
	{
		if (cb_getRate24AacUrl == null)
			cb_getRate24AacUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate24AacUrl);
		return cb_getRate24AacUrl;
	}

	static IntPtr n_GetRate24AacUrl (IntPtr jnienv, IntPtr native__this)
	{
		// Returns a new Java string built from the managed property for the Java caller.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rate24AacUrl);
	}
#pragma warning restore 0169

	static Delegate? cb_setRate24AacUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRate24AacUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setRate24AacUrl_Ljava_lang_String_ == null)
			cb_setRate24AacUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate24AacUrl_Ljava_lang_String_);
		return cb_setRate24AacUrl_Ljava_lang_String_;
	}

	static void n_SetRate24AacUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the argument string and leaves its reference to the caller.
		string? p0 = (string?) JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Rate24AacUrl = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the Rate24AacUrl accessors, looked up on first use.
	/// </summary>
	static IntPtr id_getRate24AacUrl;
	static IntPtr id_setRate24AacUrl_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getRate24AacUrl' and count(parameter)=0]"
	[Register ("getRate24AacUrl", "()Ljava/lang/String;", "GetGetRate24AacUrlHandler")]
	public virtual unsafe string? Rate24AacUrl {
		get {
			if (id_getRate24AacUrl == IntPtr.Zero)
				id_getRate24AacUrl = JNIEnv.GetMethodID (class_ref, "getRate24AacUrl", "()Ljava/lang/String;");
			try {

				// The virtual or nonvirtual choice follows the same ThresholdType rule as every
				// other member.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate24AacUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate24AacUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setRate24AacUrl", "(Ljava/lang/String;)V", "GetSetRate24AacUrl_Ljava_lang_String_Handler")]
		set {
			if (id_setRate24AacUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setRate24AacUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate24AacUrl", "(Ljava/lang/String;)V");
			// The local string reference created here lives until the finally block deletes it.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRate24AacUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRate24AacUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getRate24TsUrl callback.
	/// </summary>
	static Delegate? cb_getRate24TsUrl;
#pragma warning disable 0169
	static Delegate GetGetRate24TsUrlHandler ()
	{
		if (cb_getRate24TsUrl == null)
			cb_getRate24TsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate24TsUrl);
		return cb_getRate24TsUrl;
	}

	static IntPtr n_GetRate24TsUrl (IntPtr jnienv, IntPtr native__this)
	{
		// Java callers of an override receive a fresh Java string copy of the managed value.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rate24TsUrl);
	}
#pragma warning restore 0169

	static Delegate? cb_setRate24TsUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRate24TsUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setRate24TsUrl_Ljava_lang_String_ == null)
			cb_setRate24TsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate24TsUrl_Ljava_lang_String_);
		return cb_setRate24TsUrl_Ljava_lang_String_;
	}

	static void n_SetRate24TsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converted with DoNotTransfer because the argument reference is owned by the Java caller.
		string? p0 = (string?) JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Rate24TsUrl = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the Rate24TsUrl accessors.
	/// </summary>
	static IntPtr id_getRate24TsUrl;
	static IntPtr id_setRate24TsUrl_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getRate24TsUrl' and count(parameter)=0]"
	[Register ("getRate24TsUrl", "()Ljava/lang/String;", "GetGetRate24TsUrlHandler")]
	public virtual unsafe string? Rate24TsUrl {
		get {
			if (id_getRate24TsUrl == IntPtr.Zero)
				id_getRate24TsUrl = JNIEnv.GetMethodID (class_ref, "getRate24TsUrl", "()Ljava/lang/String;");
			try {

				// The returned string's local reference is consumed by GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate24TsUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate24TsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setRate24TsUrl", "(Ljava/lang/String;)V", "GetSetRate24TsUrl_Ljava_lang_String_Handler")]
		set {
			if (id_setRate24TsUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setRate24TsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate24TsUrl", "(Ljava/lang/String;)V");
			// Creates the argument reference, which is released after the call whether it succeeds
			// or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRate24TsUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRate24TsUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getRate64AacUrl callback.
	/// </summary>
	static Delegate? cb_getRate64AacUrl;
#pragma warning disable 0169
	static Delegate GetGetRate64AacUrlHandler ()
	{
		if (cb_getRate64AacUrl == null)
			cb_getRate64AacUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate64AacUrl);
		return cb_getRate64AacUrl;
	}

	static IntPtr n_GetRate64AacUrl (IntPtr jnienv, IntPtr native__this)
	{
		// Copies the managed string into a new Java string for the caller.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rate64AacUrl);
	}
#pragma warning restore 0169

	static Delegate? cb_setRate64AacUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRate64AacUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setRate64AacUrl_Ljava_lang_String_ == null)
			cb_setRate64AacUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate64AacUrl_Ljava_lang_String_);
		return cb_setRate64AacUrl_Ljava_lang_String_;
	}

	static void n_SetRate64AacUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrows the Java string argument and assigns through the virtual setter.
		string? p0 = (string?) JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Rate64AacUrl = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the Rate64AacUrl accessors, shared across instances.
	/// </summary>
	static IntPtr id_getRate64AacUrl;
	static IntPtr id_setRate64AacUrl_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getRate64AacUrl' and count(parameter)=0]"
	[Register ("getRate64AacUrl", "()Ljava/lang/String;", "GetGetRate64AacUrlHandler")]
	public virtual unsafe string? Rate64AacUrl {
		get {
			if (id_getRate64AacUrl == IntPtr.Zero)
				id_getRate64AacUrl = JNIEnv.GetMethodID (class_ref, "getRate64AacUrl", "()Ljava/lang/String;");
			try {

				// Returns null when the Java getter returns null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate64AacUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate64AacUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setRate64AacUrl", "(Ljava/lang/String;)V", "GetSetRate64AacUrl_Ljava_lang_String_Handler")]
		set {
			if (id_setRate64AacUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setRate64AacUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate64AacUrl", "(Ljava/lang/String;)V");
			// The Java string argument is deleted in finally once the setter has run.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRate64AacUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRate64AacUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getRate64TsUrl callback.
	/// </summary>
	static Delegate? cb_getRate64TsUrl;
#pragma warning disable 0169
	static Delegate GetGetRate64TsUrlHandler ()
	{
		if (cb_getRate64TsUrl == null)
			cb_getRate64TsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate64TsUrl);
		return cb_getRate64TsUrl;
	}

	static IntPtr n_GetRate64TsUrl (IntPtr jnienv, IntPtr native__this)
	{
		// Returns a new Java string built from the managed value.
		return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rate64TsUrl);
	}
#pragma warning restore 0169

	static Delegate? cb_setRate64TsUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetRate64TsUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setRate64TsUrl_Ljava_lang_String_ == null)
			cb_setRate64TsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate64TsUrl_Ljava_lang_String_);
		return cb_setRate64TsUrl_Ljava_lang_String_;
	}

	static void n_SetRate64TsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The caller keeps ownership of the argument reference.
		string? p0 = (string?) JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Rate64TsUrl = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the Rate64TsUrl accessors.
	/// </summary>
	static IntPtr id_getRate64TsUrl;
	static IntPtr id_setRate64TsUrl_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getRate64TsUrl' and count(parameter)=0]"
	[Register ("getRate64TsUrl", "()Ljava/lang/String;", "GetGetRate64TsUrlHandler")]
	public virtual unsafe string? Rate64TsUrl {
		get {
			if (id_getRate64TsUrl == IntPtr.Zero)
				id_getRate64TsUrl = JNIEnv.GetMethodID (class_ref, "getRate64TsUrl", "()Ljava/lang/String;");
			try {

				// GetString takes over and frees the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate64TsUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate64TsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setRate64TsUrl", "(Ljava/lang/String;)V", "GetSetRate64TsUrl_Ljava_lang_String_Handler")]
		set {
			if (id_setRate64TsUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setRate64TsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate64TsUrl", "(Ljava/lang/String;)V");
			// The argument string created here is freed in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRate64TsUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRate64TsUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getUpdateAt callback.
	/// </summary>
	static Delegate? cb_getUpdateAt;
#pragma warning disable 0169
	static Delegate GetGetUpdateAtHandler ()
	{
		if (cb_getUpdateAt == null)
			cb_getUpdateAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdateAt);
		return cb_getUpdateAt;
	}

	static long n_GetUpdateAt (IntPtr jnienv, IntPtr native__this)
	{
		// The long passes through unchanged, with no reference handling.
		return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateAt;
	}
#pragma warning restore 0169

	static Delegate? cb_setUpdateAt_J;
#pragma warning disable 0169
	static Delegate GetSetUpdateAt_JHandler ()
	{
		if (cb_setUpdateAt_J == null)
			cb_setUpdateAt_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUpdateAt_J);
		return cb_setUpdateAt_J;
	}

	static void n_SetUpdateAt_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		// Writes through the virtual property so an override receives the value.
		global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpdateAt = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs for the UpdateAt accessors, using the long descriptor "J".
	/// </summary>
	static IntPtr id_getUpdateAt;
	static IntPtr id_setUpdateAt_J;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getUpdateAt' and count(parameter)=0]"
	[Register ("getUpdateAt", "()J", "GetGetUpdateAtHandler")]
	public virtual unsafe long UpdateAt {
		get {
			if (id_getUpdateAt == IntPtr.Zero)
				id_getUpdateAt = JNIEnv.GetMethodID (class_ref, "getUpdateAt", "()J");
			try {

				// The primitive result needs no release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getUpdateAt);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateAt", "()J"));
			} finally {
			}
		}
		[Register ("setUpdateAt", "(J)V", "GetSetUpdateAt_JHandler")]
		set {
			if (id_setUpdateAt_J == IntPtr.Zero)
				id_setUpdateAt_J = JNIEnv.GetMethodID (class_ref, "setUpdateAt", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long is passed by value inside the JValue, so no cleanup is needed.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUpdateAt_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdateAt", "(J)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector delegate for the describeContents callback.
	/// </summary>
	static Delegate? cb_describeContents;
#pragma warning disable 0169
	static Delegate GetDescribeContentsHandler ()
	{
		if (cb_describeContents == null)
			cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
		return cb_describeContents;
	}

	static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the managed override's int result directly to Java.
		return global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for describeContents.
	/// </summary>
	static IntPtr id_describeContents;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='describeContents' and count(parameter)=0]"
	[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
	public virtual unsafe int DescribeContents ()
	{
		if (id_describeContents == IntPtr.Zero)
			id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
		try {

			// Returns the Java int unchanged. The nonvirtual branch keeps a subclass override from
			// being called back from Java.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		} finally {
		}
	}

	/// <summary>
	/// Connector delegate for the getSupportBitrates callback.
	/// </summary>
	static Delegate? cb_getSupportBitrates;
#pragma warning disable 0169
	static Delegate GetGetSupportBitratesHandler ()
	{
		if (cb_getSupportBitrates == null)
			cb_getSupportBitrates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportBitrates);
		return cb_getSupportBitrates;
	}

	static IntPtr n_GetSupportBitrates (IntPtr jnienv, IntPtr native__this)
	{
		// NewArray copies the managed int[] into a new Java int array and returns its local
		// reference to the Java caller.
		return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSupportBitrates ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for getSupportBitrates. "[I" is the JNI descriptor for int[].
	/// </summary>
	static IntPtr id_getSupportBitrates;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='getSupportBitrates' and count(parameter)=0]"
	[Register ("getSupportBitrates", "()[I", "GetGetSupportBitratesHandler")]
	public virtual unsafe int[] GetSupportBitrates ()
	{
		if (id_getSupportBitrates == IntPtr.Zero)
			id_getSupportBitrates = JNIEnv.GetMethodID (class_ref, "getSupportBitrates", "()[I");
		try {

			if (GetType () == ThresholdType)
				return (int[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSupportBitrates), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]?) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportBitrates", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
		}
	}

	/// <summary>
	/// Connector delegate for the readFromParcel callback.
	/// </summary>
	static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
	static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
	{
		if (cb_readFromParcel_Landroid_os_Parcel_ == null)
			cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
		return cb_readFromParcel_Landroid_os_Parcel_;
	}

	static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Parcel argument without taking over its reference, since the Java caller owns
		// it.
		global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ReadFromParcel (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for readFromParcel.
	/// </summary>
	static IntPtr id_readFromParcel_Landroid_os_Parcel_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
	[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
	public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? p0)
	{
		if (id_readFromParcel_Landroid_os_Parcel_ == IntPtr.Zero)
			id_readFromParcel_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "readFromParcel", "(Landroid/os/Parcel;)V");
		try {
			JValue* __args = stackalloc JValue [1];
			// The JValue is built from the Parcel wrapper, so the Java method receives that
			// Parcel's handle.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readFromParcel_Landroid_os_Parcel_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFromParcel", "(Landroid/os/Parcel;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector delegate for the setSupportBitrates callback.
	/// </summary>
	static Delegate? cb_setSupportBitrates_arrayI;
#pragma warning disable 0169
	static Delegate GetSetSupportBitrates_arrayIHandler ()
	{
		if (cb_setSupportBitrates_arrayI == null)
			cb_setSupportBitrates_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportBitrates_arrayI);
		return cb_setSupportBitrates_arrayI;
	}

	static void n_SetSupportBitrates_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java int array argument into a managed int[] for the override. The reference
		// stays with the Java caller.
		int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
		__this.SetSupportBitrates (p0);
		// After the override runs, any element changes it made are copied back into the caller's
		// Java array. For example, if the override sets element 0 of {1, 2} to 5, the Java array
		// becomes {5, 2}. The copy is skipped when the argument was null.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for setSupportBitrates.
	/// </summary>
	static IntPtr id_setSupportBitrates_arrayI;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='setSupportBitrates' and count(parameter)=1 and parameter[1][@type='int[]']]"
	[Register ("setSupportBitrates", "([I)V", "GetSetSupportBitrates_arrayIHandler")]
	public virtual unsafe void SetSupportBitrates (int[]? p0)
	{
		if (id_setSupportBitrates_arrayI == IntPtr.Zero)
			id_setSupportBitrates_arrayI = JNIEnv.GetMethodID (class_ref, "setSupportBitrates", "([I)V");
		// NewArray copies p0 into a new Java int array, so the Java method works on a copy rather
		// than on the managed array.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSupportBitrates_arrayI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportBitrates", "([I)V"), __args);
		} finally {
			if (p0 != null) {
				// Copies any element changes made by Java back into p0 before the local reference
				// is deleted, so a caller that passed {1, 2} sees, for example, {5, 2} if Java
				// changed element 0. Both the copy and the delete happen only for a non-null p0.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Connector delegate for the writeToParcel callback, which takes a Parcel and an int.
	/// </summary>
	static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
	static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
	{
		if (cb_writeToParcel_Landroid_os_Parcel_I == null)
			cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
		return cb_writeToParcel_Landroid_os_Parcel_I;
	}

	static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Program.Program> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The flags arrive from Java as a plain int and are cast to ParcelableWriteFlags for the
		// managed override.
		global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
		// Calls the virtual method, so a managed override of WriteToParcel runs.
		__this.WriteToParcel (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID for writeToParcel.
	/// </summary>
	static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.program']/class[@name='Program']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
	public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
	{
		if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
			id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
		try {
			// Two argument slots hold the Parcel reference and the flags.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The flags enum is cast back to int to match the Java int parameter in the
			// "(Landroid/os/Parcel;I)V" signature.
			__args [1] = new JValue ((int) p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		} finally {
		}
	}

}
