/*
 * Exposes four static Java conversion methods to C#: two turn customized album or track items into
 * Album or Track objects, and two do the same for whole lists. Each bridge method finds its Java
 * method ID through class_ref on first use, caches it in its own static field, and makes a static
 * JNI call with one argument. The list methods copy the managed list into a temporary Java list
 * and free it in a finally block. Results come back as managed wrappers that take ownership of the
 * returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Rennerio.Ting.Android.Opensdk.Model.Customized {
	[global::Android.Runtime.Register ("com/rennerio/ting/android/opensdk/model/customized/XmCustomizedModelUtil", DoNotGenerateAcw=true)]
	public class XmCustomizedModelUtil : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle for the Java class, filled in by FindClass through the ref argument on first
		/// access and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/rennerio/ting/android/opensdk/model/customized/XmCustomizedModelUtil", ref java_class_handle);
			}
		}
		/// <summary>
		/// Reports the Java class and managed type this binding level stands for, so the base
		/// Java.Lang.Object can tell which of its members belong to this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmCustomizedModelUtil); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected XmCustomizedModelUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe XmCustomizedModelUtil() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists for this instance, so creating another
			// would leave a second, unused Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the Java type registered for
			// that subclass so that its overrides can be reached from Java; the cached id_ctor of
			// this class would build the wrong type.
			if (GetType () != typeof (XmCustomizedModelUtil)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"),  JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// Constructor method ID is looked up on first use and then reused from the static
			// field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		static IntPtr id_customizedAlbumListToAlbumList_Ljava_util_List_;
		[global::Android.Runtime.Register ("customizedAlbumListToAlbumList", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> CustomizedAlbumListToAlbumList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem> p0)
		{
			// Method ID is found by name and JNI signature on the first call; later calls skip the
			// lookup.
			if (id_customizedAlbumListToAlbumList_Ljava_util_List_ == IntPtr.Zero)
				id_customizedAlbumListToAlbumList_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "customizedAlbumListToAlbumList", "(Ljava/util/List;)Ljava/util/List;");
			// Copies the managed list into a new Java list and returns a local reference that this
			// method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java list is wrapped in a JavaList view, and TransferLocalRef hands
				// the local reference to that wrapper.
				var __rm = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_customizedAlbumListToAlbumList_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Frees the temporary Java list even when the Java call throws, so local
				// references do not pile up over repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_customizedAlbumToAlbum_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnAlbumItem_;
		[global::Android.Runtime.Register ("customizedAlbumToAlbum", "(Lcom/rennerio/ting/android/opensdk/model/customized/ColumnAlbumItem;)Lcom/rennerio/ting/android/opensdk/model/album/Album;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album CustomizedAlbumToAlbum (global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnAlbumItem p0)
		{
			if (id_customizedAlbumToAlbum_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnAlbumItem_ == IntPtr.Zero)
				id_customizedAlbumToAlbum_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnAlbumItem_ = JNIEnv.GetStaticMethodID (class_ref, "customizedAlbumToAlbum", "(Lcom/rennerio/ting/android/opensdk/model/customized/ColumnAlbumItem;)Lcom/rennerio/ting/android/opensdk/model/album/Album;");
			// One-slot argument array on the stack; JValue takes the item's existing handle, so no
			// local reference is created and there is nothing to delete afterwards, unlike in the
			// list methods.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject returns a managed Album wrapper for the returned reference and takes
			// ownership of that local reference.
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album __ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Album.Album> (JNIEnv.CallStaticObjectMethod  (class_ref, id_customizedAlbumToAlbum_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnAlbumItem_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_customizedTrackListToTrackList_Ljava_util_List_;
		[global::Android.Runtime.Register ("customizedTrackListToTrackList", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> CustomizedTrackListToTrackList (global::System.Collections.Generic.IList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems> p0)
		{
			if (id_customizedTrackListToTrackList_Ljava_util_List_ == IntPtr.Zero)
				id_customizedTrackListToTrackList_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "customizedTrackListToTrackList", "(Ljava/util/List;)Ljava/util/List;");
			// Same pattern as the album list method: a temporary Java copy of the items, freed in
			// the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = global::Android.Runtime.JavaList<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_customizedTrackListToTrackList_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_customizedTrackToTrack_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnItems_;
		[global::Android.Runtime.Register ("customizedTrackToTrack", "(Lcom/rennerio/ting/android/opensdk/model/customized/ColumnItems;)Lcom/rennerio/ting/android/opensdk/model/track/Track;", "")]
		public static unsafe global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track CustomizedTrackToTrack (global::Com.Rennerio.Ting.Android.Opensdk.Model.Customized.ColumnItems p0)
		{
			// Same lazy caching of the method ID as the other conversion methods, each kept in its
			// own field.
			if (id_customizedTrackToTrack_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnItems_ == IntPtr.Zero)
				id_customizedTrackToTrack_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnItems_ = JNIEnv.GetStaticMethodID (class_ref, "customizedTrackToTrack", "(Lcom/rennerio/ting/android/opensdk/model/customized/ColumnItems;)Lcom/rennerio/ting/android/opensdk/model/track/Track;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track __ret = global::Java.Lang.Object.GetObject<global::Com.Rennerio.Ting.Android.Opensdk.Model.Track.Track> (JNIEnv.CallStaticObjectMethod  (class_ref, id_customizedTrackToTrack_Lcom_rennerio_ting_android_opensdk_model_customized_ColumnItems_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
