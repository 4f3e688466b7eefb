/*
 * Wraps a Java response object that holds a list of DiscoveryRecommendAlbums entries, so C# code
 * can get and set that list through JNI. The DiscoveryRecommendAlbumses property resolves the Java
 * getter and setter once and calls them on Handle, converting the list with JavaList. The n_
 * methods carry calls from Java back into the C# property. Construction either adopts an existing
 * Java reference or creates a new Java object, and class_ref must resolve before any method ID can
 * be looked up.
 */
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using System;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Album {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbumsList']"
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/album/DiscoveryRecommendAlbumsList", DoNotGenerateAcw=true)]
	public partial class DiscoveryRecommendAlbumsList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {
		/// <summary>
		/// Cached class handle for this list type, hiding the base field so it never shares the
		/// handle of RennerioResponse.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access; later reads return the reference cached in
		/// java_class_handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/album/DiscoveryRecommendAlbumsList", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessors compare GetType() with this type to choose between virtual and nonvirtual
		/// calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryRecommendAlbumsList); }
		}

		/// <summary>
		/// Adopts an existing Java reference, for example a response object handed back from Java,
		/// without creating a new Java object.
		/// </summary>
		protected DiscoveryRecommendAlbumsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbumsList']/constructor[@name='DiscoveryRecommendAlbumsList' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DiscoveryRecommendAlbumsList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer already exists, so a second Java object is not
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the Java object is created from the class registered for GetType();
			// the object is allocated and stored in Handle first, and its constructor runs
			// afterwards.
			if (GetType () != typeof (DiscoveryRecommendAlbumsList)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the constructor ID only once and reuses it for every later construction of
			// this exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getDiscoveryRecommendAlbumses;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on the first request and returns the cached one
		/// afterwards; the getter's Register attribute names this method.
		/// </summary>
		static Delegate GetGetDiscoveryRecommendAlbumsesHandler ()
		{
			if (cb_getDiscoveryRecommendAlbumses == null)
				cb_getDiscoveryRecommendAlbumses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscoveryRecommendAlbumses);
			return cb_getDiscoveryRecommendAlbumses;
		}

		/// <summary>
		/// Called from Java for getDiscoveryRecommendAlbumses. It wraps native__this without taking
		/// ownership, reads the virtual property and returns a new local reference to a Java list.
		/// </summary>
		static IntPtr n_GetDiscoveryRecommendAlbumses (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbumsList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbumsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums>.ToLocalJniHandle (__this.DiscoveryRecommendAlbumses);
		}
#pragma warning restore 0169

		static Delegate cb_setDiscoveryRecommendAlbumses_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDiscoveryRecommendAlbumses_Ljava_util_List_Handler ()
		{
			if (cb_setDiscoveryRecommendAlbumses_Ljava_util_List_ == null)
				cb_setDiscoveryRecommendAlbumses_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDiscoveryRecommendAlbumses_Ljava_util_List_);
			return cb_setDiscoveryRecommendAlbumses_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without taking ownership, because the Java caller keeps
		/// that reference, then assigns it through the virtual setter.
		/// </summary>
		static void n_SetDiscoveryRecommendAlbumses_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbumsList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbumsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> p0 = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DiscoveryRecommendAlbumses = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDiscoveryRecommendAlbumses;
		static IntPtr id_setDiscoveryRecommendAlbumses_Ljava_util_List_;
		/// <summary>
		/// The list of DiscoveryRecommendAlbums entries, each of which in turn carries its own
		/// album list and category strings.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums> DiscoveryRecommendAlbumses {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbumsList']/method[@name='getDiscoveryRecommendAlbumses' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDiscoveryRecommendAlbumses", "()Ljava/util/List;", "GetGetDiscoveryRecommendAlbumsesHandler")]
			get {
				if (id_getDiscoveryRecommendAlbumses == IntPtr.Zero)
					id_getDiscoveryRecommendAlbumses = JNIEnv.GetMethodID (class_ref, "getDiscoveryRecommendAlbumses", "()Ljava/util/List;");
				// The exact type calls the Java getter virtually. A subclass calls
				// ThresholdClass's getter nonvirtually, looking up its ID on every call, so that
				// Java does not dispatch back into the override.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDiscoveryRecommendAlbumses), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscoveryRecommendAlbumses", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.album']/class[@name='DiscoveryRecommendAlbumsList']/method[@name='setDiscoveryRecommendAlbumses' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setDiscoveryRecommendAlbumses", "(Ljava/util/List;)V", "GetSetDiscoveryRecommendAlbumses_Ljava_util_List_Handler")]
			set {
				if (id_setDiscoveryRecommendAlbumses_Ljava_util_List_ == IntPtr.Zero)
					id_setDiscoveryRecommendAlbumses_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDiscoveryRecommendAlbumses", "(Ljava/util/List;)V");
				// Converts the C# list into a new local reference that the finally block releases.
				IntPtr native_value = JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.DiscoveryRecommendAlbums>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Uses the same virtual or nonvirtual choice as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDiscoveryRecommendAlbumses_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiscoveryRecommendAlbumses", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the list reference even if the Java setter throws, so each set
					// leaves no local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
