/*
 * Wraps a Java response object that holds a list of hot aggregation items, so .NET code can read
 * and replace that list through JNI. Reading or writing List calls the Java getter or setter and
 * converts between a Java list reference and an IList view. n_GetList and n_SetList run the other
 * way, letting Java reach a managed subclass that overrides List. The class reference and method
 * IDs are looked up on first use and cached in static fields shared by every instance.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album;

[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/HotAggregationList", DoNotGenerateAcw=true)]
public class HotAggregationList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

	/// <summary>
	/// Filled by FindClass on the first read of class_ref and reused afterwards; `new` hides the
	/// base wrapper's slot so this type keeps its own Java class.
	/// </summary>
	internal static new IntPtr java_class_handle;

	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/HotAggregationList", ref java_class_handle);
		}
	}

	/// <summary>
	/// With ThresholdType, picks how the accessors below dispatch: a virtual call when the instance
	/// is exactly this type, a non-virtual call on this class otherwise.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (HotAggregationList); }
	}

	protected HotAggregationList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='HotAggregationList']/constructor[@name='HotAggregationList' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe HotAggregationList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the Java side created the object and this constructor runs
		// for its managed peer; building a second Java instance would leave the first unattached.
		if (Handle != IntPtr.Zero)
			return;

		// A managed subclass needs a Java instance of its own Java type, so creation goes by
		// managed type instead of through this class's constructor ID.
		if (GetType () != typeof (HotAggregationList)) {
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

	static Delegate cb_getList;
#pragma warning disable 0169
	static Delegate GetGetListHandler ()
	{
		if (cb_getList == null)
			cb_getList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetList);
		return cb_getList;
	}

	/// <summary>
	/// Runs when Java calls getList on an object whose managed type overrides List. The incoming
	/// reference belongs to the caller, hence DoNotTransfer, and the list goes back as a fresh
	/// local reference.
	/// </summary>
	static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregationList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregationList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>.ToLocalJniHandle (__this.List);
	}

	static Delegate cb_setList_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetSetList_Ljava_util_List_Handler ()
	{
		if (cb_setList_Ljava_util_List_ == null)
			cb_setList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetList_Ljava_util_List_);
		return cb_setList_Ljava_util_List_;
	}

	static void n_SetList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregationList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregationList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>? p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.List = p0;
	}

#pragma warning restore 0169

	static IntPtr id_getList;
	static IntPtr id_setList_Ljava_util_List_;
	public virtual unsafe global::System.Collections.Generic.IList<Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>? List {
		[Register ("getList", "()Ljava/util/List;", "GetGetListHandler")]
		get {
			if (id_getList == IntPtr.Zero)
				id_getList = JNIEnv.GetMethodID (class_ref, "getList", "()Ljava/util/List;");
			try {
				// For a plain instance the cached ID is called virtually. For a managed subclass
				// overriding List, a virtual call would reach its Java override and come back into
				// that same override, so the base Java getter is called directly. TransferLocalRef
				// lets the wrapper release the returned reference.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getList), JniHandleOwnership.TransferLocalRef)!;
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		[Register ("setList", "(Ljava/util/List;)V", "GetSetList_Ljava_util_List_Handler")]
		set {
			if (id_setList_Ljava_util_List_ == IntPtr.Zero)
				id_setList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setList", "(Ljava/util/List;)V");
			// This setter owns the local list reference made here, and the finally block deletes
			// it even if the Java call throws.
			IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.HotAggregation>.ToLocalJniHandle (value);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setList", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

}
