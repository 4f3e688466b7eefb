/*
 * Wraps a Java response object that holds a list of banners, and lets managed code get and set
 * that list as an IList<Banner>. Each JNI lookup (the class, the constructor and both accessors)
 * happens once and is kept in a static field. Managed-side access calls into Java. Java-side calls
 * on objects whose managed subclass overrides BannerList are routed through the static n_
 * callbacks to that override.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Banner
{
	/// <summary>
	/// Associates this managed type with the Java class path given here; class_ref repeats the same
	/// path for its lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/banner/RankBannerList", DoNotGenerateAcw=true)]
	public class RankBannerList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		//	Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='RankBannerList']"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolved lazily through FindClass into java_class_handle. The new modifier gives this
		/// class a separate cached handle from its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/banner/RankBannerList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Fixed to this class so that subclass instances can call this class's Java accessors
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RankBannerList); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value tells whether this wrapper now owns
		/// it.
		/// </summary>
		protected RankBannerList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='RankBannerList']/constructor[@name='RankBannerList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RankBannerList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance has already been bound to this object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated through its own Java peer type, so this
				// class's cached constructor ID is bypassed.
				if (GetType () != typeof (RankBannerList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up the no-argument constructor ID once and reuses it afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate Java uses for getBannerList on an overriding object, created lazily by the
		/// handler below.
		/// </summary>
		static Delegate cb_getBannerList;
#pragma warning disable 0169
		static Delegate GetGetBannerListHandler ()
		{
			if (cb_getBannerList == null)
				cb_getBannerList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerList);
			return cb_getBannerList;
		}

		/// <summary>
		/// Turns the managed object's BannerList into a new local Java list handle and returns it
		/// to Java.
		/// </summary>
		static IntPtr n_GetBannerList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.RankBannerList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.RankBannerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.ToLocalJniHandle (__this.BannerList);
		}
#pragma warning restore 0169

		static Delegate cb_setBannerList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBannerList_Ljava_util_List_Handler ()
		{
			if (cb_setBannerList_Ljava_util_List_ == null)
				cb_setBannerList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBannerList_Ljava_util_List_);
			return cb_setBannerList_Ljava_util_List_;
		}

		/// <summary>
		/// Handles setBannerList coming from Java. The argument handle is borrowed from the caller
		/// and is not released here.
		/// </summary>
		static void n_SetBannerList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.RankBannerList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.RankBannerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BannerList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs cached on the first property access; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getBannerList;
		static IntPtr id_setBannerList_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='RankBannerList']/property[@name='BannerList']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> BannerList {
			[Register ("getBannerList", "()Ljava/util/List;", "GetGetBannerListHandler")]
			get {
				if (id_getBannerList == IntPtr.Zero)
					id_getBannerList = JNIEnv.GetMethodID (class_ref, "getBannerList", "()Ljava/util/List;");
				try {

					// Subclass instances take the non-virtual path, so Java's own getter runs and
					// the managed override is not called again.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBannerList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBannerList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBannerList", "(Ljava/util/List;)V", "GetSetBannerList_Ljava_util_List_Handler")]
			set {
				if (id_setBannerList_Ljava_util_List_ == IntPtr.Zero)
					id_setBannerList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setBannerList", "(Ljava/util/List;)V");
				// The local Java list built here is owned by the setter until the finally block
				// deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.ToLocalJniHandle (value);
				try {
					// Single stack JValue holding the list argument for the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBannerList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deleting the local reference in finally frees it on both success and
					// failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
