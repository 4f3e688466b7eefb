/*
 * Wraps a Java ProvinceList response object whose data is a list of Province objects, read with
 * GetProvinceList and written with SetProvinceList. Lists cross the JNI boundary through
 * JavaList<Province>: a read wraps the returned java.util.List, and a write turns the managed
 * IList into a Java list reference that is released once the call finishes. Class handle caching,
 * construction, method ID caching and virtual or nonvirtual dispatch follow the same steps as in
 * Province, and the n_ callbacks route Java calls back to the managed methods so overrides take
 * effect.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='ProvinceList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/live/provinces/ProvinceList", DoNotGenerateAcw=true)]
	public class ProvinceList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Declared with new so that class_ref finds ProvinceList's own Java class and not the
		/// handle held by RennerioResponse.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/live/provinces/ProvinceList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks ProvinceList as the point where exact-type calls
		/// stop and subclasses switch to nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProvinceList); }
		}

		protected ProvinceList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='ProvinceList']/constructor[@name='ProvinceList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProvinceList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created from their own Java type; only an exact ProvinceList uses the
			// cached <init>()V ID below.
			if (GetType () != typeof (ProvinceList)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle takes over the local reference before FinishCreateInstance runs the Java
			// constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getProvinceList;
#pragma warning disable 0169
		static Delegate GetGetProvinceListHandler ()
		{
			if (cb_getProvinceList == null)
				cb_getProvinceList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvinceList);
			return cb_getProvinceList;
		}

		/// <summary>
		/// Runs when Java calls getProvinceList on a managed peer: the managed result is turned
		/// into a Java list local reference and returned to the caller.
		/// </summary>
		static IntPtr n_GetProvinceList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.ProvinceList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.ProvinceList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province>.ToLocalJniHandle (__this.GetProvinceList ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getProvinceList()Ljava/util/List;, looked up on first call and reused.
		/// </summary>
		static IntPtr id_getProvinceList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='ProvinceList']/method[@name='getProvinceList' and count(parameter)=0]"
		[Register ("getProvinceList", "()Ljava/util/List;", "GetGetProvinceListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> GetProvinceList ()
		{
			if (id_getProvinceList == IntPtr.Zero)
				id_getProvinceList = JNIEnv.GetMethodID (class_ref, "getProvinceList", "()Ljava/util/List;");
			// The returned list reference is wrapped by JavaList with TransferLocalRef, so the
			// wrapper owns it and its elements are read as Province; subclasses go through the
			// nonvirtual call on ThresholdClass.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProvinceList), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvinceList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setProvinceList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetProvinceList_Ljava_util_List_Handler ()
		{
			if (cb_setProvinceList_Ljava_util_List_ == null)
				cb_setProvinceList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProvinceList_Ljava_util_List_);
			return cb_setProvinceList_Ljava_util_List_;
		}

		static void n_SetProvinceList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.ProvinceList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.ProvinceList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list argument is owned by the Java caller, hence DoNotTransfer when wrapping it
			// for SetProvinceList.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProvinceList (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProvinceList_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.live.provinces']/class[@name='ProvinceList']/method[@name='setProvinceList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.rennerio.ting.android.opensdk.model.live.provinces.Province&gt;']]"
		[Register ("setProvinceList", "(Ljava/util/List;)V", "GetSetProvinceList_Ljava_util_List_Handler")]
		public virtual unsafe void SetProvinceList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province> p0)
		{
			if (id_setProvinceList_Ljava_util_List_ == IntPtr.Zero)
				id_setProvinceList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setProvinceList", "(Ljava/util/List;)V");
			// ToLocalJniHandle yields a Java list reference for p0 that this method owns and
			// deletes in the finally block, even if setProvinceList throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Live.Provinces.Province>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact ProvinceList gets a virtual call; a subclass gets a nonvirtual call so
				// a base call from an override does not re-enter it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProvinceList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProvinceList", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
