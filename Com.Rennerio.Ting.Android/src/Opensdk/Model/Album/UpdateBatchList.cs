/*
 * Wraps a Java response object that holds a Java list of UpdateBatch objects and exposes it as a
 * managed IList property. Reading List wraps the Java list that the Java getter returns, and
 * setting List converts the managed list into a Java list reference before calling the Java
 * setter. Java code reaches the managed property through the static n_ callbacks, whose delegates
 * are built once. Construction and the virtual or non-virtual dispatch work as in UpdateBatch.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Collections;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatchList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/UpdateBatchList", DoNotGenerateAcw=true)]
	public partial class UpdateBatchList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Declared new so this class keeps its own cached Java class separate from its base
		/// type's; sharing the base's field would let either lookup overwrite the other.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/UpdateBatchList", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateBatchList); }
		}
		
		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; it passes the
		/// handle and ownership choice on to the base type.
		/// </summary>
		protected UpdateBatchList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatchList']/constructor[@name='UpdateBatchList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UpdateBatchList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A managed subclass must get a Java object of its own registered type, so
				// construction goes through GetType() rather than this class's cached constructor
				// ID.
				if (GetType () != typeof (UpdateBatchList)) {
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
			} finally {
			}
		}

		static Delegate cb_getList;
#pragma warning disable 0169
		static Delegate GetGetListHandler ()
		{
			if (cb_getList == null)
				cb_getList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetList);
			return cb_getList;
		}

		static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatchList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatchList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to a Java list built from the managed
			// list; Java takes it as the return value.
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch>.ToLocalJniHandle (__this.List);
		}
#pragma warning restore 0169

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
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatchList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatchList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list argument is owned by the JNI caller, so it is wrapped with DoNotTransfer
			// and the caller keeps responsibility for releasing it.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.List = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getList;
		static IntPtr id_setList_Ljava_util_List_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='UpdateBatchList']/field[@name='list']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch> List {
			[Register ("getList", "()Ljava/util/List;", "GetGetListHandler")]
			get {
				if (id_getList == IntPtr.Zero)
					id_getList = JNIEnv.GetMethodID (class_ref, "getList", "()Ljava/util/List;");
				try {

					// FromJniHandle with TransferLocalRef makes the returned wrapper take over the
					// local reference from the Java getter, so no separate delete is needed.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setList", "(Ljava/util/List;)V", "GetSetList_Ljava_util_List_Handler")]
			set {
				if (id_setList_Ljava_util_List_ == IntPtr.Zero)
					id_setList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setList", "(Ljava/util/List;)V");
				// The managed list is turned into a local Java reference before the try block so
				// the finally block can always release it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.UpdateBatch>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Releases the local list reference even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
