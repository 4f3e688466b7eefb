/*
 * Wraps a Java object so managed code can read and write three integer values (CurrentPage,
 * TotalCount, TotalPage) and a list of CustomizedAlbum items on it through JNI. Each accessor
 * looks up its Java method ID once, caches it in a static field and then invokes it on Handle.
 * Each member also has a static handler and an n_ callback, which let Java calls reach a managed
 * subclass override. Java class and method lookups resolve through class_ref, which caches the
 * class handle in java_class_handle. The type inherits from the RennerioResponse wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized {

	/// <summary>
	/// <para>自定义专辑列表 </para>
	/// </summary>
	/// <remarks>
	/// <para>自定义专辑列表 </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/customized/CustomizedAlbumList", DoNotGenerateAcw=true)]
	public class CustomizedAlbumList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first lookup and reuses after that; zero
		/// means the Java class has not been resolved yet.
		/// </summary>
		internal  static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name through the cache above, so only the first call
		/// pays for the lookup.
		/// </summary>
		internal  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/CustomizedAlbumList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies run when the managed instance is a
		/// subclass. Accessors compare GetType() with ThresholdType and switch to nonvirtual calls
		/// against this class in that case. A virtual Java call would dispatch back into a managed
		/// override and could recurse forever.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type that may use plain virtual JNI calls; any other runtime type is
		/// treated as a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomizedAlbumList); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class whether it takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected CustomizedAlbumList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor; it is only looked up when the exact type
		/// is constructed.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CustomizedAlbumList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached, for example when the runtime creates the peer for
			// an existing Java object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass maps to its own Java type, so the instance is created from
				// GetType() with the "()V" signature rather than from this class's cached
				// constructor ID.
				if (GetType () != typeof (CustomizedAlbumList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which then owns
				// it and manages its lifetime.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegates are created lazily and kept in statics so that each native callback is wrapped
		/// once and is not collected while Java can still call it.
		/// </summary>
		static Delegate cb_getCurrentPage;
		static Delegate cb_setCurrentPage_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the CurrentPage getter; the runtime calls it to get
		/// the delegate that Java invokes when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this without taking ownership
		/// of the caller's reference, then reads the possibly overridden managed property.
		/// </summary>
		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPage;
		}

		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		/// <summary>
		/// Java-to-managed path for the setter; p0 arrives as a plain int, so no conversion or
		/// reference cleanup is needed.
		/// </summary>
		static void n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentPage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCurrentPage and setCurrentPage, filled on first use; IntPtr.Zero marks
		/// "not yet looked up".
		/// </summary>
		static IntPtr id_getCurrentPage;
		static IntPtr id_setCurrentPage_I;
		public virtual unsafe int CurrentPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='getCurrentPage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				// Exact type: a virtual call through the cached ID. Subclass: a nonvirtual call
				// whose method ID is looked up on ThresholdClass on every call, because that ID is
				// not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='setCurrentPage' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setCurrentPage", "(I)V", "GetSetCurrentPage_IHandler")]
			set {
				if (id_setCurrentPage_I == IntPtr.Zero)
					id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)V");
				// JNI takes arguments as a JValue array; one stack slot holds the single int, so
				// nothing is allocated on the heap.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)V"), __args);
			}
		}

		static Delegate cb_getTotalCount;
		static Delegate cb_setTotalCount_I;
#pragma warning disable 0169
		static Delegate GetGetTotalCountHandler ()
		{
			if (cb_getTotalCount == null)
				cb_getTotalCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalCount);
			return cb_getTotalCount;
		}

		/// <summary>
		/// Same callback pattern as n_GetCurrentPage, applied to TotalCount.
		/// </summary>
		static int n_GetTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalCount;
		}

		static Delegate GetSetTotalCount_IHandler ()
		{
			if (cb_setTotalCount_I == null)
				cb_setTotalCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalCount_I);
			return cb_setTotalCount_I;
		}

		static void n_SetTotalCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalCount = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalCount;
		static IntPtr id_setTotalCount_I;
		/// <summary>
		/// Maps to getTotalCount and setTotalCount with the same caching and virtual-or-nonvirtual
		/// dispatch as CurrentPage.
		/// </summary>
		public virtual unsafe int TotalCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='getTotalCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalCount", "()I", "GetGetTotalCountHandler")]
			get {
				if (id_getTotalCount == IntPtr.Zero)
					id_getTotalCount = JNIEnv.GetMethodID (class_ref, "getTotalCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTotalCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalCount", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='setTotalCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTotalCount", "(I)V", "GetSetTotalCount_IHandler")]
			set {
				if (id_setTotalCount_I == IntPtr.Zero)
					id_setTotalCount_I = JNIEnv.GetMethodID (class_ref, "setTotalCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTotalCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalCount", "(I)V"), __args);
			}
		}

		static Delegate cb_getTotalPage;
		static Delegate cb_setTotalPage_I;
#pragma warning disable 0169
		static Delegate GetGetTotalPageHandler ()
		{
			if (cb_getTotalPage == null)
				cb_getTotalPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalPage);
			return cb_getTotalPage;
		}

		/// <summary>
		/// Same callback pattern, for TotalPage.
		/// </summary>
		static int n_GetTotalPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalPage;
		}

		static Delegate GetSetTotalPage_IHandler ()
		{
			if (cb_setTotalPage_I == null)
				cb_setTotalPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalPage_I);
			return cb_setTotalPage_I;
		}

		static void n_SetTotalPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalPage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalPage;
		static IntPtr id_setTotalPage_I;
		/// <summary>
		/// Maps to getTotalPage and setTotalPage; like the other integer properties, it passes
		/// values through unchanged and does not check them.
		/// </summary>
		public virtual unsafe int TotalPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='getTotalPage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalPage", "()I", "GetGetTotalPageHandler")]
			get {
				if (id_getTotalPage == IntPtr.Zero)
					id_getTotalPage = JNIEnv.GetMethodID (class_ref, "getTotalPage", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTotalPage);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalPage", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='setTotalPage' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTotalPage", "(I)V", "GetSetTotalPage_IHandler")]
			set {
				if (id_setTotalPage_I == IntPtr.Zero)
					id_setTotalPage_I = JNIEnv.GetMethodID (class_ref, "setTotalPage", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTotalPage_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTotalPage", "(I)V"), __args);
			}
		}

		static Delegate cb_getCustomizedAlbumList;
#pragma warning disable 0169
		static Delegate GetGetCustomizedAlbumListHandler ()
		{
			if (cb_getCustomizedAlbumList == null)
				cb_getCustomizedAlbumList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomizedAlbumList);
			return cb_getCustomizedAlbumList;
		}

		/// <summary>
		/// Java expects a java.util.List handle back, so the managed list returned by the override
		/// is converted to a new local JNI reference, which is handed to Java as the return value.
		/// </summary>
		static IntPtr n_GetCustomizedAlbumList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum>.ToLocalJniHandle (__this.GetCustomizedAlbumList ());
		}
#pragma warning restore 0169

		static IntPtr id_getCustomizedAlbumList;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='getCustomizedAlbumList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCustomizedAlbumList", "()Ljava/util/List;", "GetGetCustomizedAlbumListHandler")]
		public virtual global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> GetCustomizedAlbumList ()
		{
			if (id_getCustomizedAlbumList == IntPtr.Zero)
				id_getCustomizedAlbumList = JNIEnv.GetMethodID (class_ref, "getCustomizedAlbumList", "()Ljava/util/List;");
			// CallObjectMethod returns a local reference; FromJniHandle with TransferLocalRef
			// wraps it as a managed IList view and takes ownership of that reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCustomizedAlbumList), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomizedAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setCustomizedAlbumList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCustomizedAlbumList_Ljava_util_List_Handler ()
		{
			if (cb_setCustomizedAlbumList_Ljava_util_List_ == null)
				cb_setCustomizedAlbumList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomizedAlbumList_Ljava_util_List_);
			return cb_setCustomizedAlbumList_Ljava_util_List_;
		}

		static void n_SetCustomizedAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbumList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list reference belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and is neither deleted nor owned here.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomizedAlbumList (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCustomizedAlbumList_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.customized']/class[@name='CustomizedAlbumList']/method[@name='setCustomizedAlbumList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("setCustomizedAlbumList", "(Ljava/util/List;)V", "GetSetCustomizedAlbumList_Ljava_util_List_Handler")]
		public virtual unsafe void SetCustomizedAlbumList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum> p0)
		{
			if (id_setCustomizedAlbumList_Ljava_util_List_ == IntPtr.Zero)
				id_setCustomizedAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCustomizedAlbumList", "(Ljava/util/List;)V");
			// Converts the managed list into a Java list local reference that can be passed as the
			// JNI argument.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.CustomizedAlbum>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomizedAlbumList_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomizedAlbumList", "(Ljava/util/List;)V"), __args);
			} finally {
				// The local reference is released in finally, so it does not leak even when the
				// Java call throws; this drops only this local handle, not the list object that
				// the Java side now refers to.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
