/*
 * Lets managed code read and write a Java response object that holds a list of
 * CategoryRecommendAlbums entries. It exposes that list as the CategoryRecommendAlbumses property.
 * Lists are converted in both directions through JavaList<CategoryRecommendAlbums>, so each
 * element is a CategoryRecommendAlbums wrapper. Construction, method-ID caching, virtual versus
 * non-virtual dispatch and the Java-to-managed callback delegates work the same way as in the
 * CategoryRecommendAlbums wrapper, but they are keyed on this class's own class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbumsList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/CategoryRecommendAlbumsList", DoNotGenerateAcw=true)]
	public partial class CategoryRecommendAlbumsList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Own cached class handle; `new` hides the base RennerioResponse handle so that each
		/// wrapper resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves this Java class name only while java_class_handle is zero; later
		/// reads return the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/CategoryRecommendAlbumsList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used for non-virtual calls when a managed subclass of this wrapper is the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessor compares this with GetType() to choose between a virtual call and a
		/// non-virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CategoryRecommendAlbumsList); }
		}

		protected CategoryRecommendAlbumsList (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbumsList']/constructor[@name='CategoryRecommendAlbumsList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CategoryRecommendAlbumsList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java instance means nothing more needs creating.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass must be created as its own Java type, by GetType() and "()V", not
				// through this class's constructor ID.
				if (GetType () != typeof (CategoryRecommendAlbumsList)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle takes over the local reference returned by StartCreateInstance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getCategoryRecommendAlbumses;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method; it builds the callback delegate once
		/// and caches it in cb_getCategoryRecommendAlbumses.
		/// </summary>
		static Delegate GetGetCategoryRecommendAlbumsesHandler ()
		{
			if (cb_getCategoryRecommendAlbumses == null)
				cb_getCategoryRecommendAlbumses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryRecommendAlbumses);
			return cb_getCategoryRecommendAlbumses;
		}

		/// <summary>
		/// Gets the managed peer without owning native__this, reads the list (possibly overridden),
		/// and returns a new local Java list to the caller.
		/// </summary>
		static IntPtr n_GetCategoryRecommendAlbumses (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbumsList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbumsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums>.ToLocalJniHandle (__this.CategoryRecommendAlbumses);
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryRecommendAlbumses_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCategoryRecommendAlbumses_Ljava_util_List_Handler ()
		{
			if (cb_setCategoryRecommendAlbumses_Ljava_util_List_ == null)
				cb_setCategoryRecommendAlbumses_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryRecommendAlbumses_Ljava_util_List_);
			return cb_setCategoryRecommendAlbumses_Ljava_util_List_;
		}

		static void n_SetCategoryRecommendAlbumses_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbumsList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbumsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list stays owned by the caller (DoNotTransfer); the managed
			// wrapper only views it.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CategoryRecommendAlbumses = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategoryRecommendAlbumses;
		static IntPtr id_setCategoryRecommendAlbumses_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='CategoryRecommendAlbumsList']/property[@name='CategoryRecommendAlbumses']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums> CategoryRecommendAlbumses {
			[Register ("getCategoryRecommendAlbumses", "()Ljava/util/List;", "GetGetCategoryRecommendAlbumsesHandler")]
			get {
				// Resolved on the first read and reused after that; the subclass branch below
				// looks up its own ID on each call.
				if (id_getCategoryRecommendAlbumses == IntPtr.Zero)
					id_getCategoryRecommendAlbumses = JNIEnv.GetMethodID (class_ref, "getCategoryRecommendAlbumses", "()Ljava/util/List;");
				try {

					// FromJniHandle takes over the returned local reference; each element is
					// surfaced as a CategoryRecommendAlbums wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCategoryRecommendAlbumses), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCategoryRecommendAlbumses", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCategoryRecommendAlbumses", "(Ljava/util/List;)V", "GetSetCategoryRecommendAlbumses_Ljava_util_List_Handler")]
			set {
				if (id_setCategoryRecommendAlbumses_Ljava_util_List_ == IntPtr.Zero)
					id_setCategoryRecommendAlbumses_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setCategoryRecommendAlbumses", "(Ljava/util/List;)V");
				// Creates a local Java list reference for the argument, which the finally block
				// releases.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.CategoryRecommendAlbums>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCategoryRecommendAlbumses_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setCategoryRecommendAlbumses", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the argument list reference even if setCategoryRecommendAlbumses
					// throws, so repeated sets do not accumulate local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
