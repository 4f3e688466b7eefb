/*
 * Wraps a Java model object for one hand-picked recommendation group: a list of albums plus a
 * numeric category ID, a category name and a recommendation category name. Each property getter
 * and setter calls the matching Java accessor through a method ID resolved on first use and cached
 * statically. Lists and strings cross as local references that are converted and then released,
 * while the long ID is passed by value. Each property also has a cached callback delegate and an
 * n_ method that Java uses to reach a managed subclass overriding that property, named to the
 * runtime through the Register attribute on the accessor.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album;

[Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/HumanRecommendAlbum", DoNotGenerateAcw=true)]
public class HumanRecommendAlbum : global::Java.Lang.Object {

	/// <summary>
	/// Shared by all instances; FindClass stores the class reference here on the first read of
	/// class_ref.
	/// </summary>
	internal static new IntPtr java_class_handle;

	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/HumanRecommendAlbum", ref java_class_handle);
		}
	}

	/// <summary>
	/// Compared with the instance's runtime type in every accessor to choose between a virtual call
	/// and a non-virtual call on this Java class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (HumanRecommendAlbum); }
	}

	/// <summary>
	/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
	/// takes over the given reference.
	/// </summary>
	protected HumanRecommendAlbum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HumanRecommendAlbum']/constructor[@name='HumanRecommendAlbum' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe HumanRecommendAlbum () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Already set when Java created the object and this runs for its managed peer; returning
		// keeps a second Java object from being made.
		if (Handle != IntPtr.Zero)
			return;

		// A managed subclass gets a Java instance of its own type, created by managed type and
		// finished with the same "()V" signature.
		if (GetType () != typeof (HumanRecommendAlbum)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		// Resolved once and reused; TransferLocalRef then hands the new object's local reference
		// to this wrapper.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Built at most once by GetGetAlbumListHandler, so repeated lookups by the runtime reuse one
	/// delegate.
	/// </summary>
	static Delegate cb_getAlbumList;
#pragma warning disable 0169
	static Delegate GetGetAlbumListHandler ()
	{
		if (cb_getAlbumList == null)
			cb_getAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumList);
		return cb_getAlbumList;
	}

	/// <summary>
	/// Called from Java when a managed subclass overrides AlbumList: the peer is found without
	/// taking the caller's reference, and the list is returned to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.AlbumList);
	}

	static Delegate cb_setAlbumList_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetSetAlbumList_Ljava_util_List_Handler ()
	{
		if (cb_setAlbumList_Ljava_util_List_ == null)
			cb_setAlbumList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumList_Ljava_util_List_);
		return cb_setAlbumList_Ljava_util_List_;
	}

	/// <summary>
	/// Wraps the incoming Java list without taking ownership of its reference, then assigns it
	/// through the possibly overridden AlbumList setter.
	/// </summary>
	static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>? p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.AlbumList = p0;
	}

#pragma warning restore 0169

	static Delegate cb_getCategoryId;
#pragma warning disable 0169
	static Delegate GetGetCategoryIdHandler ()
	{
		if (cb_getCategoryId == null)
			cb_getCategoryId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCategoryId);
		return cb_getCategoryId;
	}

	/// <summary>
	/// The ID is a Java long, so it is returned as is with no reference to create or release.
	/// </summary>
	static long n_GetCategoryId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CategoryId;
	}

	static Delegate cb_setCategoryId_J;
#pragma warning disable 0169
	static Delegate GetSetCategoryId_JHandler ()
	{
		if (cb_setCategoryId_J == null)
			cb_setCategoryId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCategoryId_J);
		return cb_setCategoryId_J;
	}

	/// <summary>
	/// The long arrives by value and goes straight to the managed setter.
	/// </summary>
	static void n_SetCategoryId_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CategoryId = p0;
	}

#pragma warning restore 0169

	static Delegate cb_getCategoryName;
#pragma warning disable 0169
	static Delegate GetGetCategoryNameHandler ()
	{
		if (cb_getCategoryName == null)
			cb_getCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryName);
		return cb_getCategoryName;
	}

	/// <summary>
	/// The managed string is turned into a new Java string whose local reference is handed back to
	/// the Java caller.
	/// </summary>
	static IntPtr n_GetCategoryName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.CategoryName);
	}

	static Delegate cb_setCategoryName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetCategoryName_Ljava_lang_String_Handler ()
	{
		if (cb_setCategoryName_Ljava_lang_String_ == null)
			cb_setCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryName_Ljava_lang_String_);
		return cb_setCategoryName_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java string is read without taking over its reference, since the caller still owns it.
	/// </summary>
	static void n_SetCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.CategoryName = p0;
	}

#pragma warning restore 0169

	static Delegate cb_getHumanRecommendCategoryName;
#pragma warning disable 0169
	static Delegate GetGetHumanRecommendCategoryNameHandler ()
	{
		if (cb_getHumanRecommendCategoryName == null)
			cb_getHumanRecommendCategoryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHumanRecommendCategoryName);
		return cb_getHumanRecommendCategoryName;
	}

	/// <summary>
	/// Same conversion as n_GetCategoryName, applied to HumanRecommendCategoryName.
	/// </summary>
	static IntPtr n_GetHumanRecommendCategoryName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.HumanRecommendCategoryName);
	}

	static Delegate cb_setHumanRecommendCategoryName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetHumanRecommendCategoryName_Ljava_lang_String_Handler ()
	{
		if (cb_setHumanRecommendCategoryName_Ljava_lang_String_ == null)
			cb_setHumanRecommendCategoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHumanRecommendCategoryName_Ljava_lang_String_);
		return cb_setHumanRecommendCategoryName_Ljava_lang_String_;
	}

	/// <summary>
	/// Same pattern as n_SetCategoryName: the string is read, and the caller keeps ownership of its
	/// reference.
	/// </summary>
	static void n_SetHumanRecommendCategoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.HumanRecommendCategoryName = p0;
	}

#pragma warning restore 0169

	/// <summary>
	/// Method IDs for getAlbumList and setAlbumList, looked up on first use and shared by all
	/// instances.
	/// </summary>
	static IntPtr id_getAlbumList;
	static IntPtr id_setAlbumList_Ljava_util_List_;
	public virtual unsafe global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>? AlbumList {
		[Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
		get {
			if (id_getAlbumList == IntPtr.Zero)
				id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
			try {
				// Example: a plain HumanRecommendAlbum calls getAlbumList virtually through the
				// cached ID. A managed subclass overriding AlbumList instead calls this class's
				// Java method non-virtually, because a virtual call would reach its override and
				// re-enter managed code. The looked-up ID is not cached on that branch.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef)!;
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		[Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
		set {
			if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
				id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
			// The list becomes a local reference that this setter owns; the finally block deletes
			// it whether or not the Java call throws.
			IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAlbumList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumList", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static IntPtr id_getCategoryId;
	static IntPtr id_setCategoryId_J;
	public virtual unsafe long CategoryId {
		[Register ("getCategoryId", "()J", "GetGetCategoryIdHandler")]
		get {
			if (id_getCategoryId == IntPtr.Zero)
				id_getCategoryId = JNIEnv.GetMethodID (class_ref, "getCategoryId", "()J");
			try {
				// The result is a primitive long, so there is no returned reference to convert or
				// release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getCategoryId);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryId", "()J"));
			} finally {
			}
		}
		[Register ("setCategoryId", "(J)V", "GetSetCategoryId_JHandler")]
		set {
			if (id_setCategoryId_J == IntPtr.Zero)
				id_setCategoryId_J = JNIEnv.GetMethodID (class_ref, "setCategoryId", "(J)V");
			// The argument is a plain long, so it is packed before the try and the finally block
			// has nothing to free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCategoryId_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryId", "(J)V"), __args);
			} finally {
			}
		}
	}

	static IntPtr id_getCategoryName;
	static IntPtr id_setCategoryName_Ljava_lang_String_;
	public virtual unsafe string? CategoryName {
		[Register ("getCategoryName", "()Ljava/lang/String;", "GetGetCategoryNameHandler")]
		get {
			if (id_getCategoryName == IntPtr.Zero)
				id_getCategoryName = JNIEnv.GetMethodID (class_ref, "getCategoryName", "()Ljava/lang/String;");
			try {
				// GetString with TransferLocalRef turns the returned Java string into a .NET
				// string and releases that local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setCategoryName", "(Ljava/lang/String;)V", "GetSetCategoryName_Ljava_lang_String_Handler")]
		set {
			if (id_setCategoryName_Ljava_lang_String_ == IntPtr.Zero)
				id_setCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategoryName", "(Ljava/lang/String;)V");
			// NewString makes a local Java string reference owned here; it is deleted in the
			// finally block after the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCategoryName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategoryName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static IntPtr id_getHumanRecommendCategoryName;
	static IntPtr id_setHumanRecommendCategoryName_Ljava_lang_String_;
	public virtual unsafe string? HumanRecommendCategoryName {
		[Register ("getHumanRecommendCategoryName", "()Ljava/lang/String;", "GetGetHumanRecommendCategoryNameHandler")]
		get {
			if (id_getHumanRecommendCategoryName == IntPtr.Zero)
				id_getHumanRecommendCategoryName = JNIEnv.GetMethodID (class_ref, "getHumanRecommendCategoryName", "()Ljava/lang/String;");
			try {
				// Same dispatch and string conversion as CategoryName, for
				// getHumanRecommendCategoryName.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHumanRecommendCategoryName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHumanRecommendCategoryName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setHumanRecommendCategoryName", "(Ljava/lang/String;)V", "GetSetHumanRecommendCategoryName_Ljava_lang_String_Handler")]
		set {
			if (id_setHumanRecommendCategoryName_Ljava_lang_String_ == IntPtr.Zero)
				id_setHumanRecommendCategoryName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHumanRecommendCategoryName", "(Ljava/lang/String;)V");
			// The Java string made from value is released in the finally block, as in
			// CategoryName's setter.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHumanRecommendCategoryName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHumanRecommendCategoryName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

}
