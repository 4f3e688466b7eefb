/*
 * Wraps a Java response object whose content is a list of HumanRecommendAlbum groups, so .NET code
 * can read and replace that list through JNI. The AlbumList getter and setter call the Java
 * accessors through lazily cached method IDs and convert between a Java list reference and an
 * IList view. n_GetAlbumList and n_SetAlbumList carry calls the other way, from Java into a
 * managed subclass that overrides AlbumList.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album;

[Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/HumanRecommendAlbumList", DoNotGenerateAcw=true)]
public class HumanRecommendAlbumList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

	/// <summary>
	/// Filled on the first read of class_ref; `new` hides the base response wrapper's slot so this
	/// type keeps its own Java class.
	/// </summary>
	internal static new IntPtr java_class_handle;

	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/HumanRecommendAlbumList", ref java_class_handle);
		}
	}

	/// <summary>
	/// Used with ThresholdType to decide whether accessors call Java virtually or target this class
	/// directly.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (HumanRecommendAlbumList); }
	}

	protected HumanRecommendAlbumList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HumanRecommendAlbumList']/constructor[@name='HumanRecommendAlbumList' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe HumanRecommendAlbumList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Non-zero when Java made the object and this constructor runs for its managed peer; no
		// second Java object is made then.
		if (Handle != IntPtr.Zero)
			return;

		// Subclasses are created by managed type so the Java instance matches the subclass's own
		// Java type.
		if (GetType () != typeof (HumanRecommendAlbumList)) {
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	static Delegate cb_getAlbumList;
#pragma warning disable 0169
	static Delegate GetGetAlbumListHandler ()
	{
		if (cb_getAlbumList == null)
			cb_getAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlbumList);
		return cb_getAlbumList;
	}

	/// <summary>
	/// Java reaches this when a managed subclass overrides AlbumList; the caller's reference is not
	/// taken over, and the list returns as a new local reference.
	/// </summary>
	static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>.ToLocalJniHandle (__this.AlbumList);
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
	/// The incoming Java list is wrapped without taking its reference and stored through the
	/// possibly overridden AlbumList setter.
	/// </summary>
	static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>? p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.AlbumList = p0;
	}

#pragma warning restore 0169

	static IntPtr id_getAlbumList;
	static IntPtr id_setAlbumList_Ljava_util_List_;
	public virtual unsafe global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>? AlbumList {
		[Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
		get {
			if (id_getAlbumList == IntPtr.Zero)
				id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
			try {
				// An instance of exactly this type calls getAlbumList virtually. A subclass calls
				// this class's method non-virtually so an override is not re-entered, and the
				// returned local reference is released by the list wrapper.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef)!;
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		[Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
		set {
			if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
				id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
			// Local reference owned by this setter; the finally block deletes it even if
			// setAlbumList throws.
			IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HumanRecommendAlbum>.ToLocalJniHandle (value);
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

}
