/*
 * Exposes a Java radio model object to managed code, so each property or method call here is
 * forwarded to the matching Java method through JNI. Java method and field IDs and the class
 * reference are looked up on first use and cached in static fields. Every accessor then calls the
 * Java method on Handle. It makes a virtual call when the object is exactly Radio, and a
 * non-virtual call on Radio's Java class when it is a managed subclass. In the other direction,
 * the cb_ delegates and n_ methods let Java call into a managed subclass. Those callbacks turn the
 * JNI arguments into managed values, run the managed member, and convert the result back for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.OS;
using Com.Rennerio.Ting.Android.Opensdk.Model.Live;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/live/radio/Radio", DoNotGenerateAcw=true)]
	public class Radio : global::Com.Rennerio.Ting.Android.Opensdk.Model.PlayableModel, global::Android.OS.IParcelable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/field[@name='CREATOR']"
		[global::Android.Runtime.Register("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field from the Java class on each access and wraps it as an
			// IParcelableCreator. Only the field ID is cached, not the creator object.
			get {
				// The field ID stays valid for as long as the class is loaded, so it is looked up
				// once with the Parcelable$Creator type signature and reused on later reads.
				if (CREATOR_jfieldId == System.IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef gives that
				// reference to the returned wrapper, so nothing here has to delete it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the static CREATOR field. It is zero until the Creator getter
		/// first runs.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		/// <summary>
		/// Declared new so that it hides the base type's field of the same name. Radio keeps its
		/// own class handle, which FindClass fills in through the ref argument.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and non-virtual call in this type resolves against this Java
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass writes the handle it finds into java_class_handle through the ref
				// argument. Later reads then reuse that stored handle instead of resolving the
				// class name again.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/radio/Radio", ref java_class_handle);
			}
		}

		/// <summary>
		/// Accessors use this class for non-virtual calls when the instance is a managed subclass
		/// of Radio. The call then binds to Radio's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Accessors compare GetType() with this value. Only an exact Radio instance takes the
		/// plain virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Radio); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the base whether this wrapper now owns the reference it was given.
		/// </summary>
		protected Radio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for the no-argument Java constructor. The public constructor sets
		/// it only on the path for an exact Radio.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/constructor[@name='Radio' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Radio () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor already bound a Java object to this
			// instance. Creating a second Java object would replace that binding, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type.
				// Java-side overrides of that type can then call back into the managed overrides.
				if (GetType () != typeof (Radio)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
						// Runs the Java "()V" constructor on the object that StartCreateInstance
						// allocated. This completes construction before the early return.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This branch runs only for an exact Radio, so the constructor ID is resolved on
				// Radio's Java class. It is cached for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation. The object is allocated first and bound through
				// SetHandle, then the Java constructor runs on it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call the managed getter for getActivityId. It stays
		/// null until the handler method first runs.
		/// </summary>
		static Delegate cb_getActivityId;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the Register attribute on the getter, not by direct
		/// calls. It creates the wrapped delegate on the first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetGetActivityIdHandler ()
		{
			if (cb_getActivityId == null)
				cb_getActivityId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetActivityId);
			return cb_getActivityId;
		}

		/// <summary>
		/// Entry point for a Java call to getActivityId on an object backed by a managed subclass.
		/// It returns the value of the managed property.
		/// </summary>
		static long n_GetActivityId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the Java caller. The
			// managed wrapper must not release it.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ActivityId is virtual, so a subclass override runs here. Calling base from that
			// override returns through the non-virtual Java path.
			return __this.ActivityId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate Java uses to call the managed setter for setActivityId. It is
		/// created by GetSetActivityId_JHandler on first request.
		/// </summary>
		static Delegate cb_setActivityId_J;
#pragma warning disable 0169
		static Delegate GetSetActivityId_JHandler ()
		{
			if (cb_setActivityId_J == null)
				cb_setActivityId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetActivityId_J);
			return cb_setActivityId_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long without conversion and is assigned to the managed
		/// property, so any override sees it.
		/// </summary>
		static void n_SetActivityId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActivityId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the Java getter and setter of this property. Each is zero until
		/// the accessor first runs.
		/// </summary>
		static IntPtr id_getActivityId;
		static IntPtr id_setActivityId_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='ActivityId']"
		public virtual unsafe long ActivityId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getActivityId' and count(parameter)=0]"
			[Register ("getActivityId", "()J", "GetGetActivityIdHandler")]
			get {
				// The ID is resolved against class_ref with the "()J" signature, which means no
				// arguments and a long result.
				if (id_getActivityId == IntPtr.Zero)
					id_getActivityId = JNIEnv.GetMethodID (class_ref, "getActivityId", "()J");
				try {

					// For a subclass, say MyRadio : Radio, GetType() is MyRadio and differs from
					// Radio. A virtual call could then reach a Java override that forwards back
					// into this getter. The non-virtual call runs Radio's Java code instead. That
					// ID is looked up on each such call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getActivityId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivityId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setActivityId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setActivityId", "(J)V", "GetSetActivityId_JHandler")]
			set {
				// The "(J)V" signature describes one long parameter and no return value.
				if (id_setActivityId_J == IntPtr.Zero)
					id_setActivityId_J = JNIEnv.GetMethodID (class_ref, "setActivityId", "(J)V");
				try {
					// Holds the single JNI argument on the stack, so the call needs no heap
					// allocation or pinning.
					JValue* __args = stackalloc JValue [1];
					// The long is stored directly in the JValue. No JNI reference is created, so
					// nothing needs releasing in finally.
					__args [0] = new JValue (value);
					// The same dispatch rule as the getter applies here. An exact Radio gets a
					// virtual call, and a subclass gets a non-virtual call bound to Radio's Java
					// method.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setActivityId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivityId", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java run the managed getter for isActivityLive.
		/// </summary>
		static Delegate cb_isActivityLive;
#pragma warning disable 0169
		static Delegate GetIsActivityLiveHandler ()
		{
			if (cb_isActivityLive == null)
				cb_isActivityLive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActivityLive);
			return cb_isActivityLive;
		}

		/// <summary>
		/// Returns the managed property's bool to Java. JNI represents that bool as a jboolean.
		/// </summary>
		static bool n_IsActivityLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActivityLive;
		}
#pragma warning restore 0169

		static Delegate cb_setActivityLive_Z;
#pragma warning disable 0169
		static Delegate GetSetActivityLive_ZHandler ()
		{
			if (cb_setActivityLive_Z == null)
				cb_setActivityLive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetActivityLive_Z);
			return cb_setActivityLive_Z;
		}

		static void n_SetActivityLive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the Java-owned this reference without taking ownership, then passes the
			// bool to the managed setter.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActivityLive = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter ID is for isActivityLive, not a get-prefixed name, so its cache is named to
		/// match the Java method.
		/// </summary>
		static IntPtr id_isActivityLive;
		static IntPtr id_setActivityLive_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='ActivityLive']"
		public virtual unsafe bool ActivityLive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='isActivityLive' and count(parameter)=0]"
			[Register ("isActivityLive", "()Z", "GetIsActivityLiveHandler")]
			get {
				// "()Z" means no parameters and a boolean result.
				if (id_isActivityLive == IntPtr.Zero)
					id_isActivityLive = JNIEnv.GetMethodID (class_ref, "isActivityLive", "()Z");
				try {

					// Picks a virtual or non-virtual call in the same way as ActivityId, using
					// ThresholdType and ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isActivityLive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isActivityLive", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setActivityLive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setActivityLive", "(Z)V", "GetSetActivityLive_ZHandler")]
			set {
				// "(Z)V" takes one boolean parameter and returns nothing.
				if (id_setActivityLive_Z == IntPtr.Zero)
					id_setActivityLive_Z = JNIEnv.GetMethodID (class_ref, "setActivityLive", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is stored directly in a JValue, so no local reference is created
					// and the finally block is empty.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setActivityLive_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivityLive", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java call the managed CoverUrlLarge getter.
		/// </summary>
		static Delegate cb_getCoverUrlLarge;
#pragma warning disable 0169
		static Delegate GetGetCoverUrlLargeHandler ()
		{
			if (cb_getCoverUrlLarge == null)
				cb_getCoverUrlLarge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverUrlLarge);
			return cb_getCoverUrlLarge;
		}

		/// <summary>
		/// Java expects a string object, so the managed string is turned into a new Java string
		/// with NewString. That local reference goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetCoverUrlLarge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java passes the string as a JNI reference that stays owned by the caller.
		/// </summary>
		static void n_SetCoverUrlLarge_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alive.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlLarge = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the getter and setter that take or return java.lang.String.
		/// </summary>
		static IntPtr id_getCoverUrlLarge;
		static IntPtr id_setCoverUrlLarge_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='CoverUrlLarge']"
		public virtual unsafe string CoverUrlLarge {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getCoverUrlLarge' and count(parameter)=0]"
			[Register ("getCoverUrlLarge", "()Ljava/lang/String;", "GetGetCoverUrlLargeHandler")]
			get {
				// The signature "()Ljava/lang/String;" is needed because JNI method lookup matches
				// both name and signature.
				if (id_getCoverUrlLarge == IntPtr.Zero)
					id_getCoverUrlLarge = JNIEnv.GetMethodID (class_ref, "getCoverUrlLarge", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference to the Java string. GetString
					// copies it into a managed string, and TransferLocalRef releases that
					// reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlLarge), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlLarge", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setCoverUrlLarge' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlLarge", "(Ljava/lang/String;)V", "GetSetCoverUrlLarge_Ljava_lang_String_Handler")]
			set {
				// Caches the ID for setCoverUrlLarge, which takes a java.lang.String and returns
				// void.
				if (id_setCoverUrlLarge_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlLarge_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlLarge", "(Ljava/lang/String;)V");
				// Created before the try, so the finally block can always delete this local
				// reference, including when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the JNI string reference, not the managed string, so that
					// reference must stay alive until the call returns.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlLarge_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlLarge", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary Java string. Local references are limited per native
					// frame, so repeated setter calls without this would pile them up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java calls to getCoverUrlSmall on a managed subclass. It follows
		/// the same pattern as CoverUrlLarge.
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string from the managed property is copied into a new Java string before it
			// returns to the caller.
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

		static void n_SetCoverUrlSmall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string into managed memory before it reaches the property
			// setter, and leaves the caller's reference in place.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CoverUrlSmall = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCoverUrlSmall;
		static IntPtr id_setCoverUrlSmall_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='CoverUrlSmall']"
		public virtual unsafe string CoverUrlSmall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getCoverUrlSmall' and count(parameter)=0]"
			[Register ("getCoverUrlSmall", "()Ljava/lang/String;", "GetGetCoverUrlSmallHandler")]
			get {
				// Caches the getCoverUrlSmall ID on first use. The same ID serves every
				// exact-Radio call afterwards.
				if (id_getCoverUrlSmall == IntPtr.Zero)
					id_getCoverUrlSmall = JNIEnv.GetMethodID (class_ref, "getCoverUrlSmall", "()Ljava/lang/String;");
				try {

					// The returned Java string's local reference is handed to GetString and
					// released once it has been copied.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCoverUrlSmall), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCoverUrlSmall", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setCoverUrlSmall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoverUrlSmall", "(Ljava/lang/String;)V", "GetSetCoverUrlSmall_Ljava_lang_String_Handler")]
			set {
				if (id_setCoverUrlSmall_Ljava_lang_String_ == IntPtr.Zero)
					id_setCoverUrlSmall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoverUrlSmall", "(Ljava/lang/String;)V");
				// The managed value is converted to a Java string first. The matching
				// DeleteLocalRef sits in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCoverUrlSmall_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCoverUrlSmall", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The finally block removes the temporary string reference whether the Java
					// setter returned or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java calls to getEndTime into the managed EndTime
		/// getter.
		/// </summary>
		static Delegate cb_getEndTime;
#pragma warning disable 0169
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// Returns the EndTime long exactly as the managed property gives it, with no conversion or
		/// scaling.
		/// </summary>
		static long n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndTime;
		}
#pragma warning restore 0169

		static Delegate cb_setEndTime_J;
#pragma warning disable 0169
		static Delegate GetSetEndTime_JHandler ()
		{
			if (cb_setEndTime_J == null)
				cb_setEndTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetEndTime_J);
			return cb_setEndTime_J;
		}

		/// <summary>
		/// The incoming long is assigned unchanged. Any checks on its value are left to the
		/// property implementation.
		/// </summary>
		static void n_SetEndTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for getEndTime and setEndTime. They are filled in lazily by the
		/// accessors below.
		/// </summary>
		static IntPtr id_getEndTime;
		static IntPtr id_setEndTime_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='EndTime']"
		public virtual unsafe long EndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getEndTime' and count(parameter)=0]"
			[Register ("getEndTime", "()J", "GetGetEndTimeHandler")]
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()J");
				try {

					// An exact Radio gets a virtual long call. A subclass gets a non-virtual call
					// bound to ThresholdClass, which avoids looping back into a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getEndTime);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndTime", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setEndTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setEndTime", "(J)V", "GetSetEndTime_JHandler")]
			set {
				if (id_setEndTime_J == IntPtr.Zero)
					id_setEndTime_J = JNIEnv.GetMethodID (class_ref, "setEndTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long goes into the single stack-allocated JValue argument slot. No JNI
					// reference is involved.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEndTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndTime", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to read ProgramId from a managed subclass.
		/// </summary>
		static Delegate cb_getProgramId;
#pragma warning disable 0169
		static Delegate GetGetProgramIdHandler ()
		{
			if (cb_getProgramId == null)
				cb_getProgramId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProgramId);
			return cb_getProgramId;
		}

		/// <summary>
		/// Forwards to the virtual ProgramId property, so an override runs when Java calls
		/// getProgramId.
		/// </summary>
		static long n_GetProgramId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgramId;
		}
#pragma warning restore 0169

		static Delegate cb_setProgramId_J;
#pragma warning disable 0169
		static Delegate GetSetProgramId_JHandler ()
		{
			if (cb_setProgramId_J == null)
				cb_setProgramId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProgramId_J);
			return cb_setProgramId_J;
		}

		/// <summary>
		/// Passes the long from Java to the managed ProgramId setter unchanged.
		/// </summary>
		static void n_SetProgramId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgramId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProgramId;
		static IntPtr id_setProgramId_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='ProgramId']"
		public virtual unsafe long ProgramId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getProgramId' and count(parameter)=0]"
			[Register ("getProgramId", "()J", "GetGetProgramIdHandler")]
			get {
				// The ID is looked up once with the long-returning "()J" signature and reused for
				// later virtual calls.
				if (id_getProgramId == IntPtr.Zero)
					id_getProgramId = JNIEnv.GetMethodID (class_ref, "getProgramId", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getProgramId);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramId", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setProgramId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setProgramId", "(J)V", "GetSetProgramId_JHandler")]
			set {
				// Caches the setProgramId ID, whose "(J)V" signature takes a single long.
				if (id_setProgramId_J == IntPtr.Zero)
					id_setProgramId_J = JNIEnv.GetMethodID (class_ref, "setProgramId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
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
		/// Caches the delegate Java uses to read ProgramName from a managed subclass.
		/// </summary>
		static Delegate cb_getProgramName;
#pragma warning disable 0169
		static Delegate GetGetProgramNameHandler ()
		{
			if (cb_getProgramName == null)
				cb_getProgramName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramName);
			return cb_getProgramName;
		}

		static IntPtr n_GetProgramName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string made from the managed ProgramName, and gives its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.ProgramName);
		}
#pragma warning restore 0169

		static Delegate cb_setProgramName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProgramName_Ljava_lang_String_Handler ()
		{
			if (cb_setProgramName_Ljava_lang_String_ == null)
				cb_setProgramName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramName_Ljava_lang_String_);
			return cb_setProgramName_Ljava_lang_String_;
		}

		static void n_SetProgramName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller owns native_p0, so only a managed copy of the string is taken here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProgramName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProgramName;
		static IntPtr id_setProgramName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='ProgramName']"
		public virtual unsafe string ProgramName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getProgramName' and count(parameter)=0]"
			[Register ("getProgramName", "()Ljava/lang/String;", "GetGetProgramNameHandler")]
			get {
				// Caches the ID for getProgramName. Later exact-Radio reads skip the lookup.
				if (id_getProgramName == IntPtr.Zero)
					id_getProgramName = JNIEnv.GetMethodID (class_ref, "getProgramName", "()Ljava/lang/String;");
				try {

					// A string is returned as a Java object, so the object-call variants are used
					// and the result is converted with GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProgramName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setProgramName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setProgramName", "(Ljava/lang/String;)V", "GetSetProgramName_Ljava_lang_String_Handler")]
			set {
				if (id_setProgramName_Ljava_lang_String_ == IntPtr.Zero)
					id_setProgramName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgramName", "(Ljava/lang/String;)V");
				// The new Java string lives only for this call and is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProgramName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference to the temporary string, whether the call
					// returned or threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java reach the managed RadioDesc getter.
		/// </summary>
		static Delegate cb_getRadioDesc;
#pragma warning disable 0169
		static Delegate GetGetRadioDescHandler ()
		{
			if (cb_getRadioDesc == null)
				cb_getRadioDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadioDesc);
			return cb_getRadioDesc;
		}

		static IntPtr n_GetRadioDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed RadioDesc string into a new Java string for the return value.
			return JNIEnv.NewString (__this.RadioDesc);
		}
#pragma warning restore 0169

		static Delegate cb_setRadioDesc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRadioDesc_Ljava_lang_String_Handler ()
		{
			if (cb_setRadioDesc_Ljava_lang_String_ == null)
				cb_setRadioDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRadioDesc_Ljava_lang_String_);
			return cb_setRadioDesc_Ljava_lang_String_;
		}

		static void n_SetRadioDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument without taking ownership before it is assigned to
			// RadioDesc.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioDesc = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRadioDesc;
		static IntPtr id_setRadioDesc_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='RadioDesc']"
		public virtual unsafe string RadioDesc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRadioDesc' and count(parameter)=0]"
			[Register ("getRadioDesc", "()Ljava/lang/String;", "GetGetRadioDescHandler")]
			get {
				// getRadioDesc is resolved on Radio's Java class, even when a subclass instance
				// makes the first call.
				if (id_getRadioDesc == IntPtr.Zero)
					id_getRadioDesc = JNIEnv.GetMethodID (class_ref, "getRadioDesc", "()Ljava/lang/String;");
				try {

					// Dispatches in the same way as the other string getters. GetString with
					// TransferLocalRef both copies and releases the returned reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioDesc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioDesc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRadioDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRadioDesc", "(Ljava/lang/String;)V", "GetSetRadioDesc_Ljava_lang_String_Handler")]
			set {
				if (id_setRadioDesc_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioDesc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioDesc", "(Ljava/lang/String;)V");
				// The value is turned into a JNI string reference up front, so the finally block
				// can release it on every exit path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioDesc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioDesc", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releasing here keeps each setter call from leaving a local reference behind
					// on the current thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call the managed RadioName getter.
		/// </summary>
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed name is copied into a new Java string object before it returns across
			// JNI.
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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, then assigns it to the virtual
			// RadioName setter.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RadioName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRadioName;
		static IntPtr id_setRadioName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='RadioName']"
		public virtual unsafe string RadioName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRadioName' and count(parameter)=0]"
			[Register ("getRadioName", "()Ljava/lang/String;", "GetGetRadioNameHandler")]
			get {
				// Caches the ID for getRadioName once and reuses it.
				if (id_getRadioName == IntPtr.Zero)
					id_getRadioName = JNIEnv.GetMethodID (class_ref, "getRadioName", "()Ljava/lang/String;");
				try {

					// The virtual path uses the cached ID. The non-virtual path looks up the ID on
					// ThresholdClass at call time.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRadioName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRadioName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRadioName", "(Ljava/lang/String;)V", "GetSetRadioName_Ljava_lang_String_Handler")]
			set {
				if (id_setRadioName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRadioName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRadioName", "(Ljava/lang/String;)V");
				// The Java string made here belongs to this method and is released in finally
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the temporary string reference after setRadioName has used it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java reads of RadioPlayCount, which is an int rather than a
		/// long.
		/// </summary>
		static Delegate cb_getRadioPlayCount;
#pragma warning disable 0169
		static Delegate GetGetRadioPlayCountHandler ()
		{
			if (cb_getRadioPlayCount == null)
				cb_getRadioPlayCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRadioPlayCount);
			return cb_getRadioPlayCount;
		}

		/// <summary>
		/// Returns the managed int. Java's int and C# int are both 32 bits, so no widening or
		/// narrowing takes place.
		/// </summary>
		static int n_GetRadioPlayCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// The Java int is passed to the managed setter unchanged.
		/// </summary>
		static void n_SetRadioPlayCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RadioPlayCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the int getter "()I" and the int setter "(I)V".
		/// </summary>
		static IntPtr id_getRadioPlayCount;
		static IntPtr id_setRadioPlayCount_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='RadioPlayCount']"
		public virtual unsafe int RadioPlayCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRadioPlayCount' and count(parameter)=0]"
			[Register ("getRadioPlayCount", "()I", "GetGetRadioPlayCountHandler")]
			get {
				if (id_getRadioPlayCount == IntPtr.Zero)
					id_getRadioPlayCount = JNIEnv.GetMethodID (class_ref, "getRadioPlayCount", "()I");
				try {

					// The int-specific call variants are required here. Calling a long or object
					// variant would not match the "()I" method being called.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRadioPlayCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadioPlayCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRadioPlayCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRadioPlayCount", "(I)V", "GetSetRadioPlayCount_IHandler")]
			set {
				if (id_setRadioPlayCount_I == IntPtr.Zero)
					id_setRadioPlayCount_I = JNIEnv.GetMethodID (class_ref, "setRadioPlayCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int goes into the JValue argument slot as it is. No reference needs
					// releasing afterwards.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRadioPlayCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadioPlayCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java reads of Rate24AacUrl on a managed subclass.
		/// </summary>
		static Delegate cb_getRate24AacUrl;
#pragma warning disable 0169
		static Delegate GetGetRate24AacUrlHandler ()
		{
			if (cb_getRate24AacUrl == null)
				cb_getRate24AacUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate24AacUrl);
			return cb_getRate24AacUrl;
		}

		static IntPtr n_GetRate24AacUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a new Java string from the managed property value and returns its reference to
			// the caller.
			return JNIEnv.NewString (__this.Rate24AacUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setRate24AacUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRate24AacUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRate24AacUrl_Ljava_lang_String_ == null)
				cb_setRate24AacUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate24AacUrl_Ljava_lang_String_);
			return cb_setRate24AacUrl_Ljava_lang_String_;
		}

		static void n_SetRate24AacUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the caller-owned string argument and passes the managed copy to the
			// Rate24AacUrl setter.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rate24AacUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRate24AacUrl;
		static IntPtr id_setRate24AacUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='Rate24AacUrl']"
		public virtual unsafe string Rate24AacUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRate24AacUrl' and count(parameter)=0]"
			[Register ("getRate24AacUrl", "()Ljava/lang/String;", "GetGetRate24AacUrlHandler")]
			get {
				// Caches the ID for getRate24AacUrl, using the String-returning signature.
				if (id_getRate24AacUrl == IntPtr.Zero)
					id_getRate24AacUrl = JNIEnv.GetMethodID (class_ref, "getRate24AacUrl", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate24AacUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate24AacUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRate24AacUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRate24AacUrl", "(Ljava/lang/String;)V", "GetSetRate24AacUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setRate24AacUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRate24AacUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate24AacUrl", "(Ljava/lang/String;)V");
				// Like every string setter here, this creates a temporary Java string and deletes
				// it in finally.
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
		/// Caches the delegate for Java reads of Rate24TsUrl on a managed subclass.
		/// </summary>
		static Delegate cb_getRate24TsUrl;
#pragma warning disable 0169
		static Delegate GetGetRate24TsUrlHandler ()
		{
			if (cb_getRate24TsUrl == null)
				cb_getRate24TsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate24TsUrl);
			return cb_getRate24TsUrl;
		}

		static IntPtr n_GetRate24TsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Rate24TsUrl as a new Java string reference.
			return JNIEnv.NewString (__this.Rate24TsUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setRate24TsUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRate24TsUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRate24TsUrl_Ljava_lang_String_ == null)
				cb_setRate24TsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate24TsUrl_Ljava_lang_String_);
			return cb_setRate24TsUrl_Ljava_lang_String_;
		}

		static void n_SetRate24TsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Takes a managed copy of the Java string without releasing the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rate24TsUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRate24TsUrl;
		static IntPtr id_setRate24TsUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='Rate24TsUrl']"
		public virtual unsafe string Rate24TsUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRate24TsUrl' and count(parameter)=0]"
			[Register ("getRate24TsUrl", "()Ljava/lang/String;", "GetGetRate24TsUrlHandler")]
			get {
				if (id_getRate24TsUrl == IntPtr.Zero)
					id_getRate24TsUrl = JNIEnv.GetMethodID (class_ref, "getRate24TsUrl", "()Ljava/lang/String;");
				try {

					// The virtual path applies only to an exact Radio. Subclass instances are
					// forced onto Radio's own Java implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate24TsUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate24TsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRate24TsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRate24TsUrl", "(Ljava/lang/String;)V", "GetSetRate24TsUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setRate24TsUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRate24TsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate24TsUrl", "(Ljava/lang/String;)V");
				// Converts the value to a Java string before the try block. The finally block then
				// releases it on every path.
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
		/// Caches the delegate for Java reads of Rate64AacUrl on a managed subclass.
		/// </summary>
		static Delegate cb_getRate64AacUrl;
#pragma warning disable 0169
		static Delegate GetGetRate64AacUrlHandler ()
		{
			if (cb_getRate64AacUrl == null)
				cb_getRate64AacUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate64AacUrl);
			return cb_getRate64AacUrl;
		}

		static IntPtr n_GetRate64AacUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed value into a new Java string for Java to receive.
			return JNIEnv.NewString (__this.Rate64AacUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setRate64AacUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRate64AacUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRate64AacUrl_Ljava_lang_String_ == null)
				cb_setRate64AacUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate64AacUrl_Ljava_lang_String_);
			return cb_setRate64AacUrl_Ljava_lang_String_;
		}

		static void n_SetRate64AacUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument and assigns it through the virtual Rate64AacUrl setter.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rate64AacUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRate64AacUrl;
		static IntPtr id_setRate64AacUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='Rate64AacUrl']"
		public virtual unsafe string Rate64AacUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRate64AacUrl' and count(parameter)=0]"
			[Register ("getRate64AacUrl", "()Ljava/lang/String;", "GetGetRate64AacUrlHandler")]
			get {
				// Caches the ID for getRate64AacUrl on first use against class_ref.
				if (id_getRate64AacUrl == IntPtr.Zero)
					id_getRate64AacUrl = JNIEnv.GetMethodID (class_ref, "getRate64AacUrl", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate64AacUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate64AacUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRate64AacUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRate64AacUrl", "(Ljava/lang/String;)V", "GetSetRate64AacUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setRate64AacUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRate64AacUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate64AacUrl", "(Ljava/lang/String;)V");
				// Makes the temporary Java string passed to setRate64AacUrl. It is deleted in
				// finally.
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
		/// Caches the delegate for Java reads of Rate64TsUrl on a managed subclass.
		/// </summary>
		static Delegate cb_getRate64TsUrl;
#pragma warning disable 0169
		static Delegate GetGetRate64TsUrlHandler ()
		{
			if (cb_getRate64TsUrl == null)
				cb_getRate64TsUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRate64TsUrl);
			return cb_getRate64TsUrl;
		}

		static IntPtr n_GetRate64TsUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string copied from the managed Rate64TsUrl.
			return JNIEnv.NewString (__this.Rate64TsUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setRate64TsUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRate64TsUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setRate64TsUrl_Ljava_lang_String_ == null)
				cb_setRate64TsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRate64TsUrl_Ljava_lang_String_);
			return cb_setRate64TsUrl_Ljava_lang_String_;
		}

		static void n_SetRate64TsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller-owned string into a managed copy before calling the setter.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rate64TsUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRate64TsUrl;
		static IntPtr id_setRate64TsUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='Rate64TsUrl']"
		public virtual unsafe string Rate64TsUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getRate64TsUrl' and count(parameter)=0]"
			[Register ("getRate64TsUrl", "()Ljava/lang/String;", "GetGetRate64TsUrlHandler")]
			get {
				if (id_getRate64TsUrl == IntPtr.Zero)
					id_getRate64TsUrl = JNIEnv.GetMethodID (class_ref, "getRate64TsUrl", "()Ljava/lang/String;");
				try {

					// Copies the Java string result into managed memory, then releases the local
					// reference to it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRate64TsUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRate64TsUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setRate64TsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRate64TsUrl", "(Ljava/lang/String;)V", "GetSetRate64TsUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setRate64TsUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setRate64TsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRate64TsUrl", "(Ljava/lang/String;)V");
				// Makes the temporary Java string for the setter. The matching delete is in the
				// finally block.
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
		/// Caches the delegate for Java reads of ScheduleID. Its ID suffix is upper case, matching
		/// the Java method name getScheduleID.
		/// </summary>
		static Delegate cb_getScheduleID;
#pragma warning disable 0169
		static Delegate GetGetScheduleIDHandler ()
		{
			if (cb_getScheduleID == null)
				cb_getScheduleID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetScheduleID);
			return cb_getScheduleID;
		}

		/// <summary>
		/// Forwards the getScheduleID call to the managed property and returns the long unchanged.
		/// </summary>
		static long n_GetScheduleID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScheduleID;
		}
#pragma warning restore 0169

		static Delegate cb_setScheduleID_J;
#pragma warning disable 0169
		static Delegate GetSetScheduleID_JHandler ()
		{
			if (cb_setScheduleID_J == null)
				cb_setScheduleID_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetScheduleID_J);
			return cb_setScheduleID_J;
		}

		static void n_SetScheduleID_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleID = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for getScheduleID and setScheduleID. The names must keep the
		/// upper-case "ID" to match the Java methods.
		/// </summary>
		static IntPtr id_getScheduleID;
		static IntPtr id_setScheduleID_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='ScheduleID']"
		public virtual unsafe long ScheduleID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getScheduleID' and count(parameter)=0]"
			[Register ("getScheduleID", "()J", "GetGetScheduleIDHandler")]
			get {
				if (id_getScheduleID == IntPtr.Zero)
					id_getScheduleID = JNIEnv.GetMethodID (class_ref, "getScheduleID", "()J");
				try {

					// Dispatches like the other long getters, with a virtual call for an exact
					// Radio and a non-virtual call for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getScheduleID);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScheduleID", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setScheduleID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setScheduleID", "(J)V", "GetSetScheduleID_JHandler")]
			set {
				if (id_setScheduleID_J == IntPtr.Zero)
					id_setScheduleID_J = JNIEnv.GetMethodID (class_ref, "setScheduleID", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long is passed by value in the JValue, so no reference cleanup is
					// needed.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setScheduleID_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScheduleID", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java reads of ShareUrl on a managed subclass.
		/// </summary>
		static Delegate cb_getShareUrl;
#pragma warning disable 0169
		static Delegate GetGetShareUrlHandler ()
		{
			if (cb_getShareUrl == null)
				cb_getShareUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareUrl);
			return cb_getShareUrl;
		}

		static IntPtr n_GetShareUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ShareUrl as a new Java string reference.
			return JNIEnv.NewString (__this.ShareUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setShareUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetShareUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setShareUrl_Ljava_lang_String_ == null)
				cb_setShareUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShareUrl_Ljava_lang_String_);
			return cb_setShareUrl_Ljava_lang_String_;
		}

		static void n_SetShareUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string to managed form without taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getShareUrl;
		static IntPtr id_setShareUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='ShareUrl']"
		public virtual unsafe string ShareUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getShareUrl' and count(parameter)=0]"
			[Register ("getShareUrl", "()Ljava/lang/String;", "GetGetShareUrlHandler")]
			get {
				// Caches the getShareUrl ID the first time the getter runs.
				if (id_getShareUrl == IntPtr.Zero)
					id_getShareUrl = JNIEnv.GetMethodID (class_ref, "getShareUrl", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShareUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setShareUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setShareUrl", "(Ljava/lang/String;)V", "GetSetShareUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setShareUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setShareUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setShareUrl", "(Ljava/lang/String;)V");
				// The Java string made for setShareUrl is freed in finally whether or not the call
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShareUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShareUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java reads of StartTime on a managed subclass.
		/// </summary>
		static Delegate cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartTime);
			return cb_getStartTime;
		}

		/// <summary>
		/// Returns the managed StartTime long unchanged. Any relation to EndTime is not checked
		/// here.
		/// </summary>
		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartTime;
		}
#pragma warning restore 0169

		static Delegate cb_setStartTime_J;
#pragma warning disable 0169
		static Delegate GetSetStartTime_JHandler ()
		{
			if (cb_setStartTime_J == null)
				cb_setStartTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartTime_J);
			return cb_setStartTime_J;
		}

		static void n_SetStartTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns the long from Java to the virtual StartTime setter as it is.
			__this.StartTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStartTime;
		static IntPtr id_setStartTime_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='StartTime']"
		public virtual unsafe long StartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getStartTime' and count(parameter)=0]"
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler")]
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()J");
				try {

					// An exact Radio makes a virtual call to getStartTime. A subclass calls
					// Radio's own Java method non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getStartTime);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartTime", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setStartTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setStartTime", "(J)V", "GetSetStartTime_JHandler")]
			set {
				if (id_setStartTime_J == IntPtr.Zero)
					id_setStartTime_J = JNIEnv.GetMethodID (class_ref, "setStartTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long goes in the one-slot argument buffer, so there is no reference to
					// release and the finally block is empty.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartTime", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for Java reads of UpdateAt on a managed subclass.
		/// </summary>
		static Delegate cb_getUpdateAt;
#pragma warning disable 0169
		static Delegate GetGetUpdateAtHandler ()
		{
			if (cb_getUpdateAt == null)
				cb_getUpdateAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUpdateAt);
			return cb_getUpdateAt;
		}

		/// <summary>
		/// Forwards to the managed UpdateAt property and returns its long as it is.
		/// </summary>
		static long n_GetUpdateAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Passes the Java long straight through to the UpdateAt setter.
		/// </summary>
		static void n_SetUpdateAt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAt = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUpdateAt;
		static IntPtr id_setUpdateAt_J;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/property[@name='UpdateAt']"
		public virtual unsafe long UpdateAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getUpdateAt' and count(parameter)=0]"
			[Register ("getUpdateAt", "()J", "GetGetUpdateAtHandler")]
			get {
				if (id_getUpdateAt == IntPtr.Zero)
					id_getUpdateAt = JNIEnv.GetMethodID (class_ref, "getUpdateAt", "()J");
				try {

					// Uses the same dispatch rule as every other accessor in this type, based on
					// ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getUpdateAt);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdateAt", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setUpdateAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUpdateAt", "(J)V", "GetSetUpdateAt_JHandler")]
			set {
				if (id_setUpdateAt_J == IntPtr.Zero)
					id_setUpdateAt_J = JNIEnv.GetMethodID (class_ref, "setUpdateAt", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The value goes by value in the JValue, and no local reference is created.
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
		/// Caches the delegate Java uses to call the managed GetSupportBitrates on a subclass.
		/// </summary>
		static Delegate cb_getSupportBitrates;
#pragma warning disable 0169
		static Delegate GetGetSupportBitratesHandler ()
		{
			if (cb_getSupportBitrates == null)
				cb_getSupportBitrates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportBitrates);
			return cb_getSupportBitrates;
		}

		/// <summary>
		/// Copies the managed int array returned by GetSupportBitrates into a new Java int array,
		/// and returns that reference to Java.
		/// </summary>
		static IntPtr n_GetSupportBitrates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSupportBitrates ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSupportBitrates, whose "()[I" signature returns a Java int array.
		/// </summary>
		static IntPtr id_getSupportBitrates;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='getSupportBitrates' and count(parameter)=0]"
		[Register ("getSupportBitrates", "()[I", "GetGetSupportBitratesHandler")]
		public virtual unsafe int[] GetSupportBitrates ()
		{
			// The ID is resolved on class_ref once and reused for later exact-Radio calls.
			if (id_getSupportBitrates == IntPtr.Zero)
				id_getSupportBitrates = JNIEnv.GetMethodID (class_ref, "getSupportBitrates", "()[I");
			try {

				// GetArray copies the Java int[] into a new managed int[]. TransferLocalRef then
				// releases the returned reference. The caller gets a copy, so editing it does not
				// change the Java array.
				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSupportBitrates), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportBitrates", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call the managed SetSupportBitrates on a subclass.
		/// </summary>
		static Delegate cb_setSupportBitrates_arrayI;
#pragma warning disable 0169
		static Delegate GetSetSupportBitrates_arrayIHandler ()
		{
			if (cb_setSupportBitrates_arrayI == null)
				cb_setSupportBitrates_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportBitrates_arrayI);
			return cb_setSupportBitrates_arrayI;
		}

		/// <summary>
		/// Copies the Java array into managed memory and runs the managed setter. It then writes
		/// the managed elements back into the same Java array.
		/// </summary>
		static void n_SetSupportBitrates_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Radio.Radio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the caller-owned Java int array. DoNotTransfer leaves the
			// caller's reference alive.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Calls the virtual method, so a subclass override receives the copied array.
			__this.SetSupportBitrates (p0);
			// If the managed setter changes elements of p0 in place, copying back makes those
			// changes visible to the Java caller. The null check skips the copy when the array is
			// null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setSupportBitrates, whose "([I)V" signature takes an int array and returns
		/// void.
		/// </summary>
		static IntPtr id_setSupportBitrates_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.radio']/class[@name='Radio']/method[@name='setSupportBitrates' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setSupportBitrates", "([I)V", "GetSetSupportBitrates_arrayIHandler")]
		public virtual unsafe void SetSupportBitrates (int[] p0)
		{
			// The ID is looked up on first use. Later exact-Radio calls reuse it.
			if (id_setSupportBitrates_arrayI == IntPtr.Zero)
				id_setSupportBitrates_arrayI = JNIEnv.GetMethodID (class_ref, "setSupportBitrates", "([I)V");
			// Creates a Java int array holding a copy of p0's elements, and passes its reference
			// as the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The try ensures the copy-back and reference release in finally run even if the Java
			// call throws.
			try {
				// One stack slot holds the array reference for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass the non-virtual call binds to Radio's Java
				// setSupportBitrates, so it does not loop back into an override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSupportBitrates_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportBitrates", "([I)V"), __args);
			} finally {
				// When p0 is null, this block skips both the copy-back and the reference deletion.
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so changes Java made during
					// the call reach the managed array. For example, with p0 of length 2, a Java
					// write to index 1 lands in p0[1].
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference to the temporary Java array after its contents
					// have been copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
