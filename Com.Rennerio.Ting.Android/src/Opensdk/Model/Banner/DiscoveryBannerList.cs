/*
 * Wraps a Java response object that holds a list of banners, and exposes it as the BannerList
 * property. Reads call the Java getter and wrap the returned java.util.List. Writes convert the
 * managed list to a Java list and pass it to the Java setter. The class handle and method IDs are
 * cached in static fields on first use. The static n_ callbacks let Java reach a managed
 * subclass's BannerList override.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Banner
{
	/// <summary>
	/// Maps this managed type to the named Java class. The path is repeated in class_ref, so the
	/// two must change together.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/banner/DiscoveryBannerList", DoNotGenerateAcw=true)]
	public class DiscoveryBannerList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		//	Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='DiscoveryBannerList']"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read calls FindClass and stores the handle in java_class_handle, which this
		/// class hides from its base; later reads return the stored value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/banner/DiscoveryBannerList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both return this class, not the runtime type. That gives the accessors a fixed point to
		/// compare GetType() against and a class on which to make non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryBannerList); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; the transfer flag sets
		/// who releases the reference.
		/// </summary>
		protected DiscoveryBannerList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='DiscoveryBannerList']/constructor[@name='DiscoveryBannerList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DiscoveryBannerList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses create their own Java peer type from GetType(), because the cached
				// constructor ID is valid only for this class.
				if (GetType () != typeof (DiscoveryBannerList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved on first use and reused by each later
				// construction of this exact type.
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
		/// Cached delegate for Java's getBannerList callback. It is built only when the handler
		/// below is first requested.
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
		/// Looks up the managed object behind the Java reference, reads its BannerList, and returns
		/// a new local Java list handle.
		/// </summary>
		static IntPtr n_GetBannerList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.DiscoveryBannerList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.DiscoveryBannerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		/// Called from Java to set the list on an overriding object. The list handle is borrowed,
		/// hence DoNotTransfer.
		/// </summary>
		static void n_SetBannerList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.DiscoveryBannerList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.DiscoveryBannerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BannerList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Accessor method IDs, resolved on first use; a zero value means the ID has not been
		/// looked up.
		/// </summary>
		static IntPtr id_getBannerList;
		static IntPtr id_setBannerList_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='DiscoveryBannerList']/property[@name='BannerList']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner> BannerList {
			[Register ("getBannerList", "()Ljava/util/List;", "GetGetBannerListHandler")]
			get {
				if (id_getBannerList == IntPtr.Zero)
					id_getBannerList = JNIEnv.GetMethodID (class_ref, "getBannerList", "()Ljava/util/List;");
				try {

					// A non-virtual call for subclasses sends the call to this class's Java method
					// and prevents a loop back into a managed override.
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
				// The converted list is a local reference owned by this setter and released in
				// finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.Banner>.ToLocalJniHandle (value);
				try {
					// Room for the single argument on the stack, passed to the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBannerList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the local reference after the call, including when the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
