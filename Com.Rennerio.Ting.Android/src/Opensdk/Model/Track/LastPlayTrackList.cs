/*
 * Wraps the Java class com/rennerio/ting/android/opensdk/model/track/LastPlayTrackList, a
 * CommonTrackList subclass, and exposes its getter/setter pairs as the properties CategoryId,
 * Pageid and Tagname. Managed-to-Java calls use JNI method IDs that are looked up once and kept in
 * static fields. The static n_ methods carry calls the other way, from Java into a managed
 * instance, through delegates that the Get...Handler methods named in each Register attribute
 * build on first use. Every lookup goes through class_ref, which resolves and caches the Java
 * class handle. ThresholdType and ThresholdClass decide whether each call is dispatched virtually
 * or made against this class's Java implementation.
 */
using Android.Runtime;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Track
{
	// Manual edits: None
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='LastPlayTrackList']"
	[global::Android.Runtime.Register("com/rennerio/ting/android/opensdk/model/track/LastPlayTrackList", DoNotGenerateAcw = true)]
	public class LastPlayTrackList : global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.CommonTrackList
	{

		/// <summary>
		/// Method ID of the Java no-argument constructor. The constructor fetches it on first use
		/// and reuses it afterwards; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='LastPlayTrackList']/constructor[@name='LastPlayTrackList' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe LastPlayTrackList() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type. It is therefore created
			// from the runtime type by signature, not with this class's cached constructor ID,
			// which would build a plain LastPlayTrackList.
			if (GetType() != typeof(LastPlayTrackList))
			{
				// TransferLocalRef gives the wrapper ownership of the local reference returned for
				// the new object.
				SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}
			// Only reached when the runtime type is exactly LastPlayTrackList, so the constructor
			// ID of this class fits.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(
					global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The handle is set between allocating the object and running its constructor, so the
			// Java object is already tied to this wrapper while the constructor runs.
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for n_GetCategoryId, created once and shared by every instance.
		/// </summary>
		static Delegate cb_getCategoryId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the CategoryId getter. It returns one delegate
		/// wrapping n_GetCategoryId, built on the first request and reused after that, so Java
		/// calls to getCategoryId can reach a managed subclass.
		/// </summary>
		static Delegate GetGetCategoryIdHandler()
		{
			if (cb_getCategoryId == null)
				cb_getCategoryId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetCategoryId);
			return cb_getCategoryId;
		}

		/// <summary>
		/// Entry point when Java calls getCategoryId. It maps the raw reference back to its managed
		/// wrapper without taking ownership of it, then reads the property, so any managed override
		/// supplies the result.
		/// </summary>
		static int n_GetCategoryId(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CategoryId;
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryId_I;
#pragma warning disable 0169
		static Delegate GetSetCategoryId_IHandler()
		{
			if (cb_setCategoryId_I == null)
				cb_setCategoryId_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetCategoryId_I);
			return cb_setCategoryId_I;
		}

		/// <summary>
		/// Java-side entry for setCategoryId; the int arrives unchanged and is assigned through the
		/// property, so overrides see it.
		/// </summary>
		static void n_SetCategoryId_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CategoryId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCategoryId and setCategoryId, each filled on the first use of its
		/// accessor.
		/// </summary>
		static IntPtr id_getCategoryId;
		static IntPtr id_setCategoryId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='LastPlayTrackList']/method[@name='getCategoryId' and count(parameter)=0]"
		public virtual unsafe int CategoryId
		{
			[Register("getCategoryId", "()I", "GetGetCategoryIdHandler")]
			get
			{
				if (id_getCategoryId == IntPtr.Zero)
					id_getCategoryId = JNIEnv.GetMethodID(class_ref, "getCategoryId", "()I");
				// For the exact type, a virtual Java call is used. For a managed subclass, the
				// call is made non-virtually against this Java class, because a virtual call would
				// reach the subclass's Java type and route back into the managed override. For
				// example, a subclass override calling base.CategoryId takes the else branch and
				// gets the Java value.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCategoryId", "()I"));
			}
			[Register("setCategoryId", "(I)V", "GetSetCategoryId_IHandler")]
			set
			{
				if (id_setCategoryId_I == IntPtr.Zero)
					id_setCategoryId_I = JNIEnv.GetMethodID(class_ref, "setCategoryId", "(I)V");
				// One-slot argument array on the stack holding the int passed to Java.
				JValue* __args = stackalloc JValue[1];
				__args [0] = new JValue (value);
				// Same exact-type versus subclass choice as the getter, so a base.CategoryId
				// assignment from an override does not loop back into it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCategoryId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(I)V"), __args);
			}
		}

		static Delegate cb_getPageid;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate that lets Java's getPageid call reach n_GetPageid.
		/// </summary>
		static Delegate GetGetPageidHandler()
		{
			if (cb_getPageid == null)
				cb_getPageid = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPageid);
			return cb_getPageid;
		}

		static int n_GetPageid(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pageid;
		}
