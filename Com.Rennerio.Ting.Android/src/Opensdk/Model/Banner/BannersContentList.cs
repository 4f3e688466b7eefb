/*
 * Wraps a Java response object that holds an album list and a track list, so managed code can read
 * and replace both through JNI. The Java class handle and each accessor's method ID are looked up
 * on first use and then kept in static fields shared by all instances. The property getters and
 * setters call the Java accessors and convert between java.util.List handles and IList<T> through
 * JavaList<T>. The static n_ methods handle calls in the other direction: when Java invokes an
 * accessor on an object whose managed type overrides it, they find the managed wrapper and forward
 * the call to the overriding property.
 */
using System;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Banner
{
	/// <summary>
	/// The registered Java name ties this managed type to that Java class whenever objects cross
	/// JNI. DoNotGenerateAcw means the Java class is expected to exist already. The same path is
	/// written again in class_ref below, so the two strings must be changed together.
	/// </summary>
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/banner/BannersContentList", DoNotGenerateAcw=true)]
	public class BannersContentList : global::Com.Rennerio.Ting.Android.Opensdk.Datatrasfer.RennerioResponse {

		//	Metadata.xml XPath class reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='BannersContentList']"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on the first read and stores it in java_class_handle; later
		/// reads return the stored handle. The new modifier hides the base type's field, so this
		/// class keeps its own handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/banner/BannersContentList", ref java_class_handle);
			}
		}

		/// <summary>
		/// For managed subclasses these still name this class and this type, so the accessors below
		/// can tell an exact instance from a subclass and pin calls to this class's Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BannersContentList); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected BannersContentList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='BannersContentList']/constructor[@name='BannersContentList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BannersContentList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this object, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java peer type. The instance is
				// therefore built from GetType() with the no-argument signature instead of from
				// this class's cached constructor ID.
				if (GetType () != typeof (BannersContentList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is fetched once and then reused by every later construction
				// of this exact type.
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
		/// Holds the delegate that Java calls for getAlbumList when a managed subclass overrides
		/// AlbumList. The handler below creates it lazily, and the Register attribute on the getter
		/// names that handler.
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
		/// Runs when Java calls getAlbumList on an overriding object. It looks up the managed
		/// wrapper for the Java object without taking its reference, reads AlbumList, and returns a
		/// new local reference to a Java list built from the result.
		/// </summary>
		static IntPtr n_GetAlbumList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (__this.AlbumList);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlbumList_Ljava_util_List_Handler ()
		{
			if (cb_setAlbumList_Ljava_util_List_ == null)
				cb_setAlbumList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlbumList_Ljava_util_List_);
			return cb_setAlbumList_Ljava_util_List_;
		}

		/// <summary>
		/// Setter entry for calls from Java. The incoming list handle belongs to the Java caller,
		/// so it is wrapped with DoNotTransfer and left for that caller to release.
		/// </summary>
		static void n_SetAlbumList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AlbumList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two Java accessors, filled in on first use of the property; zero
		/// means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_getAlbumList;
		static IntPtr id_setAlbumList_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='BannersContentList']/property[@name='AlbumList']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> AlbumList {
			[Register ("getAlbumList", "()Ljava/util/List;", "GetGetAlbumListHandler")]
			get {
				if (id_getAlbumList == IntPtr.Zero)
					id_getAlbumList = JNIEnv.GetMethodID (class_ref, "getAlbumList", "()Ljava/util/List;");
				try {

					// An exact instance uses a virtual call. A subclass instead makes a
					// non-virtual call on this class, so the Java implementation runs rather than
					// dispatching back into a managed override and recursing without end. The
					// returned local reference passes to the wrapper list through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAlbumList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlbumList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAlbumList", "(Ljava/util/List;)V", "GetSetAlbumList_Ljava_util_List_Handler")]
			set {
				if (id_setAlbumList_Ljava_util_List_ == IntPtr.Zero)
					id_setAlbumList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlbumList", "(Ljava/util/List;)V");
				// Converts the managed list into a local Java list reference that this setter owns
				// and must release.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.ToLocalJniHandle (value);
				try {
					// A single stack JValue slot carries the one list argument for the duration of
					// the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAlbumList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlbumList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deleted in finally, so the local reference is freed even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getTrackList callback. It follows the same lazy creation as the
		/// album callbacks above.
		/// </summary>
		static Delegate cb_getTrackList;
#pragma warning disable 0169
		static Delegate GetGetTrackListHandler ()
		{
			if (cb_getTrackList == null)
				cb_getTrackList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackList);
			return cb_getTrackList;
		}

		/// <summary>
		/// Converts the managed TrackList into a fresh local Java list handle for the Java caller.
		/// </summary>
		static IntPtr n_GetTrackList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (__this.TrackList);
		}
#pragma warning restore 0169

		static Delegate cb_setTrackList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTrackList_Ljava_util_List_Handler ()
		{
			if (cb_setTrackList_Ljava_util_List_ == null)
				cb_setTrackList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackList_Ljava_util_List_);
			return cb_setTrackList_Ljava_util_List_;
		}

		static void n_SetTrackList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList __this = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Banner.BannersContentList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list handle is borrowed from the Java caller, so DoNotTransfer keeps this
			// wrapper from releasing it.
			global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackList = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getTrackList and setTrackList; each property accessor fills in its own
		/// ID.
		/// </summary>
		static IntPtr id_getTrackList;
		static IntPtr id_setTrackList_Ljava_util_List_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.rennerio.ting.android.opensdk.model.banner']/class[@name='BannersContentList']/property[@name='TrackList']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> TrackList {
			[Register ("getTrackList", "()Ljava/util/List;", "GetGetTrackListHandler")]
			get {
				if (id_getTrackList == IntPtr.Zero)
					id_getTrackList = JNIEnv.GetMethodID (class_ref, "getTrackList", "()Ljava/util/List;");
				try {

					// Same dispatch rule as AlbumList: virtual for an exact instance, non-virtual
					// on this class for a subclass, which avoids re-entering a managed override.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTrackList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTrackList", "(Ljava/util/List;)V", "GetSetTrackList_Ljava_util_List_Handler")]
			set {
				if (id_setTrackList_Ljava_util_List_ == IntPtr.Zero)
					id_setTrackList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTrackList", "(Ljava/util/List;)V");
				// Builds a local Java list from the managed value. The finally block below
				// releases it after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTrackList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Freeing the local reference here keeps repeated sets from piling up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
