/*
 * Binds a Java list class derived from CommonTrackList that adds two int properties and one string
 * property. Construction picks the Java type to instantiate. A managed subclass is created through
 * its own registered Java type so Java calls reach its overrides. The plain type uses the cached
 * no-argument <init>. Each property caches its getter and setter method IDs in static fields. It
 * calls Java virtually for an exact TrackHotList and nonvirtually on ThresholdClass otherwise. It
 * also registers handlers whose cached delegates let Java call n_ methods that forward into these
 * C# properties.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Util;
using Java.IO;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackHotList']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/track/TrackHotList", DoNotGenerateAcw=true)]
	public class TrackHotList : global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList {
		/// <summary>
		/// This field holds the Java class reference once FindClass has resolved it. The new
		/// modifier hides CommonTrackList's field, so this type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The Java class is looked up on first access, and the handle stored in java_class_handle
		/// is reused afterwards. Every method ID resolved in this file is looked up against this
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/track/TrackHotList", ref java_class_handle);
			}
		}

		/// <summary>
		/// This tells the nonvirtual call paths which Java class holds the implementation to run
		/// when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The property accessors compare this against GetType(). Equality means the object is
		/// exactly this wrapper, so plain virtual Java calls are used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TrackHotList); }
		}

		/// <summary>
		/// This constructor wraps an existing Java object. transfer states whether the wrapper
		/// takes over the reference javaReference points to.
		/// </summary>
		protected TrackHotList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This caches the method ID of the no-argument Java constructor, set on the first plain
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackHotList']/constructor[@name='TrackHotList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TrackHotList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns so that no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must get an instance of the Java type registered for it, not
				// of TrackHotList. Otherwise Java-side virtual calls would miss its overrides. The
				// ()V signature selects that type's no-argument constructor.
				if (GetType () != typeof (TrackHotList)) {
					// TransferLocalRef gives the wrapper ownership of the new reference returned
					// by StartCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// This completes the two-step creation by running the Java constructor on the
					// object StartCreateInstance produced.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// On the plain TrackHotList path, <init> ()V is resolved once and then reused for
				// every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs against class_ref with the cached ID, finishing the object
				// whose handle was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// This holds the callback delegate for getCategoryId. It stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		static Delegate GetGetCategoryIdHandler ()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Java calls this with its receiver, and the value comes from the virtual CategoryId. A
		/// managed override therefore answers, and the int needs no conversion.
		/// </summary>
		static int n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_IHandler ()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		/// <summary>
		/// p0 is the int Java passed to setCategoryId, written through the virtual setter.
		/// </summary>
		static void n_SetCategoryId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These method IDs are static and shared by all instances. Zero means not yet resolved.
		/// </summary>
		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackHotList']/property[@name='CategoryId']"
		public virtual unsafe int CategoryId {
			[Register ("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get {
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()I");
				// An exact type gets an ordinary virtual call. A subclass gets a nonvirtual call
				// to the Java class's implementation, resolving the ID on each call, so an
				// override calling base does not loop back through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()I"));
			}
			[Register ("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set {
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(I)V");
				// The signature (I)V takes one int, carried in a single stack JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		static Delegate cb_getCurrentPage;
#pragma warning disable 0169
		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		/// <summary>
		/// This supplies CurrentPage to Java callers from the managed property, including any
		/// override.
		/// </summary>
		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPage;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentPage_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		/// <summary>
		/// Java's setCurrentPage argument is passed straight to the virtual CurrentPage setter.
		/// </summary>
		static void n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentPage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPage;
		static IntPtr id_setCurrentPage_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackHotList']/property[@name='CurrentPage']"
		public virtual unsafe int CurrentPage {
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
			[Register ("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
			set {
				if (id_setCurrentPage_I == IntPtr.Zero)
					id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCurrentPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)V"), __args);
			}
		}

		/// <summary>
		/// This holds the delegate for getTagName, whose result crosses back to Java as an object
		/// reference rather than a primitive.
		/// </summary>
		static Delegate cb_getTagName;
#pragma warning disable 0169
		static Delegate GetGetTagNameHandler ()
		{
			if (cb_getTagName == null)
				cb_getTagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagName);
			return cb_getTagName;
		}

		static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference, which is what the JNI
			// caller receives as the return value.
			return JNIEnv.NewString (__this.TagName);
		}
#pragma warning restore 0169

		static Delegate cb_setTagName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTagName_Ljava_lang_String_Handler ()
		{
			if (cb_setTagName_Ljava_lang_String_ == null)
				cb_setTagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagName_Ljava_lang_String_);
			return cb_setTagName_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java string argument.
		/// </summary>
		static void n_SetTagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.TrackHotList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the Java caller still owns native_p0. Only a converted
			// C# copy is stored.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTagName;
		static IntPtr id_setTagName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='TrackHotList']/property[@name='TagName']"
		public virtual unsafe string TagName {
			[Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get {
				if (id_getTagName == IntPtr.Zero)
					id_getTagName = JNIEnv.GetMethodID (class_ref, "getTagName", "()Ljava/lang/String;");
				// GetString converts the returned local reference and, under TransferLocalRef,
				// releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
			set {
				if (id_setTagName_Ljava_lang_String_ == IntPtr.Zero)
					id_setTagName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTagName", "(Ljava/lang/String;)V");
				// value becomes a new local Java string that this setter owns until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTagName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTagName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The reference is released in finally, whether the Java setter returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