#pragma warning restore 0169

		static Delegate cb_setPageid_I;
#pragma warning disable 0169
		static Delegate GetSetPageid_IHandler()
		{
			if (cb_setPageid_I == null)
				cb_setPageid_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPageid_I);
			return cb_setPageid_I;
		}

		static void n_SetPageid_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pageid = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPageid;
		static IntPtr id_setPageid_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='LastPlayTrackList']/method[@name='getPageid' and count(parameter)=0]"
		public virtual unsafe int Pageid
		{
			[Register("getPageid", "()I", "GetGetPageidHandler")]
			get
			{
				if (id_getPageid == IntPtr.Zero)
					id_getPageid = JNIEnv.GetMethodID(class_ref, "getPageid", "()I");
				// Pageid follows the CategoryId dispatch rule: virtual for the exact type,
				// non-virtual against this Java class for subclasses.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getPageid);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPageid", "()I"));
			}
			[Register("setPageid", "(I)V", "GetSetPageid_IHandler")]
			set
			{
				if (id_setPageid_I == IntPtr.Zero)
					id_setPageid_I = JNIEnv.GetMethodID(class_ref, "setPageid", "(I)V");
				JValue* __args = stackalloc JValue[1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPageid_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageid", "(I)V"), __args);
			}
		}

		static Delegate cb_getTagname;
#pragma warning disable 0169
		static Delegate GetGetTagnameHandler()
		{
			if (cb_getTagname == null)
				cb_getTagname = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTagname);
			return cb_getTagname;
		}

		static IntPtr n_GetTagname(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string whose reference is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.Tagname);
		}
#pragma warning restore 0169

		static Delegate cb_setTagname_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTagname_Ljava_lang_String_Handler()
		{
			if (cb_setTagname_Ljava_lang_String_ == null)
				cb_setTagname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTagname_Ljava_lang_String_);
			return cb_setTagname_Ljava_lang_String_;
		}

		static void n_SetTagname_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.LastPlayTrackList>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is read into a managed string without taking its reference,
			// which stays with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tagname = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTagname;
		static IntPtr id_setTagname_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.track']/class[@name='LastPlayTrackList']/method[@name='getTagname' and count(parameter)=0]"
		public virtual unsafe string Tagname
		{
			[Register("getTagname", "()Ljava/lang/String;", "GetGetTagnameHandler")]
			get
			{
				if (id_getTagname == IntPtr.Zero)
					id_getTagname = JNIEnv.GetMethodID(class_ref, "getTagname", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTagname), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTagname", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTagname", "(Ljava/lang/String;)V", "GetSetTagname_Ljava_lang_String_Handler")]
			set
			{
				if (id_setTagname_Ljava_lang_String_ == IntPtr.Zero)
					id_setTagname_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTagname", "(Ljava/lang/String;)V");
				// Local reference to a Java copy of the value, passed as the single argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue[1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTagname_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTagname", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs in finally, so the local string reference is released even when the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference after the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle on later calls.
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/track/LastPlayTrackList", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the accessors which Java class and managed type
		/// this wrapper stands for; comparing them with GetType() picks virtual or non-virtual
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LastPlayTrackList); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper takes over the passed
		/// reference.
		/// </summary>
		protected LastPlayTrackList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
